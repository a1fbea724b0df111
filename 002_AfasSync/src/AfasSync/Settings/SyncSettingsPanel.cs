using App.Strings;
using Net2Base.DAO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AfasSync.Settings
{
    /// <summary>
    /// Settings panel for the sync service. Each setting is read and written through a Get/Set pair
    /// on its control. Every setting control forwards its change events to SettingChanged, some
    /// through a handler of their own, so a Set call made after construction can raise
    /// SettingsChanged just like a user edit.
    /// </summary>
    public class SyncSettingsPanel : UserControl
    {
        private ToolTip toolTip;
        /// <summary>
        /// Set by SetAfasKeyChecked and read back by IsAfasKeyChecked. The same value also picks the
        /// image on the check-unique button.
        /// </summary>
        private bool checkUnique;

        /// <summary>
        /// These are public delegate fields, not events. Any holder may assign or invoke them, and
        /// they are null until a handler is attached, so the forwarding methods check for null
        /// first.
        /// </summary>
        public EventHandler SettingsChanged;
        public EventHandler CheckUniqueRequested;

        private System.ComponentModel.IContainer components;
        private Panel outerPanel;
        private Label titleLabel;
        private Panel scrollPanel;
        private Panel contentPanel;
        private Button checkUniqueButton;
        private ComboBox afasKeyComboBox;
        private Label afasKeyLabel;
        private GroupBox defaultsGroupBox;
        private CheckBox antiPassbackUserCheckBox;
        private Label antiPassbackUserLabel;
        private CheckBox alarmUserCheckBox;
        private Label alarmUserLabel;
        private ComboBox accessLevelComboBox;
        private Label accessLevelLabel;
        private ComboBox departmentComboBox;
        private Label departmentLabel;
        private GroupBox invalidationGroupBox;
        private TextBox invalidatedDepartmentTextBox;
        private CheckBox invalidateWhenExpiredCheckBox;
        private Label whenExpiredLabel;
        private Label moveToDepartmentLabel;
        private RadioButton moveRadioButton;
        private RadioButton purgeRadioButton;
        private Label methodLabel;
        private Label secondsLabel;
        private NumericUpDown syncIntervalUpDown;
        private Label syncIntervalLabel;
        private ComboBox net2MarkerFieldComboBox;
        private Label net2MarkerFieldLabel;
        private CheckBox byteswapCheckBox;
        private CheckBox expectMifareCheckBox;
        private Label expectMifareLabel;
        private Label antiPassbackUserOnceLabel;
        private CheckBox antiPassbackUserOnceCheckBox;
        private Label alarmUserOnceLabel;
        private CheckBox alarmUserOnceCheckBox;
        private Label accessLevelOnceLabel;
        private CheckBox accessLevelOnceCheckBox;
        private Label departmentOnceLabel;
        private CheckBox departmentOnceCheckBox;
        private ComboBox cardTypeComboBox;
        private Label cardTypeLabel;

        /// <summary>
        /// InitializeComponent must run first: Translate writes Text and tooltips on controls that
        /// only exist once it has built them.
        /// </summary>
        public SyncSettingsPanel(ToolTip toolTip)
        {
            InitializeComponent();
            // Translate is given the parameter because the toolTip field is not assigned until the
            // next line.
            Translate(toolTip);
            this.toolTip = toolTip;
        }

        /// <summary>
        /// Normally do not set properties with methods, but we use these to make code easy to read.
        /// Clears the list of departments that can be assigned to AFAS users, and fills the list with new data.
        /// </summary>
        /// <param name="newDepartments">New list of departments with which to fill the content of the combobox.</param>
        public void SetDepartments(List<AccessLevelEntry> newDepartments)
        {
            // Clear leaves no selection (index -1), so setting index 0 below always changes the
            // selection and raises SettingsChanged.
            departmentComboBox.Items.Clear();
            foreach (AccessLevelEntry department in newDepartments)
            {
                departmentComboBox.Items.Add(department);
            }

            // Requires at least one entry. Setting index 0 on an empty list throws
            // ArgumentOutOfRangeException.
            departmentComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Normally do not set properties with methods, but we use these to make code easy to read.
        /// Clears the list of access levels that can be assigned to AFAS users, and fills the list with new data.
        /// </summary>
        /// <param name="newAccessLevels">New list of access levels with which to fill the content of the combobox.</param>
        public void SetAccessLevels(List<AccessLevelEntry> newAccessLevels)
        {
            // Clear also drops the placeholder strings added in InitializeComponent. Afterwards
            // every item is an AccessLevelEntry, which the getters and SelectAccessLevel cast to.
            accessLevelComboBox.Items.Clear();
            foreach (AccessLevelEntry accessLevel in newAccessLevels)
            {
                accessLevelComboBox.Items.Add(accessLevel);
            }

            // Requires at least one entry. Index 0 on an empty list throws, and setting it raises
            // SettingsChanged.
            accessLevelComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Normally do not set properties with methods, but we use these to make code easy to read.
        /// Clears the list of fields on AFAS users to be used as a marker to distinguish managed users, and fills the list with new data.
        /// </summary>
        /// <param name="newFields">New list of fields with which to fill the content of the combobox.</param>
        public void SetUserFields(List<FieldMappingEntry> newFields)
        {
            net2MarkerFieldComboBox.Items.Clear();
            foreach (FieldMappingEntry field in newFields)
            {
                net2MarkerFieldComboBox.Items.Add(field);
            }

            // Requires at least one entry. Index 0 on an empty list throws.
            net2MarkerFieldComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Normally do not set properties with methods, but we use these to make code easy to read.
        /// Clears the list of keys on AFAS users usable as Net2 user key, and fills the list with new data.
        /// </summary>
        /// <param name="newKeys">New list of keys with which to fill the content of the combobox.</param>
        public void SetAfasKeys(List<string> newKeys)
        {
            afasKeyComboBox.Items.Clear();

            foreach (string key in newKeys)
            {
                afasKeyComboBox.Items.Add(key);
            }

            // Requires at least one key. Index 0 on an empty list throws.
            afasKeyComboBox.SelectedIndex = 0;
        }

        // Get the selected MarkerField AFAS OrgField from the combobox.
        public string GetNet2MarkerField()
        {
            object selected = net2MarkerFieldComboBox.SelectedItem;
            // SelectedItem is null when nothing is selected, for example when the list has never
            // been filled.
            if (selected != null)
                return ((FieldMappingEntry)selected).GetName();
            else
                return StringTable.GetString145();
        }

        // Select one of the several AFAS OrgField combobox items.
        public void SelectNet2MarkerField(string fieldName)
        {
            // The loop does not stop at a match, so the last match wins. If nothing matches, the
            // current selection stays as it was; SelectDepartment instead falls back to index 0.
            foreach (FieldMappingEntry field in net2MarkerFieldComboBox.Items)
            {
                if (field.GetName().Equals(fieldName))
                    net2MarkerFieldComboBox.SelectedItem = field;
            }
        }

        // Get the name of the selected user key from the keys combobox.
        public string GetAfasKey()
        {
            object selected = afasKeyComboBox.SelectedItem;
            if (selected != null)
                return (string)selected;
            else
                return StringTable.GetString018();
        }

        // Select the keys combobox item matching the argument key name.
        public void SelectAfasKey(string keyName)
        {
            // string.Equals is ordinal and case-sensitive, so a key differing only in case is not
            // selected. With no match the selection is left unchanged.
            foreach (string key in afasKeyComboBox.Items)
            {
                if (key.Equals(keyName))
                    afasKeyComboBox.SelectedItem = key;
            }
        }

        /// <summary>
        /// Normally do not set properties with methods, but we use these to make code easy to read.
        /// Sets the bool so we can check it when the marker field is changed to see whether we need to show a warning.
        /// </summary>
        /// <param name="newCheckUnique">New value, true of false.</param>
        public void SetAfasKeyChecked(bool newCheckUnique)
        {
            // The button image shows the state of the flag.
            if (newCheckUnique)
                checkUniqueButton.Image = ImageResources.LogoBitmap;
            else
                checkUniqueButton.Image = ImageResources.BannerBitmap;

            checkUnique = newCheckUnique;
        }

        /// <summary>
        /// Normally do not set properties with methods, but we use these to make code easy to read.
        /// Read the bool that indicates whether we want to check for duplicates when the marker field is changed.
        /// </summary>
        /// <returns>The value of the bool that was set.</returns>
        public bool IsAfasKeyChecked()
        {
            return checkUnique;
        }

        // Read the sync interval in seconds.
        public int GetSyncInterval()
        {
            // The control's range is 10 to 86400 seconds with no decimal places, so the
            // decimal-to-int cast loses nothing.
            return (int)syncIntervalUpDown.Value;
        }

        // Set the provided value as the sync interval in seconds.
        public void SetSyncInterval(int seconds)
        {
            // A value outside 10 to 86400 throws ArgumentOutOfRangeException. A changed value
            // raises ValueChanged and so SettingsChanged.
            syncIntervalUpDown.Value = seconds;
        }

        // Get the id of the selected department by reading it from the department combobox.
        public int GetDepartmentId()
        {
            object selected = departmentComboBox.SelectedItem;
            // Returns 0 when nothing is selected.
            return (selected == null) ? 0 : (selected as AccessLevelEntry).GetId();
        }

        // Select the department combobox item matching the input id.
        public void SelectDepartment(int departmentId)
        {
            // The first matching entry wins. An unknown id falls back to the first entry, which
            // throws if the list is empty.
            for (int i = 0; i < departmentComboBox.Items.Count; i++)
            {
                // This is a hard cast, so any item that is not an AccessLevelEntry throws
                // InvalidCastException.
                if (((AccessLevelEntry)departmentComboBox.Items[i]).GetId() == departmentId)
                {
                    departmentComboBox.SelectedIndex = i;
                    return;
                }
            }
            departmentComboBox.SelectedIndex = 0;
        }

        // Read the bool that indicates whether we want to add departments only if the user does not have one yet.
        public bool GetDepartmentOnce()
        {
            return departmentOnceCheckBox.Checked;
        }

        // Set the bool that indicates whether we want to add departments only if the user does not have one yet.
        public void SetDepartmentOnce(bool value)
        {
            departmentOnceCheckBox.Checked = value;
        }

        // Get the name of the selected department by reading it from the department combobox.
        public string GetDepartmentName()
        {
            object selected = departmentComboBox.SelectedItem;
            return (selected == null) ? StringTable.GetString018() : (selected as AccessLevelEntry).GetName();
        }

        // Read the bool that indicates whether we expect mifare cards may have been entered manually, making manual byteswapping necessary.
        public bool GetExpectMifare()
        {
            return expectMifareCheckBox.Checked;
        }

        // Set the bool that indicates whether we expect mifare cards may have been entered manually, making manual byteswapping necessary.
        public void SetExpectMifare(bool value)
        {
            expectMifareCheckBox.Checked = value;
        }

        // Read the bool that indicates whether we want to byteswap mifare cards that may have been entered manually.
        public bool GetByteswap()
        {
            return byteswapCheckBox.Checked;
        }

        // Set the bool that indicates whether we want to byteswap mifare cards that may have been entered manually.
        public void SetByteswap(bool value)
        {
            byteswapCheckBox.Checked = value;
        }

        // Get the id of the selected access level by reading it from the access level combobox.
        public int GetAccessLevelId()
        {
            object selected = accessLevelComboBox.SelectedItem;
            return (selected == null) ? 0 : (selected as AccessLevelEntry).GetId();
        }

        // Select the acces level combobox item matching the input id.
        public void SelectAccessLevel(int accessLevelId)
        {
            // Same rule as SelectDepartment: first match wins, otherwise index 0 is selected.
            for (int i = 0; i < accessLevelComboBox.Items.Count; i++)
            {
                if (((AccessLevelEntry)accessLevelComboBox.Items[i]).GetId() == accessLevelId)
                {
                    accessLevelComboBox.SelectedIndex = i;
                    return;
                }
            }
            accessLevelComboBox.SelectedIndex = 0;
        }

        // Read the bool that indicates whether we want to add access levels only if the user does not have one yet.
        public bool GetAccessLevelOnce()
        {
            return accessLevelOnceCheckBox.Checked;
        }

        // Set the bool that indicates whether we want to add access levels only if the user does not have one yet.
        public void SetAccessLevelOnce(bool value)
        {
            accessLevelOnceCheckBox.Checked = value;
        }

        // Read the bool that indicates whether we want to add alarm vig users or set no users.
        public bool GetAlarmUser()
        {
            return alarmUserCheckBox.Checked;
        }

        // Set the bool that indicates whether we want to add alarm vig users or set no users.
        public void SetAlarmUser(bool value)
        {
            alarmUserCheckBox.Checked = value;
        }

        // Read the bool that indicates whether we want to add alarm users only if the user does not have one yet.
        public bool GetAlarmUserOnce()
        {
            return alarmUserOnceCheckBox.Checked;
        }

        // Set the bool that indicates whether we want to add alarm users only if the user does not have one yet.
        public void SetAlarmUserOnce(bool value)
        {
            alarmUserOnceCheckBox.Checked = value;
        }

        // Read the bool that indicates whether we want to add a anti-passback user or none.
        public bool GetAntiPassbackUser()
        {
            return antiPassbackUserCheckBox.Checked;
        }

        // Set the bool that indicates whether we want to add a anti-passback user or none.
        public void SetAntiPassbackUser(bool value)
        {
            antiPassbackUserCheckBox.Checked = value;
        }

        // Read the bool that indicates whether we want to add anti-passback users only if the user does not have one yet.
        public bool GetAntiPassbackUserOnce()
        {
            return antiPassbackUserOnceCheckBox.Checked;
        }

        // Set the bool that indicates whether we want to add anti-passback users only if the user does not have one yet.
        public void SetAntiPassbackUserOnce(bool value)
        {
            antiPassbackUserOnceCheckBox.Checked = value;
        }

        // Read the bool that indicates whether we want to invalidate the Net2 user when the AFAS user is expired.
        public bool GetInvalidateWhenExpired()
        {
            return invalidateWhenExpiredCheckBox.Checked;
        }

        // Set the bool that indicates whether we want to invalidate the Net2 user when the AFAS user is expired.
        public void SetInvalidateWhenExpired(bool value)
        {
            invalidateWhenExpiredCheckBox.Checked = value;
        }

        // Read the bool that indicates whether we want to move the Net2 user when the AFAS user is expired.
        public bool GetMoveMethod()
        {
            // Only the move button is read. False means purge.
            return moveRadioButton.Checked;
        }

        // Set the bool that indicates whether we want to move the Net2 user when the AFAS user is expired.
        public void SetMoveMethod(bool value)
        {
            // Both buttons are set explicitly, because unchecking one radio button does not check
            // its sibling, and otherwise neither could end up checked. Each change runs
            // InvalidationMethodChanged, so the department controls follow.
            moveRadioButton.Checked = value;
            purgeRadioButton.Checked = !value;
        }

        // Get the content of the department-to-move textbox.
        public string GetInvalidatedDepartment()
        {
            // Trimmed, so surrounding spaces never become part of the department name.
            return invalidatedDepartmentTextBox.Text.Trim();
        }

        // Set the content of the department-to-move textbox.
        public void SetInvalidatedDepartment(string department)
        {
            // MaxLength (50) only limits typing; text assigned here is not cut to it. Assigning
            // raises TextChanged and so SettingsChanged.
            invalidatedDepartmentTextBox.Text = department;
        }

        // Fill the card types combobox with the types and set it to the provided type.
        public void LoadCardTypes(Dictionary<CardType, string> cardTypes, int selectedType)
        {
            // Stays 0 when no listed type matches selectedType, so the first listed type is
            // selected. At least one type besides the two excluded ones is required, or index 0
            // throws.
            int selectedIndex = 0;

            cardTypeComboBox.Items.Clear();

            // Counts only the items actually added, so it matches combobox positions despite the
            // skipped types. For example, with dictionary order X, PicardGarnetMifare, Y and
            // selectedType Y, Y sits at combobox index 1, not 2.
            int index = 0;
            foreach (KeyValuePair<CardType, string> cardType in cardTypes)
            {
                // These two card types are never offered in the list, so they can never be
                // selected here.
                if (cardType.Key != CardType.PicardGarnetMifare && cardType.Key != CardType.Vig)
                {
                    CardTypeItem item = new CardTypeItem(cardType.Value, cardType.Key);
                    cardTypeComboBox.Items.Add(item);
                    if ((int)cardType.Key == selectedType)
                        selectedIndex = index;
                    index++;
                }
            }

            cardTypeComboBox.SelectedIndex = selectedIndex;
        }

        // Get the id of the selected card type by reading it from the card type combobox.
        public int GetCardType()
        {
            CardTypeItem selected = (CardTypeItem)cardTypeComboBox.SelectedItem;
            // Falls back to the default card type when nothing is selected, for example before
            // LoadCardTypes has run.
            return (selected == null) ? AfasSyncClient.SyncSettings.DefaultCardType : (int)selected.GetCardType();
        }

        // Translate all texts on the controls.
        private void Translate(ToolTip toolTip)
        {
            // This overrides the Text values assigned in InitializeComponent, so it must run after
            // it. Tooltips are registered on the ToolTip passed in by the caller.
            titleLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.syncSettings;

            syncIntervalLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.syncInterval;
            secondsLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.seconds;
            net2MarkerFieldLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.net2MarkerField;
            afasKeyLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.afasKeyProperty;
            expectMifareLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.expectMifareCards;
            cardTypeLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.net2CardType;
            byteswapCheckBox.Text = Net2AFASSyncServerMgr.Resources.Lang.byteswap;
            departmentLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.department;
            departmentOnceLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.departmentOnce;
            accessLevelLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.accessLevel;
            accessLevelOnceLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.accessLevelOnce;
            alarmUserLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.alarmUser;
            alarmUserOnceLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.alarmUserOnce;
            antiPassbackUserLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.antiPassbackUser;
            antiPassbackUserOnceLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.antiPassbackUserOnce;

            defaultsGroupBox.Text = Net2AFASSyncServerMgr.Resources.Lang.defaults;
            invalidationGroupBox.Text = Net2AFASSyncServerMgr.Resources.Lang.userInvalidation;
            whenExpiredLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.whenExpired;
            methodLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.method;
            purgeRadioButton.Text = Net2AFASSyncServerMgr.Resources.Lang.purge;
            moveRadioButton.Text = Net2AFASSyncServerMgr.Resources.Lang.move;
            moveToDepartmentLabel.Text = Net2AFASSyncServerMgr.Resources.Lang.moveToDepartment;

            checkUniqueButton.Text = Net2AFASSyncServerMgr.Resources.Lang.checkUnique;

            // Set the hover over tooltip texts.

            toolTip.SetToolTip(syncIntervalUpDown, Net2AFASSyncServerMgr.Resources.Lang.ttSyncInterval);

            toolTip.SetToolTip(net2MarkerFieldComboBox, Net2AFASSyncServerMgr.Resources.Lang.ttNet2MarkerField);
            toolTip.SetToolTip(afasKeyComboBox, Net2AFASSyncServerMgr.Resources.Lang.ttAFASKeyProperty);
            toolTip.SetToolTip(expectMifareCheckBox, Net2AFASSyncServerMgr.Resources.Lang.ttExpectMifareCards);
            toolTip.SetToolTip(cardTypeComboBox, Net2AFASSyncServerMgr.Resources.Lang.ttNet2CardType);

            toolTip.SetToolTip(byteswapCheckBox, Net2AFASSyncServerMgr.Resources.Lang.ttByteswapMifareCards);
            toolTip.SetToolTip(departmentComboBox, Net2AFASSyncServerMgr.Resources.Lang.ttDepartment);
            toolTip.SetToolTip(departmentOnceCheckBox, Net2AFASSyncServerMgr.Resources.Lang.ttDepartmentOnce);
            toolTip.SetToolTip(accessLevelComboBox, Net2AFASSyncServerMgr.Resources.Lang.ttAccessLevel);
            toolTip.SetToolTip(accessLevelOnceCheckBox, Net2AFASSyncServerMgr.Resources.Lang.ttAccessLevelOnce);
            toolTip.SetToolTip(alarmUserCheckBox, Net2AFASSyncServerMgr.Resources.Lang.ttAlarmUser);
            toolTip.SetToolTip(alarmUserOnceCheckBox, Net2AFASSyncServerMgr.Resources.Lang.ttAlarmUserOnce);
            toolTip.SetToolTip(antiPassbackUserCheckBox, Net2AFASSyncServerMgr.Resources.Lang.ttAntiPassbackUser);
            toolTip.SetToolTip(antiPassbackUserOnceCheckBox, Net2AFASSyncServerMgr.Resources.Lang.ttAntiPassbackUserOnce);

            toolTip.SetToolTip(invalidateWhenExpiredCheckBox, Net2AFASSyncServerMgr.Resources.Lang.ttInvalidateUsersWhenExpired);
            toolTip.SetToolTip(purgeRadioButton, Net2AFASSyncServerMgr.Resources.Lang.ttPurgeUsersWhenInvalidated);
            toolTip.SetToolTip(moveRadioButton, Net2AFASSyncServerMgr.Resources.Lang.ttMoveUsersWhenInvalidated);
            toolTip.SetToolTip(invalidatedDepartmentTextBox, Net2AFASSyncServerMgr.Resources.Lang.ttInvalidatedUsersDepartment);

            toolTip.SetToolTip(checkUniqueButton, Net2AFASSyncServerMgr.Resources.Lang.ttCheckUnique);
        }

        // On changing expired user action type, update the visibility of the select department controls.
        private void InvalidationMethodChanged(object sender, EventArgs e)
        {
            // The department controls are only hidden. The text is kept, so GetInvalidatedDepartment
            // still returns it while purge is selected.
            moveToDepartmentLabel.Visible = moveRadioButton.Checked;
            invalidatedDepartmentTextBox.Visible = moveRadioButton.Checked;

            // The method is a setting of its own, so its change is forwarded too.
            this.SettingChanged(sender, e);
        }

        // Forward a value change in one of the controls under the Settings panel, so that the
        // helper object will now that something has changed and needs to be saved.
        private void SettingChanged(object sender, EventArgs e)
        {
            // SettingsChanged is null when no handler is attached.
            if (SettingsChanged != null)
                SettingsChanged(this, EventArgs.Empty);
        }

        // Forward a click on the check unique button to the helper object.
        private void CheckUniqueClicked(object sender, EventArgs e)
        {
            // CheckUniqueRequested is null when no handler is attached.
            if (CheckUniqueRequested != null)
                CheckUniqueRequested(this, EventArgs.Empty);
        }

        // When the expect mifare option changes, enable the byteswap option accordingly
        // and forward the change.
        private void ExpectMifareChanged(object sender, EventArgs e)
        {
            // Byteswap starts disabled and is only editable while expect-mifare is checked. Its
            // Checked value is kept while disabled, so GetByteswap can return true with
            // expect-mifare off.
            byteswapCheckBox.Enabled = expectMifareCheckBox.Checked;

            // Forwarded here because expectMifareCheckBox is wired to this method instead of
            // SettingChanged.
            this.SettingChanged(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while controls are built. BeginInit/EndInit on the up-down lets
        /// Minimum, Maximum and Value be applied together regardless of order. Each control's
        /// initial values are set before its handler is attached, so building the panel raises no
        /// SettingsChanged.
        /// </summary>
        private void InitializeComponent()
        {
            outerPanel = new Panel();
            scrollPanel = new Panel();
            contentPanel = new Panel();
            cardTypeComboBox = new ComboBox();
            cardTypeLabel = new Label();
            byteswapCheckBox = new CheckBox();
            expectMifareCheckBox = new CheckBox();
            expectMifareLabel = new Label();
            checkUniqueButton = new Button();
            afasKeyComboBox = new ComboBox();
            afasKeyLabel = new Label();
            defaultsGroupBox = new GroupBox();
            antiPassbackUserOnceLabel = new Label();
            antiPassbackUserOnceCheckBox = new CheckBox();
            alarmUserOnceLabel = new Label();
            alarmUserOnceCheckBox = new CheckBox();
            accessLevelOnceLabel = new Label();
            accessLevelOnceCheckBox = new CheckBox();
            departmentOnceLabel = new Label();
            departmentOnceCheckBox = new CheckBox();
            antiPassbackUserCheckBox = new CheckBox();
            antiPassbackUserLabel = new Label();
            alarmUserCheckBox = new CheckBox();
            alarmUserLabel = new Label();
            accessLevelComboBox = new ComboBox();
            accessLevelLabel = new Label();
            departmentComboBox = new ComboBox();
            departmentLabel = new Label();
            invalidationGroupBox = new GroupBox();
            invalidatedDepartmentTextBox = new TextBox();
            invalidateWhenExpiredCheckBox = new CheckBox();
            whenExpiredLabel = new Label();
            moveToDepartmentLabel = new Label();
            moveRadioButton = new RadioButton();
            purgeRadioButton = new RadioButton();
            methodLabel = new Label();
            secondsLabel = new Label();
            syncIntervalUpDown = new NumericUpDown();
            syncIntervalLabel = new Label();
            net2MarkerFieldComboBox = new ComboBox();
            net2MarkerFieldLabel = new Label();
            titleLabel = new Label();
            outerPanel.SuspendLayout();
            scrollPanel.SuspendLayout();
            contentPanel.SuspendLayout();
            defaultsGroupBox.SuspendLayout();
            invalidationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)syncIntervalUpDown).BeginInit();
            this.SuspendLayout();
            // 
            // outerPanel
            // 
            outerPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            outerPanel.Controls.Add(scrollPanel);
            outerPanel.Controls.Add(titleLabel);
            outerPanel.Font = new Font(StringTable.GetString009(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            outerPanel.Location = new Point(0, 0);
            outerPanel.Name = StringTable.GetString010();
            outerPanel.Size = new Size(574, 713);
            outerPanel.TabIndex = 13;
            // 
            // scrollPanel
            // 
            scrollPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            scrollPanel.AutoScroll = true;
            scrollPanel.Controls.Add(contentPanel);
            scrollPanel.Location = new Point(17, 57);
            scrollPanel.Name = StringTable.GetString039();
            scrollPanel.Size = new Size(535, 321);
            scrollPanel.TabIndex = 33;
            // 
            // contentPanel
            // 
            contentPanel.Controls.Add(cardTypeComboBox);
            contentPanel.Controls.Add(cardTypeLabel);
            contentPanel.Controls.Add(byteswapCheckBox);
            contentPanel.Controls.Add(expectMifareCheckBox);
            contentPanel.Controls.Add(expectMifareLabel);
            contentPanel.Controls.Add(checkUniqueButton);
            contentPanel.Controls.Add(afasKeyComboBox);
            contentPanel.Controls.Add(afasKeyLabel);
            contentPanel.Controls.Add(defaultsGroupBox);
            contentPanel.Controls.Add(invalidationGroupBox);
            contentPanel.Controls.Add(secondsLabel);
            contentPanel.Controls.Add(syncIntervalUpDown);
            contentPanel.Controls.Add(syncIntervalLabel);
            contentPanel.Controls.Add(net2MarkerFieldComboBox);
            contentPanel.Controls.Add(net2MarkerFieldLabel);
            contentPanel.Location = new Point(3, 2);
            contentPanel.Name = StringTable.GetString146();
            contentPanel.Size = new Size(512, 639);
            contentPanel.TabIndex = 1;
            // 
            // cardTypeComboBox
            // 
            cardTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            cardTypeComboBox.FormattingEnabled = true;
            cardTypeComboBox.Location = new Point(210, 215);
            cardTypeComboBox.Name = StringTable.GetString147();
            cardTypeComboBox.Size = new Size(289, 27);
            cardTypeComboBox.TabIndex = 93;
            cardTypeComboBox.SelectedIndexChanged += new EventHandler(SettingChanged);
            // 
            // cardTypeLabel
            // 
            cardTypeLabel.AutoSize = true;
            cardTypeLabel.Location = new Point(20, 218);
            cardTypeLabel.Name = StringTable.GetString148();
            cardTypeLabel.Size = new Size(108, 19);
            cardTypeLabel.TabIndex = 92;
            cardTypeLabel.Text = StringTable.GetString149();
            // 
            // byteswapCheckBox
            // 
            byteswapCheckBox.AutoSize = true;
            byteswapCheckBox.Enabled = false;
            byteswapCheckBox.Location = new Point(274, 181);
            byteswapCheckBox.Name = StringTable.GetString150();
            byteswapCheckBox.Size = new Size(95, 23);
            byteswapCheckBox.TabIndex = 91;
            byteswapCheckBox.Text = StringTable.GetString151();
            byteswapCheckBox.UseVisualStyleBackColor = true;
            byteswapCheckBox.CheckedChanged += new EventHandler(SettingChanged);
            // 
            // expectMifareCheckBox
            // 
            expectMifareCheckBox.AutoSize = true;
            expectMifareCheckBox.Location = new Point(208, 185);
            expectMifareCheckBox.Name = StringTable.GetString152();
            expectMifareCheckBox.Size = new Size(15, 14);
            expectMifareCheckBox.TabIndex = 90;
            expectMifareCheckBox.UseVisualStyleBackColor = true;
            expectMifareCheckBox.CheckedChanged += new EventHandler(ExpectMifareChanged);
            // 
            // expectMifareLabel
            // 
            expectMifareLabel.AutoSize = true;
            expectMifareLabel.Location = new Point(20, 182);
            expectMifareLabel.Name = StringTable.GetString153();
            expectMifareLabel.Size = new Size(142, 19);
            expectMifareLabel.TabIndex = 89;
            expectMifareLabel.Text = StringTable.GetString154();
            // 
            // checkUniqueButton
            // 
            checkUniqueButton.ImageAlign = ContentAlignment.MiddleRight;
            checkUniqueButton.Location = new Point(210, 134);
            checkUniqueButton.Name = StringTable.GetString155();
            checkUniqueButton.Size = new Size(289, 36);
            checkUniqueButton.TabIndex = 88;
            checkUniqueButton.Text = StringTable.GetString156();
            checkUniqueButton.UseVisualStyleBackColor = true;
            checkUniqueButton.Click += new EventHandler(CheckUniqueClicked);
            // 
            // afasKeyComboBox
            // 
            afasKeyComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            afasKeyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            afasKeyComboBox.FormattingEnabled = true;
            afasKeyComboBox.Location = new Point(210, 98);
            afasKeyComboBox.Name = StringTable.GetString157();
            afasKeyComboBox.Size = new Size(289, 27);
            afasKeyComboBox.TabIndex = 87;
            afasKeyComboBox.SelectedIndexChanged += new EventHandler(SettingChanged);
            // 
            // afasKeyLabel
            // 
            afasKeyLabel.AutoSize = true;
            afasKeyLabel.Location = new Point(17, 101);
            afasKeyLabel.Name = StringTable.GetString158();
            afasKeyLabel.Size = new Size(127, 19);
            afasKeyLabel.TabIndex = 86;
            afasKeyLabel.Text = StringTable.GetString159();
            // 
            // defaultsGroupBox
            // 
            defaultsGroupBox.Controls.Add(antiPassbackUserOnceLabel);
            defaultsGroupBox.Controls.Add(antiPassbackUserOnceCheckBox);
            defaultsGroupBox.Controls.Add(alarmUserOnceLabel);
            defaultsGroupBox.Controls.Add(alarmUserOnceCheckBox);
            defaultsGroupBox.Controls.Add(accessLevelOnceLabel);
            defaultsGroupBox.Controls.Add(accessLevelOnceCheckBox);
            defaultsGroupBox.Controls.Add(departmentOnceLabel);
            defaultsGroupBox.Controls.Add(departmentOnceCheckBox);
            defaultsGroupBox.Controls.Add(antiPassbackUserCheckBox);
            defaultsGroupBox.Controls.Add(antiPassbackUserLabel);
            defaultsGroupBox.Controls.Add(alarmUserCheckBox);
            defaultsGroupBox.Controls.Add(alarmUserLabel);
            defaultsGroupBox.Controls.Add(accessLevelComboBox);
            defaultsGroupBox.Controls.Add(accessLevelLabel);
            defaultsGroupBox.Controls.Add(departmentComboBox);
            defaultsGroupBox.Controls.Add(departmentLabel);
            defaultsGroupBox.Location = new Point(6, 248);
            defaultsGroupBox.Name = StringTable.GetString160();
            defaultsGroupBox.Size = new Size(503, 254);
            defaultsGroupBox.TabIndex = 85;
            defaultsGroupBox.TabStop = false;
            defaultsGroupBox.Text = StringTable.GetString161();
            // 
            // antiPassbackUserOnceLabel
            // 
            antiPassbackUserOnceLabel.AutoSize = true;
            antiPassbackUserOnceLabel.Font = new Font(StringTable.GetString009(), 12f, FontStyle.Italic, GraphicsUnit.Point, 0);
            antiPassbackUserOnceLabel.Location = new Point(11, 219);
            antiPassbackUserOnceLabel.Name = StringTable.GetString162();
            antiPassbackUserOnceLabel.Size = new Size(276, 19);
            antiPassbackUserOnceLabel.TabIndex = 103;
            antiPassbackUserOnceLabel.Text = StringTable.GetString163();
            // 
            // antiPassbackUserOnceCheckBox
            // 
            antiPassbackUserOnceCheckBox.AutoSize = true;
            antiPassbackUserOnceCheckBox.Font = new Font(StringTable.GetString009(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            antiPassbackUserOnceCheckBox.Location = new Point(478, 222);
            antiPassbackUserOnceCheckBox.Name = StringTable.GetString164();
            antiPassbackUserOnceCheckBox.Size = new Size(15, 14);
            antiPassbackUserOnceCheckBox.TabIndex = 102;
            antiPassbackUserOnceCheckBox.UseVisualStyleBackColor = true;
            antiPassbackUserOnceCheckBox.CheckedChanged += new EventHandler(SettingChanged);
            // 
            // alarmUserOnceLabel
            // 
            alarmUserOnceLabel.AutoSize = true;
            alarmUserOnceLabel.Font = new Font(StringTable.GetString009(), 12f, FontStyle.Italic, GraphicsUnit.Point, 0);
            alarmUserOnceLabel.Location = new Point(11, 168);
            alarmUserOnceLabel.Name = StringTable.GetString165();
            alarmUserOnceLabel.Size = new Size(226, 19);
            alarmUserOnceLabel.TabIndex = 101;
            alarmUserOnceLabel.Text = StringTable.GetString166();
            // 
            // alarmUserOnceCheckBox
            // 
            alarmUserOnceCheckBox.AutoSize = true;
            alarmUserOnceCheckBox.Font = new Font(StringTable.GetString009(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            alarmUserOnceCheckBox.Location = new Point(478, 171);
            alarmUserOnceCheckBox.Name = StringTable.GetString167();
            alarmUserOnceCheckBox.Size = new Size(15, 14);
            alarmUserOnceCheckBox.TabIndex = 100;
            alarmUserOnceCheckBox.UseVisualStyleBackColor = true;
            alarmUserOnceCheckBox.CheckedChanged += new EventHandler(SettingChanged);
            // 
            // accessLevelOnceLabel
            // 
            accessLevelOnceLabel.AutoSize = true;
            accessLevelOnceLabel.Font = new Font(StringTable.GetString009(), 12f, FontStyle.Italic, GraphicsUnit.Point, 0);
            accessLevelOnceLabel.Location = new Point(11, 117);
            accessLevelOnceLabel.Name = StringTable.GetString168();
            accessLevelOnceLabel.Size = new Size(234, 19);
            accessLevelOnceLabel.TabIndex = 99;
            accessLevelOnceLabel.Text = StringTable.GetString169();
            // 
            // accessLevelOnceCheckBox
            // 
            accessLevelOnceCheckBox.AutoSize = true;
            accessLevelOnceCheckBox.Font = new Font(StringTable.GetString009(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            accessLevelOnceCheckBox.Location = new Point(478, 120);
            accessLevelOnceCheckBox.Name = StringTable.GetString170();
            accessLevelOnceCheckBox.Size = new Size(15, 14);
            accessLevelOnceCheckBox.TabIndex = 98;
            accessLevelOnceCheckBox.UseVisualStyleBackColor = true;
            accessLevelOnceCheckBox.CheckedChanged += new EventHandler(SettingChanged);
            // 
            // departmentOnceLabel
            // 
            departmentOnceLabel.AutoSize = true;
            departmentOnceLabel.Font = new Font(StringTable.GetString009(), 12f, FontStyle.Italic, GraphicsUnit.Point, 0);
            departmentOnceLabel.Location = new Point(11, 55);
            departmentOnceLabel.Name = StringTable.GetString171();
            departmentOnceLabel.Size = new Size(233, 19);
            departmentOnceLabel.TabIndex = 97;
            departmentOnceLabel.Text = StringTable.GetString172();
            // 
            // departmentOnceCheckBox
            // 
            departmentOnceCheckBox.AutoSize = true;
            departmentOnceCheckBox.Font = new Font(StringTable.GetString009(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            departmentOnceCheckBox.Location = new Point(478, 58);
            departmentOnceCheckBox.Name = StringTable.GetString173();
            departmentOnceCheckBox.Size = new Size(15, 14);
            departmentOnceCheckBox.TabIndex = 93;
            departmentOnceCheckBox.UseVisualStyleBackColor = true;
            departmentOnceCheckBox.CheckedChanged += new EventHandler(SettingChanged);
            // 
            // antiPassbackUserCheckBox
            // 
            antiPassbackUserCheckBox.AutoSize = true;
            antiPassbackUserCheckBox.Location = new Point(204, 202);
            antiPassbackUserCheckBox.Name = StringTable.GetString174();
            antiPassbackUserCheckBox.Size = new Size(15, 14);
            antiPassbackUserCheckBox.TabIndex = 92;
            antiPassbackUserCheckBox.UseVisualStyleBackColor = true;
            antiPassbackUserCheckBox.CheckedChanged += new EventHandler(SettingChanged);
            // 
            // antiPassbackUserLabel
            // 
            antiPassbackUserLabel.AutoSize = true;
            antiPassbackUserLabel.Location = new Point(11, 198);
            antiPassbackUserLabel.Name = StringTable.GetString175();
            antiPassbackUserLabel.Size = new Size(136, 19);
            antiPassbackUserLabel.TabIndex = 91;
            antiPassbackUserLabel.Text = StringTable.GetString176();
            // 
            // alarmUserCheckBox
            // 
            alarmUserCheckBox.AutoSize = true;
            alarmUserCheckBox.Location = new Point(204, 151);
            alarmUserCheckBox.Name = StringTable.GetString177();
            alarmUserCheckBox.Size = new Size(15, 14);
            alarmUserCheckBox.TabIndex = 90;
            alarmUserCheckBox.UseVisualStyleBackColor = true;
            alarmUserCheckBox.CheckedChanged += new EventHandler(SettingChanged);
            // 
            // alarmUserLabel
            // 
            alarmUserLabel.AutoSize = true;
            alarmUserLabel.Location = new Point(11, 148);
            alarmUserLabel.Name = StringTable.GetString178();
            alarmUserLabel.Size = new Size(83, 19);
            alarmUserLabel.TabIndex = 89;
            alarmUserLabel.Text = StringTable.GetString179();
            // 
            // accessLevelComboBox
            // 
            accessLevelComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            accessLevelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            accessLevelComboBox.FormattingEnabled = true;
            accessLevelComboBox.Items.AddRange(new object[] {
                StringTable.GetString180(),
                StringTable.GetString018(),
                StringTable.GetString181(),
                StringTable.GetString182()});
            accessLevelComboBox.Location = new Point(204, 87);
            accessLevelComboBox.Name = StringTable.GetString183();
            accessLevelComboBox.Size = new Size(289, 27);
            accessLevelComboBox.TabIndex = 88;
            accessLevelComboBox.SelectedIndexChanged += new EventHandler(SettingChanged);
            // 
            // accessLevelLabel
            // 
            accessLevelLabel.AutoSize = true;
            accessLevelLabel.Location = new Point(11, 90);
            accessLevelLabel.Name = StringTable.GetString184();
            accessLevelLabel.Size = new Size(93, 19);
            accessLevelLabel.TabIndex = 87;
            accessLevelLabel.Text = StringTable.GetString185();
            // 
            // departmentComboBox
            // 
            departmentComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            departmentComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            departmentComboBox.FormattingEnabled = true;
            departmentComboBox.Location = new Point(204, 25);
            departmentComboBox.Name = StringTable.GetString186();
            departmentComboBox.Size = new Size(289, 27);
            departmentComboBox.TabIndex = 86;
            departmentComboBox.SelectedIndexChanged += new EventHandler(SettingChanged);
            // 
            // departmentLabel
            // 
            departmentLabel.AutoSize = true;
            departmentLabel.Location = new Point(11, 28);
            departmentLabel.Name = StringTable.GetString187();
            departmentLabel.Size = new Size(90, 19);
            departmentLabel.TabIndex = 85;
            departmentLabel.Text = StringTable.GetString188();
            // 
            // invalidationGroupBox
            // 
            invalidationGroupBox.Controls.Add(invalidatedDepartmentTextBox);
            invalidationGroupBox.Controls.Add(invalidateWhenExpiredCheckBox);
            invalidationGroupBox.Controls.Add(whenExpiredLabel);
            invalidationGroupBox.Controls.Add(moveToDepartmentLabel);
            invalidationGroupBox.Controls.Add(moveRadioButton);
            invalidationGroupBox.Controls.Add(purgeRadioButton);
            invalidationGroupBox.Controls.Add(methodLabel);
            invalidationGroupBox.Location = new Point(6, 510);
            invalidationGroupBox.Name = StringTable.GetString189();
            invalidationGroupBox.Size = new Size(503, 122);
            invalidationGroupBox.TabIndex = 77;
            invalidationGroupBox.TabStop = false;
            invalidationGroupBox.Text = StringTable.GetString190();
            // 
            // invalidatedDepartmentTextBox
            // 
            invalidatedDepartmentTextBox.Location = new Point(204, 82);
            invalidatedDepartmentTextBox.MaxLength = 50;
            invalidatedDepartmentTextBox.Name = StringTable.GetString191();
            invalidatedDepartmentTextBox.Size = new Size(289, 27);
            invalidatedDepartmentTextBox.TabIndex = 81;
            invalidatedDepartmentTextBox.Text = StringTable.GetString192();
            invalidatedDepartmentTextBox.TextChanged += new EventHandler(SettingChanged);
            // 
            // invalidateWhenExpiredCheckBox
            // 
            invalidateWhenExpiredCheckBox.AutoSize = true;
            invalidateWhenExpiredCheckBox.Location = new Point(204, 31);
            invalidateWhenExpiredCheckBox.Name = StringTable.GetString193();
            invalidateWhenExpiredCheckBox.Size = new Size(15, 14);
            invalidateWhenExpiredCheckBox.TabIndex = 80;
            invalidateWhenExpiredCheckBox.UseVisualStyleBackColor = true;
            invalidateWhenExpiredCheckBox.CheckedChanged += new EventHandler(SettingChanged);
            // 
            // whenExpiredLabel
            // 
            whenExpiredLabel.AutoSize = true;
            whenExpiredLabel.Location = new Point(11, 28);
            whenExpiredLabel.Name = StringTable.GetString194();
            whenExpiredLabel.Size = new Size(103, 19);
            whenExpiredLabel.TabIndex = 79;
            whenExpiredLabel.Text = StringTable.GetString195();
            // 
            // moveToDepartmentLabel
            // 
            moveToDepartmentLabel.AutoSize = true;
            moveToDepartmentLabel.Location = new Point(11, 85);
            moveToDepartmentLabel.Name = StringTable.GetString196();
            moveToDepartmentLabel.Size = new Size(145, 19);
            moveToDepartmentLabel.TabIndex = 77;
            moveToDepartmentLabel.Text = StringTable.GetString197();
            // 
            // moveRadioButton
            // 
            moveRadioButton.AutoSize = true;
            moveRadioButton.Checked = true;
            moveRadioButton.Location = new Point(371, 54);
            moveRadioButton.Name = StringTable.GetString198();
            moveRadioButton.Size = new Size(63, 23);
            moveRadioButton.TabIndex = 76;
            moveRadioButton.TabStop = true;
            moveRadioButton.Text = StringTable.GetString199();
            moveRadioButton.UseVisualStyleBackColor = true;
            moveRadioButton.CheckedChanged += new EventHandler(InvalidationMethodChanged);
            // 
            // purgeRadioButton
            // 
            purgeRadioButton.AutoSize = true;
            purgeRadioButton.Location = new Point(204, 54);
            purgeRadioButton.Name = StringTable.GetString200();
            purgeRadioButton.Size = new Size(64, 23);
            purgeRadioButton.TabIndex = 75;
            purgeRadioButton.Text = StringTable.GetString201();
            purgeRadioButton.UseVisualStyleBackColor = true;
            purgeRadioButton.CheckedChanged += new EventHandler(InvalidationMethodChanged);
            // 
            // methodLabel
            // 
            methodLabel.AutoSize = true;
            methodLabel.Location = new Point(11, 56);
            methodLabel.Name = StringTable.GetString202();
            methodLabel.Size = new Size(63, 19);
            methodLabel.TabIndex = 74;
            methodLabel.Text = StringTable.GetString203();
            // 
            // secondsLabel
            // 
            secondsLabel.AutoSize = true;
            secondsLabel.Location = new Point(317, 27);
            secondsLabel.Name = StringTable.GetString204();
            secondsLabel.Size = new Size(72, 19);
            secondsLabel.TabIndex = 76;
            secondsLabel.Text = StringTable.GetString205();
            // 
            // syncIntervalUpDown
            // 
            syncIntervalUpDown.Location = new Point(210, 25);
            syncIntervalUpDown.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            syncIntervalUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            syncIntervalUpDown.Name = StringTable.GetString206();
            syncIntervalUpDown.Size = new Size(90, 27);
            syncIntervalUpDown.TabIndex = 75;
            syncIntervalUpDown.TextAlign = HorizontalAlignment.Right;
            syncIntervalUpDown.Value = new decimal(new int[] { 60, 0, 0, 0 });
            syncIntervalUpDown.ValueChanged += new EventHandler(SettingChanged);
            // 
            // syncIntervalLabel
            // 
            syncIntervalLabel.AutoSize = true;
            syncIntervalLabel.Location = new Point(17, 27);
            syncIntervalLabel.Name = StringTable.GetString207();
            syncIntervalLabel.Size = new Size(95, 19);
            syncIntervalLabel.TabIndex = 74;
            syncIntervalLabel.Text = StringTable.GetString208();
            // 
            // net2MarkerFieldComboBox
            // 
            net2MarkerFieldComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            net2MarkerFieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            net2MarkerFieldComboBox.FormattingEnabled = true;
            net2MarkerFieldComboBox.Location = new Point(210, 61);
            net2MarkerFieldComboBox.Name = StringTable.GetString209();
            net2MarkerFieldComboBox.Size = new Size(289, 27);
            net2MarkerFieldComboBox.TabIndex = 71;
            net2MarkerFieldComboBox.SelectedIndexChanged += new EventHandler(SettingChanged);
            // 
            // net2MarkerFieldLabel
            // 
            net2MarkerFieldLabel.AutoSize = true;
            net2MarkerFieldLabel.Location = new Point(17, 64);
            net2MarkerFieldLabel.Name = StringTable.GetString210();
            net2MarkerFieldLabel.Size = new Size(124, 19);
            net2MarkerFieldLabel.TabIndex = 70;
            net2MarkerFieldLabel.Text = StringTable.GetString211();
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.Font = new Font(StringTable.GetString009(), 26.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            titleLabel.Location = new Point(12, 4);
            titleLabel.Name = StringTable.GetString015();
            titleLabel.Size = new Size(359, 42);
            titleLabel.TabIndex = 32;
            titleLabel.Text = StringTable.GetString212();
            // 
            // SyncSettingsPanel
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(outerPanel);
            this.Name = StringTable.GetString213();
            this.Size = new Size(574, 716);
            outerPanel.ResumeLayout(false);
            outerPanel.PerformLayout();
            scrollPanel.ResumeLayout(false);
            contentPanel.ResumeLayout(false);
            contentPanel.PerformLayout();
            defaultsGroupBox.ResumeLayout(false);
            defaultsGroupBox.PerformLayout();
            invalidationGroupBox.ResumeLayout(false);
            invalidationGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)syncIntervalUpDown).EndInit();
            this.ResumeLayout(false);
        }
    }
}
