namespace AfasSync.Settings
{
    /// <summary>
    /// A Net2 access level or department: its id and its name, listed by name.
    /// </summary>
    public class AccessLevelEntry
    {
        private int id;

        private string name;

        public int GetId()
        {
            return id;
        }

        public void SetId(int value)
        {
            id = value;
        }

        public string GetName()
        {
            return name;
        }

        public void SetName(string value)
        {
            name = value;
        }

        /// <summary>
        /// Returns the name so list and combo controls display it directly.
        /// </summary>
        public override string ToString()
        {
            return GetName();
        }
    }
}
