/*
 * Holds the sync service's fixed texts, each returned by its own numbered method so that callers
 * fetch a text by number instead of repeating the literal. Every method except GetString14 returns
 * a literal; GetString14 returns AfasSyncJob.AfasSyncSource. The texts come in runs: startup
 * texts, Net2 column and field names with the user query, user and token messages, the settings
 * listing, settings keys, and employee mapping messages. Some texts are halves that go on either
 * side of a value. Others are composite format strings, so any change to the number or order of
 * their placeholders has to match every caller.
 */
namespace Text
{
    /// <summary>
    /// The service's texts: settings keys and defaults, field and column names, the Net2 user query
    /// and the log and alert messages, each by the number its callers use.
    /// </summary>
    internal static class StringTable
    {
        public static string GetString0() { return "Main() called"; }
        /// <summary>
        /// Same text as the folder SettingsBase places settings.ini in and as the entropy
        /// SecretProtector uses, but each is a separate literal, so editing this one changes
        /// neither of them.
        /// </summary>
        public static string GetString1() { return "Net2AFASSyncServer"; }
        public static string GetString2() { return "Net2 AFAS Sync Server"; }
        public static string GetString3() { return "Unknown Net2 marker field: "; }
        public static string GetString4() { return "Could not load the departments from Net2: "; }
        /// <summary>
        /// When the DataRowReader getters read a column by name and the row's table lacks it, they
        /// return the caller's default instead of throwing, so an empty text like the next one can
        /// serve as that default.
        /// </summary>
        public static string GetString5() { return "Name"; }
        public static string GetString6() { return ""; }
        public static string GetString7() { return "DepartmentID"; }
        public static string GetString8() { return "Net2 returned a department without id or name"; }
        public static string GetString9() { return "Could not load the access levels from Net2: "; }
        public static string GetString10() { return "AccessLevelID"; }
        public static string GetString11() { return "Net2 returned an access level without id or name"; }
        /// <summary>
        /// The text ends in WHERE, so a condition such as the format below must be appended before
        /// it runs. The LEFT JOIN gives a user without a card one row with null card columns, and a
        /// user with several cards one row per card. Positions matter to DataRowReader's index
        /// getters: UserID is 0, Surname 2 and MiddleName 3 (not Net2UserInfo order), the custom
        /// fields 15 to 28, and CardNumber 29 to VehicleIndexKey 32. A null card column reads as
        /// the getter's default.
        /// </summary>
        public static string GetString12() { return "SELECT u.UserID, u.FirstName, u.Surname, u.MiddleName, u.DepartmentID, u.AccessLevelID, u.AlarmUser, u.AntiPassbackUser, u.Active, u.ActivateDate, u.ExpiryDate, u.PIN, u.Telephone, u.Extension, u.Fax, u.Field1_100, u.Field2_100, u.Field3_50, u.Field4_50, u.Field5_50, u.Field6_50, u.Field7_50, u.Field8_50, u.Field9_50, u.Field10_50, u.Field11_50, u.Field12_50, u.Field13_Memo, u.Field14_50, c.CardNumber, c.LostCard, c.CardTypeID, c.VehicleIndexKey FROM Users u LEFT JOIN Cards c ON c.UserID = u.UserID WHERE "; }
        /// <summary>
        /// Fills {0} with a Users column name after the "u." prefix and puts {1} between single
        /// quotes, e.g. {0}=Field1_100, {1}=7 gives u.Field1_100 = '7'.
        /// </summary>
        public static string GetString13() { return "u.{0} = '{1}'"; }
        public static string GetString14() { return AfasSyncClient.AfasSyncJob.AfasSyncSource; }
        /// <summary>
        /// Starts with a space so it can follow the condition directly. Sorting by UserID keeps the
        /// rows of one user, one per card, next to each other.
        /// </summary>
        public static string GetString15() { return " ORDER BY u.UserID"; }
        public static string GetString16() { return "Could not load the users from Net2: "; }
        public static string GetString17() { return "Verified user {0}"; }
        public static string GetString18() { return "Could not verify user {0}: {1}"; }
        public static string GetString19() { return "Created user {0}"; }
        public static string GetString20() { return "Could not create user {0}: {1}"; }
        public static string GetString21() { return "Could not update user {0}: {1}"; }
        public static string GetString22() { return "Removed token {0} ({1}) from user {2}"; }
        public static string GetString23() { return "Could not remove token {0} ({1}) from user {2}: {3}"; }
        /// <summary>
        /// The leading space lets this stand right after other text, e.g. "Updated user 12" becomes
        /// "Updated user 12 (with errors)".
        /// </summary>
        public static string GetString24() { return " (with errors)"; }
        public static string GetString25() { return "Updated user {0}{1}"; }
        public static string GetString26() { return "Updated the {0} token(s) of user {1}{2}"; }
        /// <summary>
        /// The placeholders are out of order here: {0} is the token count yet comes after the user
        /// {1}, so the arguments 3, 12 and "" give "Updated user 12 and its 3 token(s)".
        /// </summary>
        public static string GetString27() { return "Updated user {1} and its {0} token(s){2}"; }
        public static string GetString28() { return "Added token {0} ({1}) to user {2}"; }
        public static string GetString29() { return "Could not add token {0} ({1}) to user {2}: {3}"; }
        /// <summary>
        /// These names are the ones Net2UserInfo.SetFieldValueByName accepts. GetFieldLengthByName
        /// gives 50 for "FirstName" (no underscore, so the whole name fails to parse), 50 for
        /// "Field3_50" and 100 for "Field1_100".
        /// </summary>
        public static string GetString30() { return "FirstName"; }
        public static string GetString31() { return "Telephone"; }
        public static string GetString32() { return "Field3_50"; }
        public static string GetString33() { return "Field4_50"; }
        public static string GetString34() { return "Field5_50"; }
        public static string GetString35() { return "Field6_50"; }
        public static string GetString36() { return "Field7_50"; }
        public static string GetString37() { return "Field8_50"; }
        public static string GetString38() { return "Field9_50"; }
        public static string GetString39() { return "MiddleName"; }
        public static string GetString40() { return "Field1_100"; }
        public static string GetString41() { return "Field2_100"; }
        public static string GetString42() { return "Field10_50"; }
        public static string GetString43() { return "Field11_50"; }
        public static string GetString44() { return "Field12_50"; }
        public static string GetString45() { return "Field14_50"; }
        public static string GetString46() { return "Surname"; }
        public static string GetString47() { return "Fax"; }
        /// <summary>
        /// The one custom field whose name ends in "_Memo", so GetFieldLengthByName gives it 4000
        /// and not a parsed number.
        /// </summary>
        public static string GetString48() { return "Field13_Memo"; }
        /// <summary>
        /// This text and the next are two halves placed around a field name: the first ends with an
        /// opening quote and the second starts with the closing one.
        /// </summary>
        public static string GetString49() { return "The Net2 field '"; }
        public static string GetString50() { return "' that the AFAS key is mapped to is not a user field"; }
        public static string GetString51() { return "Could not load the tokens of user "; }
        public static string GetString52() { return "Token"; }
        /// <summary>
        /// Net2 stores the values of CardType here, so 3 stands for both PLATE and Other.
        /// </summary>
        public static string GetString53() { return "CardTypeID"; }
        public static string GetString54() { return "LostCard"; }
        public static string GetString55() { return "CustomStart()"; }
        public static string GetString56() { return "Net2 AFAS Sync Server not started"; }
        public static string GetString57() { return "The settings were not saved as evaluated by the settings manager."; }
        public static string GetString58() { return "The settings were not saved as evaluated"; }
        public static string GetString59() { return "Net2 can not be reached."; }
        public static string GetString60() { return "Net2 can not be reached"; }
        /// <summary>
        /// The settings lines below are indented two spaces so they sit under this header. Each
        /// fills {0} with one value.
        /// </summary>
        public static string GetString61() { return "Settings:"; }
        public static string GetString62() { return "  Environment id: {0}"; }
        public static string GetString63() { return "  Connectors: {0}"; }
        public static string GetString64() { return ", "; }
        public static string GetString65() { return "  Application token (protected): {0}"; }
        public static string GetString66() { return "  Sync interval: {0} s"; }
        public static string GetString67() { return "  Net2 marker field: {0}"; }
        public static string GetString68() { return "  AFAS key property: {0}"; }
        public static string GetString69() { return "  MIFARE card numbers: {0}"; }
        public static string GetString70() { return "  Byte-swap MIFARE card numbers: {0}"; }
        public static string GetString71() { return "  Card type: {0}"; }
        public static string GetString72() { return "  Default department id: {0}"; }
        public static string GetString73() { return "  Department set once: {0}"; }
        public static string GetString74() { return "  Default access level id: {0}"; }
        public static string GetString75() { return "  Access level set once: {0}"; }
        public static string GetString76() { return "  Alarm user: {0}"; }
        public static string GetString77() { return "  Alarm user set once: {0}"; }
        public static string GetString78() { return "  Anti-passback user: {0}"; }
        public static string GetString79() { return "  Anti-passback user set once: {0}"; }
        public static string GetString80() { return "  Invalidate users when expired: {0}"; }
        public static string GetString81() { return "  Move invalidated users: {0}"; }
        public static string GetString82() { return "  Invalidated users department: {0}"; }
        public static string GetString83() { return "Field mappings:"; }
        /// <summary>
        /// With " (key)" as {2} this gives, e.g., "  A -&gt; B (key)". An empty {2} leaves just "
        /// A -&gt; B".
        /// </summary>
        public static string GetString84() { return "  {0} -> {1}{2}"; }
        public static string GetString85() { return " (key)"; }
        public static string GetString86() { return "An AFAS property is mapped more than once: "; }
        public static string GetString87() { return "The AFAS key property is not mapped to a Net2 field"; }
        public static string GetString88() { return "Settings read; synchronisation scheduled"; }
        public static string GetString89() { return "CustomStop()"; }
        public static string GetString90() { return "Waiting for the running synchronisation to finish"; }
        public static string GetString91() { return "Error while stopping: "; }
        public static string GetString92() { return "Synchronisation started"; }
        public static string GetString93() { return "Net2 can not be reached; synchronisation skipped"; }
        public static string GetString94() { return "{0} employee(s) read from AFAS"; }
        public static string GetString95() { return "No employees were read from AFAS"; }
        public static string GetString96() { return "Employees from AFAS:"; }
        /// <summary>
        /// The same text as GetString101, but returned by a separate method, so editing one leaves
        /// the other as it is.
        /// </summary>
        public static string GetString97() { return "  {0}"; }
        public static string GetString98() { return "{0} synchronised user(s) read from Net2"; }
        /// <summary>
        /// The headers "Employees from AFAS:" and this one name the lists that
        /// SettingsBase.IsDebugFlagSet describes for DebugFlags bits 2 and 4.
        /// </summary>
        public static string GetString99() { return "Users from Net2:"; }
        public static string GetString100() { return "Synchronisation issues:"; }
        public static string GetString101() { return "  {0}"; }
        /// <summary>
        /// Passed as the subject to AlertSender.Send, this would be logged at warning level as
        /// "ALERT Net2 AFAS Sync Server: new synchronisation issues: " followed by the body.
        /// </summary>
        public static string GetString102() { return "Net2 AFAS Sync Server: new synchronisation issues"; }
        public static string GetString103() { return "{0} issue(s) in all; the new ones:"; }
        public static string GetString104() { return "Synchronisation"; }
        public static string GetString105() { return "Failure this pass: {0}"; }
        public static string GetString106() { return "Synchronisation finished"; }
        public static string GetString107() { return "Net2 AFAS Sync Server: synchronisation failed"; }
        public static string GetString108() { return "Could not create department '"; }
        public static string GetString109() { return "': "; }
        public static string GetString110() { return "Created department {0}"; }
        public static string GetString111() { return "An employee without key value was skipped"; }
        public static string GetString112() { return "{0} user(s) to create, {1} to update, {2} to verify"; }
        /// <summary>
        /// Matches the "PIN" case of Net2UserInfo.SetFieldValueByName, which sets PinCode, and the
        /// u.PIN column of the user query.
        /// </summary>
        public static string GetString113() { return "PIN"; }
        public static string GetString114() { return "Card"; }
        public static string GetString115() { return "LicensePlate"; }
        public static string GetString116() { return "Department"; }
        public static string GetString117() { return "AccessLevel"; }
        public static string GetString118() { return "AlarmUser"; }
        public static string GetString119() { return "AntiPassbackUser"; }
        public static string GetString120() { return "AfasSyncLogic"; }
        public static string GetString121() { return "EnvironmentId"; }
        public static string GetString122() { return "12345"; }
        public static string GetString123() { return "ConnectorId"; }
        public static string GetString124() { return "PXWerknemers"; }
        /// <summary>
        /// A bare comma, while GetString64 adds a space after it, so text split on one and joined
        /// with the other changes, e.g. "A,B" becomes "A, B".
        /// </summary>
        public static string GetString125() { return ","; }
        public static string GetString126() { return "ApplicationToken"; }
        public static string GetString127() { return "<token><version>1</version><data>123456789ABCDEFG0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF</data></token>"; }
        public static string GetString128() { return "CustomEndpoint"; }
        /// <summary>
        /// Keys of the settings file. SettingsBase takes everything before the first '=' of a line
        /// as the key, so these keys, having no '=', read back unchanged, and their values may hold
        /// '='.
        /// </summary>
        public static string GetString129() { return "Net2MarkerField"; }
        public static string GetString130() { return "AFASKeyProperty"; }
        public static string GetString131() { return "Net2CardType"; }
        public static string GetString132() { return "AccessLevelId"; }
        public static string GetString133() { return "AccessLevelIdOnce"; }
        public static string GetString134() { return "DepartmentId"; }
        public static string GetString135() { return "DepartmentIdOnce"; }
        public static string GetString136() { return "AlarmUserOnce"; }
        public static string GetString137() { return "AntiPassbackUserOnce"; }
        /// <summary>
        /// The key names seconds while Scheduler.Schedule counts milliseconds, so 300 here stands
        /// for 300000 there.
        /// </summary>
        public static string GetString138() { return "SyncIntervalSec"; }
        public static string GetString139() { return "InvalidateUsersWhenExpired"; }
        public static string GetString140() { return "MoveToInvalidateUsers"; }
        public static string GetString141() { return "InvalidatedUsersDepartment"; }
        public static string GetString142() { return "Obsolete Users"; }
        /// <summary>
        /// Numbered keys: formatting this and the next with 3 gives "AFAS_prop_3" and
        /// "net2_userfield_3", one pair of keys per number.
        /// </summary>
        public static string GetString143() { return "AFAS_prop_{0}"; }
        public static string GetString144() { return "net2_userfield_{0}"; }
        public static string GetString145() { return "ExpectMifareCards"; }
        public static string GetString146() { return "ByteswapMifareCards"; }
        public static string GetString147() { return "The AFAS key property '"; }
        public static string GetString148() { return "' is missing or empty"; }
        public static string GetString149() { return "ValidFrom"; }
        public static string GetString150() { return "ExpiresEnd"; }
        public static string GetString151() { return "AccessIsBlocked"; }
        public static string GetString152() { return "PIN {0} of {1} is already in use"; }
        public static string GetString153() { return "Could not write the key to the Net2 field "; }
        public static string GetString154() { return "."; }
        public static string GetString155() { return "The AFAS key repeats: "; }
        public static string GetString156() { return "Employee "; }
        /// <summary>
        /// The same separator that SyncIssueTracker.Record puts between context and message.
        /// "Employee " before it ends in a space so that a name follows directly.
        /// </summary>
        public static string GetString157() { return ": "; }
        /// <summary>
        /// Texts for a true value in English, in figures and in Dutch, listed next to the message
        /// for a text that is no yes/no value.
        /// </summary>
        public static string GetString158() { return "true"; }
        public static string GetString159() { return "yes"; }
        public static string GetString160() { return "1"; }
        public static string GetString162() { return "ja"; }
        public static string GetString163() { return "j"; }
        public static string GetString164() { return "waar"; }
        public static string GetString165() { return "Not a yes/no value"; }
        public static string GetString166() { return "Not a valid expiry date"; }
        public static string GetString167() { return "Not a valid start date"; }
        public static string GetString168() { return "Unknown access level '{0}' for {1}"; }
        public static string GetString169() { return "The access level of {0} is not text"; }
        public static string GetString170() { return "Unknown department '{0}' for {1}"; }
        public static string GetString171() { return "The department of {0} is not text"; }
        public static string GetString172() { return "D"; }
        public static string GetString173() { return "Invalid PIN '{0}' for {1}"; }
        public static string GetString174() { return "Invalid MIFARE card number '{0}' for {1}"; }
        public static string GetString175() { return "Invalid card number '{0}' for {1}"; }
        public static string GetString176() { return "License plate {0} repeats for {1}"; }
        /// <summary>
        /// {0} and {1} are the bounds of the length, {2} the plate text and {3} whose plate it is.
        /// </summary>
        public static string GetString177() { return "A license plate has {0} to {1} characters: '{2}' for {3}"; }
        public static string GetString178() { return ";"; }
        public static string GetString179() { return " "; }
        public static string GetString180() { return "AfasUserMapper"; }
    }
}
