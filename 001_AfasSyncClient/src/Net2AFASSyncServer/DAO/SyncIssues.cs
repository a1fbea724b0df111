/*
 * Gathers issue messages during one sync run and tells which are new compared with the previous
 * run. Start must come before any Add call, since it creates the sets that Add writes to. Stop
 * publishes the run's issues as the current set that Issues and Count report. NewIssues and
 * NewCount cover issues added since Start that the previously published set lacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Net2AFASSyncServer.DAO
{
    public class SyncIssues
    {
        #region Instance variables

        private HashSet<String> m_afasIssues = new HashSet<string>();
        private HashSet<String> m_net2Issues = new HashSet<string>();

        private HashSet<String> m_afasNew = new HashSet<string>();
        private HashSet<String> m_net2New = new HashSet<string>();

        private HashSet<String> m_afasTemp;
        private HashSet<String> m_net2Temp;

        #endregion

        #region Class specific methods

        /// <summary>
        /// New issues are cleared here, but Issues keeps showing the last finished run until Stop
        /// is called.
        /// </summary>
        public void Start()
        {
            m_afasTemp = new HashSet<string>();
            m_net2Temp = new HashSet<string>();
            m_afasNew.Clear();
            m_net2New.Clear();
        }

        public void Stop()
        {
            // Swaps in the run's sets; the previous sets are replaced, not merged.
            m_afasIssues = m_afasTemp;
            m_net2Issues = m_net2Temp;
        }

        public void AddAFASIssue(String issue)
        {
            // The prefix separates the two sources. An issue counts as new when its prefixed text
            // is missing from the last published set; for example, an issue added in two
            // successive runs is new only in the first.
            String truncatedOrPaddedIssue = "AFAS; " + issue;
            if (!m_afasIssues.Contains(truncatedOrPaddedIssue))
                m_afasNew.Add(truncatedOrPaddedIssue);
            m_afasTemp.Add(truncatedOrPaddedIssue);
        }

        public void AddNet2Issue(String issue)
        {
            String truncatedOrPaddedIssue = "Net2; " + issue;
            if (!m_net2Issues.Contains(truncatedOrPaddedIssue))
                m_net2New.Add(truncatedOrPaddedIssue);
            m_net2Temp.Add(truncatedOrPaddedIssue);
        }

        /// <summary>
        /// Source issues come first, then the other list; order within each follows HashSet
        /// enumeration, which is unspecified.
        /// </summary>
        public List<String> Issues
        {
            get
            {
                List<String> issues = new List<String>();
                issues.AddRange(m_afasIssues.ToList());
                issues.AddRange(m_net2Issues.ToList());
                return issues;
            }
        }

        public int Count
        {
            get
            {
                return (m_afasIssues.Count + m_net2Issues.Count);
            }
        }

        public List<String> NewIssues
        {
            get
            {
                List<String> issues = new List<String>();
                issues.AddRange(m_afasNew.ToList());
                issues.AddRange(m_net2New.ToList());
                return issues;
            }
        }

        public int NewCount
        {
            get
            {
                return (m_afasNew.Count + m_net2New.Count);
            }
        }

        #endregion
    }
}
