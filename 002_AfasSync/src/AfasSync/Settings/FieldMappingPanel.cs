/*
 * A user control of fourteen fixed rows, each pairing an AFAS property combo box with a Net2 field
 * combo box plus two radio buttons: one to sync the row, one to leave it as no action. The caller
 * must supply both source lists through SetNet2Fields and SetAfasPropertyNames before any combo
 * box gets focus or SetMappings runs. Checking a row's sync radio enables and empties its combos,
 * and checking its no-action radio disables and empties them. When a combo box gets focus it is
 * refilled with the choices not already selected by the other syncing rows. GetMappings and
 * CollectMappings read the rows back as string pairs, and every combo selection change raises
 * SelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Strings;
using Net2AFASSyncServerMgr.Resources;

namespace AfasSync.Settings
{
	public class FieldMappingPanel : UserControl
	{
		// Raised when the mapping selection changes
		private event EventHandler SelectionChanged;

		// Net2 fields that can be mapped
		private List<FieldMappingEntry> mNet2Fields;

		// AFAS property names
		private List<string> mAfasProps;

		/// <summary>
		/// The tool tip passed to the constructor; UpdateUI and CommonNet2FldPropOpsForRow reapply
		/// the combo tool tips through it.
		/// </summary>
		private ToolTip toolTip1;

		// Field that is never offered in the Net2 field lists
		public string currentFieldName;

		// List of controls used to select the AFAS property and the Net2 field
		private List<MappingRow> mRows = new List<MappingRow>();
		#region Controls and Initialisations

		// Standard controls/members for MSVS designer
		private IContainer components;
		private Panel panel1;
		private Label label1;
		private Panel panel2;
		private Panel panel3;
		private RadioButton rbMap1;
		private RadioButton rbNull1;
		private Label label2;
		private Label label3;
		private ComboBox cbNet2Fld1;
		private ComboBox cbProp1;
		private Panel panel4;
		private RadioButton rbMap2;
		private RadioButton rbNull2;
		private Label label4;
		private Label label5;
		private ComboBox cbNet2Fld2;
		private ComboBox cbProp2;
		private Panel panel5;
		private RadioButton rbMap3;
		private RadioButton rbNull3;
		private Label label6;
		private Label label7;
		private ComboBox cbNet2Fld3;
		private ComboBox cbProp3;
		private Panel panel6;
		private RadioButton rbMap4;
		private RadioButton rbNull4;
		private Label label8;
		private Label label9;
		private ComboBox cbNet2Fld4;
		private ComboBox cbProp4;
		private Panel panel7;
		private RadioButton rbMap5;
		private RadioButton rbNull5;
		private Label label10;
		private Label label11;
		private ComboBox cbNet2Fld5;
		private ComboBox cbProp5;
		private Panel panel8;
		private RadioButton rbMap6;
		private RadioButton rbNull6;
		private Label label12;
		private Label label13;
		private ComboBox cbNet2Fld6;
		private ComboBox cbProp6;
		private Panel panel9;
		private RadioButton rbMap7;
		private RadioButton rbNull7;
		private Label label14;
		private Label label15;
		private ComboBox cbNet2Fld7;
		private ComboBox cbProp7;
		private Panel panel10;
		private RadioButton rbMap8;
		private RadioButton rbNull8;
		private Label label16;
		private Label label17;
		private ComboBox cbNet2Fld8;
		private ComboBox cbProp8;
		private Panel panel11;
		private RadioButton rbMap9;
		private RadioButton rbNull9;
		private Label label18;
		private Label label19;
		private ComboBox cbNet2Fld9;
		private ComboBox cbProp9;
		private Panel panel12;
		private RadioButton rbMap10;
		private RadioButton rbNull10;
		private Label label20;
		private Label label21;
		private ComboBox cbNet2Fld10;
		private ComboBox cbProp10;
		private Panel panel13;
		private RadioButton rbMap11;
		private RadioButton rbNull11;
		private Label label22;
		private Label label23;
		private ComboBox cbNet2Fld11;
		private ComboBox cbProp11;
		private Panel panel14;
		private RadioButton rbMap12;
		private RadioButton rbNull12;
		private Label label24;
		private Label label25;
		private ComboBox cbNet2Fld12;
		private ComboBox cbProp12;
		private Panel panel15;
		private RadioButton rbMap13;
		private RadioButton rbNull13;
		private Label label26;
		private Label label27;
		private ComboBox cbNet2Fld13;
		private ComboBox cbProp13;
		private Panel panel16;
		private RadioButton rbMap14;
		private RadioButton rbNull14;
		private Label label28;
		private Label label29;
		private ComboBox cbNet2Fld14;
		private ComboBox cbProp14;

		public void AddMappingChanged(EventHandler handler)
		{
			SelectionChanged += handler;
		}

		public void RemoveMappingChanged(EventHandler handler)
		{
			SelectionChanged -= handler;
		}

		/// <summary>
		/// Returns only rows that are syncing and have both an AFAS property and a Net2 field
		/// selected.
		/// </summary>
		public List<string[]> GetMappings()
		{
			return GetCheckedMappings();
		}

		/// <summary>
		/// Fills only rows currently on no action and leaves syncing rows untouched, so the result
		/// depends on the rows' current state.
		/// </summary>
		public void SetMappings(List<string[]> mappings)
		{
			UpdateUI(mappings);
		}

		public void SetNet2Fields(List<FieldMappingEntry> fields)
		{
			mNet2Fields = fields;
		}

		public void SetAfasPropertyNames(List<string> names)
		{
			mAfasProps = names;
		}

		/// <summary>
		/// InitializeComponent must run first because it creates the controls that the MappingRow
		/// objects below hold.
		/// </summary>
		public FieldMappingPanel(ToolTip toolTip)
		{
			InitializeComponent();
			toolTip1 = toolTip;

			// Group the controls of each row
			mRows.Add(new MappingRow(panel3, cbProp1, cbNet2Fld1, rbMap1, rbNull1, label2, label3));
			mRows.Add(new MappingRow(panel4, cbProp2, cbNet2Fld2, rbMap2, rbNull2, label4, label5));
			mRows.Add(new MappingRow(panel5, cbProp3, cbNet2Fld3, rbMap3, rbNull3, label6, label7));
			mRows.Add(new MappingRow(panel6, cbProp4, cbNet2Fld4, rbMap4, rbNull4, label8, label9));
			mRows.Add(new MappingRow(panel7, cbProp5, cbNet2Fld5, rbMap5, rbNull5, label10, label11));
			mRows.Add(new MappingRow(panel8, cbProp6, cbNet2Fld6, rbMap6, rbNull6, label12, label13));
			mRows.Add(new MappingRow(panel9, cbProp7, cbNet2Fld7, rbMap7, rbNull7, label14, label15));
			mRows.Add(new MappingRow(panel10, cbProp8, cbNet2Fld8, rbMap8, rbNull8, label16, label17));
			mRows.Add(new MappingRow(panel11, cbProp9, cbNet2Fld9, rbMap9, rbNull9, label18, label19));
			mRows.Add(new MappingRow(panel12, cbProp10, cbNet2Fld10, rbMap10, rbNull10, label20, label21));
			mRows.Add(new MappingRow(panel13, cbProp11, cbNet2Fld11, rbMap11, rbNull11, label22, label23));
			mRows.Add(new MappingRow(panel14, cbProp12, cbNet2Fld12, rbMap12, rbNull12, label24, label25));
			mRows.Add(new MappingRow(panel15, cbProp13, cbNet2Fld13, rbMap13, rbNull13, label26, label27));
			mRows.Add(new MappingRow(panel16, cbProp14, cbNet2Fld14, rbMap14, rbNull14, label28, label29));

			// Runs after the rows are built because it loops over mRows to set texts and tool
			// tips.
			SetLanguageSpecifics(toolTip);
		}


		/// <summary>
		/// Sets every row to 'No action'.
		/// </summary>
		public void ResetRows()
		{
			// Checking the no-action radio unchecks the sync radio in the same panel and fires
			// rbSyncToNet2_CheckedChanged, which disables and clears the row. A row already on no
			// action raises no event and is left as it is.
			foreach (MappingRow row in mRows)
			{
				row.Radios[1].Checked = true;
			}
		}


		/// <summary>
		/// Replaces the designer-set texts on every row with the localized Lang strings and
		/// registers the tool tips for each row's controls.
		/// </summary>
		private void SetLanguageSpecifics(ToolTip toolTip)
		{
			string ttAfasProperty	= Lang.ttSelectAFASProperty;
			string ttNet2Field		= Lang.ttSelectNet2Field;
			string ttSyncToNet2		= Lang.ttSyncToNet2;
			string ttNoAction		= Lang.ttNoAction;

			string afasPropTitle	= Lang.afasProperty;
			string net2FldTitle		= Lang.net2Fld;
			string syncToNet2		= Lang.syncToNet2;
			string noAction			= Lang.noAction;


			foreach (MappingRow row in mRows)
			{
				// Tool tips for UI elements shared among rows
				toolTip.SetToolTip(row.AfasCombo,				ttAfasProperty);
				toolTip.SetToolTip(row.Net2Combo,				ttNet2Field);
				toolTip.SetToolTip(row.Radios[0],				ttSyncToNet2);
				toolTip.SetToolTip(row.Radios[1],				ttNoAction);

				// Set texts for row labels
				row.AfasLabel.Text = afasPropTitle;
				row.Net2Label.Text = net2FldTitle;
				row.Radios[0].Text = syncToNet2;
				row.Radios[1].Text = noAction;
			}

			this.label1.Text = Lang.afasNet2FieldMapping;

		}

		/// <summary>
		/// This operation restores the given mappings into the rows that are set to 'No action'.
		/// </summary>
		private void UpdateUI(List<string[]> mappings)
		{
			// Two cursors: irow advances on every pass, imap only when a mapping is placed. For
			// example, if rows 0 and 1 already sync and three mappings are given, they land in
			// rows 2, 3 and 4. Mappings left over when the rows run out are dropped.
			int irow = 0;
			int imap = 0;
			while (irow < mRows.Count && imap < mappings.Count)
			{
				MappingRow row = mRows[irow++];
				toolTip1.SetToolTip(row.AfasCombo, Lang.ttSelectAFASProperty);
				toolTip1.SetToolTip(row.Net2Combo, Lang.ttSelectNet2Field);
				// A row that is already syncing keeps its choices and is skipped without using up
				// a mapping.
				if (!row.Radios[1].Checked)
					continue;

				// Set up path
				row.Radios[0].Checked = true;
				// Checking the sync radio first makes CommonNet2FldPropOpsForRow clear both combo
				// boxes; the values are written after that so the clearing does not wipe them.
				// Each mapping array needs at least two elements.
				SetAFASProperty(mappings[imap][0], row);
				// If the name is not found the Net2 combo box stays empty, but the mapping still
				// counts as placed.
				SetNet2Field(mappings[imap][1], row);
				imap++;
			}
		}

		/// <summary>
		/// Create row in UI bound to property identified by the path provided.
		/// </summary>
		private void SetAFASProperty(string path, MappingRow row)
		{
			// The combo box holds only this one path until it gets focus and cbxAfasProp_Enter
			// refills it with the full filtered list.
			row.AfasCombo.Items.Clear();
			row.AfasCombo.Items.Add(path);
			row.AfasCombo.SelectedIndex = 0;
		}

		private void SetNet2Field(string name, MappingRow row)
		{
			FieldMappingEntry field = findNet2Field(name);
			if (field == null)
				return;

			row.Net2Combo.Items.Clear();

			// Populate IU
			row.Net2Combo.Items.Add(field);
			row.Net2Combo.SelectedIndex = 0;
		}

		private FieldMappingEntry findNet2Field(string name)
		{
			// Linear search comparing GetName with case-sensitive string equality; the first match
			// wins, and null is returned when nothing matches.
			foreach (FieldMappingEntry t in mNet2Fields)
			{
				if (t.GetName().Equals(name))
					return t;
			}
			return null;
		}

		/// <summary>
		/// Get list of AFAS properties and Net2 fields
		/// </summary>
		/// <returns>List of arrays of size 2 with first element being the AFAS property's dotted path and the second the Net2's field's fully qualified name</returns>
		public List<string[]> CollectMappings()
		{
			// Unlike GetCheckedMappings, a syncing row with a property but no Net2 field still
			// produces a pair, with null as its second element. A row with a field but no property
			// produces nothing.
			List<string[]> pairs = new List<string[]>();

			foreach (MappingRow row in mRows)
			{
				string path	= null;
				string sFldQualifiedName = null;
				if (row.Radios[0].Checked)
				{
					int iAfasProp = row.AfasCombo.SelectedIndex;
					if (iAfasProp >= 0)
						path = row.AfasCombo.Items[iAfasProp] as string;

					int iNet2Fld = row.Net2Combo.SelectedIndex;
					if (iNet2Fld >= 0)
						sFldQualifiedName = (row.Net2Combo.Items[iNet2Fld] as FieldMappingEntry).GetName();
				}

				// Add mapping only if an AFAS property is selected
				if (path != null)
					pairs.Add(new string[] {path, sFldQualifiedName});
			}

			return pairs;
		}

		/// <summary>
		/// Get list of AFAS properties and Net2 fields for rows where both are selected
		/// </summary>
		/// <returns>List of arrays of size 2 with first element being the AFAS property's dotted path and the second the Net2's field's fully qualified name</returns>
		public List<string[]> GetCheckedMappings()
		{

			// A pair is added only when the row is syncing and both combo boxes have a selection,
			// so both elements are non-null names.
			List<string[]> pairs = new List<string[]>();

			foreach (MappingRow row in mRows )
			{
				if ( row.Radios[0].Checked )
				{
					int selectedIndex1 = row.AfasCombo.SelectedIndex;
					if ( selectedIndex1 >= 0 )
					{
						string path = row.AfasCombo.Items[selectedIndex1] as string;
						int selectedIndex2 = row.Net2Combo.SelectedIndex;
						if ( selectedIndex2 >= 0 )
						{
							FieldMappingEntry field = row.Net2Combo.Items[selectedIndex2] as FieldMappingEntry;
							pairs.Add( new string[] { path, field.GetName() } );
						}
					}
				}
			}

			return pairs;
		}

		/// <summary>
		/// Returns the names of the Net2 fields already selected in other rows, plus the current field, as a set.
		/// </summary>
		private HashSet<string> GetUsedNet2Fields(int iRowCurr)
		{
			// Collects the names of the Net2 fields selected in syncing rows other than iRowCurr.
			// The current row's own choice is left out so that it stays available in its own list.
			HashSet<string> dict = new HashSet<string>();
			for (int i = 0; i < mRows.Count; i++)
			{
				if (!mRows[i].Radios[1].Checked && iRowCurr != i)
				{
					FieldMappingEntry selected = null;
					if (mRows[i].Radios[0].Checked)
						selected = (FieldMappingEntry)mRows[i].Net2Combo.SelectedItem;

					if (selected != null)
						dict.Add(selected.GetName());
				}
			}

			// Also exclude the current field
			dict.Add(currentFieldName);

			return dict;
		}

		private List<FieldMappingEntry> GetAvailableNet2Fields(int iRowCurr)
		{
			// Keeps the order of mNet2Fields. For example, with fields A, B and C, where another
			// row holds A and currentFieldName is C, the current row is offered only B.
			HashSet<string> excluded = GetUsedNet2Fields(iRowCurr);

			// Remove already selected fields
			List<FieldMappingEntry> filteredFields = new List<FieldMappingEntry>();
			foreach (FieldMappingEntry t in mNet2Fields)
			{
				if (!excluded.Contains(t.GetName()))
                {
					filteredFields.Add(t);
				}
			}

			return filteredFields;
		}


		/// <summary>
		/// The control is about to receive focus.
		/// We fetch the Net2 fields not yet used by other rows and bind them to this control, and only this control.
		/// Note: This is bound to the event raised when the Net2 field combo box receives focus.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbxNet2Fld_Enter(object sender, EventArgs e)
		{
			// Fetch index
			Tuple<int, int> pair = getRow(sender);
			if (pair == null)
				return;

			MappingRow row = mRows[pair.Item1];

			// Based on the selected radio button, use either the Net2 field or AFAS property control
			ComboBox cbx = null;
			// The sync radio decides which combo box is refilled, so the refill targets the Net2
			// combo box only while the row is syncing.
			if ( row.Radios[0].Checked )
				cbx = row.Net2Combo;
			else
				cbx = row.AfasCombo;

			// Fetch selected
			FieldMappingEntry selected			= cbx.SelectedItem as FieldMappingEntry;

			// Get list of items to reload the combo box with
			List<FieldMappingEntry> items		= GetAvailableNet2Fields(pair.Item1);
			// Clearing drops the selection, which was saved just before. It can be restored by
			// reference because the refill reuses the same FieldMappingEntry objects from
			// mNet2Fields.
			cbx.Items.Clear();
			cbx.Items.AddRange(items.ToArray());

			// Restore selected item
			if (selected != null)
				cbx.SelectedItem = selected;
		}

		/// <summary>
		/// The control is about to receive focus.
		/// We fetch the AFAS properties not yet used by other rows and bind them to this control, and only this control.
		/// Note: This is bound to the event raised when the AFAS property combo box receives focus.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbxAfasProp_Enter(object sender, EventArgs e)
		{
			// Fetch index
			Tuple<int, int> pair = getRow(sender);
			if (pair == null)
				return;

			MappingRow row = mRows[pair.Item1];

			// Based on the selected radio button, use either the AFAS property or Net2 field control
			ComboBox cbx= null;
			if ( row.Radios[0].Checked )
				cbx = row.AfasCombo;
			else
				cbx = row.Net2Combo;

			// The selection is saved as a string and restored by value after the refill; the
			// current row's own property is never removed from its list.
			string selected = cbx.SelectedItem as string;

			List<string> properties = GetAfasPropList(row);
			cbx.Items.Clear();
			cbx.Items.AddRange(properties.ToArray());

			if (selected != null)
				cbx.SelectedItem = selected;
		}


		/// <summary>
		/// Builds a fresh list so the removals in GetAfasPropList do not alter mAfasProps.
		/// </summary>
		private List<string> copyPropList(List<string> org)
		{
			List<string> copy = new List<string>();
			foreach(string s in org)
			{
				copy.Add(s);
			}
			return copy;
		}

		/// <summary>
		/// Removes, one occurrence at a time, each property selected in another syncing row. For
		/// example, with properties X, Y and Z, where another row has picked Y, the current row
		/// sees X and Z.
		/// </summary>
		private List<string> GetAfasPropList(MappingRow currentRow)
		{
			List<string> afasProps				= copyPropList(mAfasProps);
			foreach (MappingRow row in mRows)
			{
				if (row != currentRow)
				{
					string sAfasProp = null;

					// If row is synced then its AFAS property should be fetched from UI, if any
					if (row.Radios[0].Checked)
					{
						sAfasProp = row.AfasCombo.SelectedItem as string;
						if (sAfasProp != null)
							afasProps.Remove(sAfasProp);
					}
				}
			}

			return afasProps;
		}

		private void OnSelectionChange(object sender, EventArgs e)
		{
			if (SelectionChanged != null)
				SelectionChanged(this, null);
		}

		/// <summary>
		/// Returns the row index together with the radio index (0 for sync, 1 for no action), or -1
		/// when the sender is one of the row's combo boxes. Returns null when the sender belongs to
		/// no row.
		/// </summary>
		private Tuple<int, int> getRow(object o)
		{
			for (int iCurr = 0; iCurr < mRows.Count; iCurr++)
			{
				MappingRow row = mRows[iCurr];
				if (row.AfasCombo == o || row.Net2Combo == o)
					return new Tuple<int, int>(iCurr, -1);

				for (int i = 0; i < row.Radios.Length; i++)
				{
					if (row.Radios[i] == o)
						return new Tuple<int, int>(iCurr, i);
				}
			}

			return null;
		}


		/// <summary>
		/// Enables a row when its sync radio becomes checked. Each combo box's Tag records that an
		/// Enter handler is attached, so the handler is removed before it is added again and
		/// repeated toggling does not stack subscriptions.
		/// </summary>
		private void CommonNet2FldPropOpsForRow(int index)
		{
			MappingRow row		= mRows[index];
			toolTip1.SetToolTip(row.AfasCombo, Lang.ttSelectAFASProperty);
			toolTip1.SetToolTip(row.Net2Combo, Lang.ttSelectNet2Field);

			row.AfasCombo.Items.Clear();
			row.Net2Combo.Items.Clear();

			row.AfasCombo.Enabled = true;
			if (row.AfasCombo.Tag != null)
			{
				if ((int)row.AfasCombo.Tag == 1)
					row.AfasCombo.Enter -= cbxAfasProp_Enter;
				else
					row.AfasCombo.Enter	-= cbxNet2Fld_Enter;
			}
			row.AfasCombo.Enter	+= cbxAfasProp_Enter;
			row.AfasCombo.Tag	= 1;
			row.AfasCombo.SelectedIndex = -1;

			row.AfasLabel.Text = Lang.afasProperty;

			row.Net2Combo.Enabled = true;
			if (row.Net2Combo.Tag != null)
			{
				if ((int)row.Net2Combo.Tag == 1)
					row.Net2Combo.Enter -= cbxNet2Fld_Enter;
				else
					row.Net2Combo.Enter -= cbxAfasProp_Enter;
			}
			row.Net2Combo.Enter += cbxNet2Fld_Enter;
			row.Net2Combo.Tag = 1;
			row.Net2Combo.SelectedIndex = -1;

			row.Net2Label.Text = Lang.net2Fld;

			// Even rows get a white background and odd rows get WhiteSmoke, so row 0 is white and
			// row 1 is smoky.
			if (index % 2 == 0)
				row.Panel.BackColor	= Color.White;
			else
				row.Panel.BackColor	= Color.WhiteSmoke;
		}

		/// <summary>
		/// Enter handlers stay attached here; the Tag left on the combo boxes lets the next enable
		/// remove them before adding them again.
		/// </summary>
		private void DisabledNet2FldPropOpsForRow(int index)
		{
			MappingRow row		= mRows[index];

			row.AfasCombo.Enabled=false;
			row.Net2Combo.Enabled=false;

			row.AfasCombo.SelectedIndex=-1;
			row.Net2Combo.SelectedIndex=-1;

			row.AfasCombo.Items.Clear();
			row.Net2Combo.Items.Clear();

			row.Panel.BackColor	= SystemColors.Control;
		}

		/// <summary>
		/// We clear the mapping when we un-check the Include radio button for a row. We enable the combo boxes again when we re-check it.
		/// If the row number is even its background should be white otherwise a smoky white.
		/// </summary>
		private void rbSyncToNet2_CheckedChanged(object sender, EventArgs e)
		{
			// Fires for both radios of a row on every toggle: the newly checked one turns bold and
			// runs the enable or disable path, and the unchecked one returns to a regular font.
			if ((sender as RadioButton).Checked)
			{
				Tuple<int, int> pair	= getRow(sender);
				if (pair!=null)
				{
					(sender as RadioButton).Font	= new Font((sender as RadioButton).Font, FontStyle.Bold);
					if (pair.Item2 == 0)
						CommonNet2FldPropOpsForRow(pair.Item1);
					else
						DisabledNet2FldPropOpsForRow(pair.Item1);
				}
			}
			else
			{
				(sender as RadioButton).Font = new Font((sender as RadioButton).Font, FontStyle.Regular);
			}
		}
		#endregion

		#region Designer Code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit dispose, and the base class
			// then disposes the child controls.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.rbMap1 = new System.Windows.Forms.RadioButton();
			this.rbNull1 = new System.Windows.Forms.RadioButton();
			this.cbProp1 = new System.Windows.Forms.ComboBox();
			this.cbNet2Fld1 = new System.Windows.Forms.ComboBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.rbMap2 = new System.Windows.Forms.RadioButton();
			this.rbNull2 = new System.Windows.Forms.RadioButton();
			this.cbProp2 = new System.Windows.Forms.ComboBox();
			this.cbNet2Fld2 = new System.Windows.Forms.ComboBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.rbMap3 = new System.Windows.Forms.RadioButton();
			this.rbNull3 = new System.Windows.Forms.RadioButton();
			this.cbProp3 = new System.Windows.Forms.ComboBox();
			this.cbNet2Fld3 = new System.Windows.Forms.ComboBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.rbMap4 = new System.Windows.Forms.RadioButton();
			this.rbNull4 = new System.Windows.Forms.RadioButton();
			this.cbProp4 = new System.Windows.Forms.ComboBox();
			this.cbNet2Fld4 = new System.Windows.Forms.ComboBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.rbMap5 = new System.Windows.Forms.RadioButton();
			this.rbNull5 = new System.Windows.Forms.RadioButton();
			this.cbProp5 = new System.Windows.Forms.ComboBox();
			this.cbNet2Fld5 = new System.Windows.Forms.ComboBox();
			this.panel8 = new System.Windows.Forms.Panel();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.rbMap6 = new System.Windows.Forms.RadioButton();
			this.rbNull6 = new System.Windows.Forms.RadioButton();
			this.cbProp6 = new System.Windows.Forms.ComboBox();
			this.cbNet2Fld6 = new System.Windows.Forms.ComboBox();
			this.panel9 = new System.Windows.Forms.Panel();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.rbMap7 = new System.Windows.Forms.RadioButton();
			this.rbNull7 = new System.Windows.Forms.RadioButton();
			this.cbProp7 = new System.Windows.Forms.ComboBox();
			this.cbNet2Fld7 = new System.Windows.Forms.ComboBox();
			this.panel10 = new System.Windows.Forms.Panel();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.rbMap8 = new System.Windows.Forms.RadioButton();
			this.rbNull8 = new System.Windows.Forms.RadioButton();
			this.cbProp8 = new System.Windows.Forms.ComboBox();
			this.cbNet2Fld8 = new System.Windows.Forms.ComboBox();
			this.panel11 = new System.Windows.Forms.Panel();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.rbMap9 = new System.Windows.Forms.RadioButton();
			this.rbNull9 = new System.Windows.Forms.RadioButton();
			this.cbProp9 = new System.Windows.Forms.ComboBox();
			this.cbNet2Fld9 = new System.Windows.Forms.ComboBox();
			this.panel12 = new System.Windows.Forms.Panel();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.rbMap10 = new System.Windows.Forms.RadioButton();
			this.rbNull10 = new System.Windows.Forms.RadioButton();
			this.cbProp10 = new System.Windows.Forms.ComboBox();
			this.cbNet2Fld10 = new System.Windows.Forms.ComboBox();
			this.panel13 = new System.Windows.Forms.Panel();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.rbMap11 = new System.Windows.Forms.RadioButton();
			this.rbNull11 = new System.Windows.Forms.RadioButton();
			this.cbProp11 = new System.Windows.Forms.ComboBox();
			this.cbNet2Fld11 = new System.Windows.Forms.ComboBox();
			this.panel14 = new System.Windows.Forms.Panel();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.rbMap12 = new System.Windows.Forms.RadioButton();
			this.rbNull12 = new System.Windows.Forms.RadioButton();
			this.cbProp12 = new System.Windows.Forms.ComboBox();
			this.cbNet2Fld12 = new System.Windows.Forms.ComboBox();
			this.panel15 = new System.Windows.Forms.Panel();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.rbMap13 = new System.Windows.Forms.RadioButton();
			this.rbNull13 = new System.Windows.Forms.RadioButton();
			this.cbProp13 = new System.Windows.Forms.ComboBox();
			this.cbNet2Fld13 = new System.Windows.Forms.ComboBox();
			this.panel16 = new System.Windows.Forms.Panel();
			this.label29 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.rbMap14 = new System.Windows.Forms.RadioButton();
			this.rbNull14 = new System.Windows.Forms.RadioButton();
			this.cbProp14 = new System.Windows.Forms.ComboBox();
			this.cbNet2Fld14 = new System.Windows.Forms.ComboBox();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panel15.SuspendLayout();
			this.panel16.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = StringTable.GetString038();
			this.panel1.Size = new System.Drawing.Size(574, 388);
			this.panel1.TabIndex = 10;
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.panel2.AutoScroll = true;
			this.panel2.BackColor = System.Drawing.SystemColors.Control;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.panel5);
			this.panel2.Controls.Add(this.panel6);
			this.panel2.Controls.Add(this.panel7);
			this.panel2.Controls.Add(this.panel8);
			this.panel2.Controls.Add(this.panel9);
			this.panel2.Controls.Add(this.panel10);
			this.panel2.Controls.Add(this.panel11);
			this.panel2.Controls.Add(this.panel12);
			this.panel2.Controls.Add(this.panel13);
			this.panel2.Controls.Add(this.panel14);
			this.panel2.Controls.Add(this.panel15);
			this.panel2.Controls.Add(this.panel16);
			this.panel2.Location = new System.Drawing.Point(0, 60);
			this.panel2.Name = StringTable.GetString039();
			this.panel2.Size = new System.Drawing.Size(574, 327);
			this.panel2.TabIndex = 12;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font(StringTable.GetString009(), 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(12, 4);
			this.label1.Name = StringTable.GetString015();
			this.label1.Size = new System.Drawing.Size(370, 42);
			this.label1.TabIndex = 11;
			this.label1.Text = StringTable.GetString143();
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.Control;
			this.panel3.Controls.Add(this.label3);
			this.panel3.Controls.Add(this.label2);
			this.panel3.Controls.Add(this.rbMap1);
			this.panel3.Controls.Add(this.rbNull1);
			this.panel3.Controls.Add(this.cbProp1);
			this.panel3.Controls.Add(this.cbNet2Fld1);
			this.panel3.Location = new System.Drawing.Point(1, 3);
			this.panel3.Name = StringTable.GetString040();
			this.panel3.Size = new System.Drawing.Size(553, 78);
			this.panel3.TabIndex = 100;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(390, 28);
			this.label3.Name = StringTable.GetString041();
			this.label3.Size = new System.Drawing.Size(59, 15);
			this.label3.TabIndex = 19;
			this.label3.Text = StringTable.GetString042();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(108, 28);
			this.label2.Name = StringTable.GetString043();
			this.label2.Size = new System.Drawing.Size(82, 15);
			this.label2.TabIndex = 18;
			this.label2.Text = StringTable.GetString044();
			// 
			// rbMap1
			// 
			this.rbMap1.AutoSize = true;
			this.rbMap1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbMap1.Location = new System.Drawing.Point(1, 3);
			this.rbMap1.Name = StringTable.GetString045();
			this.rbMap1.Size = new System.Drawing.Size(114, 23);
			this.rbMap1.TabIndex = 13;
			this.rbMap1.Text = StringTable.GetString046();
			this.rbMap1.UseVisualStyleBackColor = true;
			this.rbMap1.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// rbNull1
			// 
			this.rbNull1.AutoSize = true;
			this.rbNull1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbNull1.Checked = true;
			this.rbNull1.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNull1.Location = new System.Drawing.Point(443, 1);
			this.rbNull1.Name = StringTable.GetString047();
			this.rbNull1.Size = new System.Drawing.Size(97, 23);
			this.rbNull1.TabIndex = 15;
			this.rbNull1.TabStop = true;
			this.rbNull1.Text = StringTable.GetString048();
			this.rbNull1.UseVisualStyleBackColor = true;
			this.rbNull1.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// cbProp1
			// 
			this.cbProp1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProp1.Enabled = false;
			this.cbProp1.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbProp1.FormattingEnabled = true;
			this.cbProp1.Location = new System.Drawing.Point(6, 45);
			this.cbProp1.Name = StringTable.GetString049();
			this.cbProp1.Size = new System.Drawing.Size(276, 27);
			this.cbProp1.TabIndex = 16;
			this.cbProp1.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// cbNet2Fld1
			// 
			this.cbNet2Fld1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNet2Fld1.Enabled = false;
			this.cbNet2Fld1.FormattingEnabled = true;
			this.cbNet2Fld1.Location = new System.Drawing.Point(290, 45);
			this.cbNet2Fld1.Name = StringTable.GetString050();
			this.cbNet2Fld1.Size = new System.Drawing.Size(258, 27);
			this.cbNet2Fld1.TabIndex = 17;
			this.cbNet2Fld1.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.SystemColors.Control;
			this.panel4.Controls.Add(this.label5);
			this.panel4.Controls.Add(this.label4);
			this.panel4.Controls.Add(this.rbMap2);
			this.panel4.Controls.Add(this.rbNull2);
			this.panel4.Controls.Add(this.cbProp2);
			this.panel4.Controls.Add(this.cbNet2Fld2);
			this.panel4.Location = new System.Drawing.Point(1, 84);
			this.panel4.Name = StringTable.GetString051();
			this.panel4.Size = new System.Drawing.Size(553, 78);
			this.panel4.TabIndex = 101;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(390, 28);
			this.label5.Name = StringTable.GetString052();
			this.label5.Size = new System.Drawing.Size(59, 15);
			this.label5.TabIndex = 0;
			this.label5.Text = StringTable.GetString042();
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(108, 28);
			this.label4.Name = StringTable.GetString053();
			this.label4.Size = new System.Drawing.Size(82, 15);
			this.label4.TabIndex = 0;
			this.label4.Text = StringTable.GetString044();
			// 
			// rbMap2
			// 
			this.rbMap2.AutoSize = true;
			this.rbMap2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbMap2.Location = new System.Drawing.Point(1, 1);
			this.rbMap2.Name = StringTable.GetString054();
			this.rbMap2.Size = new System.Drawing.Size(114, 23);
			this.rbMap2.TabIndex = 18;
			this.rbMap2.Text = StringTable.GetString046();
			this.rbMap2.UseVisualStyleBackColor = true;
			this.rbMap2.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// rbNull2
			// 
			this.rbNull2.AutoSize = true;
			this.rbNull2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbNull2.Checked = true;
			this.rbNull2.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNull2.Location = new System.Drawing.Point(443, 1);
			this.rbNull2.Name = StringTable.GetString055();
			this.rbNull2.Size = new System.Drawing.Size(97, 23);
			this.rbNull2.TabIndex = 20;
			this.rbNull2.TabStop = true;
			this.rbNull2.Text = StringTable.GetString048();
			this.rbNull2.UseVisualStyleBackColor = true;
			this.rbNull2.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// cbProp2
			// 
			this.cbProp2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProp2.Enabled = false;
			this.cbProp2.FormattingEnabled = true;
			this.cbProp2.Location = new System.Drawing.Point(6, 45);
			this.cbProp2.Name = StringTable.GetString056();
			this.cbProp2.Size = new System.Drawing.Size(276, 27);
			this.cbProp2.TabIndex = 21;
			this.cbProp2.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// cbNet2Fld2
			// 
			this.cbNet2Fld2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNet2Fld2.Enabled = false;
			this.cbNet2Fld2.FormattingEnabled = true;
			this.cbNet2Fld2.Location = new System.Drawing.Point(290, 45);
			this.cbNet2Fld2.Name = StringTable.GetString057();
			this.cbNet2Fld2.Size = new System.Drawing.Size(258, 27);
			this.cbNet2Fld2.TabIndex = 22;
			this.cbNet2Fld2.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.label7);
			this.panel5.Controls.Add(this.label6);
			this.panel5.Controls.Add(this.rbMap3);
			this.panel5.Controls.Add(this.rbNull3);
			this.panel5.Controls.Add(this.cbProp3);
			this.panel5.Controls.Add(this.cbNet2Fld3);
			this.panel5.Location = new System.Drawing.Point(1, 165);
			this.panel5.Name = StringTable.GetString058();
			this.panel5.Size = new System.Drawing.Size(553, 78);
			this.panel5.TabIndex = 102;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(390, 28);
			this.label7.Name = StringTable.GetString059();
			this.label7.Size = new System.Drawing.Size(59, 15);
			this.label7.TabIndex = 0;
			this.label7.Text = StringTable.GetString042();
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(108, 28);
			this.label6.Name = StringTable.GetString060();
			this.label6.Size = new System.Drawing.Size(82, 15);
			this.label6.TabIndex = 0;
			this.label6.Text = StringTable.GetString044();
			// 
			// rbMap3
			// 
			this.rbMap3.AutoSize = true;
			this.rbMap3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbMap3.Location = new System.Drawing.Point(1, 1);
			this.rbMap3.Name = StringTable.GetString061();
			this.rbMap3.Size = new System.Drawing.Size(114, 23);
			this.rbMap3.TabIndex = 23;
			this.rbMap3.Text = StringTable.GetString046();
			this.rbMap3.UseVisualStyleBackColor = true;
			this.rbMap3.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// rbNull3
			// 
			this.rbNull3.AutoSize = true;
			this.rbNull3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbNull3.Checked = true;
			this.rbNull3.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNull3.Location = new System.Drawing.Point(443, 1);
			this.rbNull3.Name = StringTable.GetString062();
			this.rbNull3.Size = new System.Drawing.Size(97, 23);
			this.rbNull3.TabIndex = 25;
			this.rbNull3.TabStop = true;
			this.rbNull3.Text = StringTable.GetString048();
			this.rbNull3.UseVisualStyleBackColor = true;
			this.rbNull3.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// cbProp3
			// 
			this.cbProp3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProp3.Enabled = false;
			this.cbProp3.FormattingEnabled = true;
			this.cbProp3.Location = new System.Drawing.Point(6, 45);
			this.cbProp3.Name = StringTable.GetString063();
			this.cbProp3.Size = new System.Drawing.Size(276, 27);
			this.cbProp3.TabIndex = 26;
			this.cbProp3.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// cbNet2Fld3
			// 
			this.cbNet2Fld3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNet2Fld3.Enabled = false;
			this.cbNet2Fld3.FormattingEnabled = true;
			this.cbNet2Fld3.Location = new System.Drawing.Point(290, 45);
			this.cbNet2Fld3.Name = StringTable.GetString064();
			this.cbNet2Fld3.Size = new System.Drawing.Size(258, 27);
			this.cbNet2Fld3.TabIndex = 27;
			this.cbNet2Fld3.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.label9);
			this.panel6.Controls.Add(this.label8);
			this.panel6.Controls.Add(this.rbMap4);
			this.panel6.Controls.Add(this.rbNull4);
			this.panel6.Controls.Add(this.cbProp4);
			this.panel6.Controls.Add(this.cbNet2Fld4);
			this.panel6.Location = new System.Drawing.Point(1, 246);
			this.panel6.Name = StringTable.GetString065();
			this.panel6.Size = new System.Drawing.Size(553, 78);
			this.panel6.TabIndex = 103;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(390, 28);
			this.label9.Name = StringTable.GetString066();
			this.label9.Size = new System.Drawing.Size(59, 15);
			this.label9.TabIndex = 0;
			this.label9.Text = StringTable.GetString042();
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(108, 28);
			this.label8.Name = StringTable.GetString067();
			this.label8.Size = new System.Drawing.Size(82, 15);
			this.label8.TabIndex = 0;
			this.label8.Text = StringTable.GetString044();
			// 
			// rbMap4
			// 
			this.rbMap4.AutoSize = true;
			this.rbMap4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbMap4.Location = new System.Drawing.Point(1, 1);
			this.rbMap4.Name = StringTable.GetString068();
			this.rbMap4.Size = new System.Drawing.Size(114, 23);
			this.rbMap4.TabIndex = 28;
			this.rbMap4.Text = StringTable.GetString046();
			this.rbMap4.UseVisualStyleBackColor = true;
			this.rbMap4.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// rbNull4
			// 
			this.rbNull4.AutoSize = true;
			this.rbNull4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbNull4.Checked = true;
			this.rbNull4.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNull4.Location = new System.Drawing.Point(443, 1);
			this.rbNull4.Name = StringTable.GetString069();
			this.rbNull4.Size = new System.Drawing.Size(97, 23);
			this.rbNull4.TabIndex = 30;
			this.rbNull4.TabStop = true;
			this.rbNull4.Text = StringTable.GetString048();
			this.rbNull4.UseVisualStyleBackColor = true;
			this.rbNull4.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// cbProp4
			// 
			this.cbProp4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProp4.Enabled = false;
			this.cbProp4.FormattingEnabled = true;
			this.cbProp4.Location = new System.Drawing.Point(6, 45);
			this.cbProp4.Name = StringTable.GetString070();
			this.cbProp4.Size = new System.Drawing.Size(276, 27);
			this.cbProp4.TabIndex = 31;
			this.cbProp4.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// cbNet2Fld4
			// 
			this.cbNet2Fld4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNet2Fld4.Enabled = false;
			this.cbNet2Fld4.FormattingEnabled = true;
			this.cbNet2Fld4.Location = new System.Drawing.Point(290, 45);
			this.cbNet2Fld4.Name = StringTable.GetString071();
			this.cbNet2Fld4.Size = new System.Drawing.Size(258, 27);
			this.cbNet2Fld4.TabIndex = 32;
			this.cbNet2Fld4.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.label11);
			this.panel7.Controls.Add(this.label10);
			this.panel7.Controls.Add(this.rbMap5);
			this.panel7.Controls.Add(this.rbNull5);
			this.panel7.Controls.Add(this.cbProp5);
			this.panel7.Controls.Add(this.cbNet2Fld5);
			this.panel7.Location = new System.Drawing.Point(1, 327);
			this.panel7.Name = StringTable.GetString072();
			this.panel7.Size = new System.Drawing.Size(553, 78);
			this.panel7.TabIndex = 104;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(390, 28);
			this.label11.Name = StringTable.GetString073();
			this.label11.Size = new System.Drawing.Size(59, 15);
			this.label11.TabIndex = 0;
			this.label11.Text = StringTable.GetString042();
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(108, 28);
			this.label10.Name = StringTable.GetString074();
			this.label10.Size = new System.Drawing.Size(82, 15);
			this.label10.TabIndex = 0;
			this.label10.Text = StringTable.GetString044();
			// 
			// rbMap5
			// 
			this.rbMap5.AutoSize = true;
			this.rbMap5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbMap5.Location = new System.Drawing.Point(1, 1);
			this.rbMap5.Name = StringTable.GetString075();
			this.rbMap5.Size = new System.Drawing.Size(114, 23);
			this.rbMap5.TabIndex = 33;
			this.rbMap5.Text = StringTable.GetString046();
			this.rbMap5.UseVisualStyleBackColor = true;
			this.rbMap5.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// rbNull5
			// 
			this.rbNull5.AutoSize = true;
			this.rbNull5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbNull5.Checked = true;
			this.rbNull5.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNull5.Location = new System.Drawing.Point(443, 1);
			this.rbNull5.Name = StringTable.GetString076();
			this.rbNull5.Size = new System.Drawing.Size(97, 23);
			this.rbNull5.TabIndex = 35;
			this.rbNull5.TabStop = true;
			this.rbNull5.Text = StringTable.GetString048();
			this.rbNull5.UseVisualStyleBackColor = true;
			this.rbNull5.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// cbProp5
			// 
			this.cbProp5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProp5.Enabled = false;
			this.cbProp5.FormattingEnabled = true;
			this.cbProp5.Location = new System.Drawing.Point(6, 45);
			this.cbProp5.Name = StringTable.GetString077();
			this.cbProp5.Size = new System.Drawing.Size(276, 27);
			this.cbProp5.TabIndex = 36;
			this.cbProp5.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// cbNet2Fld5
			// 
			this.cbNet2Fld5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNet2Fld5.Enabled = false;
			this.cbNet2Fld5.FormattingEnabled = true;
			this.cbNet2Fld5.Location = new System.Drawing.Point(290, 45);
			this.cbNet2Fld5.Name = StringTable.GetString078();
			this.cbNet2Fld5.Size = new System.Drawing.Size(258, 27);
			this.cbNet2Fld5.TabIndex = 37;
			this.cbNet2Fld5.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.label13);
			this.panel8.Controls.Add(this.label12);
			this.panel8.Controls.Add(this.rbMap6);
			this.panel8.Controls.Add(this.rbNull6);
			this.panel8.Controls.Add(this.cbProp6);
			this.panel8.Controls.Add(this.cbNet2Fld6);
			this.panel8.Location = new System.Drawing.Point(1, 408);
			this.panel8.Name = StringTable.GetString079();
			this.panel8.Size = new System.Drawing.Size(553, 78);
			this.panel8.TabIndex = 105;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(390, 28);
			this.label13.Name = StringTable.GetString080();
			this.label13.Size = new System.Drawing.Size(59, 15);
			this.label13.TabIndex = 0;
			this.label13.Text = StringTable.GetString042();
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(108, 28);
			this.label12.Name = StringTable.GetString081();
			this.label12.Size = new System.Drawing.Size(82, 15);
			this.label12.TabIndex = 0;
			this.label12.Text = StringTable.GetString044();
			// 
			// rbMap6
			// 
			this.rbMap6.AutoSize = true;
			this.rbMap6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbMap6.Location = new System.Drawing.Point(1, 1);
			this.rbMap6.Name = StringTable.GetString082();
			this.rbMap6.Size = new System.Drawing.Size(114, 23);
			this.rbMap6.TabIndex = 38;
			this.rbMap6.Text = StringTable.GetString046();
			this.rbMap6.UseVisualStyleBackColor = true;
			this.rbMap6.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// rbNull6
			// 
			this.rbNull6.AutoSize = true;
			this.rbNull6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbNull6.Checked = true;
			this.rbNull6.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNull6.Location = new System.Drawing.Point(443, 1);
			this.rbNull6.Name = StringTable.GetString083();
			this.rbNull6.Size = new System.Drawing.Size(97, 23);
			this.rbNull6.TabIndex = 40;
			this.rbNull6.TabStop = true;
			this.rbNull6.Text = StringTable.GetString048();
			this.rbNull6.UseVisualStyleBackColor = true;
			this.rbNull6.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// cbProp6
			// 
			this.cbProp6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProp6.Enabled = false;
			this.cbProp6.FormattingEnabled = true;
			this.cbProp6.Location = new System.Drawing.Point(6, 45);
			this.cbProp6.Name = StringTable.GetString084();
			this.cbProp6.Size = new System.Drawing.Size(276, 27);
			this.cbProp6.TabIndex = 41;
			this.cbProp6.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// cbNet2Fld6
			// 
			this.cbNet2Fld6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNet2Fld6.Enabled = false;
			this.cbNet2Fld6.FormattingEnabled = true;
			this.cbNet2Fld6.Location = new System.Drawing.Point(290, 45);
			this.cbNet2Fld6.Name = StringTable.GetString085();
			this.cbNet2Fld6.Size = new System.Drawing.Size(258, 27);
			this.cbNet2Fld6.TabIndex = 42;
			this.cbNet2Fld6.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.label15);
			this.panel9.Controls.Add(this.label14);
			this.panel9.Controls.Add(this.rbMap7);
			this.panel9.Controls.Add(this.rbNull7);
			this.panel9.Controls.Add(this.cbProp7);
			this.panel9.Controls.Add(this.cbNet2Fld7);
			this.panel9.Location = new System.Drawing.Point(1, 489);
			this.panel9.Name = StringTable.GetString086();
			this.panel9.Size = new System.Drawing.Size(553, 78);
			this.panel9.TabIndex = 106;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new System.Drawing.Point(390, 28);
			this.label15.Name = StringTable.GetString087();
			this.label15.Size = new System.Drawing.Size(59, 15);
			this.label15.TabIndex = 0;
			this.label15.Text = StringTable.GetString042();
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.Location = new System.Drawing.Point(108, 28);
			this.label14.Name = StringTable.GetString088();
			this.label14.Size = new System.Drawing.Size(82, 15);
			this.label14.TabIndex = 0;
			this.label14.Text = StringTable.GetString044();
			// 
			// rbMap7
			// 
			this.rbMap7.AutoSize = true;
			this.rbMap7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbMap7.Location = new System.Drawing.Point(1, 1);
			this.rbMap7.Name = StringTable.GetString089();
			this.rbMap7.Size = new System.Drawing.Size(114, 23);
			this.rbMap7.TabIndex = 43;
			this.rbMap7.Text = StringTable.GetString046();
			this.rbMap7.UseVisualStyleBackColor = true;
			this.rbMap7.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// rbNull7
			// 
			this.rbNull7.AutoSize = true;
			this.rbNull7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbNull7.Checked = true;
			this.rbNull7.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNull7.Location = new System.Drawing.Point(443, 1);
			this.rbNull7.Name = StringTable.GetString090();
			this.rbNull7.Size = new System.Drawing.Size(97, 23);
			this.rbNull7.TabIndex = 45;
			this.rbNull7.TabStop = true;
			this.rbNull7.Text = StringTable.GetString048();
			this.rbNull7.UseVisualStyleBackColor = true;
			this.rbNull7.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// cbProp7
			// 
			this.cbProp7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProp7.Enabled = false;
			this.cbProp7.FormattingEnabled = true;
			this.cbProp7.Location = new System.Drawing.Point(6, 45);
			this.cbProp7.Name = StringTable.GetString091();
			this.cbProp7.Size = new System.Drawing.Size(276, 27);
			this.cbProp7.TabIndex = 46;
			this.cbProp7.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// cbNet2Fld7
			// 
			this.cbNet2Fld7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNet2Fld7.Enabled = false;
			this.cbNet2Fld7.FormattingEnabled = true;
			this.cbNet2Fld7.Location = new System.Drawing.Point(290, 45);
			this.cbNet2Fld7.Name = StringTable.GetString092();
			this.cbNet2Fld7.Size = new System.Drawing.Size(258, 27);
			this.cbNet2Fld7.TabIndex = 47;
			this.cbNet2Fld7.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.label17);
			this.panel10.Controls.Add(this.label16);
			this.panel10.Controls.Add(this.rbMap8);
			this.panel10.Controls.Add(this.rbNull8);
			this.panel10.Controls.Add(this.cbProp8);
			this.panel10.Controls.Add(this.cbNet2Fld8);
			this.panel10.Location = new System.Drawing.Point(1, 570);
			this.panel10.Name = StringTable.GetString093();
			this.panel10.Size = new System.Drawing.Size(553, 78);
			this.panel10.TabIndex = 107;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new System.Drawing.Point(390, 28);
			this.label17.Name = StringTable.GetString094();
			this.label17.Size = new System.Drawing.Size(59, 15);
			this.label17.TabIndex = 0;
			this.label17.Text = StringTable.GetString042();
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label16.Location = new System.Drawing.Point(108, 28);
			this.label16.Name = StringTable.GetString095();
			this.label16.Size = new System.Drawing.Size(82, 15);
			this.label16.TabIndex = 0;
			this.label16.Text = StringTable.GetString044();
			// 
			// rbMap8
			// 
			this.rbMap8.AutoSize = true;
			this.rbMap8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbMap8.Location = new System.Drawing.Point(1, 1);
			this.rbMap8.Name = StringTable.GetString096();
			this.rbMap8.Size = new System.Drawing.Size(114, 23);
			this.rbMap8.TabIndex = 48;
			this.rbMap8.Text = StringTable.GetString046();
			this.rbMap8.UseVisualStyleBackColor = true;
			this.rbMap8.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// rbNull8
			// 
			this.rbNull8.AutoSize = true;
			this.rbNull8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbNull8.Checked = true;
			this.rbNull8.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNull8.Location = new System.Drawing.Point(443, 1);
			this.rbNull8.Name = StringTable.GetString097();
			this.rbNull8.Size = new System.Drawing.Size(97, 23);
			this.rbNull8.TabIndex = 50;
			this.rbNull8.TabStop = true;
			this.rbNull8.Text = StringTable.GetString048();
			this.rbNull8.UseVisualStyleBackColor = true;
			this.rbNull8.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// cbProp8
			// 
			this.cbProp8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProp8.Enabled = false;
			this.cbProp8.FormattingEnabled = true;
			this.cbProp8.Location = new System.Drawing.Point(6, 45);
			this.cbProp8.Name = StringTable.GetString098();
			this.cbProp8.Size = new System.Drawing.Size(276, 27);
			this.cbProp8.TabIndex = 51;
			this.cbProp8.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// cbNet2Fld8
			// 
			this.cbNet2Fld8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNet2Fld8.Enabled = false;
			this.cbNet2Fld8.FormattingEnabled = true;
			this.cbNet2Fld8.Location = new System.Drawing.Point(290, 45);
			this.cbNet2Fld8.Name = StringTable.GetString099();
			this.cbNet2Fld8.Size = new System.Drawing.Size(258, 27);
			this.cbNet2Fld8.TabIndex = 52;
			this.cbNet2Fld8.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// panel11
			// 
			this.panel11.Controls.Add(this.label19);
			this.panel11.Controls.Add(this.label18);
			this.panel11.Controls.Add(this.rbMap9);
			this.panel11.Controls.Add(this.rbNull9);
			this.panel11.Controls.Add(this.cbProp9);
			this.panel11.Controls.Add(this.cbNet2Fld9);
			this.panel11.Location = new System.Drawing.Point(1, 651);
			this.panel11.Name = StringTable.GetString100();
			this.panel11.Size = new System.Drawing.Size(553, 78);
			this.panel11.TabIndex = 108;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.BackColor = System.Drawing.Color.Transparent;
			this.label19.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.Location = new System.Drawing.Point(390, 28);
			this.label19.Name = StringTable.GetString101();
			this.label19.Size = new System.Drawing.Size(59, 15);
			this.label19.TabIndex = 0;
			this.label19.Text = StringTable.GetString042();
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.BackColor = System.Drawing.Color.Transparent;
			this.label18.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label18.Location = new System.Drawing.Point(108, 28);
			this.label18.Name = StringTable.GetString102();
			this.label18.Size = new System.Drawing.Size(82, 15);
			this.label18.TabIndex = 0;
			this.label18.Text = StringTable.GetString044();
			// 
			// rbMap9
			// 
			this.rbMap9.AutoSize = true;
			this.rbMap9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbMap9.Location = new System.Drawing.Point(1, 1);
			this.rbMap9.Name = StringTable.GetString103();
			this.rbMap9.Size = new System.Drawing.Size(114, 23);
			this.rbMap9.TabIndex = 53;
			this.rbMap9.Text = StringTable.GetString046();
			this.rbMap9.UseVisualStyleBackColor = true;
			this.rbMap9.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// rbNull9
			// 
			this.rbNull9.AutoSize = true;
			this.rbNull9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbNull9.Checked = true;
			this.rbNull9.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNull9.Location = new System.Drawing.Point(443, 1);
			this.rbNull9.Name = StringTable.GetString104();
			this.rbNull9.Size = new System.Drawing.Size(97, 23);
			this.rbNull9.TabIndex = 55;
			this.rbNull9.TabStop = true;
			this.rbNull9.Text = StringTable.GetString048();
			this.rbNull9.UseVisualStyleBackColor = true;
			this.rbNull9.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// cbProp9
			// 
			this.cbProp9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProp9.Enabled = false;
			this.cbProp9.FormattingEnabled = true;
			this.cbProp9.Location = new System.Drawing.Point(6, 45);
			this.cbProp9.Name = StringTable.GetString105();
			this.cbProp9.Size = new System.Drawing.Size(276, 27);
			this.cbProp9.TabIndex = 56;
			this.cbProp9.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// cbNet2Fld9
			// 
			this.cbNet2Fld9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNet2Fld9.Enabled = false;
			this.cbNet2Fld9.FormattingEnabled = true;
			this.cbNet2Fld9.Location = new System.Drawing.Point(290, 45);
			this.cbNet2Fld9.Name = StringTable.GetString106();
			this.cbNet2Fld9.Size = new System.Drawing.Size(258, 27);
			this.cbNet2Fld9.TabIndex = 57;
			this.cbNet2Fld9.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// panel12
			// 
			this.panel12.Controls.Add(this.label21);
			this.panel12.Controls.Add(this.label20);
			this.panel12.Controls.Add(this.rbMap10);
			this.panel12.Controls.Add(this.rbNull10);
			this.panel12.Controls.Add(this.cbProp10);
			this.panel12.Controls.Add(this.cbNet2Fld10);
			this.panel12.Location = new System.Drawing.Point(1, 732);
			this.panel12.Name = StringTable.GetString107();
			this.panel12.Size = new System.Drawing.Size(553, 78);
			this.panel12.TabIndex = 109;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.BackColor = System.Drawing.Color.Transparent;
			this.label21.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label21.Location = new System.Drawing.Point(390, 28);
			this.label21.Name = StringTable.GetString108();
			this.label21.Size = new System.Drawing.Size(59, 15);
			this.label21.TabIndex = 0;
			this.label21.Text = StringTable.GetString042();
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.BackColor = System.Drawing.Color.Transparent;
			this.label20.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.Location = new System.Drawing.Point(108, 28);
			this.label20.Name = StringTable.GetString109();
			this.label20.Size = new System.Drawing.Size(82, 15);
			this.label20.TabIndex = 0;
			this.label20.Text = StringTable.GetString044();
			// 
			// rbMap10
			// 
			this.rbMap10.AutoSize = true;
			this.rbMap10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbMap10.Location = new System.Drawing.Point(1, 1);
			this.rbMap10.Name = StringTable.GetString110();
			this.rbMap10.Size = new System.Drawing.Size(114, 23);
			this.rbMap10.TabIndex = 58;
			this.rbMap10.Text = StringTable.GetString046();
			this.rbMap10.UseVisualStyleBackColor = true;
			this.rbMap10.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// rbNull10
			// 
			this.rbNull10.AutoSize = true;
			this.rbNull10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbNull10.Checked = true;
			this.rbNull10.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNull10.Location = new System.Drawing.Point(443, 1);
			this.rbNull10.Name = StringTable.GetString111();
			this.rbNull10.Size = new System.Drawing.Size(97, 23);
			this.rbNull10.TabIndex = 60;
			this.rbNull10.TabStop = true;
			this.rbNull10.Text = StringTable.GetString048();
			this.rbNull10.UseVisualStyleBackColor = true;
			this.rbNull10.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// cbProp10
			// 
			this.cbProp10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProp10.Enabled = false;
			this.cbProp10.FormattingEnabled = true;
			this.cbProp10.Location = new System.Drawing.Point(6, 45);
			this.cbProp10.Name = StringTable.GetString112();
			this.cbProp10.Size = new System.Drawing.Size(276, 27);
			this.cbProp10.TabIndex = 61;
			this.cbProp10.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// cbNet2Fld10
			// 
			this.cbNet2Fld10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNet2Fld10.Enabled = false;
			this.cbNet2Fld10.FormattingEnabled = true;
			this.cbNet2Fld10.Location = new System.Drawing.Point(290, 45);
			this.cbNet2Fld10.Name = StringTable.GetString113();
			this.cbNet2Fld10.Size = new System.Drawing.Size(258, 27);
			this.cbNet2Fld10.TabIndex = 62;
			this.cbNet2Fld10.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// panel13
			// 
			this.panel13.Controls.Add(this.label23);
			this.panel13.Controls.Add(this.label22);
			this.panel13.Controls.Add(this.rbMap11);
			this.panel13.Controls.Add(this.rbNull11);
			this.panel13.Controls.Add(this.cbProp11);
			this.panel13.Controls.Add(this.cbNet2Fld11);
			this.panel13.Location = new System.Drawing.Point(1, 813);
			this.panel13.Name = StringTable.GetString114();
			this.panel13.Size = new System.Drawing.Size(553, 78);
			this.panel13.TabIndex = 110;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.BackColor = System.Drawing.Color.Transparent;
			this.label23.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label23.Location = new System.Drawing.Point(390, 28);
			this.label23.Name = StringTable.GetString115();
			this.label23.Size = new System.Drawing.Size(59, 15);
			this.label23.TabIndex = 0;
			this.label23.Text = StringTable.GetString042();
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.BackColor = System.Drawing.Color.Transparent;
			this.label22.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.Location = new System.Drawing.Point(108, 28);
			this.label22.Name = StringTable.GetString116();
			this.label22.Size = new System.Drawing.Size(82, 15);
			this.label22.TabIndex = 0;
			this.label22.Text = StringTable.GetString044();
			// 
			// rbMap11
			// 
			this.rbMap11.AutoSize = true;
			this.rbMap11.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbMap11.Location = new System.Drawing.Point(1, 1);
			this.rbMap11.Name = StringTable.GetString117();
			this.rbMap11.Size = new System.Drawing.Size(114, 23);
			this.rbMap11.TabIndex = 63;
			this.rbMap11.Text = StringTable.GetString046();
			this.rbMap11.UseVisualStyleBackColor = true;
			this.rbMap11.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// rbNull11
			// 
			this.rbNull11.AutoSize = true;
			this.rbNull11.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbNull11.Checked = true;
			this.rbNull11.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNull11.Location = new System.Drawing.Point(443, 1);
			this.rbNull11.Name = StringTable.GetString118();
			this.rbNull11.Size = new System.Drawing.Size(97, 23);
			this.rbNull11.TabIndex = 65;
			this.rbNull11.TabStop = true;
			this.rbNull11.Text = StringTable.GetString048();
			this.rbNull11.UseVisualStyleBackColor = true;
			this.rbNull11.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// cbProp11
			// 
			this.cbProp11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProp11.Enabled = false;
			this.cbProp11.FormattingEnabled = true;
			this.cbProp11.Location = new System.Drawing.Point(6, 45);
			this.cbProp11.Name = StringTable.GetString119();
			this.cbProp11.Size = new System.Drawing.Size(276, 27);
			this.cbProp11.TabIndex = 66;
			this.cbProp11.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// cbNet2Fld11
			// 
			this.cbNet2Fld11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNet2Fld11.Enabled = false;
			this.cbNet2Fld11.FormattingEnabled = true;
			this.cbNet2Fld11.Location = new System.Drawing.Point(290, 45);
			this.cbNet2Fld11.Name = StringTable.GetString120();
			this.cbNet2Fld11.Size = new System.Drawing.Size(258, 27);
			this.cbNet2Fld11.TabIndex = 67;
			this.cbNet2Fld11.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// panel14
			// 
			this.panel14.Controls.Add(this.label25);
			this.panel14.Controls.Add(this.label24);
			this.panel14.Controls.Add(this.rbMap12);
			this.panel14.Controls.Add(this.rbNull12);
			this.panel14.Controls.Add(this.cbProp12);
			this.panel14.Controls.Add(this.cbNet2Fld12);
			this.panel14.Location = new System.Drawing.Point(1, 894);
			this.panel14.Name = StringTable.GetString121();
			this.panel14.Size = new System.Drawing.Size(553, 78);
			this.panel14.TabIndex = 111;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.BackColor = System.Drawing.Color.Transparent;
			this.label25.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label25.Location = new System.Drawing.Point(390, 28);
			this.label25.Name = StringTable.GetString122();
			this.label25.Size = new System.Drawing.Size(59, 15);
			this.label25.TabIndex = 0;
			this.label25.Text = StringTable.GetString042();
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.BackColor = System.Drawing.Color.Transparent;
			this.label24.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label24.Location = new System.Drawing.Point(108, 28);
			this.label24.Name = StringTable.GetString123();
			this.label24.Size = new System.Drawing.Size(82, 15);
			this.label24.TabIndex = 0;
			this.label24.Text = StringTable.GetString044();
			// 
			// rbMap12
			// 
			this.rbMap12.AutoSize = true;
			this.rbMap12.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbMap12.Location = new System.Drawing.Point(1, 1);
			this.rbMap12.Name = StringTable.GetString124();
			this.rbMap12.Size = new System.Drawing.Size(114, 23);
			this.rbMap12.TabIndex = 68;
			this.rbMap12.Text = StringTable.GetString046();
			this.rbMap12.UseVisualStyleBackColor = true;
			this.rbMap12.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// rbNull12
			// 
			this.rbNull12.AutoSize = true;
			this.rbNull12.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbNull12.Checked = true;
			this.rbNull12.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNull12.Location = new System.Drawing.Point(443, 1);
			this.rbNull12.Name = StringTable.GetString125();
			this.rbNull12.Size = new System.Drawing.Size(97, 23);
			this.rbNull12.TabIndex = 70;
			this.rbNull12.TabStop = true;
			this.rbNull12.Text = StringTable.GetString048();
			this.rbNull12.UseVisualStyleBackColor = true;
			this.rbNull12.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// cbProp12
			// 
			this.cbProp12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProp12.Enabled = false;
			this.cbProp12.FormattingEnabled = true;
			this.cbProp12.Location = new System.Drawing.Point(6, 45);
			this.cbProp12.Name = StringTable.GetString126();
			this.cbProp12.Size = new System.Drawing.Size(276, 27);
			this.cbProp12.TabIndex = 71;
			this.cbProp12.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// cbNet2Fld12
			// 
			this.cbNet2Fld12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNet2Fld12.Enabled = false;
			this.cbNet2Fld12.FormattingEnabled = true;
			this.cbNet2Fld12.Location = new System.Drawing.Point(290, 45);
			this.cbNet2Fld12.Name = StringTable.GetString127();
			this.cbNet2Fld12.Size = new System.Drawing.Size(258, 27);
			this.cbNet2Fld12.TabIndex = 72;
			this.cbNet2Fld12.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// panel15
			// 
			this.panel15.Controls.Add(this.label27);
			this.panel15.Controls.Add(this.label26);
			this.panel15.Controls.Add(this.rbMap13);
			this.panel15.Controls.Add(this.rbNull13);
			this.panel15.Controls.Add(this.cbProp13);
			this.panel15.Controls.Add(this.cbNet2Fld13);
			this.panel15.Location = new System.Drawing.Point(1, 975);
			this.panel15.Name = StringTable.GetString128();
			this.panel15.Size = new System.Drawing.Size(553, 78);
			this.panel15.TabIndex = 112;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.BackColor = System.Drawing.Color.Transparent;
			this.label27.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label27.Location = new System.Drawing.Point(390, 28);
			this.label27.Name = StringTable.GetString129();
			this.label27.Size = new System.Drawing.Size(59, 15);
			this.label27.TabIndex = 0;
			this.label27.Text = StringTable.GetString042();
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.BackColor = System.Drawing.Color.Transparent;
			this.label26.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label26.Location = new System.Drawing.Point(108, 28);
			this.label26.Name = StringTable.GetString130();
			this.label26.Size = new System.Drawing.Size(73, 15);
			this.label26.TabIndex = 0;
			this.label26.Text = StringTable.GetString131();
			// 
			// rbMap13
			// 
			this.rbMap13.AutoSize = true;
			this.rbMap13.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbMap13.Location = new System.Drawing.Point(1, 1);
			this.rbMap13.Name = StringTable.GetString132();
			this.rbMap13.Size = new System.Drawing.Size(114, 23);
			this.rbMap13.TabIndex = 73;
			this.rbMap13.Text = StringTable.GetString046();
			this.rbMap13.UseVisualStyleBackColor = true;
			this.rbMap13.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// rbNull13
			// 
			this.rbNull13.AutoSize = true;
			this.rbNull13.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbNull13.Checked = true;
			this.rbNull13.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNull13.Location = new System.Drawing.Point(443, 1);
			this.rbNull13.Name = StringTable.GetString133();
			this.rbNull13.Size = new System.Drawing.Size(97, 23);
			this.rbNull13.TabIndex = 75;
			this.rbNull13.TabStop = true;
			this.rbNull13.Text = StringTable.GetString048();
			this.rbNull13.UseVisualStyleBackColor = true;
			this.rbNull13.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// cbProp13
			// 
			this.cbProp13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProp13.Enabled = false;
			this.cbProp13.FormattingEnabled = true;
			this.cbProp13.Location = new System.Drawing.Point(6, 45);
			this.cbProp13.Name = StringTable.GetString134();
			this.cbProp13.Size = new System.Drawing.Size(276, 27);
			this.cbProp13.TabIndex = 76;
			this.cbProp13.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// cbNet2Fld13
			// 
			this.cbNet2Fld13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNet2Fld13.Enabled = false;
			this.cbNet2Fld13.FormattingEnabled = true;
			this.cbNet2Fld13.Location = new System.Drawing.Point(290, 45);
			this.cbNet2Fld13.Name = StringTable.GetString135();
			this.cbNet2Fld13.Size = new System.Drawing.Size(258, 27);
			this.cbNet2Fld13.TabIndex = 77;
			this.cbNet2Fld13.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// panel16
			// 
			this.panel16.Controls.Add(this.label29);
			this.panel16.Controls.Add(this.label28);
			this.panel16.Controls.Add(this.rbMap14);
			this.panel16.Controls.Add(this.rbNull14);
			this.panel16.Controls.Add(this.cbProp14);
			this.panel16.Controls.Add(this.cbNet2Fld14);
			this.panel16.Location = new System.Drawing.Point(1, 1056);
			this.panel16.Name = StringTable.GetString136();
			this.panel16.Size = new System.Drawing.Size(553, 78);
			this.panel16.TabIndex = 113;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.BackColor = System.Drawing.Color.Transparent;
			this.label29.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label29.Location = new System.Drawing.Point(390, 28);
			this.label29.Name = StringTable.GetString137();
			this.label29.Size = new System.Drawing.Size(59, 15);
			this.label29.TabIndex = 0;
			this.label29.Text = StringTable.GetString042();
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.BackColor = System.Drawing.Color.Transparent;
			this.label28.Font = new System.Drawing.Font(StringTable.GetString009(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label28.Location = new System.Drawing.Point(108, 28);
			this.label28.Name = StringTable.GetString138();
			this.label28.Size = new System.Drawing.Size(73, 15);
			this.label28.TabIndex = 0;
			this.label28.Text = StringTable.GetString131();
			// 
			// rbMap14
			// 
			this.rbMap14.AutoSize = true;
			this.rbMap14.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbMap14.Location = new System.Drawing.Point(1, 1);
			this.rbMap14.Name = StringTable.GetString139();
			this.rbMap14.Size = new System.Drawing.Size(114, 23);
			this.rbMap14.TabIndex = 78;
			this.rbMap14.Text = StringTable.GetString046();
			this.rbMap14.UseVisualStyleBackColor = true;
			this.rbMap14.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// rbNull14
			// 
			this.rbNull14.AutoSize = true;
			this.rbNull14.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rbNull14.Checked = true;
			this.rbNull14.Font = new System.Drawing.Font(StringTable.GetString009(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbNull14.Location = new System.Drawing.Point(443, 1);
			this.rbNull14.Name = StringTable.GetString140();
			this.rbNull14.Size = new System.Drawing.Size(97, 23);
			this.rbNull14.TabIndex = 80;
			this.rbNull14.TabStop = true;
			this.rbNull14.Text = StringTable.GetString048();
			this.rbNull14.UseVisualStyleBackColor = true;
			this.rbNull14.CheckedChanged += new System.EventHandler(this.rbSyncToNet2_CheckedChanged);
			// 
			// cbProp14
			// 
			this.cbProp14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProp14.Enabled = false;
			this.cbProp14.FormattingEnabled = true;
			this.cbProp14.Location = new System.Drawing.Point(6, 45);
			this.cbProp14.Name = StringTable.GetString141();
			this.cbProp14.Size = new System.Drawing.Size(276, 27);
			this.cbProp14.TabIndex = 81;
			this.cbProp14.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// cbNet2Fld14
			// 
			this.cbNet2Fld14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNet2Fld14.Enabled = false;
			this.cbNet2Fld14.FormattingEnabled = true;
			this.cbNet2Fld14.Location = new System.Drawing.Point(290, 45);
			this.cbNet2Fld14.Name = StringTable.GetString142();
			this.cbNet2Fld14.Size = new System.Drawing.Size(258, 27);
			this.cbNet2Fld14.TabIndex = 82;
			this.cbNet2Fld14.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChange);
			// 
			// FieldMappingPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = StringTable.GetString144();
			this.Size = new System.Drawing.Size(574, 388);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.panel8.ResumeLayout(false);
			this.panel8.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.panel9.PerformLayout();
			this.panel10.ResumeLayout(false);
			this.panel10.PerformLayout();
			this.panel11.ResumeLayout(false);
			this.panel11.PerformLayout();
			this.panel12.ResumeLayout(false);
			this.panel12.PerformLayout();
			this.panel13.ResumeLayout(false);
			this.panel13.PerformLayout();
			this.panel14.ResumeLayout(false);
			this.panel14.PerformLayout();
			this.panel15.ResumeLayout(false);
			this.panel15.PerformLayout();
			this.panel16.ResumeLayout(false);
			this.panel16.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		/// <summary>
		/// Track controls on the same row, including some texts, that should be updated together from a language point of view.
		/// </summary>
		private class MappingRow
		{
			public Panel Panel;
			public ComboBox AfasCombo;
			public ComboBox Net2Combo;
			/// <summary>
			/// Index 0 holds the sync radio and index 1 the no-action radio; all the row logic in
			/// the panel depends on this order.
			/// </summary>
			public RadioButton[] Radios = new RadioButton[2];
			public Label AfasLabel;
			public Label Net2Label;
			/// <summary>
			/// Stores the controls of one designer row so that the panel can treat all fourteen
			/// rows the same way by index.
			/// </summary>
			public MappingRow(Panel panel, ComboBox afasProp, ComboBox net2Fld, RadioButton yes, RadioButton no, Label afasLabel, Label net2Label)
			{
				Panel				= panel;
				AfasCombo			= afasProp;
				Net2Combo			= net2Fld;
				Radios[0]			= yes;
				Radios[1]			= no;
				Net2Label			= net2Label;
				AfasLabel			= afasLabel;
			}
		}
	}
}
