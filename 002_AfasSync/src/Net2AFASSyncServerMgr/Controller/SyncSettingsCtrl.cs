/*
 * Links a settings panel to the stored sync settings. Init copies each stored value into the
 * panel, IsChanged compares the two field by field, and WriteSettings copies the panel back once
 * Init has run. A key check walks the parsed AFAS users to confirm that the chosen key property is
 * present, non-null and unique, and its outcome is kept in the panel as one condition of IsValid.
 * Panel edits and key checks both raise OnValidityChanged with the current IsValid result, and a
 * new parse result refreshes the key choices and clears the checked flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using log4net;

using Net2AFASSyncServerMgr.Resources;
using Net2MgrBase.Controller;
using Net2AFASSyncServer.AFAS;
using AfasSync.Settings;
using AfasSyncClient;

namespace Net2AFASSyncServerMgr.Controller
{
    public class SyncSettingsCtrl : I_Controller
    {
        #region Private Fields

        private static readonly ILog m_logger = LogManager.GetLogger("SSC");

        private SyncSettingsPanel m_panel;
        private SyncSettings m_settings;

        /// <summary>
        /// Guards WriteSettings so that panel values are copied back only after Init has loaded
        /// them from the settings.
        /// </summary>
        private bool m_initialized;
        
        /// <summary>
        /// Null until AFASParseResult is set; the key check treats null as a failure.
        /// </summary>
        private ParseResult m_parseResult;

        #endregion // #region Private Fields

        public event BoolValueChangeHandler OnValidityChanged;

        public bool MustBeConcealed { get; set; }

        public SyncSettingsCtrl(Form baseForm, SyncSettings settings, ToolTip tooltip)
        {
            m_settings = settings;

            m_panel = new SyncSettingsPanel(tooltip);
            // Edits are subscribed with +=, while the key-check request is assigned and so
            // replaces any earlier handler on the panel.
            m_panel.SettingsChanged += new EventHandler(HandleChange);
            m_panel.CheckUniqueRequested = new EventHandler(HandleCheckAFASKey);
            m_panel.Location = new Point(38, 68);
            m_panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_panel.Visible = false;
            // Starts unchecked, so IsValid is false until a key check succeeds.
            m_panel.SetAfasKeyChecked(false);
            baseForm.Controls.Add(m_panel);
        }

        #region Public Properties

        public List<AccessLevelEntry> AccessLevels { set { m_panel.SetAccessLevels(value); } }
        public List<FieldMappingEntry> UserFields { set { m_panel.SetUserFields(value); } }
        public List<AccessLevelEntry> Departments { set { m_panel.SetDepartments(value); } }
        public ParseResult AFASParseResult { set { 
            m_parseResult = value;
            // Key choices are replaced only when the result has properties. A null or empty result
            // keeps the old choices but still clears the checked flag below.
            if (value != null && value.Properties != null && value.Properties.Count > 0)
            {
                m_panel.SetAfasKeys(new List<String>(value.Properties.Keys));
            }
            IsAFASKeyChecked = false;
        } }

        public string Net2MarkerField { get { return m_panel.GetNet2MarkerField(); } }
        public string AFASKeyProperty { get { return m_panel.GetAfasKey(); } }
        public bool IsAFASKeyChecked { get { return m_panel.IsAfasKeyChecked(); } set { m_panel.SetAfasKeyChecked(value); } }
        /// <summary>
        /// Read from the panel, not from stored settings, so both flags reflect edits that are not
        /// yet saved.
        /// </summary>
        public bool ExpectMifareCards { get { return m_panel.GetExpectMifare(); } }
        public bool ByteswapMifareCards { get { return m_panel.GetByteswap(); } }

        #endregion // #region Public Properties

        #region Public Methods

        /// <summary>
        /// Loads every stored value into the panel; only after this call will WriteSettings copy
        /// panel values back.
        /// </summary>
        public void Init()
        {
            m_panel.LoadCardTypes(AfasSyncClient.SettingsCatalog.GetCardTypeNames(), m_settings.GetCardType());
            m_panel.SelectNet2MarkerField(m_settings.GetNet2MarkerField());
            m_panel.SetSyncInterval(m_settings.GetSyncIntervalSec());
            m_panel.SelectAfasKey(m_settings.GetAfasKeyProperty());
            m_panel.SetExpectMifare(m_settings.GetExpectMifareCards());
            m_panel.SetByteswap(m_settings.GetByteswapMifareCards());
            m_panel.SelectDepartment(m_settings.GetDepartmentId());
            m_panel.SetDepartmentOnce(m_settings.GetDepartmentIdOnce());
            m_panel.SelectAccessLevel(m_settings.GetAccessLevelId());
            m_panel.SetAccessLevelOnce(m_settings.GetAccessLevelIdOnce());
            m_panel.SetAlarmUser(m_settings.GetAlarmUser());
            m_panel.SetAlarmUserOnce(m_settings.GetAlarmUserOnce());
            m_panel.SetAntiPassbackUser(m_settings.GetAntiPassbackUser());
            m_panel.SetAntiPassbackUserOnce(m_settings.GetAntiPassbackUserOnce());
            m_panel.SetInvalidateWhenExpired(m_settings.GetInvalidateUsersWhenExpired());
            m_panel.SetMoveMethod(m_settings.GetMoveToInvalidateUsers());
            m_panel.SetInvalidatedDepartment(m_settings.GetInvalidatedUsersDepartment());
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
            // The invalidation department is needed only when invalidated users are moved.
            if (m_panel.GetMoveMethod() && String.IsNullOrWhiteSpace(m_panel.GetInvalidatedDepartment()))
            {
                return false;
            }
            // When users are moved, the invalidation department must not be the default department.
            if (m_panel.GetMoveMethod() && m_panel.GetInvalidatedDepartment().Equals(m_panel.GetDepartmentName()))
            {
                // String.Equals here is ordinal and case-sensitive, so "Leavers" against "leavers"
                // does not fail this test.
                return false;
            }
            // Any change of parse result clears this flag, so a new key check is needed after each
            // new parse.
            if (!IsAFASKeyChecked)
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
            // Any single difference counts as a change; the strings are compared by value.
            var result = m_settings.GetSyncIntervalSec() != m_panel.GetSyncInterval()
                || m_settings.GetNet2MarkerField() != m_panel.GetNet2MarkerField()
                || m_settings.GetAfasKeyProperty() != m_panel.GetAfasKey()
                || m_settings.GetExpectMifareCards() != m_panel.GetExpectMifare()
                || m_settings.GetCardType() != m_panel.GetCardType()
                || m_settings.GetByteswapMifareCards() != m_panel.GetByteswap()
                || m_settings.GetDepartmentId() != m_panel.GetDepartmentId()
                || m_settings.GetDepartmentIdOnce() != m_panel.GetDepartmentOnce()
                || m_settings.GetAccessLevelId() != m_panel.GetAccessLevelId()
                || m_settings.GetAccessLevelIdOnce() != m_panel.GetAccessLevelOnce()
                || m_settings.GetAlarmUser() != m_panel.GetAlarmUser()
                || m_settings.GetAlarmUserOnce() != m_panel.GetAlarmUserOnce()
                || m_settings.GetAntiPassbackUser() != m_panel.GetAntiPassbackUser()
                || m_settings.GetAntiPassbackUserOnce() != m_panel.GetAntiPassbackUserOnce()
                || m_settings.GetInvalidateUsersWhenExpired() != m_panel.GetInvalidateWhenExpired()
                || m_settings.GetMoveToInvalidateUsers() != m_panel.GetMoveMethod()
                || m_settings.GetInvalidatedUsersDepartment() != m_panel.GetInvalidatedDepartment()
                ;
            m_logger.DebugFormat("IsChanged() -> {0}", result);
            return result;
        }

        /// <summary>
        /// Zapisz ustawienia 
        /// </summary>
        public void WriteSettings()
        {
            if (m_initialized)
            {
                m_settings.SetNet2MarkerField(m_panel.GetNet2MarkerField());
                m_settings.SetSyncIntervalSec(m_panel.GetSyncInterval());
                m_settings.SetAfasKeyProperty(m_panel.GetAfasKey());
                m_settings.SetExpectMifareCards(m_panel.GetExpectMifare());
                m_settings.SetCardType(m_panel.GetCardType());
                m_settings.SetByteswapMifareCards(m_panel.GetByteswap());
                m_settings.SetDepartmentId(m_panel.GetDepartmentId());
                m_settings.SetDepartmentIdOnce(m_panel.GetDepartmentOnce());
                m_settings.SetAccessLevelId(m_panel.GetAccessLevelId());
                m_settings.SetAccessLevelIdOnce(m_panel.GetAccessLevelOnce());
                m_settings.SetAlarmUser(m_panel.GetAlarmUser());
                m_settings.SetAlarmUserOnce(m_panel.GetAlarmUserOnce());
                m_settings.SetAntiPassbackUser(m_panel.GetAntiPassbackUser());
                m_settings.SetAntiPassbackUserOnce(m_panel.GetAntiPassbackUserOnce());
                m_settings.SetInvalidateUsersWhenExpired(m_panel.GetInvalidateWhenExpired());
                m_settings.SetMoveToInvalidateUsers(m_panel.GetMoveMethod());
                m_settings.SetInvalidatedUsersDepartment(m_panel.GetInvalidatedDepartment());
            }

            // A page that fails validation clears the stored evaluated flag, so an earlier
            // evaluation does not outlive invalid settings.
            if (!IsValid())
            {
                m_settings.SetEvaluated(false);
            }
        }

        #endregion // #region Public Methods

        #region Event Handlers

        private void HandleChange(object sender, EventArgs args)
        {
            CheckValidation(true);
        }

        /// <summary>
        /// Every user must have a non-null string or integer value (Int64, as fetched) for the key
        /// and no two values may be equal. Comparison is on the text, so the integer 12 and the
        /// string "12" count as the same value.
        /// </summary>
        private void HandleCheckAFASKey(object sender, EventArgs args)
        {
            // Stays false when no key is chosen or no parse result exists, and both cases are
            // reported as failures.
            var isUnique = false;
            var afasKeyProperty = m_panel.GetAfasKey();
            if (!String.IsNullOrWhiteSpace(afasKeyProperty))
            {
                if (m_parseResult != null)
                {
                    // Starts true, so an empty user list passes and reports 0 users.
                    isUnique = true;
                    var values = new List<string>();                
                    foreach (var user in m_parseResult.Users)
                    {
                        if (!user.ContainsKey(afasKeyProperty))
                        {
                            isUnique = false;
                            break;
                        }
                        var value = user[afasKeyProperty];
                        if (value == null)
                        {
                            isUnique = false;
                            break;
                        }
                        else if (!(value is String) && !(value is Int32) && !(value is Int64))
                        {
                            isUnique = false;
                            break;
                        }
                        string test;
                        if (value is Int32 || value is Int64)
                        {
                            test = value.ToString();
                        }
                        else
                        {
                            test = (String)value;
                        }
                        // Contains is a linear search, so the time this check takes grows with the
                        // square of the number of users.
                        if (values.Contains(test))
                        {
                            isUnique = false;
                            break;
                        }
                        values.Add(test);
                    }
                }
            }
            var numUsers = m_parseResult != null ? m_parseResult.Users.Count : 0;
            if (isUnique)
            {
                MessageBox.Show(
                    String.Format(Lang.msgPropertyValuesUnique, numUsers), 
                    Lang.success,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                IsAFASKeyChecked = true;
            } 
            else
            {
                MessageBox.Show(
                    String.Format(Lang.msgPropertyValuesNotUnique, numUsers),
                    Lang.failed,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
                // A failed check clears the flag even if an earlier check had succeeded, so
                // IsValid turns false.
                IsAFASKeyChecked = false;
            }

            // Raised after both outcomes so listeners pick up the changed key-checked state.
            HandleChange(this, EventArgs.Empty);
        }

        #endregion //#region Event Handlers

        /// <summary>
        /// Sprawdz czy pozwalać na operację
        /// </summary>
        protected void CheckValidation(bool silent)
        {
            // Exceptions thrown by listeners are logged and not passed on, so they cannot break
            // the key check or panel edits.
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
    }
}
