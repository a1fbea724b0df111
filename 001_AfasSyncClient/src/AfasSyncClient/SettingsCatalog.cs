using System;
using System.Collections.Generic;
using System.Linq;
using Net2Base.DAO;

namespace AfasSyncClient
{
    /// <summary>
    /// Fixed lists and limits the settings refer to: card type names, Net2 custom field names and
    /// the range of valid dates.
    /// </summary>
    public static class SettingsCatalog
    {
        /// <summary>
        /// Display names of the Net2 card types.
        /// </summary>
        public static Dictionary<CardType, string> GetCardTypeNames()
        {
            return new Dictionary<CardType, string> {
                { CardType.Net2, "Net2 proximity" },
                { CardType.MIFARE, "MIFARE" },
                { CardType.PLATE, "License plate" },
                { CardType.PicardGarnetMifare, "Picard Garnet MIFARE" },
                { CardType.Vig, "Vig" } };
        }

        /// <summary>
        /// The Net2 custom field names; index 0 is empty so that Field1_100 is at index 1, as in
        /// Net2UserInfo.GetCustomFieldValuesNoZero.
        /// </summary>
        public static string[] GetCustomFieldNames()
        {
            return new[] { "" }.Concat(Net2UserInfo.CustomFieldNames).ToArray();
        }

        /// <summary>
        /// Activation date used when Net2 returns none.
        /// </summary>
        public static DateTime GetDefaultActivationDate()
        {
            return GetMinValidDate();
        }

        /// <summary>
        /// Expiry date used when Net2 returns none.
        /// </summary>
        public static DateTime GetDefaultExpiryDate()
        {
            return GetMaxValidDate();
        }

        public static DateTime GetMinValidDate()
        {
            return new DateTime(2000, 1, 1);
        }

        public static DateTime GetMaxValidDate()
        {
            return Net2UserInfo.NEVER_EXPIRES_DATE;
        }
    }
}
