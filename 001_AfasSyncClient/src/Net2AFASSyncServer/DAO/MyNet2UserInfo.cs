/*
 * Extends the base user type with a sync key value, a token list and a forced-invalidation flag,
 * and adds copying and change detection between two users. The constructor blanks the text fields
 * so a new user starts with empty strings rather than nulls. Clone builds an independent copy with
 * new token objects. Compare reports whether user attributes, tokens, both or neither differ.
 */
using Net2Base.DAO;
using System;
using System.Collections.Generic;

namespace Net2AFASSyncServer.DAO
{
    public class MyNet2UserInfo : Net2UserInfo
    {
        #region Standard Methods

        private List<TokenInfo> m_tokens = new List<TokenInfo>();

        public MyNet2UserInfo()
            : base()
        {
            // Sets fifteen empty custom field values and the active flag, so a new user starts
            // blank and active.
            this.SetCustomFieldValues(new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            this.Active = true;
            this.FirstName = "";
            this.MiddleName = "";
            this.Surname = "";
            this.Telephone = "";
            this.Extension = "";
            this.Fax = "";
        }

        #endregion

        #region Properties

        /// <summary>
        /// Holds the source key value, which ToString returns and GetKeyedUserName appends.
        /// </summary>
        public String KeyValue { get; set; }

        /// <summary>
        /// Returns the live list; AddToken appends to it without checking for duplicates.
        /// </summary>
        public List<TokenInfo> Tokens
        {
            get { return m_tokens; }
        }

        public bool IsInvalidationForced { get; set; }

        #endregion

        #region Class specific methods

        public void AddToken(TokenInfo tokenInfo)
        {
            m_tokens.Add(tokenInfo);
        }

        public override string ToString()
        {
            return KeyValue;
        }

        /// <summary>
        /// Example: for KeyValue 123 the result is the full name followed by " (key=123)". longForm
        /// is passed through to GetFullName.
        /// </summary>
        public string GetKeyedUserName(bool longForm = false)
        {
            return String.Format("{0} (key={1})", GetFullName(longForm), KeyValue);
        }

        #endregion

        #region Static methods

        /// <summary>
        /// Copies every attribute that Compare checks, plus KeyValue, and gives the copy new
        /// TokenInfo objects, so changing a cloned token leaves the original intact.
        /// IsInvalidationForced is not copied and stays false.
        /// </summary>
        public static MyNet2UserInfo Clone(MyNet2UserInfo userInfo)
        {
            MyNet2UserInfo clonedUserInfo = new MyNet2UserInfo();

            clonedUserInfo.DepartmentId = userInfo.DepartmentId;
            clonedUserInfo.AccessLevelId = userInfo.AccessLevelId;
            clonedUserInfo.Active = userInfo.Active;
            clonedUserInfo.AlarmUser = userInfo.AlarmUser;
            clonedUserInfo.AntiPassbackUser = userInfo.AntiPassbackUser;
            clonedUserInfo.FirstName = userInfo.FirstName;
            clonedUserInfo.MiddleName = userInfo.MiddleName;
            clonedUserInfo.Surname = userInfo.Surname;
            clonedUserInfo.Fax = userInfo.Fax;
            clonedUserInfo.Extension = userInfo.Extension;
            clonedUserInfo.Telephone = userInfo.Telephone;
            clonedUserInfo.PinCode = userInfo.PinCode;
            clonedUserInfo.ActivationDate = userInfo.ActivationDate;
            clonedUserInfo.ExpiryDate = userInfo.ExpiryDate;
            clonedUserInfo.Field1_100 = userInfo.Field1_100;
            clonedUserInfo.Field2_100 = userInfo.Field2_100;
            clonedUserInfo.Field3_50 = userInfo.Field3_50;
            clonedUserInfo.Field4_50 = userInfo.Field4_50;
            clonedUserInfo.Field5_50 = userInfo.Field5_50;
            clonedUserInfo.Field6_50 = userInfo.Field6_50;
            clonedUserInfo.Field7_50 = userInfo.Field7_50;
            clonedUserInfo.Field8_50 = userInfo.Field8_50;
            clonedUserInfo.Field9_50 = userInfo.Field9_50;
            clonedUserInfo.Field10_50 = userInfo.Field10_50;
            clonedUserInfo.Field11_50 = userInfo.Field11_50;
            clonedUserInfo.Field12_50 = userInfo.Field12_50;
            clonedUserInfo.Field13_Memo = userInfo.Field13_Memo;
            clonedUserInfo.Field14_50 = userInfo.Field14_50;

            clonedUserInfo.KeyValue = userInfo.KeyValue;

            foreach (TokenInfo tokenInfo in userInfo.Tokens)
                clonedUserInfo.AddToken(new TokenInfo { Token = tokenInfo.Token, TokenType = tokenInfo.TokenType, IsBlocked = tokenInfo.IsBlocked });

            return clonedUserInfo;
        }

        public enum CompareResultType { EQUAL, USR_ATTR, TOKENS, USR_ATTR_AND_TOKENS }

        /// <summary>
        /// Two nulls are equal, and one null counts as a change of both kinds. Otherwise attribute
        /// and token differences are computed separately and combined: attributes only gives
        /// USR_ATTR, tokens only gives TOKENS, and both give USR_ATTR_AND_TOKENS.
        /// </summary>
        public static CompareResultType Compare(MyNet2UserInfo a, MyNet2UserInfo b)
        {
            if (a == null && b == null)
                return CompareResultType.EQUAL;

            if ((a == null && b != null) || (a != null && b == null))
                return CompareResultType.USR_ATTR_AND_TOKENS;

            bool isUserInfoChanged =
                a.DepartmentId != b.DepartmentId ||
                a.AccessLevelId != b.AccessLevelId ||
                a.Active != b.Active ||
                a.AlarmUser != b.AlarmUser ||
                a.AntiPassbackUser != b.AntiPassbackUser ||
                AreStringsDifferent(a.FirstName, b.FirstName) ||
                AreStringsDifferent(a.MiddleName, b.MiddleName) ||
                AreStringsDifferent(a.Surname, b.Surname) ||
                AreStringsDifferent(a.Fax, b.Fax) ||
                AreStringsDifferent(a.Extension, b.Extension) ||
                AreStringsDifferent(a.Telephone, b.Telephone) ||
                AreStringsDifferent(a.PinCode, b.PinCode) ||
                AreDatesDifferent(a.ActivationDate, b.ActivationDate) ||
                AreDatesDifferent(a.ExpiryDate, b.ExpiryDate) ||
                AreStringsDifferent(a.Field1_100, b.Field1_100) ||
                AreStringsDifferent(a.Field2_100, b.Field2_100) ||
                AreStringsDifferent(a.Field3_50, b.Field3_50) ||
                AreStringsDifferent(a.Field4_50, b.Field4_50) ||
                AreStringsDifferent(a.Field5_50, b.Field5_50) ||
                AreStringsDifferent(a.Field6_50, b.Field6_50) ||
                AreStringsDifferent(a.Field7_50, b.Field7_50) ||
                AreStringsDifferent(a.Field8_50, b.Field8_50) ||
                AreStringsDifferent(a.Field9_50, b.Field9_50) ||
                AreStringsDifferent(a.Field10_50, b.Field10_50) ||
                AreStringsDifferent(a.Field11_50, b.Field11_50) ||
                AreStringsDifferent(a.Field12_50, b.Field12_50) ||
                AreStringsDifferent(a.Field13_Memo, b.Field13_Memo) ||
                AreStringsDifferent(a.Field14_50, b.Field14_50);

            bool areTokensChanged = AreTokensDifferent(a.Tokens, b.Tokens);

            if (isUserInfoChanged & areTokensChanged)
                return MyNet2UserInfo.CompareResultType.USR_ATTR_AND_TOKENS;
            else if (isUserInfoChanged && !areTokensChanged)
                return MyNet2UserInfo.CompareResultType.USR_ATTR;
            else if (!isUserInfoChanged & areTokensChanged)
                return MyNet2UserInfo.CompareResultType.TOKENS;
            else // no changes
                return MyNet2UserInfo.CompareResultType.EQUAL;
        }

        /// <summary>
        /// Both missing counts as equal and one missing as different; otherwise DateTime.Compare
        /// decides by tick value.
        /// </summary>
        private static bool AreDatesDifferent(DateTime? a, DateTime? b)
        {
            if (!a.HasValue && !b.HasValue)
                return false;

            if ((!a.HasValue && b.HasValue) || (a.HasValue && !b.HasValue))
                return true;

            return DateTime.Compare(a.Value, b.Value) != 0;
        }

        /// <summary>
        /// Null and empty count as equal; otherwise String.Compare decides, which is case-sensitive
        /// and culture-aware.
        /// </summary>
        private static bool AreStringsDifferent(String a, String b)
        {
            if (String.IsNullOrEmpty(a) && String.IsNullOrEmpty(b))
                return false;

            return String.Compare(a, b) != 0;
        }

        /// <summary>
        /// Lists of different length differ. With equal length, every token of a must have a match
        /// in b on text, type and blocked flag, so order does not matter.
        /// </summary>
        private static bool AreTokensDifferent(List<TokenInfo> a, List<TokenInfo> b)
        {
            if (a == null && b == null)
                return false;

            if ((a == null && b != null) || (a != null && b == null))
                return true;

            if (a.Count != b.Count)
                return true;

            foreach (TokenInfo tokenInfo in a)
            {
                bool found = false;

                foreach (TokenInfo tokenInfoB in b)
                {
                    if (String.Compare(tokenInfo.Token, tokenInfoB.Token) == 0 &&
                        tokenInfo.TokenType == tokenInfoB.TokenType &&
                        tokenInfo.IsBlocked == tokenInfoB.IsBlocked)
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                    return true;
            }

            return false;
        }

        #endregion
    }
}
