/*
 * Collects parsed user records as field-name-to-value dictionaries, together with a catalog of
 * field names and their detected value types. A parser calls AddUser to get an empty record it
 * then fills, and AddProperty to register each field. Merge appends another result's records and
 * any field names not yet known.
 */
using System;
using System.Collections.Generic;

namespace Net2AFASSyncServer.AFAS
{
    public class ParseResult
    {
        public enum PropertyType { UNKNOWN, STRING, INTEGER, DATE, BOOLEAN };

        #region Standard methods

        public ParseResult()
        {
            m_users = new List<Dictionary<String, Object>>();
            m_properties = new Dictionary<String, PropertyType>();
        }

        #endregion

        #region Class specific methods

        /// <summary>
        /// These are the live collections, not copies; MapUsers reads its records from Users.
        /// </summary>
        public List<Dictionary<String, Object>> Users { get { return m_users; } }

        public Dictionary<String, PropertyType> Properties { get { return m_properties; } }

        #endregion

        #region Instance variables

        private List<Dictionary<String, Object>> m_users;
        private Dictionary<String, PropertyType> m_properties;

        public Dictionary<String, Object> AddUser()
        {
            Dictionary<String, Object> user = new Dictionary<String, Object>();

            m_users.Add(user);

            return user;
        }

        /// <summary>
        /// The first type registered for a name stays, except that UNKNOWN is upgraded by a later
        /// known type. Example: UNKNOWN then DATE gives DATE, and a later STRING leaves DATE.
        /// </summary>
        public void AddProperty(String name, PropertyType propertyType)
        {
            if(!m_properties.ContainsKey(name))
            {
                m_properties.Add(name, propertyType);
                return;
            }

            if(m_properties[name] == PropertyType.UNKNOWN && propertyType != PropertyType.UNKNOWN)
            {
                m_properties[name] = propertyType;
            }
        }

        /// <summary>
        /// Records are appended by reference, so both results share the same dictionaries. Unlike
        /// AddProperty, this does not upgrade an existing UNKNOWN type from the other result.
        /// </summary>
        public void Merge(ParseResult other)
        {
            if(other == null)
            {
                return;
            }

            List<Dictionary<String, Object>> otherUsers = other.Users;

            if(other.Users != null)
            {
                foreach(Dictionary<String, Object> user in otherUsers)
                {
                    m_users.Add(user);
                }
            }

            Dictionary<String, PropertyType> otherProperties = other.Properties;

            if (other.Properties != null)
            {
                foreach (String propertyName in otherProperties.Keys)
                {
                    if (!m_properties.ContainsKey(propertyName))
                    {
                        m_properties.Add(propertyName, otherProperties[propertyName]);
                    }
                }
            }
        }

        #endregion
    }
}
