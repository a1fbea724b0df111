// Stand-in for the Net2 access control server: not the real thing (see Net2Connector).
using System.Collections.Generic;

namespace Net2Base.DAO
{
    /// <summary>
    /// The access levels the stand-in knows, by id.
    /// </summary>
    public class AccessLevels
    {
        private readonly Dictionary<int, string> m_levels;

        public AccessLevels(Dictionary<int, string> levels)
        {
            m_levels = levels;
        }

        /// <summary>Access level id → name.</summary>
        public Dictionary<int, string> AccessLevelsDictionary()
        {
            return m_levels;
        }
    }
}
