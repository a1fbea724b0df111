/*
 * A WinForms control holding the AFAS page's three text boxes, its fetch button and a warning
 * image. Every text edit raises SettingsChanged and a click raises FetchRequested, each with the
 * view as sender. The fetch button's enabled state is recomputed from two flags, FetchEnabled and
 * Busy, whichever of them is set, so callers can set either one in any order. Fetched and
 * WarningVisible only change images and never the button's enabled state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Net2AFASSyncServerMgr.Resources;

namespace AfasSync.Settings
{
    /// <summary>
    /// The AFAS page: environment, connectors and token, and the button that fetches the
    /// connectors' data. Edits are forwarded to SettingsChanged and the button to FetchRequested.
    /// </summary>
    public class SettingsView : UserControl
    {
        /// <summary>
        /// Public delegate fields, as on SyncSettingsPanel; null until a handler is attached.
        /// </summary>
        public EventHandler SettingsChanged;
        public EventHandler FetchRequested;

        private bool fetched;
        /// <summary>
        /// Kept alongside fetchEnabled so each setter can recompute the button from both. For
        /// example, FetchEnabled set to true while Busy is true leaves the button off until Busy
        /// turns false.
        /// </summary>
        private bool busy;
        private bool fetchEnabled;

        private Label titleLabel;
        private Label environmentIdLabel;
        private TextBox environmentIdTextBox;
        private Label connectorIdsLabel;
        private TextBox connectorIdsTextBox;
        private Label applicationTokenLabel;
        private TextBox applicationTokenTextBox;
        private Button fetchButton;
        private PictureBox warningPictureBox;

        public SettingsView(ToolTip toolTip)
        {
            InitializeComponent();
            Translate(toolTip);
        }

        public string EnvironmentId
        {
            // Trimmed on read only: a token set as " abc " is shown with its spaces but read back
            // as "abc".
            get { return environmentIdTextBox.Text.Trim(); }
            set { environmentIdTextBox.Text = value; }
        }

        /// <summary>
        /// Typed comma-separated; read back trimmed, without blanks or repeats.
        /// </summary>
        public List<string> ConnectorIds
        {
            get { return AfasSyncClient.SyncSettings.SplitConnectorIds(connectorIdsTextBox.Text); }
            // A null list clears the box; ["a", "b"] is shown as "a,b", with no space after the
            // comma.
            set { connectorIdsTextBox.Text = value == null ? "" : String.Join(",", value); }
        }

        public string ApplicationToken
        {
            get { return applicationTokenTextBox.Text.Trim(); }
            set { applicationTokenTextBox.Text = value; }
        }

        /// <summary>
        /// The last fetch succeeded for the values shown; the button image shows it.
        /// </summary>
        public bool Fetched
        {
            get { return fetched; }
            set
            {
                fetched = value;
                fetchButton.Image = value ? ImageResources.LogoBitmap : ImageResources.BannerBitmap;
            }
        }

        /// <summary>
        /// A fetch is running: the button is disabled and the cursor waits.
        /// </summary>
        public bool Busy
        {
            get { return busy; }
            set
            {
                busy = value;
                Cursor = value ? Cursors.WaitCursor : Cursors.Default;
                fetchButton.Enabled = fetchEnabled && !busy;
            }
        }

        /// <summary>
        /// Write-only. Its default is false, matching the button being built disabled, so nothing
        /// can be fetched until a caller sets it.
        /// </summary>
        public bool FetchEnabled
        {
            set
            {
                fetchEnabled = value;
                fetchButton.Enabled = fetchEnabled && !busy;
            }
        }

        /// <summary>
        /// Shows the warning image beside the fetch button.
        /// </summary>
        public bool WarningVisible
        {
            // Only toggles visibility; the image is assigned once when the view is built.
            set { warningPictureBox.Visible = value; }
        }

        private void Translate(ToolTip toolTip)
        {
            titleLabel.Text = Lang.afasSettings;
            environmentIdLabel.Text = Lang.environmentId;
            connectorIdsLabel.Text = Lang.connectorIds;
            applicationTokenLabel.Text = Lang.applicationToken;
            fetchButton.Text = Lang.fetchData;

            toolTip.SetToolTip(environmentIdTextBox, Lang.ttEnvironmentId);
            toolTip.SetToolTip(connectorIdsTextBox, Lang.ttConnectorIds);
            toolTip.SetToolTip(applicationTokenTextBox, Lang.ttApplicationToken);
            toolTip.SetToolTip(fetchButton, Lang.ttFetchData);
        }

        /// <summary>
        /// Shared by all three text boxes, so handlers cannot tell which one changed. Setting
        /// EnvironmentId, ConnectorIds or ApplicationToken in code after construction raises it
        /// too, because the assigned text fires TextChanged when it differs.
        /// </summary>
        private void SettingChanged(object sender, EventArgs e)
        {
            if (SettingsChanged != null)
                SettingsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reachable only while the button is enabled, that is, while FetchEnabled is true and Busy
        /// is false.
        /// </summary>
        private void FetchClicked(object sender, EventArgs e)
        {
            if (FetchRequested != null)
                FetchRequested(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handlers are attached after the initial values, so building the view raises nothing.
        /// </summary>
        private void InitializeComponent()
        {
            titleLabel = new Label();
            environmentIdLabel = new Label();
            environmentIdTextBox = new TextBox();
            connectorIdsLabel = new Label();
            connectorIdsTextBox = new TextBox();
            applicationTokenLabel = new Label();
            applicationTokenTextBox = new TextBox();
            fetchButton = new Button();
            warningPictureBox = new PictureBox();
            SuspendLayout();

            Font = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            titleLabel.AutoSize = true;
            titleLabel.Font = new Font(FontFamily.GenericSansSerif, 26.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            titleLabel.Location = new Point(12, 4);

            environmentIdLabel.AutoSize = true;
            environmentIdLabel.Location = new Point(17, 80);
            environmentIdTextBox.Location = new Point(210, 77);
            environmentIdTextBox.Size = new Size(340, 27);
            environmentIdTextBox.TextChanged += new EventHandler(SettingChanged);

            connectorIdsLabel.AutoSize = true;
            connectorIdsLabel.Location = new Point(17, 120);
            connectorIdsTextBox.Location = new Point(210, 117);
            connectorIdsTextBox.Size = new Size(340, 27);
            connectorIdsTextBox.TextChanged += new EventHandler(SettingChanged);

            applicationTokenLabel.AutoSize = true;
            applicationTokenLabel.Location = new Point(17, 160);
            applicationTokenTextBox.Location = new Point(210, 157);
            applicationTokenTextBox.Size = new Size(340, 27);
            applicationTokenTextBox.TextChanged += new EventHandler(SettingChanged);

            fetchButton.ImageAlign = ContentAlignment.MiddleRight;
            fetchButton.Location = new Point(210, 200);
            fetchButton.Size = new Size(289, 36);
            fetchButton.Enabled = false;
            fetchButton.Click += new EventHandler(FetchClicked);

            warningPictureBox.Location = new Point(510, 204);
            warningPictureBox.Size = new Size(32, 32);
            warningPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            warningPictureBox.Image = ImageResources.BannerBitmap;
            warningPictureBox.Visible = false;

            Controls.AddRange(new Control[] { titleLabel, environmentIdLabel, environmentIdTextBox, connectorIdsLabel,
                connectorIdsTextBox, applicationTokenLabel, applicationTokenTextBox, fetchButton, warningPictureBox });
            Size = new Size(670, 420);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
