/*
 * Builds sorted lists of id/name entries and field mappings for settings screens from reads that
 * come from the SettingsDefaults base: access levels, departments, user fields and the language.
 * Access levels and departments are sorted by name. Key properties are a prefix-filtered subset of
 * the user fields. Field mappings are the user fields plus ten fixed mappings chosen by language.
 * Both mapping lists are sorted by display text.
 */
namespace AfasSync.Settings {
    using App.Strings;
    using Net2Base.DAO;
    using System;
    using System.Collections.Generic;
    using System.Data;
    
    
    public class AccessLevelProvider : SettingsDefaults {
        
        /// <summary>
        /// Each dictionary pair becomes one entry, with the key as id and the value as name.
        /// </summary>
        public List<AccessLevelEntry> GetAccessLevels() {
            List<AccessLevelEntry> result = new List<AccessLevelEntry>();
            foreach (KeyValuePair<int, string> d in ReadAccessLevels().AccessLevelsDictionary()) {
                AccessLevelEntry entry = new AccessLevelEntry();
                entry.SetId(d.Key);
                entry.SetName(d.Value);
                result.Add(entry);
            }
            // Entries are ordered by name, so the list order does not depend on
            // dictionary enumeration order.
            result.Sort((c, d) => c.GetName().CompareTo(d.GetName()));
            return result;
        }
        
        /// <summary>
        /// Reads only the first table of the DataSet, taking column 0 as the id and column 1 as the
        /// name. A null DataSet or one with no tables yields an empty list.
        /// </summary>
        public List<AccessLevelEntry> GetDepartments() {
            List<AccessLevelEntry> result = new List<AccessLevelEntry>();
            DataSet res = ReadDepartments();
            if (res != null && res.Tables.Count > 0) {
                foreach (DataRow r in res.Tables[0].Rows) {
                    // A missing or unreadable id defaults to -1, so the check below drops that row
                    // instead of adding an entry with a made-up id.
                    int id = DataRowReader.GetInt(r, 0, -1);
                    // A missing name falls back to a fixed string, so the row is kept as long as
                    // its id is valid.
                    string name = DataRowReader.GetString(r, 1, StringTable.GetString018());
                    // Example: a row with id 0 is kept, while a row whose id read gave -1 is
                    // skipped.
                    if (id >= 0) {
                        AccessLevelEntry entry = new AccessLevelEntry();
                        entry.SetId(id);
                        entry.SetName(name);
                        result.Add(entry);
                    }
                }
            }
            result.Sort((c, d) => c.GetName().CompareTo(d.GetName()));
            return result;
        }
        
        public List<FieldMappingEntry> GetKeyProperties() {
            List<FieldMappingEntry> result = new List<FieldMappingEntry>();
            // Only mappings whose name starts with a fixed prefix are offered as key
            // properties.
            foreach (FieldMappingEntry c in GetUserFields(false, false)) {
                if (c.GetName().StartsWith(StringTable.GetString218())) {
                    result.Add(c);
                }
            }
            // Unlike the access-level and department lists, these entries are ordered by their
            // display text rather than by name.
            result.Sort((c, d) => c.GetText().CompareTo(d.GetText()));
            return result;
        }
        
        public List<FieldMappingEntry> GetFieldMappings() {
            // Fixed mappings are appended after the list from GetUserFields(false, false); both
            // branches add the same ten keys and differ only in the values chosen by GetLanguage().
            List<FieldMappingEntry> result = GetUserFields(false, false);
            // The language only decides which text goes with each of the ten fixed keys. The keys
            // are the same in both branches.
            string language = GetLanguage();
            // The call runs on the fixed string rather than on language, so a null language does
            // not throw and simply takes the else branch.
            if (StringTable.GetString219().Equals(language)) {
                result.Add(NewMapping(StringTable.GetString220(), StringTable.GetString221()));
                result.Add(NewMapping(StringTable.GetString222(), StringTable.GetString223()));
                result.Add(NewMapping(StringTable.GetString224(), StringTable.GetString225()));
                result.Add(NewMapping(StringTable.GetString226(), StringTable.GetString227()));
                result.Add(NewMapping(StringTable.GetString228(), StringTable.GetString229()));
                result.Add(NewMapping(StringTable.GetString230(), StringTable.GetString231()));
                result.Add(NewMapping(StringTable.GetString232(), StringTable.GetString233()));
                result.Add(NewMapping(StringTable.GetString234(), StringTable.GetString235()));
                result.Add(NewMapping(StringTable.GetString236(), StringTable.GetString237()));
                result.Add(NewMapping(StringTable.GetString238(), StringTable.GetString239()));
            }
            else {
                result.Add(NewMapping(StringTable.GetString220(), StringTable.GetString240()));
                result.Add(NewMapping(StringTable.GetString222(), StringTable.GetString241()));
                result.Add(NewMapping(StringTable.GetString224(), StringTable.GetString242()));
                result.Add(NewMapping(StringTable.GetString226(), StringTable.GetString243()));
                result.Add(NewMapping(StringTable.GetString228(), StringTable.GetString244()));
                // In this branch the key is also used as its own text, and the same holds for the
                // mapping added two lines below.
                result.Add(NewMapping(StringTable.GetString230(), StringTable.GetString230()));
                result.Add(NewMapping(StringTable.GetString232(), StringTable.GetString245()));
                result.Add(NewMapping(StringTable.GetString234(), StringTable.GetString234()));
                result.Add(NewMapping(StringTable.GetString236(), StringTable.GetString246()));
                result.Add(NewMapping(StringTable.GetString238(), StringTable.GetString247()));
            }
            // Sorted after the fixed entries are appended so they interleave with the rest by their text.
            result.Sort((c, d) => c.GetText().CompareTo(d.GetText()));
            return result;
        }
        
        /// <summary>
        /// Key goes through SetName and value through SetText; swapping them would invert the
        /// mapping.
        /// </summary>
        private static FieldMappingEntry NewMapping(string key, string value) {
            FieldMappingEntry mapping = new FieldMappingEntry();
            mapping.SetName(key);
            mapping.SetText(value);
            return mapping;
        }
    }
}
