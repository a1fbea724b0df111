using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Net2AFASSyncServerMgr.Resources;

namespace AfasSync.Settings
{
    /// <summary>
    /// The evaluation page: the button that checks the mapped AFAS data and the list of issues
    /// found. The button is forwarded to EvaluationRequested.
    /// </summary>
    public class MappingEvaluationView : UserControl
    {
        /// <summary>
        /// Public delegate field, as on SyncSettingsPanel; null until a handler is attached.
        /// </summary>
        public EventHandler EvaluationRequested;

        private bool evaluated;

        private Label titleLabel;
        private Button evaluateButton;
        private Label issuesLabel;
        private ListBox issuesListBox;

        public MappingEvaluationView(ToolTip toolTip)
        {
            InitializeComponent();
            Translate(toolTip);
        }

        /// <summary>
        /// The last evaluation ran to its end; the button image shows it.
        /// </summary>
        public bool Evaluated
        {
            get { return evaluated; }
            set
            {
                evaluated = value;
                evaluateButton.Image = value ? ImageResources.LogoBitmap : ImageResources.BannerBitmap;
            }
        }

        /// <summary>
        /// An evaluation is running: the button is disabled and the cursor waits.
        /// </summary>
        public bool Busy
        {
            set
            {
                evaluateButton.Enabled = !value;
                Cursor = value ? Cursors.WaitCursor : Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces the listed issues by their texts.
        /// </summary>
        public List<ToggleOption> Issues
        {
            set
            {
                issuesListBox.Items.Clear();
                foreach (ToggleOption issue in value)
                {
                    issuesListBox.Items.Add(issue.GetText());
                }
            }
        }

        private void Translate(ToolTip toolTip)
        {
            titleLabel.Text = Lang.evaluationOfMapping;
            evaluateButton.Text = Lang.evaluate;
            issuesLabel.Text = Lang.evaluationIssues;

            toolTip.SetToolTip(evaluateButton, Lang.ttEvaluationOfMapping);
        }

        private void EvaluateClicked(object sender, EventArgs e)
        {
            if (EvaluationRequested != null)
                EvaluationRequested(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            titleLabel = new Label();
            evaluateButton = new Button();
            issuesLabel = new Label();
            issuesListBox = new ListBox();
            SuspendLayout();

            Font = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            titleLabel.AutoSize = true;
            titleLabel.Font = new Font(FontFamily.GenericSansSerif, 26.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            titleLabel.Location = new Point(12, 4);

            evaluateButton.ImageAlign = ContentAlignment.MiddleRight;
            evaluateButton.Location = new Point(17, 70);
            evaluateButton.Size = new Size(289, 36);
            evaluateButton.Click += new EventHandler(EvaluateClicked);

            issuesLabel.AutoSize = true;
            issuesLabel.Location = new Point(17, 120);

            issuesListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            issuesListBox.HorizontalScrollbar = true;
            issuesListBox.Location = new Point(17, 145);
            issuesListBox.Size = new Size(640, 260);

            Controls.AddRange(new Control[] { titleLabel, evaluateButton, issuesLabel, issuesListBox });
            Size = new Size(670, 420);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
