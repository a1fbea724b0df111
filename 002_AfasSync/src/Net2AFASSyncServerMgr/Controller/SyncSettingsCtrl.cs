using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using log4net;

using Net2AFASSyncServerMgr.Resources;
using Net2MgrBase.Controller;
using Net2AFASSyncServer.AFAS;
using A;
using B;
using AfasSync.Settings;

namespace Net2AFASSyncServerMgr.Controller
{
    /// <summary>
    /// Controller for the sync options page: loads and saves the options and checks that the chosen
    /// key property holds a unique value for every user.
    /// </summary>
    public class SyncSettingsCtrl : I_Controller
    {
        #region Private Fields

        private static readonly ILog m_logger = LogManager.GetLogger("SSC");

        private SyncSettingsPanel m_panel;
        private AfasSettingsStore m_settings;

        private bool m_initialized;
        
        private ParseResult m_parseResult;

        #endregion // #region Private Fields

        public event BoolValueChangeHandler OnValidityChanged;

        public bool MustBeConcealed { get; set; }

        public SyncSettingsCtrl(Form baseForm, AfasSettingsStore settings, ToolTip tooltip)
        {
            m_settings = settings;

            m_panel = new SyncSettingsPanel(tooltip);
            m_panel.OnChange += new EventHandler(HandleChange);
            m_panel.OnCheckAFASKey = new EventHandler(HandleCheckAFASKey);
            m_panel.Location = new Point(38, 68);
            m_panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_panel.Visible = false;
            m_panel.IsAFASKeyChecked = false;
            baseForm.Controls.Add(m_panel);
        }

        #region Public Properties

        public List<AccessLevelEntry> AccessLevels { set { m_panel.SetAccessLevels(value); } }
        public List<FieldMappingEntry> UserFields { set { m_panel.SetUserFields(value); } }
        public List<AccessLevelEntry> Departments { set { m_panel.SetDepartments(value); } }
        /// <summary>
        /// The property list in the panel is only replaced when the new result has properties, but
        /// the key check is always reset, because its earlier result applied to the old data.
        /// </summary>
        public ParseResult AFASParseResult { set { 
            m_parseResult = value;
            if (value != null && value.Properties != null && value.Properties.Count > 0)
            {
                m_panel.SetAFASProperties(new List<String>(value.Properties.Keys));
            }
            IsAFASKeyChecked = false;
        } }

        public string Net2MarkerField { get { return m_panel.Net2MarkerField; } }
        public string AFASKeyProperty { get { return m_panel.AFASKeyProperty; } }
        public bool IsAFASKeyChecked { get { return m_panel.IsAFASKeyChecked; } set { m_panel.IsAFASKeyChecked = value; } }
        public bool ExpectMifareCards { get { return m_panel.CardIsMifare; } }
        public bool ByteswapMifareCards { get { return m_panel.MifareIsHex; } }

        #endregion // #region Public Properties

        #region Public Methods

        public void Init()
        {
            // Init fills the panel from the stored settings; WriteSettings copies nothing back
            // until this has run.
            m_panel.SetPathToLog(SettingsDefaults.BaseDir, m_settings.LoggingPath);
            m_panel.Net2MarkerField = m_settings.Net2MarkerField;
            m_panel.ExpiryMonthRange = m_settings.MaxMonthsBeforeStartCheckFails;
            m_panel.AFASKeyProperty = m_settings.AFASKeyProperty;
            m_panel.CardIsMifare = m_settings.CardIsMifare;
            m_panel.MifareIsHex = m_settings.MifareIsHex;
            m_panel.FutureUserId = m_settings.FutureUserId;
            m_panel.IsFutureUserIdAllowed = m_settings.FutureUserIdAllowed;
            m_panel.UserFieldMaxLength = m_settings.UserFieldMaxLength;
            m_panel.IsExpiryChecked = m_settings.ExpresEndBeforeStart;
            m_panel.IsMinDOBChecked = m_settings.UseMinDateOfBirth;
            m_panel.WhenValidFromPassed = m_settings.WhenValidFromPassed;
            m_panel.WhenExpiryPassed = m_settings.WhenExpiryPassed;
            m_panel.FieldConversion = m_settings.CardConversion;
            m_panel.IsDepartmentChecked = m_settings.DepartmentIsChecked;
            m_panel.IsUserFieldChecked = m_settings.UserFieldIsChecked;
            m_panel.UserFieldPath = m_settings.UserFieldPath;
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
            // The user field path is needed only when the user field option is on.
            if (m_panel.IsUserFieldChecked && String.IsNullOrWhiteSpace(m_panel.UserFieldPath))
            {
                return false;
            }
            // The user field must not be the same field as the credential field.
            if (m_panel.UserFieldPath.Equals(m_panel.CredentialField))
            {
                return false;
            }
            // The page stays invalid until the key property has been checked against the current
            // data.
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
            // Every option saved in WriteSettings must also be compared here, or edits to it are
            // not seen as a change.
            var result = m_settings.MaxMonthsBeforeStartCheckFails != m_panel.ExpiryMonthRange
                || m_settings.Net2MarkerField != m_panel.Net2MarkerField
                || m_settings.AFASKeyProperty != m_panel.AFASKeyProperty
                || m_settings.CardIsMifare != m_panel.CardIsMifare
                || m_settings.LoggingPath != m_panel.PathToLog
                || m_settings.MifareIsHex != m_panel.MifareIsHex
                || m_settings.FutureUserId != m_panel.FutureUserId
                || m_settings.FutureUserIdAllowed != m_panel.IsFutureUserIdAllowed
                || m_settings.UserFieldMaxLength != m_panel.UserFieldMaxLength
                || m_settings.ExpresEndBeforeStart != m_panel.IsExpiryChecked
                || m_settings.UseMinDateOfBirth != m_panel.IsMinDOBChecked
                || m_settings.WhenValidFromPassed != m_panel.WhenValidFromPassed
                || m_settings.WhenExpiryPassed != m_panel.WhenExpiryPassed
                || m_settings.CardConversion != m_panel.FieldConversion
                || m_settings.DepartmentIsChecked != m_panel.IsDepartmentChecked
                || m_settings.UserFieldIsChecked != m_panel.IsUserFieldChecked
                || m_settings.UserFieldPath != m_panel.UserFieldPath
                ;
            m_logger.DebugFormat("IsChanged() -> {0}", result);
            return result;
        }

        /// <summary>
        /// Zapisz ustawienia 
        /// </summary>
        public void WriteSettings()
        {
            // Before Init the panel holds no loaded values, so copying them would overwrite the
            // stored settings with defaults.
            if (m_initialized)
            {
                m_settings.Net2MarkerField = m_panel.Net2MarkerField;
                m_settings.MaxMonthsBeforeStartCheckFails = m_panel.ExpiryMonthRange;
                m_settings.AFASKeyProperty = m_panel.AFASKeyProperty;
                m_settings.CardIsMifare = m_panel.CardIsMifare;
                m_settings.LoggingPath = m_panel.PathToLog;
                m_settings.MifareIsHex = m_panel.MifareIsHex;
                m_settings.FutureUserId = m_panel.FutureUserId;
                m_settings.FutureUserIdAllowed = m_panel.IsFutureUserIdAllowed;
                m_settings.UserFieldMaxLength = m_panel.UserFieldMaxLength;
                m_settings.ExpresEndBeforeStart = m_panel.IsExpiryChecked;
                m_settings.UseMinDateOfBirth = m_panel.IsMinDOBChecked;
                m_settings.WhenValidFromPassed = m_panel.WhenValidFromPassed;
                m_settings.WhenExpiryPassed = m_panel.WhenExpiryPassed;
                m_settings.CardConversion = m_panel.FieldConversion;
                m_settings.DepartmentIsChecked = m_panel.IsDepartmentChecked;
                m_settings.UserFieldIsChecked = m_panel.IsUserFieldChecked;
                m_settings.UserFieldPath = m_panel.UserFieldPath;
            }

            // The stored success flag is cleared when the page is invalid, even after the values
            // were saved.
            if (!IsValid())
            {
                m_settings.EvaluatedSucessfully = false;
            }
        }

        #endregion // #region Public Methods

        #region Event Handlers

        private void HandleChange(object sender, EventArgs args)
        {
            CheckValidation(true);
        }

        /// <summary>
        /// Every user must have a non-null string or Int32 value for the key and no two values may
        /// be equal. Comparison is on the text, so the integer 12 and the string "12" count as the
        /// same value.
        /// </summary>
        private void HandleCheckAFASKey(object sender, EventArgs args)
        {
            var isUnique = false;
            var afasKeyProperty = m_panel.AFASKeyProperty;
            if (!String.IsNullOrWhiteSpace(afasKeyProperty))
            {
                // Without parse data or a key name, isUnique stays false and the check fails.
                if (m_parseResult != null)
                {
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
                        else if (!(value is String) && !(value is Int32))
                        {
                            isUnique = false;
                            break;
                        }
                        string test;
                        if (value is Int32)
                        {
                            test = ((Int32)value).ToString();
                        }
                        else
                        {
                            test = (String)value;
                        }
                        if (values.Contains(test))
                        {
                            isUnique = false;
                            break;
                        }
                        values.Add(test);
                    }
                }
            }
            // The user count is shown in both the success and the failure message.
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
                IsAFASKeyChecked = false;
            }

            // Raises the validity event so the host sees the new result of the key check.
            HandleChange(this, EventArgs.Empty);
        }

        #endregion //#region Event Handlers

        /// <summary>
        /// Sprawdz czy pozwalać na operację
        /// </summary>
        protected void CheckValidation(bool silent)
        {
            if (OnValidityChanged != null)
            {
                try
                {
                    OnValidityChanged(this, IsValid());
                }
                catch (Exception)
                {
                }
            }

        }
    }
}
