using System.Collections.Generic;
using System.Text;

namespace AfasSyncClient
{
    /// <summary>
    /// Builds the text of an alert, line by line.
    /// </summary>
    public class AlertBuilder
    {
        private readonly StringBuilder m_text = new StringBuilder();

        /// <summary>
        /// Adds one line.
        /// </summary>
        public AlertBuilder AddLine(string line)
        {
            m_text.AppendLine(line);
            return this;
        }

        /// <summary>
        /// Adds a header line followed by one line for each entry.
        /// </summary>
        public AlertBuilder AddLines(IEnumerable<string> lines, string header)
        {
            AddLine(header);
            foreach (string line in lines)
                AddLine(line);
            return this;
        }

        public override string ToString()
        {
            return m_text.ToString().TrimEnd();
        }
    }
}
