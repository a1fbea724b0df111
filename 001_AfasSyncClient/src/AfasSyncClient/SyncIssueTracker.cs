using System.Collections.Generic;

namespace AfasSyncClient
{
    /// <summary>
    /// Remembers the failures reported in the last pass, so that a failure repeating pass after
    /// pass is alerted once. A failure that stops for a pass is alerted again when it comes back.
    /// </summary>
    public class SyncIssueTracker
    {
        private HashSet<string> m_previous = new HashSet<string>();
        private HashSet<string> m_current = new HashSet<string>();

        /// <summary>
        /// Records a failure of this pass; true when the previous pass reported it already.
        /// </summary>
        public bool Record(string message, string context)
        {
            string entry = context + ": " + message;
            m_current.Add(entry);
            return m_previous.Contains(entry);
        }

        /// <summary>
        /// The failures recorded in this pass.
        /// </summary>
        public IEnumerable<string> GetFailures()
        {
            return new List<string>(m_current);
        }

        /// <summary>
        /// Ends a pass: its failures become the ones the next pass compares with.
        /// </summary>
        public void EndPass()
        {
            m_previous = m_current;
            m_current = new HashSet<string>();
        }
    }
}
