namespace AfasSync.Settings
{
    /// <summary>
    /// A Net2 user field: its name, as the settings store it, and the text shown for it.
    /// </summary>
    public class FieldMappingEntry
    {
        private string name;

        private string text;

        public string A()
        {
            return name;
        }

        public void A(string value)
        {
            name = value;
        }

        public string a()
        {
            return text;
        }

        public void a(string value)
        {
            text = value;
        }

        /// <summary>
        /// Returns the shown text so list and combo controls display it directly.
        /// </summary>
        public override string ToString()
        {
            return a();
        }
    }
}
