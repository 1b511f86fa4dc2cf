/*
 * A property tab page for a job's barcode settings: a detection check box, a search-mode combo box
 * and an ordered list of barcode definitions bound directly to JobProps.barcodeList.
 * UpdateDialogFromJobData pushes job values into the controls while SuspendModificationEvents is
 * set, and UpdateJobDataFromDialog copies only the check box and search mode back, because the
 * list is edited in place. New, Delete, move and edit actions change that list directly.
 * ConsistencyCheckBeforeSwitch forces output renaming on when detection is on and a definition
 * splits. Combo box positions 0, 1 and 2 map to Standard, Extended and ExtendedMulti in both
 * directions.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI.Controls;
using Evviria.PdfCompressor.GUI.Dialogs;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.Common.Utilities.UI;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
	public class BarcodeTabPage : PropertyTabPageBase
	{

		private IContainer components = null;
		private System.Windows.Forms.CheckBox checkBoxBarcodes;
		private System.Windows.Forms.Button buttonEditBCDefn;
		private System.Windows.Forms.Button buttonBCDefnDown;
		private System.Windows.Forms.Button buttonBCDefnUp;
		private System.Windows.Forms.ListBox listBoxBarcodeDefinitions;
		private System.Windows.Forms.Label labelBarcodeDefinitions;
		private System.Windows.Forms.Button buttonNew;
		private System.Windows.Forms.Button buttonDelete;
		private SeparatorComboBox comboBoxBarcodeSearchMode;
		private Label label1;
		/// <summary>
		/// Created once with the page and reused for every edit; Initialize is called before each
		/// ShowDialog.
		/// </summary>
		BarcodeOptionsDialog _barcodeOptionsDialog = new BarcodeOptionsDialog();

		public BarcodeTabPage()
		{
			InitializeComponent();

			// Each DataSource assignment, including the null-then-list rebind after an edit,
			// recomputes which list buttons are enabled; the flag is raised around that work.
			listBoxBarcodeDefinitions.DataSourceChanged += (o, e) =>
			{
				SuspendModificationEvents = true;
				EnableDisableBarcodeControls();
				SuspendModificationEvents = false;
			};

		}

		/// <summary>
		/// Returns false when it had to switch JobProps.renameOutput on. Example: detection on,
		/// second of two definitions has splitBarcode true, renameOutput false: renaming becomes
		/// true, a warning shows unless suspended, and false is returned.
		/// </summary>
		public override bool ConsistencyCheckBeforeSwitch()
		{
			bool result = true;
			if (checkBoxBarcodes.Checked)
			{
				// check for barcode splitting with non-renamed outputs
				bool barcodeSplit = false;
				// ORs every definition's flag, so one splitting definition is enough; an empty
				// list leaves it false.
				for (int i = 0; i < JobProps.barcodeList.Count; i++)
					barcodeSplit |= JobProps.barcodeList[i].splitBarcode;

				if (barcodeSplit && !JobProps.renameOutput)
				{
					JobProps.renameOutput = true;
					if (!SuspendModificationEvents)
						MessageBox.Show(Strings.MSG_DOC_SPLIT_OUTPUT_FILE_RENAMING, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					result = false;
				}
			}
			return result;
		}

		protected override void UpdateDialogFromJobData()
		{
			SuspendModificationEvents = true;

			checkBoxBarcodes.Checked = JobProps.barcode;
			SetSelectedBarcodeSearchMode(JobProps.barcodeSearchMode);
			// Binding the job's own list means later adds, removes and moves change job data
			// without a copy back.
			listBoxBarcodeDefinitions.DataSource = JobProps.barcodeList;
			SuspendModificationEvents = false;
		}

		private void EnableDisableBarcodeControls()
		{
			int iSel = listBoxBarcodeDefinitions.SelectedIndex;
			int cnt = JobProps.barcodeList.Count;
			// Only a selection inside the list counts. Example: cnt 3 and iSel 2 enables Up but
			// not Down; iSel -1 disables all four buttons.
			bool barcodeDef = iSel >= 0 && iSel < cnt;

			buttonEditBCDefn.Enabled = barcodeDef;
			buttonBCDefnUp.Enabled = barcodeDef && iSel > 0;
			buttonBCDefnDown.Enabled = barcodeDef && iSel < (cnt - 1);
			buttonDelete.Enabled = barcodeDef;
		}

		protected override void UpdateJobDataFromDialog()
		{
			JobProps.barcode = checkBoxBarcodes.Checked;
			JobProps.barcodeSearchMode = GetSelectedBarcodeSearchMode();
		}

		/// <summary>
		/// direction is -1 or +1 from the arrow buttons; returns false when nothing is selected or
		/// the target lies outside the list, e.g. index 0 with -1 gives -1.
		/// </summary>
		internal bool MoveItem(int direction)
		{
			if (listBoxBarcodeDefinitions.SelectedItem == null || listBoxBarcodeDefinitions.SelectedIndex < 0)
				return false; // No selected item - nothing to do
			// Calculate new index using move direction
			int nOldIndex = listBoxBarcodeDefinitions.SelectedIndex;
			int nNewIndex = nOldIndex + direction;

			// Checking bounds of the range
			if (nNewIndex < 0 || nNewIndex >= listBoxBarcodeDefinitions.Items.Count)
				return false; // Index out of range - nothing to do

			if (listBoxBarcodeDefinitions.Items.Count != listBoxBarcodeDefinitions.Items.Count)
				return false; // Something wrong has happened 

			JobProperties.BarcodeDef bc = JobProps.barcodeList[nOldIndex];
			// Remove then insert at the new index: with three items, moving index 1 by +1 leaves
			// two items and inserts at 2, making it last.
			JobProps.barcodeList.RemoveAt(nOldIndex);
			JobProps.barcodeList.Insert(nNewIndex, bc);
			// Keeps the moved definition selected so the arrow buttons are re-evaluated for its
			// new position.
			listBoxBarcodeDefinitions.SelectedIndex = nNewIndex;

			return true;
		}

		private void buttonBCDefnUp_Click(object sender, EventArgs e)
		{
			MoveItem(-1);
		}

		private void buttonBCDefnDown_Click(object sender, EventArgs e)
		{
			MoveItem(1);
		}

		private void buttonEditBCDefn_Click(object sender, EventArgs e)
		{
			int curSelectedItem = listBoxBarcodeDefinitions.SelectedIndex;

			_barcodeOptionsDialog.Initialize(this.JobProps, this.Engine, curSelectedItem);


			if (_barcodeOptionsDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && _barcodeOptionsDialog.ValuesModified)
			{
				_barcodeOptionsDialog.ApplyChanges(JobProps);

				// Clearing and reassigning the same list forces the list box to rebind and show
				// edited item text.
				listBoxBarcodeDefinitions.DataSource = null;
				listBoxBarcodeDefinitions.DataSource = JobProps.barcodeList;

				// Rebinding resets the selection, so the edited item is reselected.
				listBoxBarcodeDefinitions.SelectedIndex = curSelectedItem;

				OnValueModified();
			}
		}

		private void listBoxBarcodeDefinitions_SelectedIndexChanged(object sender, EventArgs e)
		{
			EnableDisableBarcodeControls();
		}

		private void listBoxBarcodeDefinitions_DoubleClick(object sender, EventArgs e)
		{
			this.buttonEditBCDefn_Click(sender, e);
		}

		private void buttonNew_Click(object sender, EventArgs e)
		{
			// Index is the count before adding, which equals the new item's position.
			JobProps.barcodeList.Add(new JobProperties.BarcodeDef() { Index = JobProps.barcodeList.Count });

			OnValueModified();

		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			// An out-of-range selection removes nothing, yet OnValueModified is still raised.
			if (listBoxBarcodeDefinitions.SelectedIndex >= 0 &&
				listBoxBarcodeDefinitions.SelectedIndex < JobProps.barcodeList.Count)
			{
				JobProps.barcodeList.RemoveAt(listBoxBarcodeDefinitions.SelectedIndex);
			}
			OnValueModified();

		}

		private void checkBoxBarcodes_CheckedChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}

		private void ComboBoxBarcodeSearchMode_SelectedIndexChanged(object sender, EventArgs e)
		{

			int selectednBarcodeSearchModeIndex = GetSelectedBarcodeSearchMode();

			//Check if barcode seasrch mode id valid if not , restore old valid value 
			SetSelectedBarcodeSearchMode(selectednBarcodeSearchModeIndex);

			OnValueModified();

		}

		/*
		 Convert widget index to  barcode search mode id
		 */
		private int GetSelectedBarcodeSearchMode()
		{
			// Any other position, including -1 for no selection, falls back to Standard.
			switch (comboBoxBarcodeSearchMode.SelectedIndex)
			{
				case 0:
					return (int)JobProperties.BarcodeSearchMode.Standard;
				case 1:
					return (int)JobProperties.BarcodeSearchMode.Extended;
				case 2:
					return (int)JobProperties.BarcodeSearchMode.ExtendedMulti;
			}
			return (int)JobProperties.BarcodeSearchMode.Standard;

		}

		/* Validate selected barcode search mode and convert barcode search mode id to widget index*/
		private void SetSelectedBarcodeSearchMode(int searchMode)
		{
			int selectedWidget = 0;


			// An unknown mode value leaves selectedWidget at 0, i.e. Standard.
			switch ((JobProperties.BarcodeSearchMode)searchMode)
			{
				case JobProperties.BarcodeSearchMode.Standard:
					selectedWidget = 0;
					break;
				case JobProperties.BarcodeSearchMode.Extended:
					selectedWidget = 1;
					break;
				case JobProperties.BarcodeSearchMode.ExtendedMulti:
					selectedWidget = 2;
					break;
			}

			// When called from the combo box handler, the guard ends the re-entry: the second pass
			// finds both indexes equal.
			if (selectedWidget != comboBoxBarcodeSearchMode.SelectedIndex)
			{
				comboBoxBarcodeSearchMode.SelectedIndex = selectedWidget;
			}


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
		/// The combo box items are added in the order the mapping methods expect for positions 0–2.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonDelete = new System.Windows.Forms.Button();
			this.buttonNew = new System.Windows.Forms.Button();
			this.buttonEditBCDefn = new System.Windows.Forms.Button();
			this.buttonBCDefnDown = new System.Windows.Forms.Button();
			this.buttonBCDefnUp = new System.Windows.Forms.Button();
			this.listBoxBarcodeDefinitions = new System.Windows.Forms.ListBox();
			this.labelBarcodeDefinitions = new System.Windows.Forms.Label();
			this.checkBoxBarcodes = new System.Windows.Forms.CheckBox();
			this.comboBoxBarcodeSearchMode = new SeparatorComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(268, 284);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(88, 23);
			this.buttonDelete.TabIndex = 14;
			this.buttonDelete.Text = "CAP_DELETE";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonNew
			// 
			this.buttonNew.Location = new System.Drawing.Point(174, 284);
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.Size = new System.Drawing.Size(88, 23);
			this.buttonNew.TabIndex = 13;
			this.buttonNew.Text = "CAP_NEW";
			this.buttonNew.UseVisualStyleBackColor = true;
			this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
			// 
			// buttonEditBCDefn
			// 
			this.buttonEditBCDefn.Location = new System.Drawing.Point(13, 283);
			this.buttonEditBCDefn.Name = "buttonEditBCDefn";
			this.buttonEditBCDefn.Size = new System.Drawing.Size(155, 23);
			this.buttonEditBCDefn.TabIndex = 12;
			this.buttonEditBCDefn.Text = "CAP_BC_EDIT";
			this.buttonEditBCDefn.UseVisualStyleBackColor = true;
			this.buttonEditBCDefn.Click += new System.EventHandler(this.buttonEditBCDefn_Click);
			// 
			// buttonBCDefnDown
			// 
			this.buttonBCDefnDown.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ArrowDown_16x16;
			this.buttonBCDefnDown.Location = new System.Drawing.Point(386, 245);
			this.buttonBCDefnDown.Name = "buttonBCDefnDown";
			this.buttonBCDefnDown.Size = new System.Drawing.Size(32, 32);
			this.buttonBCDefnDown.TabIndex = 11;
			this.buttonBCDefnDown.UseVisualStyleBackColor = true;
			this.buttonBCDefnDown.Click += new System.EventHandler(this.buttonBCDefnDown_Click);
			// 
			// buttonBCDefnUp
			// 
			this.buttonBCDefnUp.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.ArrowUp_16x16;
			this.buttonBCDefnUp.Location = new System.Drawing.Point(386, 143);
			this.buttonBCDefnUp.Name = "buttonBCDefnUp";
			this.buttonBCDefnUp.Size = new System.Drawing.Size(32, 32);
			this.buttonBCDefnUp.TabIndex = 10;
			this.buttonBCDefnUp.UseVisualStyleBackColor = true;
			this.buttonBCDefnUp.Click += new System.EventHandler(this.buttonBCDefnUp_Click);
			// 
			// listBoxBarcodeDefinitions
			// 
			this.listBoxBarcodeDefinitions.FormattingEnabled = true;

			this.listBoxBarcodeDefinitions.Location = new System.Drawing.Point(13, 143);
			this.listBoxBarcodeDefinitions.Name = "listBoxBarcodeDefinitions";
			this.listBoxBarcodeDefinitions.Size = new System.Drawing.Size(367, 134);
			this.listBoxBarcodeDefinitions.TabIndex = 9;
			this.listBoxBarcodeDefinitions.SelectedIndexChanged += new System.EventHandler(this.listBoxBarcodeDefinitions_SelectedIndexChanged);
			this.listBoxBarcodeDefinitions.DoubleClick += new System.EventHandler(this.listBoxBarcodeDefinitions_DoubleClick);
			// 
			// labelBarcodeDefinitions
			// 
			this.labelBarcodeDefinitions.AutoSize = true;
			this.labelBarcodeDefinitions.Location = new System.Drawing.Point(10, 123);
			this.labelBarcodeDefinitions.Name = "labelBarcodeDefinitions";
			this.labelBarcodeDefinitions.Size = new System.Drawing.Size(122, 13);
			this.labelBarcodeDefinitions.TabIndex = 8;
			this.labelBarcodeDefinitions.Text = "CAP_BC_DEFINITIONS";
			// 
			// checkBoxBarcodes
			// 
			this.checkBoxBarcodes.AutoSize = true;
			this.checkBoxBarcodes.Location = new System.Drawing.Point(13, 19);
			this.checkBoxBarcodes.Name = "checkBoxBarcodes";
			this.checkBoxBarcodes.Size = new System.Drawing.Size(189, 17);
			this.checkBoxBarcodes.TabIndex = 0;
			this.checkBoxBarcodes.Text = "CAP_CHK_DETECT_BARCODES";
			this.checkBoxBarcodes.UseVisualStyleBackColor = true;
			this.checkBoxBarcodes.CheckedChanged += new System.EventHandler(this.checkBoxBarcodes_CheckedChanged);
			// 
			// comboBoxBarcodeSearchMode
			// 
			this.comboBoxBarcodeSearchMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBarcodeSearchMode.FormattingEnabled = true;
			// Id order must be same 
			this.comboBoxBarcodeSearchMode.Items.AddRange(new object[] { "CAP_BAR_SEARCH_STANDARD", "CAP_BAR_SEARCH_EXTENDED", "CAP_BAR_SEARCH_EXTENDED_MULTI" });
			this.comboBoxBarcodeSearchMode.Location = new System.Drawing.Point(13, 76);
			this.comboBoxBarcodeSearchMode.Name = "comboBoxBarcodeSearchMode";
			this.comboBoxBarcodeSearchMode.Size = new System.Drawing.Size(250, 21);
			this.comboBoxBarcodeSearchMode.TabIndex = 15;
			this.comboBoxBarcodeSearchMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxBarcodeSearchMode_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 54);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(130, 13);
			this.label1.TabIndex = 16;
			this.label1.Text = "CAP_BAR_SEARCHMODE";
			// 
			// BarcodeTabPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comboBoxBarcodeSearchMode);
			this.Controls.Add(this.buttonDelete);
			this.Controls.Add(this.buttonNew);
			this.Controls.Add(this.buttonEditBCDefn);
			this.Controls.Add(this.buttonBCDefnDown);
			this.Controls.Add(this.buttonBCDefnUp);
			this.Controls.Add(this.listBoxBarcodeDefinitions);
			this.Controls.Add(this.labelBarcodeDefinitions);
			this.Controls.Add(this.checkBoxBarcodes);
			this.Name = "BarcodeTabPage";
			this.Size = new System.Drawing.Size(427, 395);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}

}
