using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AfasSync.Settings;
using AfasSyncClient;
using log4net;
using Net2AFASSyncServer.AFAS;
using Net2AFASSyncServerMgr.Controller;
using Net2Base.DAO;
using Net2MgrBase.Controller;

namespace Net2AFASSyncServerMgr
{
    /// <summary>
    /// The manager's window: the AFAS, field mapping, sync options and evaluation pages, one at a
    /// time, with Back, Next and Save. Next is enabled while the page shown is valid.
    /// </summary>
    public class MainForm : Form
    {
        private static readonly ILog m_logger = LogManager.GetLogger("MF");

        private readonly SyncSettings m_settings;
        private readonly AFASSettingsCtrl m_afas;
        private readonly FieldMappingPanel m_mapping;
        private readonly SyncSettingsCtrl m_sync;
        private readonly EvaluationCtrl m_evaluation;
        /// <summary>
        /// The pages in order; null stands for the field mapping page, which is a plain panel.
        /// </summary>
        private readonly I_Controller[] m_pages;
        private readonly Button m_back;
        private readonly Button m_next;
        private int m_page;
        private bool m_syncInitialized;

        public MainForm(SyncSettings settings, Net2Connector net2)
        {
            m_settings = settings;
            var toolTip = new ToolTip();
            Text = SyncSettings.DisplayName;
            Icon = ImageResources.MainIcon;
            // Room for the tallest page, as Mono's fonts scale it; the buttons sit above the pages.
            ClientSize = new Size(750, 845);
            m_back = AddButton("< Back", 392, (s, e) => ShowPage(m_page - 1));
            m_next = AddButton("Next >", 502, (s, e) => ShowPage(m_page + 1));
            AddButton("Save", 612, Save);

            m_afas = new AFASSettingsCtrl(this, settings, toolTip);
            m_mapping = new FieldMappingPanel(toolTip);
            m_mapping.Location = new Point(38, 68);
            m_mapping.Visible = false;
            Controls.Add(m_mapping);
            m_sync = new SyncSettingsCtrl(this, settings, toolTip);
            m_evaluation = new EvaluationCtrl(this, settings, toolTip);
            m_pages = new I_Controller[] { m_afas, null, m_sync, m_evaluation };

            m_afas.OnParseResult += HandleParseResult;
            m_mapping.AddMappingChanged(HandleMappingChanged);
            foreach (I_Controller page in m_pages)
            {
                if (page != null)
                    page.OnValidityChanged += (s, valid) => UpdateButtons();
            }

            var lists = new AccessLevelProvider();
            List<AccessLevelEntry> accessLevels = lists.GetAccessLevels();
            List<AccessLevelEntry> departments = lists.GetDepartments();
            m_sync.AccessLevels = accessLevels;
            m_sync.Departments = departments;
            m_sync.UserFields = lists.GetKeyProperties();
            m_evaluation.AccessLevels = accessLevels;
            m_evaluation.Departments = departments;
            m_evaluation.PinLength = net2.ag();
            m_mapping.SetNet2Fields(lists.GetFieldMappings());
            m_mapping.SetMappings(settings.GetFieldMappings());

            // The options page is filled from the stored settings once the first fetch has given it
            // the AFAS properties to select the stored key from (HandleParseResult).
            m_afas.Init();
            m_evaluation.Init();
            ShowPage(0);
        }

        private Button AddButton(string text, int x, EventHandler click)
        {
            var button = new Button();
            button.Text = text;
            button.Location = new Point(x, 20);
            button.Size = new Size(100, 32);
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Hands the fetched AFAS data on to the pages that use it.
        /// </summary>
        private void HandleParseResult(ParseResult parseResult)
        {
            m_sync.AFASParseResult = parseResult;
            m_evaluation.AFASParseResult = parseResult;
            m_mapping.SetAfasPropertyNames(new List<string>(parseResult.Properties.Keys));
            if (!m_syncInitialized)
            {
                m_sync.Init();
                m_syncInitialized = true;
            }
        }

        /// <summary>
        /// A changed mapping makes the last evaluation stale, as new AFAS data does.
        /// </summary>
        private void HandleMappingChanged(object sender, EventArgs e)
        {
            m_evaluation.IsEvaluated = false;
            UpdateButtons();
        }

        /// <summary>
        /// Shows one page and hands it what the pages before it hold.
        /// </summary>
        private void ShowPage(int page)
        {
            m_page = page;
            foreach (I_Controller controller in m_pages)
            {
                if (controller != null)
                    controller.DeActivate();
            }
            // The Net2 marker field is the sync's own; it is never offered for a mapping.
            m_mapping.currentFieldName = m_sync.Net2MarkerField;
            m_mapping.Visible = m_pages[page] == null;
            if (m_pages[page] == m_evaluation)
            {
                m_evaluation.LinkedAFASToNet2Fields = m_mapping.GetMappings();
                m_evaluation.ExpectMifareCards = m_sync.ExpectMifareCards;
                m_evaluation.ByteswapMifareCards = m_sync.ByteswapMifareCards;
            }
            if (m_pages[page] != null)
                m_pages[page].Activate();
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            m_back.Enabled = m_page > 0;
            m_next.Enabled = m_page < m_pages.Length - 1 && (m_pages[m_page] == null || m_pages[m_page].IsValid());
        }

        /// <summary>
        /// Writes every page; the settings count as evaluated only when every page is valid.
        /// </summary>
        private void Save(object sender, EventArgs e)
        {
            m_afas.WriteSettings();
            m_settings.SetFieldMappings(m_mapping.GetMappings());
            m_sync.WriteSettings();
            m_evaluation.WriteSettings();
            bool evaluated = m_afas.IsValid() && m_sync.IsValid() && m_evaluation.IsValid();
            if (evaluated)
                m_settings.SetEvaluated(true);
            m_logger.InfoFormat("Settings saved to {0}; evaluated: {1}", m_settings.GetPath(), evaluated);
        }
    }
}
