/*
 * Provides a modal dialog that edits one barcode definition from a job's barcode list: its name,
 * accepted barcode types, an optional page area given by two points, a regular-expression filter,
 * minimum sizes and several flags. Initialize stores the list index, AfterInitialize resolves it
 * to a definition, UpdateDialogFromJobData fills the controls and UpdateJobDataFromDialog writes
 * them back. Types travel as a space-separated string of enum integers and area settings as bit
 * flags in barcodePos, so loading, saving and the OK handler must share one encoding.
 * CheckDataConsistency rejects out-of-range numbers and incompatible type selections.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evviria.Common.Utilities;
using Evviria.Common.Utilities.ComponentModel;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Controls;
using Evviria.PdfCompressor.GUI.Resources;

#endregion

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    public class BarcodeOptionsDialog : AdvancedOptionsDialogBase
    {
        /// <summary>
        /// Index into JobProps.barcodeList; AfterInitialize reads it, so it must be stored before
        /// the base Initialize call.
        /// </summary>
        int _barcodeIndex;
        /// <summary>
        /// The definition being edited, or null when the index was out of range; every load, save
        /// and OK step returns early on null.
        /// </summary>
        JobProperties.BarcodeDef _barcodeDef;
        Color _normalBackColor;

        IContainer components;
        Button buttonCancel;
        Button buttonOK;
        Label labelDetectBarcodeType;
        CheckBox checkBoxRestrictBarcodeArea;
        Label labelPoint1;
        Label labelDistance1;
        ComboBox comboBoxDistance1X;
        NumericTextBoxUnsignedDouble textBoxDistance1X;
        Label labelUnit1;
        Label labelUnit2;
        NumericTextBoxUnsignedDouble textBoxDistance1Y;
        ComboBox comboBoxDistance1Y;
        Label labelDistance2;
        Label labelDistance3;
        NumericTextBoxUnsignedDouble textBoxDistance2Y;
        ComboBox comboBoxDistance2Y;
        Label labelUnit3;
        Label labelDistance4;
        NumericTextBoxUnsignedDouble textBoxDistance2X;
        ComboBox comboBoxDistance2X;
        Label labelUnit4;
        Label labelPoint2;
        Label labelUnit;
        CheckBox checkBoxRestrictRegex;
        TextBox textBoxRestrictRegex;
        CheckBox checkBoxExcludeBarcodePages;
        CheckBox checkBoxAddBookMark;
        CheckBox checkBoxEveryBarcodeAsNew;
        Label labelId;
        TextBox textBoxName;
        CheckBox checkBoxOnlyFirstInArea;
        CheckedListBox listBoxBarcodeType;
        ComboBox comboBoxBarcodeUnit;
        NumericTextBoxUnsignedDouble textBoxMinHeight;
        Label labelUnit5;
        NumericTextBoxInt32 textBoxMinLength;
        NumericTextBoxInt32 textBoxMinBarLines;
        Label labelMinLines;
        Label labelMinLength;
        Label labelMinHeight;
        GroupBox groupBoxRestrictions;

        /// <summary>
        /// List entry that pairs a barcode type with its localized display text; the typed
        /// BarcodeType property lets lookups compare by value instead of by list position.
        /// </summary>
        class BarcodeTypeListBoxItem : LocalizedNamedEnumVal
        {
            public BarcodeType BarcodeType { get; private set; }

            public BarcodeTypeListBoxItem(Enum barcodeType, LocalizationHandlerDelegate localizationHandler)
                : base(barcodeType, localizationHandler)
            {
                BarcodeType = (BarcodeType)barcodeType;
            }
        }

        /// <summary>
        /// Rules for which types may be checked together: a one-element group means that type must
        /// be the only one checked, and a multi-element group means no two of its members may be
        /// checked at once.
        /// </summary>
        readonly List<List<BarcodeType>> _invalidBarcodeTypeCombinations =
            new List<List<BarcodeType>>
            {
                new List<BarcodeType> {BarcodeType.Autodetect},
                new List<BarcodeType> {BarcodeType.Patch},
                new List<BarcodeType> {BarcodeType.PostNet},
                new List<BarcodeType> {BarcodeType.PDF417},
                new List<BarcodeType> {BarcodeType.DataMatrix},
                new List<BarcodeType> {BarcodeType.QRCode},
                new List<BarcodeType> {BarcodeType.Industrial2of5, BarcodeType.Interleaved2of5, BarcodeType.IATA2of5},
                new List<BarcodeType> {BarcodeType.EAN, BarcodeType.UPCA},
                new List<BarcodeType> {BarcodeType.Code128, BarcodeType.UCC128},
                new List<BarcodeType> {BarcodeType.Code39, BarcodeType.Code39_Ext}
            };


        public BarcodeOptionsDialog()
        {
            InitializeComponent();
            // The list is filled before captions are updated, and ItemCheck is subscribed only
            // afterwards, so filling the list queues no validation.
            InitializeBarcodeTypes();
            InitializeCaptions();

            CaptionManager.UpdateCaptions(this);
            _normalBackColor = textBoxName.BackColor;

            listBoxBarcodeType.ItemCheck += listBoxBarcodeType_ItemCheck;
        }

        void InitializeBarcodeTypes()
        {
            foreach (Enum val in Enum.GetValues(typeof(BarcodeType)))
            {
                listBoxBarcodeType.Items.Add(new BarcodeTypeListBoxItem(val, Strings.ResourceManager.GetString));
            }
        }

        /// <summary>
        /// Scans the checked items on each call; CheckBarcodeTypeSelection calls this many times in
        /// nested loops, which is acceptable only because the list is as short as the enum.
        /// </summary>
        bool IsBarcodeTypeChecked(BarcodeType barcodeType)
        {
            foreach (BarcodeTypeListBoxItem item in listBoxBarcodeType.CheckedItems)
            {
                if (item.BarcodeType == barcodeType)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The list is Sorted, so an item's index does not follow enum order; the item is found by
        /// comparing its BarcodeType. A value with no matching item checks nothing.
        /// </summary>
        void SetBarcodeTypeChecked(BarcodeType barcodeType, bool check)
        {
            for (int i = 0; i < listBoxBarcodeType.Items.Count; i++)
            {
                if (((BarcodeTypeListBoxItem)listBoxBarcodeType.Items[i]).BarcodeType == barcodeType)
                {
                    listBoxBarcodeType.SetItemChecked(i, check);
                    break;
                }
            }
        }

        protected override bool CheckDataConsistency()
        {
            // Area distances are validated only while the area restriction is on, so stale
            // out-of-range values in disabled boxes do not block OK.
            if (checkBoxRestrictBarcodeArea.Checked)
            {
                if (!textBoxDistance1X.ValidatingRange() ||
                    !textBoxDistance1Y.ValidatingRange() ||
                    !textBoxDistance2X.ValidatingRange() ||
                    !textBoxDistance2Y.ValidatingRange())
                    return false;
            }
            if (!textBoxMinLength.ValidatingRange() ||
                !textBoxMinHeight.ValidatingRange() ||
                !textBoxMinBarLines.ValidatingRange())
                return false;

            // The type list already shows red for a bad selection; this adds a warning and refuses
            // to close with an empty or incompatible selection.
            if (!CheckBarcodeTypeSelection())
            {
                MessageBox.Show(this, Strings.MSG_WARN_BAR_INVALID, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
            }

            return true;
        }

        /// <summary>
        /// Index is stored first so AfterInitialize can resolve it.
        /// </summary>
        public void Initialize(JobProperties jobProps, IPdfCeJobEngine engine, int barcodeIndex)
        {
            _barcodeIndex = barcodeIndex;
            Initialize(jobProps, engine);
        }

        protected override void AfterInitialize()
        {
            // Any index below zero or past the end leaves _barcodeDef null, turning the dialog
            // into a no-op editor.
            if ((_barcodeIndex < 0) || (_barcodeIndex >= JobProps.barcodeList.Count))
            {
                _barcodeDef = null;
                return;
            }
            _barcodeDef = JobProps.barcodeList[_barcodeIndex];
        }

        protected override void UpdateDialogFromJobData()
        {
            if (_barcodeDef == null)
                return;

            textBoxName.Text = _barcodeDef.barcodeName;

            // All items are unchecked first because SetBarcodeTypeChecked only sets the given
            // items; without this, checks from an earlier load would remain.
            listBoxBarcodeType.BeginUpdate();
            for (int i = 0; i < listBoxBarcodeType.Items.Count; i++)
            {
                listBoxBarcodeType.SetItemCheckState(i, CheckState.Unchecked);
            }

            // The stored string ends with a space, so Split yields an empty last token; TryParse
            // rejects it and any other non-numeric token, which are then skipped. Example: "3 7 "
            // gives tokens "3", "7" and "", checking the items whose enum values are 3 and 7.
            string[] items = _barcodeDef.barcodeType.Split(' ');
            foreach (string item in items)
            {
                int num;
                if (Int32.TryParse(item, out num))
                {
                    SetBarcodeTypeChecked((BarcodeType)num, true);
                }
            }

            listBoxBarcodeType.EndUpdate();

            // Bit 128 is the area switch; bits 256, 512, 1024 and 2048 each select the second item
            // (index 1) of one distance combo, and a clear bit selects the first.
            checkBoxRestrictBarcodeArea.Checked = (_barcodeDef.barcodePos & 128) != 0;
            comboBoxDistance1X.SelectedIndex = (_barcodeDef.barcodePos & 256) == 0 ? 0 : 1;
            comboBoxDistance1Y.SelectedIndex = (_barcodeDef.barcodePos & 512) == 0 ? 0 : 1;
            comboBoxDistance2X.SelectedIndex = (_barcodeDef.barcodePos & 1024) == 0 ? 0 : 1;
            comboBoxDistance2Y.SelectedIndex = (_barcodeDef.barcodePos & 2048) == 0 ? 0 : 1;

            textBoxDistance1X.Value = _barcodeDef.Point1XDist;
            textBoxDistance1Y.Value = _barcodeDef.Point1YDist;
            textBoxDistance2X.Value = _barcodeDef.Point2XDist;
            textBoxDistance2Y.Value = _barcodeDef.Point2YDist;

            // The unit is read through IsUnitInch, while saving writes it as bit 1 of barcodePos.
            comboBoxBarcodeUnit.SelectedIndex = _barcodeDef.IsUnitInch() ? 1 : 0;

            checkBoxRestrictRegex.Checked = _barcodeDef.barUseRegExp;
            textBoxRestrictRegex.Text = _barcodeDef.barRegExp;

            checkBoxExcludeBarcodePages.Checked = _barcodeDef.barExclude;
            checkBoxAddBookMark.Checked = _barcodeDef.barAddBookmark;
            // Bookmarks can only be toggled when the job produces PDF output; the stored value is
            // still loaded.
            checkBoxAddBookMark.Enabled = JobProps.HasPdfOutput;
            checkBoxEveryBarcodeAsNew.Checked = _barcodeDef.barMatchRecurring;
            checkBoxOnlyFirstInArea.Checked = _barcodeDef.barFirstInArea;

            textBoxMinHeight.Value = _barcodeDef.BarMinHigh;
            textBoxMinLength.Value = _barcodeDef.barMinLength;
            textBoxMinBarLines.Value = _barcodeDef.barMinBars;

            // Called directly because setting SelectedIndex to the value it already has raises no
            // SelectedIndexChanged, which would leave the unit labels showing their designer text.
            comboBoxBarcodeUnit_SelectedIndexChanged(null, null);
            EnableDisableControls();
            // Runs once explicitly after loading, since the validations queued by ItemCheck during
            // loading only run later.
            ValidateBarcodeTypesListBox();
        }

        protected override void UpdateJobDataFromDialog()
        {
            if (_barcodeDef == null)
                return;

            _barcodeDef.barcodeName = textBoxName.Text;
            // Each checked type is appended as its integer plus a space, so two checked types with
            // values 3 and 7 yield "3 7 ".
            _barcodeDef.barcodeType = "";
            foreach (BarcodeTypeListBoxItem item in listBoxBarcodeType.CheckedItems)
            {
                _barcodeDef.barcodeType += ((int)item.BarcodeType) + " ";
            }

            // The flags are rebuilt from zero, so only the bits set below survive a save. Example:
            // area on, first X combo at index 1 and inch unit give 128 | 256 | 1 = 385.
            _barcodeDef.barcodePos = 0;
            _barcodeDef.barcodePos |= checkBoxRestrictBarcodeArea.Checked ? 128 : 0;
            _barcodeDef.barcodePos |= comboBoxDistance1X.SelectedIndex == 1 ? 256 : 0;
            _barcodeDef.barcodePos |= comboBoxDistance1Y.SelectedIndex == 1 ? 512 : 0;
            _barcodeDef.barcodePos |= comboBoxDistance2X.SelectedIndex == 1 ? 1024 : 0;
            _barcodeDef.barcodePos |= comboBoxDistance2Y.SelectedIndex == 1 ? 2048 : 0;
            _barcodeDef.barcodePos |= comboBoxBarcodeUnit.SelectedIndex == 1 ? 1 : 0;

            _barcodeDef.Point1XDist = textBoxDistance1X.Value;
            _barcodeDef.Point1YDist = textBoxDistance1Y.Value;
            _barcodeDef.Point2XDist = textBoxDistance2X.Value;
            _barcodeDef.Point2YDist = textBoxDistance2Y.Value;

            _barcodeDef.barUseRegExp = checkBoxRestrictRegex.Checked;
            _barcodeDef.barRegExp = textBoxRestrictRegex.Text;

            _barcodeDef.barExclude = checkBoxExcludeBarcodePages.Checked;
            _barcodeDef.barAddBookmark = checkBoxAddBookMark.Checked;
            _barcodeDef.barMatchRecurring = checkBoxEveryBarcodeAsNew.Checked;
            _barcodeDef.barFirstInArea = checkBoxOnlyFirstInArea.Checked;

            _barcodeDef.BarMinHigh = textBoxMinHeight.Value;
            _barcodeDef.barMinLength = textBoxMinLength.Value;
            _barcodeDef.barMinBars = textBoxMinBarLines.Value;
        }

        void EnableDisableControls()
        {
            // One chained assignment enables all two-point area controls from the area checkbox;
            // the unit combo and minimum-size boxes stay enabled regardless.
            textBoxDistance2X.Enabled =
                comboBoxDistance2Y.Enabled =
                labelDistance4.Enabled =
                labelUnit3.Enabled =
                textBoxDistance2Y.Enabled =
                comboBoxDistance2X.Enabled =
                labelDistance3.Enabled =
                labelUnit4.Enabled =
                labelPoint2.Enabled =
                labelDistance1.Enabled =
                comboBoxDistance1X.Enabled =
                labelPoint1.Enabled =
                textBoxDistance1X.Enabled =
                labelUnit1.Enabled =
                labelDistance2.Enabled =
                comboBoxDistance1Y.Enabled =
                labelUnit2.Enabled =
                textBoxDistance1Y.Enabled =
                checkBoxRestrictBarcodeArea.Checked;

            textBoxRestrictRegex.Enabled =
                checkBoxRestrictRegex.Checked;
        }

        void UpdateEnabledStatesEvent(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        void comboBoxBarcodeUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            string text = Strings.CAP_INCH;
            // Index 0 means centimeters; any other index, including -1 with no selection, shows
            // inches on all five unit labels.
            if (comboBoxBarcodeUnit.SelectedIndex == 0)
                text = Strings.CAP_CENTIMETER;
            labelUnit5.Text = labelUnit1.Text = labelUnit2.Text = labelUnit3.Text = labelUnit4.Text = text;
        }

        void listBoxBarcodeType_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the new check state is applied, so validation is posted with
            // BeginInvoke to run after the list has updated; BeginInvoke needs a window handle.
            if (Handle != IntPtr.Zero)
                BeginInvoke(new Action(() => ValidateBarcodeTypesListBox()));
        }

        bool ValidateBarcodeTypesListBox()
        {
            bool isValid;
            // Red text marks an invalid combination at once without a message box;
            // CheckDataConsistency repeats the check on OK.
            if (isValid = CheckBarcodeTypeSelection())
                listBoxBarcodeType.ForeColor = Color.Black;
            else
                listBoxBarcodeType.ForeColor = Color.Red;
            return isValid;
        }

        bool CheckBarcodeTypeSelection()
        {
            // An empty selection is invalid. Example: Autodetect with QRCode fails the single-type
            // rule, Code128 with UCC128 fails their pair group, and Code128 with EAN passes.
            if (listBoxBarcodeType.CheckedItems.Count == 0)
                return false;

            foreach (List<BarcodeType> invalidBarcodeType in _invalidBarcodeTypeCombinations)
            {
                if (invalidBarcodeType.Count == 1)
                {
                    BarcodeType validBarcodeType = invalidBarcodeType[0];
                    // For a single-type group, every other enum value is checked for being
                    // selected too; any hit makes the selection invalid.
                    if (IsBarcodeTypeChecked(validBarcodeType))
                    {
                        foreach (BarcodeType barcodeType in Enum.GetValues(typeof(BarcodeType)))
                        {
                            if ((barcodeType != validBarcodeType) && IsBarcodeTypeChecked(barcodeType))
                                return false;
                        }
                    }
                }
                else
                {
                    // Tests every unordered pair in the group once, so a three-member group checks
                    // three pairs.
                    for (int i = 0; i < invalidBarcodeType.Count; i++)
                    {
                        BarcodeType barcodeType = invalidBarcodeType[i];
                        for (int j = i + 1; j < invalidBarcodeType.Count; j++)
                        {
                            var otherBarcodeType = invalidBarcodeType[j];
                            if (IsBarcodeTypeChecked(barcodeType) && IsBarcodeTypeChecked(otherBarcodeType))
                                return false;
                        }
                    }
                }
            }

            return true;
        }

        void buttonOK_Click(object sender, EventArgs e)
        {
            if (_barcodeDef == null)
                return;

            // ValuesModified is only ORed here, never cleared; each comparison uses the
            // definition's current values, so it is meaningful only while _barcodeDef still holds
            // the loaded data.
            ValuesModified |= (_barcodeDef.barcodeName != textBoxName.Text);

            // Rebuilds the type string and flags exactly as UpdateJobDataFromDialog does; both
            // must change together or unchanged settings would be reported as modified.
            string barcodeType = "";
            foreach (BarcodeTypeListBoxItem item in listBoxBarcodeType.CheckedItems)
            {
                barcodeType += ((int)item.BarcodeType) + " ";
            }
            // Both sides are trimmed so the trailing space does not count, though a different
            // order of the same types still counts as a change.
            ValuesModified |= !_barcodeDef.barcodeType.Trim().Equals(barcodeType.Trim());

            int barcodePos = 0;
            barcodePos |= checkBoxRestrictBarcodeArea.Checked ? 128 : 0;
            barcodePos |= comboBoxDistance1X.SelectedIndex == 1 ? 256 : 0;
            barcodePos |= comboBoxDistance1Y.SelectedIndex == 1 ? 512 : 0;
            barcodePos |= comboBoxDistance2X.SelectedIndex == 1 ? 1024 : 0;
            barcodePos |= comboBoxDistance2Y.SelectedIndex == 1 ? 2048 : 0;
            barcodePos |= comboBoxBarcodeUnit.SelectedIndex == 1 ? 1 : 0;
            ValuesModified |= _barcodeDef.barcodePos != barcodePos;

            ValuesModified |= _barcodeDef.Point1XDist != textBoxDistance1X.Value;
            ValuesModified |= _barcodeDef.Point1YDist != textBoxDistance1Y.Value;
            ValuesModified |= _barcodeDef.Point2XDist != textBoxDistance2X.Value;
            ValuesModified |= _barcodeDef.Point2YDist != textBoxDistance2Y.Value;

            ValuesModified |= _barcodeDef.barUseRegExp != checkBoxRestrictRegex.Checked;
            ValuesModified |= _barcodeDef.barRegExp != textBoxRestrictRegex.Text;

            ValuesModified |= _barcodeDef.barExclude != checkBoxExcludeBarcodePages.Checked;
            ValuesModified |= _barcodeDef.barAddBookmark != checkBoxAddBookMark.Checked;
            ValuesModified |= _barcodeDef.barMatchRecurring != checkBoxEveryBarcodeAsNew.Checked;
            ValuesModified |= _barcodeDef.barFirstInArea != checkBoxOnlyFirstInArea.Checked;

            ValuesModified |= _barcodeDef.BarMinHigh != textBoxMinHeight.Value;
            ValuesModified |= _barcodeDef.barMinLength != textBoxMinLength.Value;
            ValuesModified |= _barcodeDef.barMinBars != textBoxMinBarLines.Value;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, then the base class
            // releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and layout. The item order in each combo defines the index meanings
        /// stored in barcodePos: left or top at index 0, right or bottom at index 1, and centimeter
        /// at index 0 of the unit combo. The distance and minimum-height boxes accept 0 to 2147483,
        /// the integer boxes 0 to int.MaxValue.
        /// </summary>
        void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BarcodeOptionsDialog));
            buttonCancel = new Button();
            buttonOK = new Button();
            labelDetectBarcodeType = new Label();
            checkBoxRestrictBarcodeArea = new CheckBox();
            labelPoint1 = new Label();
            labelDistance1 = new Label();
            comboBoxDistance1X = new ComboBox();
            labelUnit1 = new Label();
            labelUnit2 = new Label();
            comboBoxDistance1Y = new ComboBox();
            labelDistance2 = new Label();
            labelDistance3 = new Label();
            comboBoxDistance2Y = new ComboBox();
            labelUnit3 = new Label();
            labelDistance4 = new Label();
            comboBoxDistance2X = new ComboBox();
            labelUnit4 = new Label();
            labelPoint2 = new Label();
            labelUnit = new Label();
            checkBoxRestrictRegex = new CheckBox();
            textBoxRestrictRegex = new TextBox();
            checkBoxExcludeBarcodePages = new CheckBox();
            checkBoxAddBookMark = new CheckBox();
            checkBoxEveryBarcodeAsNew = new CheckBox();
            labelId = new Label();
            textBoxName = new TextBox();
            checkBoxOnlyFirstInArea = new CheckBox();
            listBoxBarcodeType = new CheckedListBox();
            textBoxDistance2Y = new NumericTextBoxUnsignedDouble();
            textBoxDistance2X = new NumericTextBoxUnsignedDouble();
            textBoxDistance1Y = new NumericTextBoxUnsignedDouble();
            textBoxDistance1X = new NumericTextBoxUnsignedDouble();
            comboBoxBarcodeUnit = new ComboBox();
            textBoxMinHeight = new NumericTextBoxUnsignedDouble();
            labelUnit5 = new Label();
            textBoxMinLength = new NumericTextBoxInt32();
            textBoxMinBarLines = new NumericTextBoxInt32();
            labelMinLines = new Label();
            labelMinLength = new Label();
            labelMinHeight = new Label();
            groupBoxRestrictions = new GroupBox();
            groupBoxRestrictions.SuspendLayout();
            SuspendLayout();
            //
            // buttonCancel
            //
            buttonCancel.Anchor = AnchorStyles.Bottom;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(363, 538);
            buttonCancel.Margin = new Padding(4, 4, 4, 4);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(107, 28);
            buttonCancel.TabIndex = 1;
            buttonCancel.Text = "CAP_BTN_CANCEL";
            buttonCancel.UseVisualStyleBackColor = true;
            //
            // buttonOK
            //
            buttonOK.Anchor = AnchorStyles.Bottom;
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(248, 538);
            buttonOK.Margin = new Padding(4, 4, 4, 4);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(107, 28);
            buttonOK.TabIndex = 0;
            buttonOK.Text = "CAP_BTN_OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            //
            // labelDetectBarcodeType
            //
            labelDetectBarcodeType.Location = new Point(15, 70);
            labelDetectBarcodeType.Margin = new Padding(4, 0, 4, 0);
            labelDetectBarcodeType.Name = "labelDetectBarcodeType";
            labelDetectBarcodeType.Size = new Size(225, 16);
            labelDetectBarcodeType.TabIndex = 2;
            labelDetectBarcodeType.Text = "CAP_DETECT_BARCODE_TYPE";
            //
            // checkBoxRestrictBarcodeArea
            //
            checkBoxRestrictBarcodeArea.CheckAlign = ContentAlignment.TopLeft;
            checkBoxRestrictBarcodeArea.Location = new Point(15, 30);
            checkBoxRestrictBarcodeArea.Margin = new Padding(4, 4, 4, 4);
            checkBoxRestrictBarcodeArea.Name = "checkBoxRestrictBarcodeArea";
            checkBoxRestrictBarcodeArea.Size = new Size(281, 39);
            checkBoxRestrictBarcodeArea.TabIndex = 4;
            checkBoxRestrictBarcodeArea.Text = "CAP_CHK_RESTRICT_BARCODE_AREA";
            checkBoxRestrictBarcodeArea.TextAlign = ContentAlignment.TopLeft;
            checkBoxRestrictBarcodeArea.UseVisualStyleBackColor = true;
            checkBoxRestrictBarcodeArea.CheckedChanged += UpdateEnabledStatesEvent;
            //
            // labelPoint1
            //
            labelPoint1.AutoSize = true;
            labelPoint1.Location = new Point(40, 85);
            labelPoint1.Margin = new Padding(4, 0, 4, 0);
            labelPoint1.Name = "labelPoint1";
            labelPoint1.Size = new Size(93, 17);
            labelPoint1.TabIndex = 5;
            labelPoint1.Text = "CAP_POINT1";
            //
            // labelDistance1
            //
            labelDistance1.AutoSize = true;
            labelDistance1.Location = new Point(107, 85);
            labelDistance1.Margin = new Padding(4, 0, 4, 0);
            labelDistance1.Name = "labelDistance1";
            labelDistance1.Size = new Size(159, 17);
            labelDistance1.TabIndex = 6;
            labelDistance1.Text = "CAP_DISTANCE_FROM";
            //
            // comboBoxDistance1X
            //
            comboBoxDistance1X.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDistance1X.FormattingEnabled = true;
            comboBoxDistance1X.Items.AddRange(new object[] { "STR_LEFT", "STR_RIGHT" });
            comboBoxDistance1X.Location = new Point(208, 80);
            comboBoxDistance1X.Margin = new Padding(4, 4, 4, 4);
            comboBoxDistance1X.Name = "comboBoxDistance1X";
            comboBoxDistance1X.Size = new Size(89, 24);
            comboBoxDistance1X.TabIndex = 7;
            //
            // labelUnit1
            //
            labelUnit1.Location = new Point(368, 84);
            labelUnit1.Margin = new Padding(4, 0, 4, 0);
            labelUnit1.Name = "labelUnit1";
            labelUnit1.Size = new Size(40, 16);
            labelUnit1.TabIndex = 9;
            labelUnit1.Text = "CAP_INCH";
            labelUnit1.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelUnit2
            //
            labelUnit2.Location = new Point(368, 117);
            labelUnit2.Margin = new Padding(4, 0, 4, 0);
            labelUnit2.Name = "labelUnit2";
            labelUnit2.Size = new Size(40, 16);
            labelUnit2.TabIndex = 13;
            labelUnit2.Text = "CAP_INCH";
            labelUnit2.TextAlign = ContentAlignment.MiddleLeft;
            //
            // comboBoxDistance1Y
            //
            comboBoxDistance1Y.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDistance1Y.FormattingEnabled = true;
            comboBoxDistance1Y.Items.AddRange(new object[] { "STR_TOP", "STR_BOTTOM" });
            comboBoxDistance1Y.Location = new Point(208, 113);
            comboBoxDistance1Y.Margin = new Padding(4, 4, 4, 4);
            comboBoxDistance1Y.Name = "comboBoxDistance1Y";
            comboBoxDistance1Y.Size = new Size(89, 24);
            comboBoxDistance1Y.TabIndex = 11;
            //
            // labelDistance2
            //
            labelDistance2.AutoSize = true;
            labelDistance2.Location = new Point(107, 118);
            labelDistance2.Margin = new Padding(4, 0, 4, 0);
            labelDistance2.Name = "labelDistance2";
            labelDistance2.Size = new Size(159, 17);
            labelDistance2.TabIndex = 10;
            labelDistance2.Text = "CAP_DISTANCE_FROM";
            //
            // labelDistance3
            //
            labelDistance3.AutoSize = true;
            labelDistance3.Location = new Point(107, 162);
            labelDistance3.Margin = new Padding(4, 0, 4, 0);
            labelDistance3.Name = "labelDistance3";
            labelDistance3.Size = new Size(159, 17);
            labelDistance3.TabIndex = 15;
            labelDistance3.Text = "CAP_DISTANCE_FROM";
            //
            // comboBoxDistance2Y
            //
            comboBoxDistance2Y.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDistance2Y.FormattingEnabled = true;
            comboBoxDistance2Y.Items.AddRange(new object[] { "STR_TOP", "STR_BOTTOM" });
            comboBoxDistance2Y.Location = new Point(208, 188);
            comboBoxDistance2Y.Margin = new Padding(4, 4, 4, 4);
            comboBoxDistance2Y.Name = "comboBoxDistance2Y";
            comboBoxDistance2Y.Size = new Size(89, 24);
            comboBoxDistance2Y.TabIndex = 20;
            //
            // labelUnit3
            //
            labelUnit3.Location = new Point(368, 162);
            labelUnit3.Margin = new Padding(4, 0, 4, 0);
            labelUnit3.Name = "labelUnit3";
            labelUnit3.Size = new Size(40, 16);
            labelUnit3.TabIndex = 18;
            labelUnit3.Text = "CAP_INCH";
            labelUnit3.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelDistance4
            //
            labelDistance4.AutoSize = true;
            labelDistance4.Location = new Point(107, 193);
            labelDistance4.Margin = new Padding(4, 0, 4, 0);
            labelDistance4.Name = "labelDistance4";
            labelDistance4.Size = new Size(159, 17);
            labelDistance4.TabIndex = 19;
            labelDistance4.Text = "CAP_DISTANCE_FROM";
            //
            // comboBoxDistance2X
            //
            comboBoxDistance2X.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDistance2X.FormattingEnabled = true;
            comboBoxDistance2X.Items.AddRange(new object[] { "STR_LEFT", "STR_RIGHT" });
            comboBoxDistance2X.Location = new Point(208, 158);
            comboBoxDistance2X.Margin = new Padding(4, 4, 4, 4);
            comboBoxDistance2X.Name = "comboBoxDistance2X";
            comboBoxDistance2X.Size = new Size(89, 24);
            comboBoxDistance2X.TabIndex = 16;
            //
            // labelUnit4
            //
            labelUnit4.Location = new Point(368, 193);
            labelUnit4.Margin = new Padding(4, 0, 4, 0);
            labelUnit4.Name = "labelUnit4";
            labelUnit4.Size = new Size(40, 16);
            labelUnit4.TabIndex = 22;
            labelUnit4.Text = "CAP_INCH";
            labelUnit4.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelPoint2
            //
            labelPoint2.AutoSize = true;
            labelPoint2.Location = new Point(40, 162);
            labelPoint2.Margin = new Padding(4, 0, 4, 0);
            labelPoint2.Name = "labelPoint2";
            labelPoint2.Size = new Size(93, 17);
            labelPoint2.TabIndex = 14;
            labelPoint2.Text = "CAP_POINT2";
            //
            // labelUnit
            //
            labelUnit.AutoSize = true;
            labelUnit.Location = new Point(303, 33);
            labelUnit.Margin = new Padding(4, 0, 4, 0);
            labelUnit.Name = "labelUnit";
            labelUnit.Size = new Size(75, 17);
            labelUnit.TabIndex = 23;
            labelUnit.Text = "CAP_UNIT";
            //
            // checkBoxRestrictRegex
            //
            checkBoxRestrictRegex.AutoSize = true;
            checkBoxRestrictRegex.Location = new Point(15, 342);
            checkBoxRestrictRegex.Margin = new Padding(4, 4, 4, 4);
            checkBoxRestrictRegex.Name = "checkBoxRestrictRegex";
            checkBoxRestrictRegex.Size = new Size(300, 21);
            checkBoxRestrictRegex.TabIndex = 26;
            checkBoxRestrictRegex.Text = "CAP_CHK_BARCODE_RESTRICT_REGEX";
            checkBoxRestrictRegex.TextAlign = ContentAlignment.TopLeft;
            checkBoxRestrictRegex.UseVisualStyleBackColor = true;
            checkBoxRestrictRegex.CheckedChanged += UpdateEnabledStatesEvent;
            //
            // textBoxRestrictRegex
            //
            textBoxRestrictRegex.Location = new Point(44, 370);
            textBoxRestrictRegex.Margin = new Padding(4, 4, 4, 4);
            textBoxRestrictRegex.Name = "textBoxRestrictRegex";
            textBoxRestrictRegex.Size = new Size(391, 22);
            textBoxRestrictRegex.TabIndex = 27;
            //
            // checkBoxExcludeBarcodePages
            //
            checkBoxExcludeBarcodePages.CheckAlign = ContentAlignment.TopLeft;
            checkBoxExcludeBarcodePages.Location = new Point(16, 470);
            checkBoxExcludeBarcodePages.Margin = new Padding(4, 4, 4, 4);
            checkBoxExcludeBarcodePages.Name = "checkBoxExcludeBarcodePages";
            checkBoxExcludeBarcodePages.Size = new Size(221, 59);
            checkBoxExcludeBarcodePages.TabIndex = 28;
            checkBoxExcludeBarcodePages.Text = "CAP_CHK_EXCLUDE_BARCODE_PAGES";
            checkBoxExcludeBarcodePages.TextAlign = ContentAlignment.TopLeft;
            checkBoxExcludeBarcodePages.UseVisualStyleBackColor = true;
            //
            // checkBoxAddBookMark
            //
            checkBoxAddBookMark.CheckAlign = ContentAlignment.TopLeft;
            checkBoxAddBookMark.Location = new Point(16, 422);
            checkBoxAddBookMark.Margin = new Padding(4, 4, 4, 4);
            checkBoxAddBookMark.Name = "checkBoxAddBookMark";
            checkBoxAddBookMark.Size = new Size(221, 39);
            checkBoxAddBookMark.TabIndex = 29;
            checkBoxAddBookMark.Text = "CAP_CHK_ADD_BOOK_MARK";
            checkBoxAddBookMark.UseVisualStyleBackColor = true;
            //
            // checkBoxEveryBarcodeAsNew
            //
            checkBoxEveryBarcodeAsNew.CheckAlign = ContentAlignment.TopLeft;
            checkBoxEveryBarcodeAsNew.Location = new Point(16, 377);
            checkBoxEveryBarcodeAsNew.Margin = new Padding(4, 4, 4, 4);
            checkBoxEveryBarcodeAsNew.Name = "checkBoxEveryBarcodeAsNew";
            checkBoxEveryBarcodeAsNew.Size = new Size(221, 39);
            checkBoxEveryBarcodeAsNew.TabIndex = 30;
            checkBoxEveryBarcodeAsNew.Text = "CAP_CHK_BARCODE_EVERY_AS_NEW";
            checkBoxEveryBarcodeAsNew.UseVisualStyleBackColor = true;
            //
            // labelId
            //
            labelId.Location = new Point(15, 20);
            labelId.Margin = new Padding(4, 0, 4, 0);
            labelId.Name = "labelId";
            labelId.Size = new Size(133, 16);
            labelId.TabIndex = 31;
            labelId.Text = "CAP_BC_ID";
            //
            // textBoxName
            //
            textBoxName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxName.Location = new Point(156, 16);
            textBoxName.Margin = new Padding(4, 4, 4, 4);
            textBoxName.Name = "textBoxName";
            textBoxName.Size = new Size(541, 22);
            textBoxName.TabIndex = 32;
            //
            // checkBoxOnlyFirstInArea
            //
            checkBoxOnlyFirstInArea.CheckAlign = ContentAlignment.TopLeft;
            checkBoxOnlyFirstInArea.Location = new Point(15, 406);
            checkBoxOnlyFirstInArea.Margin = new Padding(4, 4, 4, 4);
            checkBoxOnlyFirstInArea.Name = "checkBoxOnlyFirstInArea";
            checkBoxOnlyFirstInArea.Size = new Size(421, 46);
            checkBoxOnlyFirstInArea.TabIndex = 33;
            checkBoxOnlyFirstInArea.Text = "CAP_BC_ONLY_FIRST_IN_AREA";
            checkBoxOnlyFirstInArea.TextAlign = ContentAlignment.TopLeft;
            checkBoxOnlyFirstInArea.UseVisualStyleBackColor = true;
            //
            // listBoxBarcodeType
            //
            listBoxBarcodeType.CheckOnClick = true;
            listBoxBarcodeType.FormattingEnabled = true;
            listBoxBarcodeType.Location = new Point(16, 91);
            listBoxBarcodeType.Margin = new Padding(4, 4, 4, 4);
            listBoxBarcodeType.Name = "listBoxBarcodeType";
            listBoxBarcodeType.Size = new Size(220, 259);
            listBoxBarcodeType.Sorted = true;
            listBoxBarcodeType.TabIndex = 34;
            //
            // textBoxDistance2Y
            //
            textBoxDistance2Y.ForeColor = Color.Black;
            textBoxDistance2Y.ID = "CAP_POINT2";
            textBoxDistance2Y.Location = new Point(307, 188);
            textBoxDistance2Y.Margin = new Padding(4, 4, 4, 4);
            textBoxDistance2Y.Max = 2147483D;
            textBoxDistance2Y.Min = 0D;
            textBoxDistance2Y.Name = "textBoxDistance2Y";
            textBoxDistance2Y.nonNegative = true;
            textBoxDistance2Y.RangeLowerBound = null;
            textBoxDistance2Y.RangeUpperBound = null;
            textBoxDistance2Y.Size = new Size(52, 22);
            textBoxDistance2Y.TabIndex = 21;
            textBoxDistance2Y.Text = "0";
            textBoxDistance2Y.Value = 0D;
            //
            // textBoxDistance2X
            //
            textBoxDistance2X.ForeColor = Color.Black;
            textBoxDistance2X.ID = "CAP_POINT2";
            textBoxDistance2X.Location = new Point(307, 158);
            textBoxDistance2X.Margin = new Padding(4, 4, 4, 4);
            textBoxDistance2X.Max = 2147483D;
            textBoxDistance2X.Min = 0D;
            textBoxDistance2X.Name = "textBoxDistance2X";
            textBoxDistance2X.nonNegative = true;
            textBoxDistance2X.RangeLowerBound = null;
            textBoxDistance2X.RangeUpperBound = null;
            textBoxDistance2X.Size = new Size(52, 22);
            textBoxDistance2X.TabIndex = 17;
            textBoxDistance2X.Text = "0";
            textBoxDistance2X.Value = 0D;
            //
            // textBoxDistance1Y
            //
            textBoxDistance1Y.ForeColor = Color.Black;
            textBoxDistance1Y.ID = "CAP_POINT1";
            textBoxDistance1Y.Location = new Point(307, 113);
            textBoxDistance1Y.Margin = new Padding(4, 4, 4, 4);
            textBoxDistance1Y.Max = 2147483D;
            textBoxDistance1Y.Min = 0D;
            textBoxDistance1Y.Name = "textBoxDistance1Y";
            textBoxDistance1Y.nonNegative = true;
            textBoxDistance1Y.RangeLowerBound = null;
            textBoxDistance1Y.RangeUpperBound = null;
            textBoxDistance1Y.Size = new Size(52, 22);
            textBoxDistance1Y.TabIndex = 12;
            textBoxDistance1Y.Text = "0";
            textBoxDistance1Y.Value = 0D;
            //
            // textBoxDistance1X
            //
            textBoxDistance1X.ForeColor = Color.Black;
            textBoxDistance1X.ID = "CAP_POINT1";
            textBoxDistance1X.Location = new Point(307, 80);
            textBoxDistance1X.Margin = new Padding(4, 4, 4, 4);
            textBoxDistance1X.Max = 2147483D;
            textBoxDistance1X.Min = 0D;
            textBoxDistance1X.Name = "textBoxDistance1X";
            textBoxDistance1X.nonNegative = true;
            textBoxDistance1X.RangeLowerBound = null;
            textBoxDistance1X.RangeUpperBound = null;
            textBoxDistance1X.Size = new Size(52, 22);
            textBoxDistance1X.TabIndex = 8;
            textBoxDistance1X.Text = "0";
            textBoxDistance1X.Value = 0D;
            //
            // comboBoxBarcodeUnit
            //
            comboBoxBarcodeUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxBarcodeUnit.FormattingEnabled = true;
            comboBoxBarcodeUnit.Items.AddRange(new object[] { "CAP_CENTIMETER", "CAP_INCH_LONG" });
            comboBoxBarcodeUnit.Location = new Point(369, 30);
            comboBoxBarcodeUnit.Margin = new Padding(4, 4, 4, 4);
            comboBoxBarcodeUnit.Name = "comboBoxBarcodeUnit";
            comboBoxBarcodeUnit.Size = new Size(65, 24);
            comboBoxBarcodeUnit.TabIndex = 35;
            comboBoxBarcodeUnit.SelectedIndexChanged += comboBoxBarcodeUnit_SelectedIndexChanged;
            //
            // textBoxMinHeight
            //
            textBoxMinHeight.ForeColor = Color.Black;
            textBoxMinHeight.ID = "CAP_BARCODE_MINHEIGHT";
            textBoxMinHeight.Location = new Point(307, 231);
            textBoxMinHeight.Margin = new Padding(4, 4, 4, 4);
            textBoxMinHeight.Max = 2147483D;
            textBoxMinHeight.Min = 0D;
            textBoxMinHeight.Name = "textBoxMinHeight";
            textBoxMinHeight.nonNegative = true;
            textBoxMinHeight.RangeLowerBound = null;
            textBoxMinHeight.RangeUpperBound = null;
            textBoxMinHeight.Size = new Size(55, 22);
            textBoxMinHeight.TabIndex = 39;
            textBoxMinHeight.Text = "0";
            textBoxMinHeight.Value = 0D;
            //
            // labelUnit5
            //
            labelUnit5.ImageAlign = ContentAlignment.MiddleLeft;
            labelUnit5.Location = new Point(368, 235);
            labelUnit5.Margin = new Padding(4, 0, 4, 0);
            labelUnit5.Name = "labelUnit5";
            labelUnit5.Size = new Size(40, 16);
            labelUnit5.TabIndex = 40;
            labelUnit5.Text = "CAP_INCH";
            //
            // textBoxMinLength
            //
            textBoxMinLength.ForeColor = Color.Black;
            textBoxMinLength.ID = "CAP_BARCODE_MINLENGTH";
            textBoxMinLength.Location = new Point(307, 265);
            textBoxMinLength.Margin = new Padding(4, 4, 4, 4);
            textBoxMinLength.Max = int.MaxValue;
            textBoxMinLength.Min = 0;
            textBoxMinLength.Name = "textBoxMinLength";
            textBoxMinLength.nonNegative = true;
            textBoxMinLength.RangeLowerBound = null;
            textBoxMinLength.RangeUpperBound = null;
            textBoxMinLength.Size = new Size(55, 22);
            textBoxMinLength.TabIndex = 42;
            textBoxMinLength.Text = "0";
            textBoxMinLength.Value = 0;
            //
            // textBoxMinBarLines
            //
            textBoxMinBarLines.ForeColor = Color.Black;
            textBoxMinBarLines.ID = "CAP_BARCODE_MINLINES";
            textBoxMinBarLines.Location = new Point(307, 298);
            textBoxMinBarLines.Margin = new Padding(4, 4, 4, 4);
            textBoxMinBarLines.Max = int.MaxValue;
            textBoxMinBarLines.Min = 0;
            textBoxMinBarLines.Name = "textBoxMinBarLines";
            textBoxMinBarLines.nonNegative = true;
            textBoxMinBarLines.RangeLowerBound = null;
            textBoxMinBarLines.RangeUpperBound = null;
            textBoxMinBarLines.Size = new Size(55, 22);
            textBoxMinBarLines.TabIndex = 45;
            textBoxMinBarLines.Text = "0";
            textBoxMinBarLines.Value = 0;
            //
            // labelMinLines
            //
            labelMinLines.AutoSize = true;
            labelMinLines.Location = new Point(11, 302);
            labelMinLines.Margin = new Padding(4, 0, 4, 0);
            labelMinLines.Name = "labelMinLines";
            labelMinLines.Size = new Size(181, 17);
            labelMinLines.TabIndex = 46;
            labelMinLines.Text = "CAP_BARCODE_MINLINES";
            //
            // labelMinLength
            //
            labelMinLength.AutoSize = true;
            labelMinLength.Location = new Point(11, 268);
            labelMinLength.Margin = new Padding(4, 0, 4, 0);
            labelMinLength.Name = "labelMinLength";
            labelMinLength.Size = new Size(199, 17);
            labelMinLength.TabIndex = 44;
            labelMinLength.Text = "CAP_BARCODE_MINLENGTH";
            //
            // labelMinHeight
            //
            labelMinHeight.AutoSize = true;
            labelMinHeight.Location = new Point(11, 235);
            labelMinHeight.Margin = new Padding(4, 0, 4, 0);
            labelMinHeight.Name = "labelMinHeight";
            labelMinHeight.Size = new Size(194, 17);
            labelMinHeight.TabIndex = 41;
            labelMinHeight.Text = "CAP_BARCODE_MINHEIGHT";
            //
            // groupBoxRestrictions
            //
            groupBoxRestrictions.Controls.Add(checkBoxRestrictBarcodeArea);
            groupBoxRestrictions.Controls.Add(textBoxMinBarLines);
            groupBoxRestrictions.Controls.Add(checkBoxOnlyFirstInArea);
            groupBoxRestrictions.Controls.Add(labelPoint1);
            groupBoxRestrictions.Controls.Add(labelMinLines);
            groupBoxRestrictions.Controls.Add(labelDistance1);
            groupBoxRestrictions.Controls.Add(textBoxMinLength);
            groupBoxRestrictions.Controls.Add(comboBoxDistance1X);
            groupBoxRestrictions.Controls.Add(labelMinLength);
            groupBoxRestrictions.Controls.Add(textBoxRestrictRegex);
            groupBoxRestrictions.Controls.Add(textBoxDistance1X);
            groupBoxRestrictions.Controls.Add(checkBoxRestrictRegex);
            groupBoxRestrictions.Controls.Add(textBoxMinHeight);
            groupBoxRestrictions.Controls.Add(labelUnit1);
            groupBoxRestrictions.Controls.Add(labelMinHeight);
            groupBoxRestrictions.Controls.Add(labelUnit5);
            groupBoxRestrictions.Controls.Add(labelDistance2);
            groupBoxRestrictions.Controls.Add(comboBoxDistance1Y);
            groupBoxRestrictions.Controls.Add(comboBoxBarcodeUnit);
            groupBoxRestrictions.Controls.Add(textBoxDistance1Y);
            groupBoxRestrictions.Controls.Add(labelUnit2);
            groupBoxRestrictions.Controls.Add(labelPoint2);
            groupBoxRestrictions.Controls.Add(labelUnit4);
            groupBoxRestrictions.Controls.Add(textBoxDistance2X);
            groupBoxRestrictions.Controls.Add(labelDistance4);
            groupBoxRestrictions.Controls.Add(labelUnit3);
            groupBoxRestrictions.Controls.Add(comboBoxDistance2X);
            groupBoxRestrictions.Controls.Add(comboBoxDistance2Y);
            groupBoxRestrictions.Controls.Add(labelUnit);
            groupBoxRestrictions.Controls.Add(textBoxDistance2Y);
            groupBoxRestrictions.Controls.Add(labelDistance3);
            groupBoxRestrictions.Location = new Point(248, 70);
            groupBoxRestrictions.Margin = new Padding(4, 4, 4, 4);
            groupBoxRestrictions.Name = "groupBoxRestrictions";
            groupBoxRestrictions.Padding = new Padding(4, 4, 4, 4);
            groupBoxRestrictions.Size = new Size(452, 459);
            groupBoxRestrictions.TabIndex = 0;
            groupBoxRestrictions.TabStop = false;
            groupBoxRestrictions.Text = "CAP_BARCODE_RESTRICTIONS";
            //
            // BarcodeOptionsDialog
            //
            AcceptButton = buttonOK;
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new Size(715, 581);
            Controls.Add(groupBoxRestrictions);
            Controls.Add(listBoxBarcodeType);
            Controls.Add(textBoxName);
            Controls.Add(labelId);
            Controls.Add(checkBoxEveryBarcodeAsNew);
            Controls.Add(checkBoxAddBookMark);
            Controls.Add(checkBoxExcludeBarcodePages);
            Controls.Add(labelDetectBarcodeType);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 4, 4, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BarcodeOptionsDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "CAP_BARCODE_OPTIONS";
            groupBoxRestrictions.ResumeLayout(false);
            groupBoxRestrictions.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
