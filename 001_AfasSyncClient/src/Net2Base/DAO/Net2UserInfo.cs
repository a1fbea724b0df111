using System;
using System.Collections.Generic;

namespace Net2Base.DAO
{
    /// <summary>
    /// One Net2 user: its attributes and its fourteen custom fields. Custom field values are
    /// handled as arrays in field order (Field1_100 first, Field14_50 last).
    /// </summary>
    public class Net2UserInfo
    {
        /// <summary>
        /// Expiry date of a user that never expires; also the latest valid date.
        /// </summary>
        public static readonly DateTime NEVER_EXPIRES_DATE = new DateTime(2099, 12, 31);

        private const int CustomFieldCount = 14;

        public int UserId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string Surname { get; set; }
        public int DepartmentId { get; set; }
        public int AccessLevelId { get; set; }
        public bool AlarmUser { get; set; }
        public bool AntiPassbackUser { get; set; }
        public bool Active { get; set; }
        public DateTime? ActivationDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string PinCode { get; set; }
        public string Telephone { get; set; }
        public string Extension { get; set; }
        public string Fax { get; set; }
        public string Field1_100 { get; set; }
        public string Field2_100 { get; set; }
        public string Field3_50 { get; set; }
        public string Field4_50 { get; set; }
        public string Field5_50 { get; set; }
        public string Field6_50 { get; set; }
        public string Field7_50 { get; set; }
        public string Field8_50 { get; set; }
        public string Field9_50 { get; set; }
        public string Field10_50 { get; set; }
        public string Field11_50 { get; set; }
        public string Field12_50 { get; set; }
        public string Field13_Memo { get; set; }
        public string Field14_50 { get; set; }

        /// <summary>
        /// The longest text Net2 keeps in the named field: the number after the last underscore
        /// of a custom field name, 4000 for the memo field and 50 for any other field.
        /// </summary>
        public static int GetFieldLengthByName(string name)
        {
            int length;
            if (name != null && name.EndsWith("_Memo"))
                return 4000;
            if (name != null && int.TryParse(name.Substring(name.LastIndexOf('_') + 1), out length))
                return length;
            return 50;
        }

        /// <summary>
        /// Sets a text field by its name; false for a name that is not a text field.
        /// </summary>
        public bool SetFieldValueByName(string name, string value)
        {
            switch (name)
            {
                case "FirstName": FirstName = value; return true;
                case "MiddleName": MiddleName = value; return true;
                case "Surname": Surname = value; return true;
                case "Telephone": Telephone = value; return true;
                case "Extension": Extension = value; return true;
                case "Fax": Fax = value; return true;
                case "PIN": PinCode = value; return true;
            }
            int index = Array.IndexOf(CustomFieldNames, name);
            if (index < 0)
                return false;
            string[] values = GetCustomFieldValues();
            values[index] = value;
            SetCustomFieldValues(values);
            return true;
        }

        /// <summary>
        /// First and last name; the long form adds the middle name between them.
        /// </summary>
        public string GetFullName(bool longForm)
        {
            var parts = new List<string>();
            foreach (string part in longForm ? new[] { FirstName, MiddleName, Surname } : new[] { FirstName, Surname })
            {
                if (!string.IsNullOrEmpty(part))
                    parts.Add(part);
            }
            return string.Join(" ", parts);
        }

        /// <summary>
        /// The fourteen custom field values, Field1_100 at index 0.
        /// </summary>
        public string[] GetCustomFieldValues()
        {
            return new string[] { Field1_100, Field2_100, Field3_50, Field4_50, Field5_50, Field6_50, Field7_50,
                Field8_50, Field9_50, Field10_50, Field11_50, Field12_50, Field13_Memo, Field14_50 };
        }

        /// <summary>
        /// The custom field values as Net2 takes them on create and update: index 0 is unused, so
        /// Field1_100 is at index 1.
        /// </summary>
        public string[] GetCustomFieldValuesNoZero()
        {
            var values = new string[CustomFieldCount + 1];
            values[0] = "";
            GetCustomFieldValues().CopyTo(values, 1);
            return values;
        }

        /// <summary>
        /// Sets the custom fields from values in field order; values past the fourteenth are
        /// ignored and missing ones leave their field as it is.
        /// </summary>
        public void SetCustomFieldValues(string[] values)
        {
            string[] v = GetCustomFieldValues();
            Array.Copy(values, v, Math.Min(values.Length, CustomFieldCount));
            Field1_100 = v[0]; Field2_100 = v[1]; Field3_50 = v[2]; Field4_50 = v[3]; Field5_50 = v[4];
            Field6_50 = v[5]; Field7_50 = v[6]; Field8_50 = v[7]; Field9_50 = v[8]; Field10_50 = v[9];
            Field11_50 = v[10]; Field12_50 = v[11]; Field13_Memo = v[12]; Field14_50 = v[13];
        }

        internal static readonly string[] CustomFieldNames = {
            "Field1_100", "Field2_100", "Field3_50", "Field4_50", "Field5_50", "Field6_50", "Field7_50",
            "Field8_50", "Field9_50", "Field10_50", "Field11_50", "Field12_50", "Field13_Memo", "Field14_50" };
    }
}
