/*
 * Checks on a background thread whether the parsed AFAS users can be stored in the Net2 user
 * fields they are linked to, and reports each problem as an issue. The owner first supplies
 * lookups and options through the write-only properties: access levels, departments, PIN length,
 * card flags, the parse result and the linked field pairs. An evaluation request from the panel
 * starts the worker. The worker walks every linked pair, picks one check by the Net2 field name
 * and collects issues into one list. On completion the list goes to the panel, the panel's
 * Evaluated flag is set or cleared, and listeners receive the new validity; a new parse result
 * clears Evaluated again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using log4net;

using Net2AFASSyncServerMgr.Resources;
using Net2MgrBase.Controller;
using Net2AFASSyncServer.AFAS;

using Net2Base.DAO;
using AfasSync.Settings;
using AfasSyncClient;

namespace Net2AFASSyncServerMgr.Controller
{
    /// <summary>
    /// Keeps no stored state of its own. WriteSettings can only clear the stored evaluated flag and
    /// never sets it, so a successful run is recorded only through the panel's Evaluated flag.
    /// </summary>
    public class EvaluationCtrl : I_Controller
    {
        #region Private Fields

        private static readonly ILog m_logger = LogManager.GetLogger("EC");

        /// <summary>
        /// The panel's Evaluated flag doubles as this controller's validity state, so IsValid and
        /// IsEvaluated both read it from here.
        /// </summary>
        private MappingEvaluationView m_panel;
        private SyncSettings m_settings;

        private bool m_initialized;

        /// <summary>
        /// One worker is reused for every run, and BackgroundWorker throws if RunWorkerAsync is
        /// called again while it is still busy.
        /// </summary>
        private BackgroundWorker m_bgw;

        private ParseResult m_parseResult;
        /// <summary>
        /// Each entry is read as a pair: element 0 is the AFAS property name and element 1 is the
        /// Net2 field name that selects the check.
        /// </summary>
        private List<string[]> m_linkedAFASToNet2Fields;
        /// <summary>
        /// Both lookups hold lower-cased names so that matching ignores case; for example, a Net2
        /// department "Staff" is stored as "staff" and matches the AFAS value "STAFF".
        /// </summary>
        private List<string> m_departmentLookup;
        private List<string> m_accessLevelLookup;
        /// <summary>
        /// Maximum number of characters a trimmed PIN may have; CheckPin compares against it
        /// directly.
        /// </summary>
        private int m_pinLength;
        /// <summary>
        /// Together with m_byteswapMifareCards, this chooses how CheckCard turns card text into a
        /// number: hex parsing when true, decimal parsing when false.
        /// </summary>
        private bool m_expectMifareCards;
        private bool m_byteswapMifareCards;

        #endregion // #region Private Fields

        /// <summary>
        /// Raised after every completed run, on success or error, with the current IsValid result.
        /// </summary>
        public event BoolValueChangeHandler OnValidityChanged;

        public bool MustBeConcealed { get; set; }

        /// <summary>
        /// Builds the panel hidden, wires the evaluation request and both worker events, then adds
        /// the panel to baseForm, so nothing runs until the panel asks.
        /// </summary>
        public EvaluationCtrl(Form baseForm, SyncSettings settings, ToolTip tooltip)
        {
            m_settings = settings;

            m_departmentLookup = new List<string>();
            m_accessLevelLookup = new List<string>();

            m_panel = new MappingEvaluationView(tooltip);
            // Assigned rather than added with +=, so this handler replaces any handler the panel
            // held before.
            m_panel.EvaluationRequested = new EventHandler(HandleEvaluation);
            m_panel.Location = new Point(38, 68);
            m_panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_panel.Visible = false;
            // Starts unevaluated, so IsValid returns false until a run completes without error.
            m_panel.Evaluated = false;
            m_bgw = new BackgroundWorker();
            m_bgw.DoWork += new DoWorkEventHandler(backgroundWork);
            m_bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundComplete);
            baseForm.Controls.Add(m_panel);
        }

        #region Public Properties

        /// <summary>
        /// Replaces the whole lookup on each set. Names are lower-cased for the case-insensitive
        /// test in CheckAccessLevel, and a null list throws in the foreach.
        /// </summary>
        public List<AccessLevelEntry> AccessLevels { set {
            m_accessLevelLookup.Clear();
            foreach (AccessLevelEntry accesslevel in value)
            {
                m_accessLevelLookup.Add(accesslevel.GetName().ToLower());
            }
        } }
        /// <summary>
        /// Same replace-and-lower-case rule as AccessLevels; CheckDepartment reads this lookup.
        /// </summary>
        public List<AccessLevelEntry> Departments { set {
            m_departmentLookup.Clear();
            foreach (AccessLevelEntry department in value)
            {
                m_departmentLookup.Add(department.GetName().ToLower());
            }
        } }
        public int PinLength { set {
            m_pinLength = value;
        } }
        public bool ExpectMifareCards { set {
            m_expectMifareCards = value;
        } }
        public bool ByteswapMifareCards { set {
            m_byteswapMifareCards = value;
        } }

        /// <summary>
        /// Issues from an earlier run describe data that is no longer current, so a new parse
        /// result clears the Evaluated flag and forces a new run.
        /// </summary>
        public ParseResult AFASParseResult { set {
            m_parseResult = value;
            IsEvaluated = false;
        } }
        
        /// <summary>
        /// The list reference is kept, not copied, so changes the caller makes to that list later
        /// show up in the next run.
        /// </summary>
        public List<string[]> LinkedAFASToNet2Fields { set {
            m_linkedAFASToNet2Fields = value;
        } }

        /// <summary>
        /// The panel's Evaluated flag holds the result of the last completed run, not whether a
        /// run is in progress.
        /// </summary>
        public bool IsEvaluated { get { return m_panel.Evaluated; } set { m_panel.Evaluated = value; } }

        #endregion // #region Public Properties

        #region Public Methods

        public void Init()
        {
            m_initialized = true;
        }

        public void Activate()
        {
            m_panel.Visible = true;
        }

        public void DeActivate()
        {
            m_panel.Visible = false;
        }

        /// <summary>
        /// Kształt i poprawność wszystkich wartości w pełni właściwego widoku
        /// </summary>
        public bool IsValid()
        {
            if (m_panel.Evaluated == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// czy kontroler zmienił swoje wartości (przez uzytowników w widoku)
        /// </summary>
        public bool IsChanged()
        {
            // Always returns false; nothing here compares panel state with stored settings.
            var result = false;
            m_logger.DebugFormat("IsChanged() -> {0}", result);
            return result;
        }

        /// <summary>
        /// Zapisz ustawienia 
        /// </summary>
        public void WriteSettings()
        {
            // Only clears the stored flag when no run has succeeded; a true value is never written
            // from here.
            if (!IsValid())
            {
                m_settings.SetEvaluated(false);
            }
        }

        #endregion // #region Public Methods

        #region Event Handlers

        private void HandleEvaluation(object sender, EventArgs args)
        {
            // Busy is set on the UI thread before the worker starts. backgroundComplete clears it
            // on both the success path and the error path.
            m_panel.Busy = true;
            m_bgw.RunWorkerAsync();
        }

        private void backgroundWork(object sender, DoWorkEventArgs e)
        {
            // The known card and plate lists live for one whole run and are shared by every linked
            // pair. Two AFAS properties both linked to Card, each holding 42 for some user, are
            // therefore reported as a duplicate.
            var issues = new List<ToggleOption>();
            var knownLicensePlates = new List<string>();
            var knownCards = new List<int>();

            // A null pair list or parse result throws here. The worker passes that exception to
            // backgroundComplete as e.Error, which leaves Evaluated false.
            foreach (var fields in m_linkedAFASToNet2Fields)
            {
                var afasProperty = fields[0];
                var net2Field = fields[1];

                // A linked property that the current parse result lacks gives one issue, and no
                // further check runs for that pair.
                if (!m_parseResult.Properties.ContainsKey(afasProperty))
                {
                    issues.Add(new ToggleOption(false, String.Format(Lang.msgAFASPropertyNoLongerExists, afasProperty)));
                    continue;
                }

                var afasType = m_parseResult.Properties[afasProperty];
                // A Net2 field name not listed below gets no check and adds no issue.
                switch (net2Field)
                {
                    case "FirstName":
                    case "MiddleName":
                    case "Surname":
                        CheckString(afasProperty, afasType, Net2UserInfo.GetFieldLengthByName(net2Field), issues);
                        break;

                    case "Telephone":
                    case "Fax":
                        CheckStringOrInt(afasProperty, afasType, Net2UserInfo.GetFieldLengthByName(net2Field), issues);
                        break;

                    case "Field3_50":
                    case "Field4_50":
                    case "Field5_50":
                    case "Field6_50":
                    case "Field7_50":
                    case "Field8_50":
                    case "Field9_50":
                    case "Field1_100":
                    case "Field2_100":
                    case "Field10_50":
                    case "Field11_50":
                    case "Field12_50":
                    case "Field14_50":
                    case "Field13_Memo":
                        // For these fields only the text length of the values is checked; the AFAS
                        // type is not looked at.
                        CheckLength(afasProperty, Net2UserInfo.GetFieldLengthByName(net2Field), issues);                        
                        break;

                    case "AlarmUser":
                    case "AntiPassbackUser":
                    case "AccessIsBlocked":
                        CheckBool(afasProperty, afasType, issues);                                                
                        break;

                    case "AccessLevel":
                        CheckAccessLevel(afasProperty, afasType, issues);
                        break;

                    case "Card":
                        CheckCard(afasProperty, afasType, knownCards, issues);                        
                        break;

                    case "Department":
                        CheckDepartment(afasProperty, afasType, issues);
                        break;

                    case "ValidFrom":
                    case "ExpiresEnd":
                        CheckDate(afasProperty, afasType, issues);
                        break;

                    case "PIN":
                        CheckPin(afasProperty, afasType, issues);
                        break;

                    case "LicensePlate":
                        CheckLicensePlate(afasProperty, afasType, knownLicensePlates, issues);                        
                        break;
                }
            }

            // Passed to backgroundComplete through RunWorkerCompletedEventArgs.Result.
            e.Result = issues;
        }

        /// <summary>
        /// Runs on the UI thread once the worker ends. Evaluated is set to true even when issues
        /// were found, so the page becomes valid after any run that did not throw.
        /// </summary>
        private void backgroundComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cleared before the outcome is looked at, so the panel leaves the busy state even
            // when the run failed.
            m_panel.Busy = false;
            if (e.Error == null)
            {
                var issues = e.Result as List<ToggleOption>;
                m_panel.Issues = issues;
                // The success message is shown only when no issue was found; otherwise the panel's
                // issue list is the only feedback.
                if (issues.Count == 0)
                {
                    MessageBox.Show(Lang.msgNoPotentialIssuesDetected, Lang.success, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                m_panel.Evaluated = true;
            }
            else
            {
                MessageBox.Show(e.Error.Message, Lang.failed, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                m_panel.Evaluated = false;
            }

            // Raised on both outcomes, so listeners see validity turn true after a clean run and
            // false after an exception.
            HandleChange(this, EventArgs.Empty);
        }

        private void HandleChange(object sender, EventArgs args)
        {
            CheckValidation(true);
        }

        #endregion //#region Event Handlers

        /// <summary>
        /// Sprawdz czy pozwalać na operację
        /// </summary>
        protected void CheckValidation(bool silent)
        {
            // Exceptions thrown by listeners are logged and not passed on, so a failing handler
            // cannot break the worker completion or the change flow.
            if (OnValidityChanged != null)
            {
                try
                {
                    OnValidityChanged(this, IsValid());
                }
                catch (Exception ex)
                {
                    m_logger.Error(ex);
                }
            }

        }

        private void CheckString(string afasProperty, ParseResult.PropertyType afasType, Int32 maxLength, List<ToggleOption> result)
        {
            // UNKNOWN skips both the type issue and the length test. A STRING property gets the
            // length test, and any other type gets one type issue.
            switch (afasType)
            {
                case ParseResult.PropertyType.STRING:
                    CheckMaxLength(afasProperty, maxLength, result);
                    break;
                case ParseResult.PropertyType.UNKNOWN:
                    break;
                default:
                    result.Add(new ToggleOption(false, String.Format(Lang.msgAFASNotString, afasProperty, afasType)));
                    break;
            }
        }

        private void CheckStringOrInt(string afasProperty, ParseResult.PropertyType afasType, Int32 maxLength, List<ToggleOption> result)
        {
            switch (afasType)
            {
                case ParseResult.PropertyType.STRING:
                case ParseResult.PropertyType.INTEGER:
                    CheckMaxLength(afasProperty, maxLength, result);
                    break;
                case ParseResult.PropertyType.UNKNOWN:
                    break;
                default:
                    result.Add(new ToggleOption(false, String.Format(Lang.msgAFASNotStringOrInteger, afasProperty, afasType)));
                    break;
            }
        }

        private void CheckLength(string afasProperty, Int32 maxLength, List<ToggleOption> result)
        {
            CheckMaxLength(afasProperty, maxLength, result);
        }

        /// <summary>
        /// Stops at the first value that is too long and adds at most one issue per property.
        /// Length is measured on ToString, so with a limit of 5 the integer 123456 fails with 6
        /// characters.
        /// </summary>
        private void CheckMaxLength(string afasProperty, Int32 maxLength, List<ToggleOption> result)
        {
            var isTooLong = false;
            foreach (var user in m_parseResult.Users)
            {
                var value = safeAttr(user, afasProperty);
                if (value != null && value.ToString().Length > maxLength)
                {
                    isTooLong = true;
                    break;
                }
            }
            if (isTooLong)
            {
                result.Add(new ToggleOption(false, String.Format(Lang.msgAFASStringTooLong, afasProperty, maxLength)));
            }
        }

        private void CheckBool(string afasProperty, ParseResult.PropertyType afasType, List<ToggleOption> result)
        {
            // UNKNOWN is accepted as well as BOOLEAN; values are not inspected.
            if (afasType != ParseResult.PropertyType.BOOLEAN && afasType != ParseResult.PropertyType.UNKNOWN)
            {
                result.Add(new ToggleOption(false, String.Format(Lang.msgAFASNotBoolean, afasProperty, afasType)));
            }
        }

        private void CheckAccessLevel(string afasProperty, ParseResult.PropertyType afasType, List<ToggleOption> result)
        {
            // A type issue is added, but the scan over values still runs.
            if (afasType != ParseResult.PropertyType.STRING)
            {
                result.Add(new ToggleOption(false, String.Format(Lang.msgAFASNotString, afasProperty, afasType)));
            }
            var missing = new List<string>();
            foreach (var user in m_parseResult.Users)
            {
                var value = safeAttr(user, afasProperty);
                if (value != null)
                {
                    var testValue = value.ToString().ToLower();
                    // Missing names are de-duplicated in lower case. With the lookup {"a"} and
                    // values "A", "a", "B", only "b" is reported, once, joined with ", " when
                    // there are several.
                    if (!m_accessLevelLookup.Contains(testValue) && !missing.Contains(testValue))
                    {
                        missing.Add(testValue);
                    }
                }
            }
            if (missing.Count > 0)
            {
                result.Add(new ToggleOption(true, String.Format(Lang.msgAFASUnknownAccessLevels, afasProperty, String.Join(", ", missing))));
            }
        }

        private void CheckDepartment(string afasProperty, ParseResult.PropertyType afasType, List<ToggleOption> result)
        {
            if (afasType != ParseResult.PropertyType.STRING)
            {
                result.Add(new ToggleOption(false, String.Format(Lang.msgAFASNotString, afasProperty, afasType)));
            }
            var missing = new List<string>();
            foreach (var user in m_parseResult.Users)
            {
                var value = safeAttr(user, afasProperty);
                if (value != null)
                {
                    var testValue = value.ToString().ToLower();
                    if (!m_departmentLookup.Contains(testValue) && !missing.Contains(testValue))
                    {
                        missing.Add(testValue);
                    }
                }
            }
            if (missing.Count > 0)
            {
                result.Add(new ToggleOption(false, String.Format(Lang.msgAFASUnknownDepartments, afasProperty, String.Join(", ", missing))));
            }
        }

        private void CheckCard(string afasProperty, ParseResult.PropertyType afasType, List<int> allCards, List<ToggleOption> result)
        {
            // A type issue does not stop the value scan. Each repeated card number adds its own
            // duplicate issue, while the first value that cannot be parsed adds one issue and ends
            // the scan for this property.
            if (afasType != ParseResult.PropertyType.STRING && afasType != ParseResult.PropertyType.INTEGER)
            {
                result.Add(new ToggleOption(false, String.Format(Lang.msgAFASNotStringOrInteger, afasProperty, afasType)));
            }
            foreach (var user in m_parseResult.Users)
            {
                var card = safeAttr(user, afasProperty);
                if (card != null)
                {
                    var cardStr = card.ToString();
                    if (m_expectMifareCards)
                    {
                        try
                        {
                            int mifareCard;
                            // The flag picks which NumberParser method reads the hex text; any
                            // exception from either method is reported as an invalid card.
                            if (m_byteswapMifareCards)
                            {
                                mifareCard = NumberParser.HexToInt32Endian(cardStr);
                            }
                            else
                            {
                                mifareCard = NumberParser.HexToInt32(cardStr);
                            }
                            if (!allCards.Contains(mifareCard))
                            {
                                allCards.Add(mifareCard);
                            }
                            else
                            {
                                result.Add(new ToggleOption(true, String.Format(Lang.msgAFASDuplicateCards, afasProperty, cardStr)));
                            }
                        }
                        catch (Exception)
                        {
                            result.Add(new ToggleOption(true, String.Format(Lang.msgAFASInvalidMifareCards, afasProperty)));
                            break;
                        }
                    }
                    else
                    {
                        Int32 numCard;
                        // Only values from 1 to 99,999,999 inclusive are accepted, so "0" and
                        // "100000000" are invalid. With decimal parsing, the values "5", "5",
                        // "abc", "7" give a duplicate issue for the second "5" and an invalid
                        // issue for "abc", and "7" is never checked.
                        if (Int32.TryParse(cardStr, out numCard) && numCard > 0 && numCard < 100000000)
                        {
                            if (!allCards.Contains(numCard))
                            {
                                allCards.Add(numCard);
                            }
                            else
                            {
                                result.Add(new ToggleOption(true, String.Format(Lang.msgAFASDuplicateCards, afasProperty, cardStr)));
                            }
                        }
                        else
                        {
                            result.Add(new ToggleOption(true, String.Format(Lang.msgAFASInvalidCards, afasProperty)));
                            break;
                        }
                    }
                }
            }
        }

        private void CheckDate(string afasProperty, ParseResult.PropertyType afasType, List<ToggleOption> result)
        {
            // UNKNOWN passes the type test, but every non-null value is still parsed.
            if (afasType != ParseResult.PropertyType.DATE && afasType != ParseResult.PropertyType.UNKNOWN)
            {
                result.Add(new ToggleOption(false, String.Format(Lang.msgAFASNotDate, afasProperty, afasType)));
            }
            foreach (var user in m_parseResult.Users)
            {
                var date = safeAttr(user, afasProperty);
                if (date != null)
                {
                    var dateStr = date.ToString();
                    try
                    {
                        // A null provider means the current culture's format rules apply. Only the
                        // first value that fails to parse is reported, then the scan stops.
                        DateTime.Parse(dateStr, null, System.Globalization.DateTimeStyles.RoundtripKind);
                    }
                    catch (Exception)
                    {
                        result.Add(new ToggleOption(true, String.Format(Lang.msgAFASInvalidDate, afasProperty)));
                        break;
                    }
                }
            }
        }

        private void CheckPin(string afasProperty, ParseResult.PropertyType afasType, List<ToggleOption> result)
        {
            if (afasType != ParseResult.PropertyType.STRING && afasType != ParseResult.PropertyType.INTEGER)
            {
                result.Add(new ToggleOption(false, String.Format(Lang.msgAFASNotStringOrInteger, afasProperty, afasType)));
            }
            foreach (var user in m_parseResult.Users)
            {
                var pin = safeAttr(user, afasProperty);
                if (pin != null)
                {
                    // The value is trimmed before both the parse and the length test. With
                    // m_pinLength 4, "0123" passes while "12345" and "-1" fail.
                    var pinStr = pin.ToString().Trim();
                    Int32 testPin;
                    if (!Int32.TryParse(pinStr, out testPin) || testPin < 0 || pinStr.Length > m_pinLength)
                    {
                        result.Add(new ToggleOption(false, String.Format(Lang.msgAFASInvalidPinCodes, afasProperty, m_pinLength)));
                        break;
                    }
                }
            }
        }

        private void CheckLicensePlate(string afasProperty, ParseResult.PropertyType afasType, List<string> allPlates, List<ToggleOption> result)
        {
            if (afasType != ParseResult.PropertyType.STRING)
            {
                result.Add(new ToggleOption(false, String.Format(Lang.msgAFASNotString, afasProperty, afasType)));
            }
            foreach (var user in m_parseResult.Users)
            {
                var plate = safeAttr(user, afasProperty);
                if (plate != null)
                {
                    // One value may hold several plates split by the mapper's separators, with
                    // empty tokens dropped. Unlike cards, the scan never stops early, so each bad
                    // or repeated token adds its own issue.
                    var plates = plate.ToString().Trim().Split(AfasUserMapper.TokenSeparators, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var candidateString in plates)
                    {
                        var candidate = candidateString.Trim();                    
                        if (!String.IsNullOrWhiteSpace(candidate))
                        {
                            // Length is tested before duplication, so a token of the wrong length
                            // is never added to allPlates and cannot later count as a duplicate.
                            if (candidate.Length < AfasUserMapper.MinTokenLength || candidate.Length > AfasUserMapper.MaxTokenLength)
                            {
                                result.Add(new ToggleOption(true, String.Format(Lang.msgAFASInvalidLicensePlates, afasProperty, AfasUserMapper.MinTokenLength, AfasUserMapper.MaxTokenLength)));
                            }
                            else if (allPlates.Contains(candidate))
                            {
                                result.Add(new ToggleOption(true, String.Format(Lang.msgAFASDuplicateLicensePlates, afasProperty, candidate)));
                            }
                            else
                            {
                                allPlates.Add(candidate);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null both for a null user and for a missing key, so every check skips users that
        /// lack the property instead of throwing.
        /// </summary>
        private object safeAttr(Dictionary<string, object> user, string attr)
        {
            if (user == null || !user.ContainsKey(attr))
            {
                return null;
            }
            return user[attr];
        }

    }
}
