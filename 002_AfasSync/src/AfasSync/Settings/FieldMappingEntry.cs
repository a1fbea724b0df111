namespace AfasSync.Settings
{
    /// <summary>
    /// A Net2 user field: its name, as the settings store it, and the text shown for it.
    /// </summary>
    public class FieldMappingEntry
    {
        private string name;

        private string text;

        public string GetName()
        {
            return name;
        }

        public void SetName(string value)
        {
            name = value;
        }

        public string GetText()
        {
            return text;
        }

        public void SetText(string value)
        {
            text = value;
        }

        /// <summary>
        /// Returns the shown text so list and combo controls display it directly.
        /// </summary>
        public override string ToString()
        {
            return GetText();
        }
    }
}
