/*
 * Converts parsed source user records into user objects keyed by each record's key value. The
 * constructor fixes the field map, key field names, card token type and default values. MapUsers
 * then walks every record, starts from those defaults and sends each mapped field through a
 * Process helper that converts, truncates or looks up the value. Helpers report recoverable
 * problems to the shared SyncIssues and return a fallback. Unconvertible booleans or dates, a
 * failed key-field write or a duplicate key throw and abort the whole call, and PIN uniqueness is
 * tracked across records within one call.
 */
using Text;
using log4net;
using Net2AFASSyncServer.AFAS;
using Net2AFASSyncServer.DAO;
using Net2Base.DAO;
using System;
using System.Collections.Generic;

namespace AfasSyncClient
{
    public class AfasUserMapper
    {
        #region Standard Methods

        public AfasUserMapper(Dictionary<String, String> fieldMap, String keyName, String keyFieldInNet2, CardType tokenType, int defaultAccessLevelId, int defaultDepartmentId, bool defaultIsAlarmUser, bool defaultIsAPBUser)
        {
            // The caller's dictionary is kept by reference, so later edits to it change what
            // MapUsers maps.
            m_fieldMap = fieldMap;
            // This is a snapshot of the target property names for HasMappedValue, with duplicates
            // collapsed. It is not rebuilt, so it keeps the values present at construction.
            m_targetFieldNames = new HashSet<String>(m_fieldMap.Values);
            m_keyName = keyName;
            m_keyFieldInNet2 = keyFieldInNet2;
            m_tokenType = tokenType;
            m_defaultAccessLevelId = defaultAccessLevelId;
            m_defaultDepartmentId = defaultDepartmentId;
            m_defaultIsAlarmUser = defaultIsAlarmUser;
            m_defaultIsAPBUser = defaultIsAPBUser;
        }

        #endregion

        #region Class specific methods

        /// <summary>
        /// Returns true when at least one source field maps to the given target property name,
        /// using the constructor's snapshot and case-sensitive string equality.
        /// </summary>
        public bool HasMappedValue(String name)
        {
            return m_targetFieldNames.Contains(name);
        }

        /// <summary>
        /// Builds one user per record in parseResult.Users. The title maps must hold lowercase
        /// titles, because lookups lower-case the incoming value. Recoverable problems go to
        /// syncIssues and leave a default in place; anything else throws, so the caller gets either
        /// every user or an exception.
        /// </summary>
        public Dictionary<String, MyNet2UserInfo> MapUsers(ParseResult parseResult, Dictionary<String, int> accessLevelTitleToIdMap, Dictionary<String, int> departmentTitleToIdMap, int maxPinLength,
                                                      bool allowDuplicatePins, bool expectMifareCards, bool byteswapMifareCards, SyncIssues syncIssues)
        {
            Dictionary<String, MyNet2UserInfo> userMap = new Dictionary<String, MyNet2UserInfo>();

            // Holds the PINs kept so far in this call. A later record with the same PIN loses it,
            // so which user keeps a shared PIN follows record order.
            HashSet<String> seenPins = new HashSet<String>();

            foreach (Dictionary<String, Object> afasUser in parseResult.Users)
            {
                // This check sits outside the try, so its exception is not wrapped with the user
                // key.
                if (!afasUser.ContainsKey(m_keyName) || afasUser[m_keyName] == null)
                    throw new Exception(StringTable.GetString147() + m_keyName + StringTable.GetString148());

                String userKeyValue = afasUser[m_keyName].ToString();

                // Each user starts from the constructor defaults and the full valid date range;
                // mapped fields below override them.
                MyNet2UserInfo myUser = new MyNet2UserInfo();

                myUser.KeyValue = userKeyValue;

                myUser.PinCode = StringTable.GetString6();

                myUser.AccessLevelId = m_defaultAccessLevelId;
                myUser.DepartmentId = m_defaultDepartmentId;
                myUser.AlarmUser = m_defaultIsAlarmUser;
                myUser.AntiPassbackUser = m_defaultIsAPBUser;

                myUser.ActivationDate = SettingsCatalog.GetMinValidDate();
                myUser.ExpiryDate = SettingsCatalog.GetMaxValidDate();

                try
                {
                    // The flag is applied only after all fields are read, so a set clear flag
                    // zeroes the access level whatever order the fields arrive in.
                    bool isClearAccessLevelFlagSet = false;

                    // Unmapped fields are skipped. If two source fields map to one target
                    // property, the one enumerated last wins for plain values, while token fields
                    // both add tokens; Dictionary enumeration order is not guaranteed.
                    foreach (String key in afasUser.Keys)
                    {
                        if (!m_fieldMap.ContainsKey(key))
                            continue;

                        String myKey = m_fieldMap[key];

                        // This is the target property's maximum length, which ProcessString uses
                        // to truncate.
                        int net2MaxLength = Net2UserInfo.GetFieldLengthByName(myKey);

                        Object value = afasUser[key];

                        if (myKey == null)
                            continue;

                        // The length switch and the character switches only narrow the candidates.
                        // The exact match with a StringTable name decides the assignment, and
                        // continue moves on to the next field. A name that matches no case breaks
                        // out and is ignored.
                        switch (myKey.Length)
                        {
                            case 9:
                                switch (myKey[5])
                                {
                                    case 'N':
                                        if (myKey == StringTable.GetString30()) { myUser.FirstName = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case 'h':
                                        if (myKey == StringTable.GetString31()) { myUser.Telephone = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case '3':
                                        if (myKey == StringTable.GetString32()) { myUser.Field3_50 = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case '4':
                                        if (myKey == StringTable.GetString33()) { myUser.Field4_50 = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case '5':
                                        if (myKey == StringTable.GetString34()) { myUser.Field5_50 = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case '6':
                                        if (myKey == StringTable.GetString35()) { myUser.Field6_50 = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case '7':
                                        if (myKey == StringTable.GetString36()) { myUser.Field7_50 = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case '8':
                                        if (myKey == StringTable.GetString37()) { myUser.Field8_50 = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case '9':
                                        if (myKey == StringTable.GetString38()) { myUser.Field9_50 = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case 'U':
                                        // A null value keeps the constructor default instead of
                                        // turning into false through ProcessBool.
                                        if (myKey == StringTable.GetString118()) { if (value != null) myUser.AlarmUser = ProcessBool(value); continue; }
                                        break;
                                    case 'F':
                                        // For the activation date, a null or non-date value
                                        // throws, and a date earlier than the minimum valid date
                                        // is raised to it.
                                        if (myKey == StringTable.GetString149()) { myUser.ActivationDate = ProcessDate(value, false); continue; }
                                        break;
                                }
                                break;
                            case 10:
                                switch (myKey[6])
                                {
                                    case 'N':
                                        if (myKey == StringTable.GetString39()) { myUser.MiddleName = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case '_':
                                        if (myKey == StringTable.GetString40()) { myUser.Field1_100 = ProcessString(value, net2MaxLength); continue; }
                                        if (myKey == StringTable.GetString41()) { myUser.Field2_100 = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case '0':
                                        if (myKey == StringTable.GetString42()) { myUser.Field10_50 = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case '1':
                                        if (myKey == StringTable.GetString43()) { myUser.Field11_50 = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case '2':
                                        if (myKey == StringTable.GetString44()) { myUser.Field12_50 = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case '4':
                                        if (myKey == StringTable.GetString45()) { myUser.Field14_50 = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case 'm':
                                        // An unknown or non-text title keeps the default
                                        // department and records an issue.
                                        if (myKey == StringTable.GetString116()) { myUser.DepartmentId = ProcessDepartment(value, departmentTitleToIdMap, syncIssues, userKeyValue); continue; }
                                        break;
                                    case 's':
                                        // For the expiry date, null means the maximum valid date.
                                        if (myKey == StringTable.GetString150()) { myUser.ExpiryDate = ProcessDate(value, true); continue; }
                                        break;
                                }
                                break;
                            case 3:
                                switch (myKey[0])
                                {
                                    case 'F':
                                        if (myKey == StringTable.GetString47()) { myUser.Fax = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case 'P':
                                        if (myKey == StringTable.GetString113())
                                        {
                                            // ProcessPINCode returns the default PIN value for
                                            // null or invalid input.
                                            myUser.PinCode = ProcessPINCode(value, maxPinLength, syncIssues, userKeyValue);

                                            // With duplicates allowed, or with no PIN set, no
                                            // uniqueness check is done.
                                            if (allowDuplicatePins || String.IsNullOrEmpty(myUser.PinCode))
                                                continue;

                                            // Example with duplicates disallowed: records A then B
                                            // both give 1234, so A keeps 1234 while B gets an
                                            // issue and the default PIN value.
                                            if (seenPins.Contains(myUser.PinCode))
                                            {
                                                syncIssues.AddAFASIssue(String.Format(StringTable.GetString152(), myUser.PinCode, userKeyValue));
                                                myUser.PinCode = StringTable.GetString6();
                                                continue;
                                            }

                                            seenPins.Add(myUser.PinCode);
                                            continue;
                                        }
                                        break;
                                }
                                break;
                            case 12:
                                switch (myKey[0])
                                {
                                    case 'F':
                                        if (myKey == StringTable.GetString48()) { myUser.Field13_Memo = ProcessString(value, net2MaxLength); continue; }
                                        break;
                                    case 'L':
                                        if (myKey == StringTable.GetString115())
                                        {
                                            // Each listed token becomes a CardType.Other token,
                                            // added after any tokens from fields enumerated
                                            // earlier.
                                            String[] otherTokens = ProcessOtherTokens(value, syncIssues, userKeyValue);

                                            if (otherTokens != null)
                                            {
                                                foreach (String otherToken in otherTokens)
                                                    myUser.AddToken(new TokenInfo { Token = otherToken, TokenType = CardType.Other });
                                            }

                                            continue;
                                        }
                                        break;
                                }
                                break;
                            case 7:
                                if (myKey == StringTable.GetString46()) { myUser.Surname = ProcessString(value, net2MaxLength); continue; }
                                break;
                            case 15:
                                // The flag is read here and applied after the loop.
                                if (myKey == StringTable.GetString151()) { isClearAccessLevelFlagSet = ProcessBool(value); continue; }
                                break;
                            case 11:
                                if (myKey == StringTable.GetString117()) { myUser.AccessLevelId = ProcessAccessLevel(value, accessLevelTitleToIdMap, syncIssues, userKeyValue); continue; }
                                break;
                            case 16:
                                // The same null rule as the alarm flag applies.
                                if (myKey == StringTable.GetString119()) { if (value != null) myUser.AntiPassbackUser = ProcessBool(value); continue; }
                                break;
                            case 4:
                                if (myKey == StringTable.GetString114())
                                {
                                    // A rejected number yields null and adds no token. An accepted
                                    // one is stored as its decimal text with the configured token
                                    // type; for example, 12345 is stored as the text 12345.
                                    Nullable<int> cardNumber = ProcessCardNumber(value, syncIssues, userKeyValue, expectMifareCards, byteswapMifareCards);

                                    if (cardNumber.HasValue)
                                        myUser.AddToken(new TokenInfo { Token = cardNumber.ToString(), TokenType = m_tokenType });

                                    continue;
                                }
                                break;
                        }
                    }

                    // This runs after all mapped fields, so it is the last write to the configured
                    // key property, and a false result throws.
                    if (!myUser.SetFieldValueByName(m_keyFieldInNet2, userKeyValue))
                    {
                        throw new Exception(StringTable.GetString153() + m_keyFieldInNet2 + StringTable.GetString154());
                    }

                    if (isClearAccessLevelFlagSet)
                        myUser.AccessLevelId = 0;

                    // A second record with the same key value aborts the whole call rather than
                    // replacing the first.
                    if (userMap.ContainsKey(userKeyValue))
                    {
                        throw new Exception(StringTable.GetString155() + userKeyValue + StringTable.GetString154());
                    }

                    userMap.Add(userKeyValue, myUser);
                }
                catch (Exception e)
                {
                    // Wraps every failure inside the try with the user's key value. Only the
                    // original message is carried over; the exception itself is not attached.
                    throw new Exception(StringTable.GetString156() + userKeyValue + StringTable.GetString157() + e.Message);
                }
            }

            return userMap;
        }

        /// <summary>
        /// Null gives false and a bool is returned as is. A string is lower-cased and compared with
        /// six StringTable values, three of them after trimming, and anything else gives false. Any
        /// other type throws, which aborts MapUsers.
        /// </summary>
        private bool ProcessBool(Object value)
        {
            if (value == null)
                return false;

            if (value is bool)
                return (bool) value;

            if (value is String)
            {
                String strValue = ((String) value).ToLower();

                return StringTable.GetString158().Equals(strValue) || StringTable.GetString159().Equals(strValue) || StringTable.GetString160().Equals(strValue.Trim()) ||
                    StringTable.GetString162().Equals(strValue) || StringTable.GetString163().Equals(strValue.Trim()) || StringTable.GetString164().Equals(strValue);
            }

            throw new Exception(StringTable.GetString165());
        }

        /// <summary>
        /// A null final date means the maximum valid date, but a null start date is not a DateTime
        /// and throws. Dates before the minimum valid date are raised to it, and no upper clamp is
        /// applied.
        /// </summary>
        private DateTime ProcessDate(Object value, bool isFinalDate = false)
        {
            if (value == null && isFinalDate)
                return SettingsCatalog.GetMaxValidDate();

            if (value is DateTime)
            {
                DateTime dt = (DateTime)value;

                if (dt < SettingsCatalog.GetMinValidDate())
                    dt = SettingsCatalog.GetMinValidDate();

                return dt;
            }
            else
            {
                if (isFinalDate)
                    throw new Exception(StringTable.GetString166());
                throw new Exception(StringTable.GetString167());
            }
        }

        /// <summary>
        /// Returns the mapped id for the lower-cased title, or the constructor default. A null
        /// value is silent, while an unknown title or a non-string value records an issue. Example:
        /// a title Staff is looked up as staff.
        /// </summary>
        private int ProcessAccessLevel(Object value, Dictionary<String, int> accessLevelTitleToIdMap, SyncIssues syncIssues, String userKeyValue)
        {
            int accessLevelId = m_defaultAccessLevelId;

            if (value is String)
            {
                String accessLevelTitle = value as String;
                String accessLevelTitleLower = accessLevelTitle.ToLower();

                if (accessLevelTitleToIdMap.ContainsKey(accessLevelTitleLower))
                    accessLevelId = accessLevelTitleToIdMap[accessLevelTitleLower];
                else
                    syncIssues.AddAFASIssue(string.Format(StringTable.GetString168(), accessLevelTitle, userKeyValue));
            }
            else if (value != null)
            {
                syncIssues.AddAFASIssue(string.Format(StringTable.GetString169(), userKeyValue));
            }

            return accessLevelId;
        }

        /// <summary>
        /// Works like ProcessAccessLevel, but against the department map and the default
        /// department.
        /// </summary>
        private int ProcessDepartment(Object value, Dictionary<String, int> departmentTitleToIdMap, SyncIssues syncIssues, String userKeyValue)
        {
            int departmentId = m_defaultDepartmentId;

            if (value is String)
            {
                String departmentTitle = value as String;
                String departmentTitleLower = departmentTitle.ToLower();

                if (departmentTitleToIdMap.ContainsKey(departmentTitleLower))
                    departmentId = departmentTitleToIdMap[departmentTitleLower];
                else
                    syncIssues.AddAFASIssue(string.Format(StringTable.GetString170(), departmentTitle, userKeyValue));
            }
            else if (value != null)
            {
                syncIssues.AddAFASIssue(string.Format(StringTable.GetString171(), userKeyValue));
            }

            return departmentId;
        }

        /// <summary>
        /// After trimming, this accepts only integers from 1 up to ten to the power maxPinLength
        /// minus one. Zero, negatives, non-numbers and values too large record an issue and return
        /// the default PIN value. Example: maxPinLength 4 gives pinMax 9999, so " 42 " is accepted
        /// and "12345" is rejected.
        /// </summary>
        private String ProcessPINCode(Object value, int maxPinLength, SyncIssues syncIssues, String userKeyValue)
        {
            String pin = StringTable.GetString6();

            if (value != null)
            {
                int pinMax = (int)Math.Pow(10, maxPinLength) - 1;

                String strPin = value.ToString().Trim();

                int intPin;

                if (int.TryParse(strPin, out intPin) && intPin > 0 && intPin <= pinMax)
                {
                    // The accepted number is formatted with a StringTable format prefix followed
                    // by the length digits.
                    pin = intPin.ToString(StringTable.GetString172() + maxPinLength.ToString());
                }
                else
                {
                    syncIssues.AddAFASIssue(string.Format(StringTable.GetString173(), strPin, userKeyValue));
                }
            }

            return pin;
        }

        /// <summary>
        /// Null gives the StringTable default, and longer text is cut to maxLength characters.
        /// Example: a 60-character value with maxLength 50 keeps its first 50.
        /// </summary>
        private String ProcessString(Object value, int maxLength)
        {

            if (value == null)
                return StringTable.GetString6();

            String str = value.ToString();

            if (str.Length <= maxLength)
                return str;

            return str.Substring(0, maxLength);
        }

        /// <summary>
        /// A plain card number must be an integer from 0 to 99999999. A MIFARE card number is hex,
        /// which NumberParser converts; any exception becomes an issue. A rejected value
        /// returns null, so no token is added.
        /// </summary>
        private Nullable<int> ProcessCardNumber(Object value, SyncIssues syncIssues, String userKeyValue, bool expectMifareCards, bool byteswapMifareCards)
        {
            Nullable<int> cardNumber = null;

            if (value != null)
            {
                String strTokenId = value.ToString().Trim();

                if (expectMifareCards)
                {
                    try
                    {
                        // The byte-swap setting chooses the Endian parser variant.
                        if (byteswapMifareCards)
                            cardNumber = NumberParser.HexToInt32Endian(strTokenId);
                        else
                            cardNumber = NumberParser.HexToInt32(strTokenId);
                    }
                    catch (Exception)
                    {
                        syncIssues.AddAFASIssue(string.Format(StringTable.GetString174(), strTokenId, userKeyValue));
                    }
                }
                else
                {
                    int number;

                    // Example: "123" gives 123, while "-5", "100000000" or "12a" record an issue
                    // and return null.
                    if (int.TryParse(strTokenId, out number) && number >= 0 && number <= 99999999)
                    {
                        cardNumber = number;
                    }
                    else
                    {
                        syncIssues.AddAFASIssue(string.Format(StringTable.GetString175(), strTokenId, userKeyValue));
                    }
                }
            }

            return cardNumber;
        }

        /// <summary>
        /// Splits on TokenSeparators, drops empty and whitespace pieces, trims each piece, and
        /// keeps tokens of MinTokenLength to MaxTokenLength characters once each, in input order.
        /// Example: pieces AB, X, AB give [AB], with issues for X (too short) and for the second
        /// AB. The result is an empty array when value is null.
        /// </summary>
        private String[] ProcessOtherTokens(Object value, SyncIssues syncIssues, String userKeyValue)
        {
            List<String> otherTokens = new List<String>();

            if (value != null)
            {
                String[] tokensSplit = value.ToString().Trim().Split(TokenSeparators, StringSplitOptions.RemoveEmptyEntries);

                foreach (String tmpToken in tokensSplit)
                {
                    String token = tmpToken.Trim();

                    if (string.IsNullOrWhiteSpace(token))
                        continue;

                    if (token.Length < MinTokenLength || token.Length > MaxTokenLength)
                    {
                        syncIssues.AddAFASIssue(String.Format(StringTable.GetString177(), MinTokenLength, MaxTokenLength, token, userKeyValue));
                        continue;
                    }

                    // The check is case-sensitive, so AB and ab are both kept.
                    if (otherTokens.Contains(token))
                    {
                        syncIssues.AddAFASIssue(String.Format(StringTable.GetString176(), token, userKeyValue));
                        continue;
                    }

                    otherTokens.Add(token);
                }
            }

            return otherTokens.ToArray();
        }

        #endregion

        #region Instance variables

        private Dictionary<String, String> m_fieldMap; // AFAS field name -> NET2 user property name
        private HashSet<String> m_targetFieldNames; // NET2 user property name
        private String m_keyName;   // AFAS field name
        private String m_keyFieldInNet2; // NET2 user property
        /// <summary>
        /// This token type is given to card-number tokens; tokens from the other-tokens field use
        /// CardType.Other.
        /// </summary>
        private CardType m_tokenType;
        /// <summary>
        /// These defaults apply when a record lacks the field or its value is rejected. The two
        /// boolean defaults also survive a null value.
        /// </summary>
        private int m_defaultAccessLevelId;
        private int m_defaultDepartmentId;
        private bool m_defaultIsAlarmUser;
        private bool m_defaultIsAPBUser;

        /// <summary>
        /// These are the delimiters for the other-tokens field; empty pieces between adjacent
        /// delimiters are dropped by the split.
        /// </summary>
        public static readonly String[] TokenSeparators = new String[] { StringTable.GetString125(), StringTable.GetString178(), StringTable.GetString179() };

        /// <summary>
        /// These are inclusive length bounds for other tokens, and both are also inserted into the
        /// issue message.
        /// </summary>
        public static readonly int MinTokenLength = 2;
        public static readonly int MaxTokenLength = 8;

        private static readonly ILog log = LogManager.GetLogger(StringTable.GetString180());

        #endregion
    }
}
