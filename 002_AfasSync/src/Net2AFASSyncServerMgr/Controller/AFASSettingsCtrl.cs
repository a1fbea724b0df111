/*
 * Drives a settings panel for the environment id, connector ids and application token. Init copies
 * the stored SyncSettings into the view. Edits from the view clear the Fetched flag, and a fetch
 * request snapshots the fields and runs a user fetch on a BackgroundWorker. On completion the
 * controller reports counts, passes the ParseResult to OnParseResult and sets Fetched. Every
 * change re-evaluates validity: not busy, fetched, and all fields filled. WriteSettings copies the
 * fields back only after Init has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AfasSync.Settings;
using AfasSyncClient;
using Net2AFASSyncServer.AFAS;

namespace Net2AFASSyncServerMgr.Controller
{
    public class AFASSettingsCtrl : Net2MgrBase.Controller.I_Controller
    {
        public bool MustBeConcealed { get; set; }

        /// <summary>
        /// The panel starts hidden and unfetched, so IsValid stays false until a successful fetch,
        /// and it is shown only by Activate.
        /// </summary>
        public AFASSettingsCtrl(Form baseForm, SyncSettings settings, ToolTip tooltip)
        {
            m_settings = settings;

            m_panel = new SettingsView(tooltip);
            m_panel.SettingsChanged += HandleChange;
            m_panel.FetchRequested += HandleFetchData;
            m_panel.Location = new System.Drawing.Point(38, 68);
            m_panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_panel.Visible = false;
            m_panel.Fetched = false;
            // The warning shows whenever the custom endpoint holds non-blank text; it is evaluated once
            // at construction only.
            m_panel.WarningVisible = !String.IsNullOrWhiteSpace(m_settings.GetCustomEndpoint());

            m_bgw = new BackgroundWorker();
            m_bgw.DoWork += new DoWorkEventHandler(backgroundWork);
            m_bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundComplete);

            baseForm.Controls.Add(m_panel);
        }

        /// <summary>
        /// Carries the field values taken from the panel when the fetch starts; the worker reads
        /// only this argument and the custom endpoint.
        /// </summary>
        private class AFASSettings
        {
            public string EnvironmentId { get; set; }
            public List<string> ConnectorIds { get; set; }
            public string ApplicationToken { get; set; }
        }

        private static readonly log4net.ILog m_logger = log4net.LogManager.GetLogger("AS");
        private SettingsView m_panel;
        private SyncSettings m_settings;
        /// <summary>
        /// Set by Init. Until then WriteSettings does not copy panel values into the settings.
        /// </summary>
        private bool m_initialized;

        private BackgroundWorker m_bgw;

        #region I_Controller member methods

        public event Net2MgrBase.Controller.BoolValueChangeHandler OnValidityChanged;
        public delegate void ParseResultHandlerType(ParseResult parseResult);
        public event ParseResultHandlerType OnParseResult;

        public void Init()
        {
            m_panel.EnvironmentId = m_settings.GetEnvironmentId();
            m_panel.ConnectorIds = m_settings.GetConnectorIds();
            m_panel.ApplicationToken = m_settings.GetApplicationToken();
            m_initialized = true;
            // Passing this as the sender keeps Fetched unchanged while still updating fetch
            // availability and validity.
            HandleChange(this, EventArgs.Empty);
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
        /// Example: with all fields filled but no successful fetch, Fetched is false and the result
        /// is false.
        /// </summary>
        public bool IsValid()
        {
            return !m_panel.Busy && m_panel.Fetched && AreAllFieldsPopulated;
        }

        /// <summary>
        /// Ids and token are compared with string equality, and the connector lists through
        /// AreEqual, so reordering the same ids counts as a change.
        /// </summary>
        public bool IsChanged()
        {
            bool changed = m_settings.GetEnvironmentId() != m_panel.EnvironmentId ||
                !AreEqual(m_settings.GetConnectorIds(), m_panel.ConnectorIds) ||
                m_settings.GetApplicationToken() != m_panel.ApplicationToken;
            m_logger.DebugFormat("IsChanged() -> {0}", changed);
            return changed;
        }

        public void WriteSettings()
        {
            if (m_initialized)
            {
                m_settings.SetEnvironmentId(m_panel.EnvironmentId);
                m_settings.SetConnectorIds(m_panel.ConnectorIds);
                m_settings.SetApplicationToken(m_panel.ApplicationToken);
            }
            if (!IsValid())
            {
                // Without a successful test fetch the evaluated flag is cleared even when
                // the fields were saved.
                m_settings.SetEvaluated(false);
            }
        }

        #endregion

        #region Event Handler Callbacks

        /// <summary>
        /// Any event coming from the view marks the data as not fetched, so each edit requires a
        /// new test fetch before the settings are valid again.
        /// </summary>
        private void HandleChange(object sender, EventArgs args)
        {
            if (sender != this)
            {
                m_panel.Fetched = false;
            }
            m_panel.FetchEnabled = AreAllFieldsPopulated;
            CheckValidation(true);
        }

        private void HandleFetchData(object sender, EventArgs args)
        {
            // Busy is set before the re-check, so IsValid reports false for the whole time the
            // fetch runs.
            m_panel.Busy = true;
            HandleChange(this, EventArgs.Empty);
            m_bgw.RunWorkerAsync(new AFASSettings()
            {
                EnvironmentId = m_panel.EnvironmentId,
                ConnectorIds = m_panel.ConnectorIds,
                ApplicationToken = m_panel.ApplicationToken
            });
        }

        #endregion

        #region BackgroundWorker eventhandlers

        private void backgroundWork(object sender, DoWorkEventArgs e)
        {
            AFASSettings argument = (AFASSettings)e.Argument;
            // The fetcher is disposed even when Fetch(false) throws; the exception then surfaces as
            // e.Error in the completion handler.
            using (AfasUserClient client = new AfasUserClient(argument.EnvironmentId, argument.ConnectorIds, argument.ApplicationToken, m_settings.GetCustomEndpoint()))
            {
                // The returned value becomes e.Result, which the completion handler casts to
                // ParseResult.
                e.Result = client.Fetch(false);
            }
        }

        private void backgroundComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            m_panel.Busy = false;
            if (e.Error == null)
            {
                int employeeCount = 0, propertyCount = 0;
                // A null result still counts as success: the message shows 0 employees and 0
                // properties, and Fetched becomes true.
                if (e.Result != null)
                {
                    ParseResult parseResult = (ParseResult)e.Result;
                    employeeCount = parseResult.Users.Count;
                    propertyCount = parseResult.Properties.Count;
                    if (OnParseResult != null)
                    {
                        OnParseResult(parseResult);
                    }
                }
                MessageBox.Show(String.Format(Net2AFASSyncServerMgr.Resources.Lang.msgDataRetrieved, employeeCount, propertyCount),
                    Net2AFASSyncServerMgr.Resources.Lang.success, MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_panel.Fetched = true;
            }
            else
            {
                MessageBox.Show(e.Error.Message, Net2AFASSyncServerMgr.Resources.Lang.failed, MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_panel.Fetched = false;
            }
            // Re-evaluates fetch availability and validity now that Busy and Fetched have
            // changed.
            HandleChange(this, EventArgs.Empty);
        }

        #endregion

        #region Private member methods

        /// <summary>
        /// Whitespace-only text counts as empty, and at least one connector id is required.
        /// </summary>
        private bool AreAllFieldsPopulated
        {
            get { return !String.IsNullOrWhiteSpace(m_panel.EnvironmentId) &&
                    m_panel.ConnectorIds.Count > 0 &&
                    !String.IsNullOrWhiteSpace(m_panel.ApplicationToken); }
        }

        /// <summary>
        /// Both null are equal, one null is unequal, and lists of different lengths are unequal.
        /// Otherwise the lists are compared as comma-joined strings, so order matters: ["1","2"]
        /// gives "1,2" and ["2","1"] gives "2,1", which are unequal.
        /// </summary>
        private bool AreEqual(List<string> a, List<string> b)
        {
            if (a == null && b == null)
            {
                return true;
            }
            if (a == null && b != null || a != null && b == null || a.Count != b.Count)
            {
                return false;
            }
            var aStr = String.Join(",", a);
            var bStr = String.Join(",", b);
            return String.Compare(aStr, bStr) == 0;
        }

        /// <summary>
        /// Pushes the current IsValid result to any OnValidityChanged subscriber.
        /// </summary>
        protected void CheckValidation(bool silent)
        {
            if (null != OnValidityChanged)
            {
                // Exceptions from subscribers are logged and not passed on, so a failing listener
                // cannot break editing or fetch completion.
                try
                {
                    OnValidityChanged(this, IsValid());
                }
                catch (Exception ex) { m_logger.Error(ex); }
            }
        }
        #endregion
    }
}
