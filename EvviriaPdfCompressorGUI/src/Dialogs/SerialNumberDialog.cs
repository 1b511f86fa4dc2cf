/*
 * Lets the user enter serial numbers in five fields of 2, 8, 3, 3 and 2 characters, collect valid
 * ones in a list, and hand them back as one comma-separated string. Each keystroke goes through a
 * TextChanged handler into ChangeText, which normalises the field and calls CheckSerialNumber.
 * CheckSerialNumber runs a mod-97 check and turns the Add, OK and Copy buttons on or off. A caller
 * seeds the dialog through SetSerialNumber before showing it and reads SerialNumber after OK
 * closes it.
 */
using System;
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Properties;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
public class SerialNumberDialog : LocalizedDialog
{
    private System.ComponentModel.IContainer components;
    private Label OptionsTopLabel;
    private Button buttonOK;
    private Button buttonCancel;
    private GroupBox groupBox1;
    private Label label4;
    private CopyPasteTextBox textBox4;
    private Label label3;
    private CopyPasteTextBox textBox3;
    private Label label2;
    private CopyPasteTextBox textBox2;
    private CopyPasteTextBox textBox1;
    private Button buttonCopy;
    private Button buttonPaste;
    private Button buttonEdit;
    private Label label1;
    private CopyPasteTextBox textBox0;
    /// <summary>
    /// Entries arrive in two ways: buttonAdd_Click adds them only after a passed check, while
    /// SetSerialNumber adds them in bulk with no check at all.
    /// </summary>
    private ListBox listBoxSerialNumbers;
    private Button buttonAdd;
    private Button buttonDelete;

    /// <summary>
    /// Returns the list items in order, then the edit number if it is not already listed. With
    /// items "A","B", an edit of "B" gives "A,B" and an edit of "C" gives "A,B,C". The match is an
    /// exact, case-sensitive Equals.
    /// </summary>
    public string SerialNumber
    {
        get
        {
            string s = "";
            string edit = EditSerialNumber;
            foreach (string item in listBoxSerialNumbers.Items)
            {
                if (s.Length > 0) {s += ",";}
                s += item;
                // An edit value that equals a listed item is dropped so it is not returned twice.
                if (item.Equals(edit)) {edit = string.Empty;}
            }
            if (!string.IsNullOrWhiteSpace(edit))
            {
                if (s.Length > 0) {s += ",";}
                s += edit;
            }
            return s;
        }
    }

    public string EditSerialNumber
    {
        get
        {
            // When all five fields are blank this returns an empty string, so SerialNumber appends
            // nothing for the edit fields.
            return (string.IsNullOrWhiteSpace(textBox0.Text) && string.IsNullOrWhiteSpace(textBox1.Text) && string.IsNullOrWhiteSpace(textBox2.Text) && string.IsNullOrWhiteSpace(textBox3.Text) && string.IsNullOrWhiteSpace(textBox4.Text)) ? string.Empty : string.Format("{0}-{1:8N}-{2:3N}-{3:3N}-{4:2N}", textBox0.Text, textBox1.Text, textBox2.Text, textBox3.Text, textBox4.Text);
        }
    }

    /// <summary>
    /// InitializeComponent must run first because it creates the controls and sets their texts to
    /// keys such as CAP_BTN_OK. The banner image set there is replaced here. A true validLicense
    /// enables OK at once, but the next CheckSerialNumber call recomputes that state.
    /// </summary>
    public SerialNumberDialog(bool validLicense = false)
    {
        InitializeComponent();
        OptionsTopLabel.Image = Properties.Resources.MaestroLogoBanner;
        InitializeCaptions();
        CaptionManager.UpdateCaptions(this);
        StartPosition = FormStartPosition.CenterParent;
        if (validLicense)
        {
            buttonOK.Enabled = true;
        }
    }

    /// <summary>
    /// Runs after every change to the fields or the list. It returns whether the edit fields hold a
    /// number that passes, and it sets the button states as a side effect.
    /// </summary>
    private bool CheckSerialNumber()
    {
        bool ok = textBox0.Text.Length == 2 && textBox1.Text.Length == 8 && textBox2.Text.Length == 3 && textBox3.Text.Length == 3 && textBox4.Text.Length == 2;
        bool allEmpty = string.IsNullOrWhiteSpace(textBox0.Text) && string.IsNullOrWhiteSpace(textBox1.Text) && string.IsNullOrWhiteSpace(textBox2.Text) && string.IsNullOrWhiteSpace(textBox3.Text) && string.IsNullOrWhiteSpace(textBox4.Text);
        try
        {
            if (ok)
            {
                ok &= char.IsLetter(textBox0.Text[0]);
                ok &= char.IsLetter(textBox0.Text[1]);
                // The two letters are combined as char code times 100 plus char code, so 'A','B'
                // gives 65*100+66 = 6566.
                UInt32 companyCode = (UInt32)(textBox0.Text[0] * 100);
                companyCode += (UInt32)textBox0.Text[1];
                UInt32 user, upgrade, jobs, resets;
                // The exact-length test above means a field that passes TryParse here also has the
                // expected number of characters.
                ok &= UInt32.TryParse(textBox1.Text, out user);
                ok &= UInt32.TryParse(textBox2.Text, out upgrade);
                ok &= UInt32.TryParse(textBox3.Text, out jobs);
                ok &= UInt32.TryParse(textBox4.Text, out resets);

                if (ok)
                {
                    // Mod-97 check digits computed in stages so each intermediate fits in 32 bits:
                    // the running remainder is carried forward and the next digits are appended.
                    // The remainder plus the two-digit resets field must equal 98.
                    UInt32 num = companyCode * 100000 + user / 1000;
                    // With companyCode 6566 and user 12345678, num is 656600000 + 12345 =
                    // 656612345 before this remainder. The next step appends user % 1000, here
                    // 678.
                    UInt32 rem = num % 97;
                    num = rem * 1000 + user % 1000;
                    num = num * 1000 + upgrade;
                    num = num * 100 + jobs / 10;
                    rem = num % 97;
                    // The last digit of jobs goes in alone. With jobs 123, jobs / 10 = 12 was
                    // appended above and 3 is appended here.
                    num = rem * 10 + jobs % 10;
                    rem = num % 97;
                    // rem is always 0 to 96, so only resets values from 2 to 98 can pass. For
                    // example, rem 40 needs resets 58.
                    ok = ((rem + resets) == 98);
                }
            }

            // The same check is repeated with 64-bit arithmetic. With 32 bits, companyCode *
            // 100000 can wrap for letters with codes above about 429, so a number could fail the
            // first pass only because of overflow.
            if (!ok)
            {
                ok = true;
                // Indexing textBox0.Text throws when the field is shorter than two characters; the
                // catch below turns that into a failed check.
                ok &= char.IsLetter(textBox0.Text[0]);
                ok &= char.IsLetter(textBox0.Text[1]);
                UInt64 companyCode = (UInt64)(textBox0.Text[0] * 100);
                companyCode += (UInt64)textBox0.Text[1];
                UInt64 user, upgrade, jobs, resets;
                ok &= UInt64.TryParse(textBox1.Text, out user);
                ok &= UInt64.TryParse(textBox2.Text, out upgrade);
                ok &= UInt64.TryParse(textBox3.Text, out jobs);
                ok &= UInt64.TryParse(textBox4.Text, out resets);

                if (ok)
                {
                    UInt64 num = companyCode * 100000 + user / 1000;
                    UInt64 rem = num % 97;
                    num = rem * 1000 + user % 1000;
                    num = num * 1000 + upgrade;
                    num = num * 100 + jobs / 10;
                    rem = num % 97;
                    num = rem * 10 + jobs % 10;
                    rem = num % 97;
                    ok = ((rem + resets) == 98);
                }
            }

        }
        catch {ok = false;}
        // Add depends only on the edit number passing, so it stays off for empty fields even when
        // the list is full.
        buttonAdd.Enabled = ok;
        // OK is also allowed with empty fields when the list already holds numbers, so the listed
        // numbers can be accepted without a number being typed.
        buttonOK.Enabled = ok || (allEmpty && listBoxSerialNumbers.Items.Count > 0);
        // Copy is enabled as soon as any field has text, even if the number fails the check.
        buttonCopy.Enabled = !allEmpty;
        return ok;
    }

    /// <summary>
    /// A null argument throws at Split. Items are stored exactly as given, with no trimming, so "X,
    /// Y" stores " Y" with its leading space.
    /// </summary>
    public void SetSerialNumber(string numbers)
    {
        // A single value, including an empty string, goes into the edit fields. Two or more values
        // replace the list and clear the edit fields.
        string[] serials = numbers.Split(',');
        if (serials.Length == 1)
        {
            SetEditSerialNumber(serials[0]);
        }
        else
        {
            listBoxSerialNumbers.Items.Clear();
            for (int i = 0; i < serials.Length; ++i)
            {
                listBoxSerialNumbers.Items.Add(serials[i]);
            }
            // Clearing the selection keeps the Delete button disabled until the user picks an
            // item.
            listBoxSerialNumbers.SelectedIndex = -1;
            SetEditSerialNumber("");
        }
    }

    /// <summary>
    /// Used to show a number the caller already has. The fields are filled, locked and checked, and
    /// focus goes to OK so pressing Enter accepts the number.
    /// </summary>
    public void SetEditSerialNumber(string serial)
    {
        PasteText(serial);
        buttonPaste.Visible = false;
        buttonEdit.Visible = true;
        // The fields are locked after a programmatic set, and Edit unlocks them.
        textBox0.Enabled = textBox1.Enabled = textBox2.Enabled = textBox3.Enabled = textBox4.Enabled = false;
        CheckSerialNumber();
        buttonOK.Select();
    }

    /// <summary>
    /// Input shorter than 18 characters once dashes are removed throws at the first Substring that
    /// runs past the end. The catch leaves the fields assigned before that point as they are.
    /// Characters beyond 18 are ignored.
    /// </summary>
    public void PasteText(string textToPaste)
    {
        // Dashes are removed so both "AB-12345678-123-123-12" and the bare 18-character form split
        // the same way.
        textToPaste = textToPaste.Replace("-", "");
        try
        {
            // Each assignment raises that field's TextChanged, so ChangeText and CheckSerialNumber
            // also run once per field here.
            textBox0.Text = textToPaste.Substring(0,2);
            textBox1.Text = textToPaste.Substring(2,8);
            textBox2.Text = textToPaste.Substring(10,3);
            textBox3.Text = textToPaste.Substring(13,3);
            textBox4.Text = textToPaste.Substring(16,2);
            // Puts the caret after the two characters of the last field, ready for the user to
            // confirm.
            textBox4.Focus();
            textBox4.Select(2,0);
        }
        catch {}
        CheckSerialNumber();
    }

    public void ClearText()
    {
        textBox0.Text = textBox1.Text = textBox2.Text = textBox3.Text = textBox4.Text = "";
        CheckSerialNumber();
    }

    /// <summary>
    /// Each typed change is upper-cased and cut to the field length, and focus moves to the next
    /// field when the caret reaches the end.
    /// </summary>
    private void ChangeText(TextBox box1, int length1, TextBox box2)
    {
        // The caret position is saved first because assigning Text resets it.
        int selSave = box1.SelectionStart;
        // This assignment raises TextChanged only if the case actually changed. The nested call
        // then sees text that is already upper-case and does not assign it again.
        box1.Text = box1.Text.ToUpper();
        // More than 15 characters in one field is taken as a full pasted number and spread across
        // all five fields.
        if (box1.Text.Length > 15)
        {
            PasteText(box1.Text);
        }
        else if (box1.Text.Length >= length1)
        {
            if ((selSave == length1) && (box2 != null))
            {
                box2.Focus();
                box2.Select(0,0);
            }
            // Setting Text here raises TextChanged again; the second pass finds the length already
            // correct, so it does not loop.
            box1.Text = box1.Text.Substring(0, length1);
        }
        // Puts the caret back where the user was typing after the reassignments above.
        box1.Select(selSave, 0);
        CheckSerialNumber();
    }

    /// <summary>
    /// Each handler passes its field, that field's length and the next field. textBox4 is last, so
    /// it passes null and never moves focus.
    /// </summary>
    private void textBox0_TextChanged(object sender, System.EventArgs e)
    {
        ChangeText(textBox0, 2, textBox1);
    }

    private void textBox1_TextChanged(object sender, System.EventArgs e)
    {
        ChangeText(textBox1, 8, textBox2);
    }

    private void textBox2_TextChanged(object sender, System.EventArgs e)
    {
        ChangeText(textBox2, 3, textBox3);
    }

    private void textBox3_TextChanged(object sender, System.EventArgs e)
    {
        ChangeText(textBox3, 3, textBox4);
    }

    private void textBox4_TextChanged(object sender, System.EventArgs e)
    {
        ChangeText(textBox4, 2, null);
    }

    public void buttonCopy_Click(object sender, System.EventArgs e)
    {
        string serial = EditSerialNumber;
        if (string.IsNullOrEmpty(serial)) {return;}
        // The early return above also keeps an empty string away from Clipboard.SetText, which
        // rejects it.
        Clipboard.SetText(serial);
    }

    public void buttonPaste_Click(object sender, System.EventArgs e)
    {
        // This method is public and can be called while the button is disabled, so the Enabled
        // state is checked here.
        if (!buttonPaste.Enabled) {return;}
        // Clipboard.GetText returns an empty string when the clipboard has no text. PasteText then
        // fails its first Substring and leaves the fields unchanged.
        PasteText(Clipboard.GetText());
    }

    private void buttonEdit_Click(object sender, System.EventArgs e)
    {
        buttonPaste.Visible = true;
        buttonEdit.Visible = false;
        textBox0.Enabled = textBox1.Enabled = textBox2.Enabled = textBox3.Enabled = textBox4.Enabled = true;
        // Focus goes to the first field so typing can start at once.
        textBox0.Focus();
    }

    private void buttonAdd_Click(object sender, System.EventArgs e)
    {
        // Adding re-runs the check so a number that fails is never put in the list.
        if (!CheckSerialNumber()) {return;}
        // EditSerialNumber is read before ClearText below, which empties the fields.
        string serial = EditSerialNumber;
        // Duplicates are not added; the existing entry is selected and scrolled into view.
        int i = listBoxSerialNumbers.Items.IndexOf(serial);
        if (i < 0)
        {
            listBoxSerialNumbers.Items.Add(serial);
            // A newly added item is not selected, so the Delete button keeps its current state.
            i = listBoxSerialNumbers.Items.Count - 1;
        }
        else
        {
            listBoxSerialNumbers.SelectedIndex = i;
        }
        // Scrolls the list so the added or found entry is visible.
        listBoxSerialNumbers.TopIndex = i;
        ClearText();
        // Unlocks the fields for the next entry, the same as clicking Edit.
        buttonEdit_Click(null, null);
    }

    private void buttonDelete_Click(object sender, System.EventArgs e)
    {
        // SelectedIndex is -1 when nothing is selected, and the range test then skips the removal.
        int i = listBoxSerialNumbers.SelectedIndex;
        if ((i >= 0) && (i < listBoxSerialNumbers.Items.Count))
        {
            listBoxSerialNumbers.Items.RemoveAt(i);
        }
        // Re-evaluates OK, which depends on the list count when the fields are empty.
        CheckSerialNumber();
    }

    private void listBoxSerialNumbers_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // The list box uses the default single-selection mode, so this is true exactly when an
        // item is selected.
        buttonDelete.Enabled = (listBoxSerialNumbers.SelectedItems.Count == 1);
    }

    /// <summary>
    /// Disposes the designer component container before the base form releases its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out the controls and wires their events. buttonPaste and buttonEdit sit at
    /// the same position, and only one of them is visible at a time. OK starts disabled until
    /// CheckSerialNumber enables it.
    /// </summary>
    private void InitializeComponent()
    {
        var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(SerialNumberDialog));
        OptionsTopLabel = new Label();
        buttonOK = new Button();
        buttonCancel = new Button();
        groupBox1 = new GroupBox();
        label1 = new Label();
        textBox0 = new CopyPasteTextBox();
        textBox4 = new CopyPasteTextBox();
        textBox3 = new CopyPasteTextBox();
        textBox2 = new CopyPasteTextBox();
        textBox1 = new CopyPasteTextBox();
        buttonPaste = new Button();
        buttonEdit = new Button();
        buttonCopy = new Button();
        label4 = new Label();
        label3 = new Label();
        label2 = new Label();
        listBoxSerialNumbers = new ListBox();
        buttonAdd = new Button();
        buttonDelete = new Button();
        groupBox1.SuspendLayout();
        SuspendLayout();
        // 
        // OptionsTopLabel
        // 
        OptionsTopLabel.BackColor = System.Drawing.Color.White;
        OptionsTopLabel.Dock = DockStyle.Top;
        OptionsTopLabel.Image = Properties.Resources.PdfCompressorLogo;
        OptionsTopLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        OptionsTopLabel.Location = new System.Drawing.Point(0, 0);
        OptionsTopLabel.Margin = new Padding(0);
        OptionsTopLabel.Name = "OptionsTopLabel";
        OptionsTopLabel.Padding = new Padding(20, 0, 0, 0);
        OptionsTopLabel.Size = new System.Drawing.Size(572, 80);
        OptionsTopLabel.TabIndex = 0;
        // 
        // buttonOK
        // 
        buttonOK.Anchor = AnchorStyles.Bottom;
        buttonOK.DialogResult = DialogResult.OK;
        buttonOK.Enabled = false;
        buttonOK.Location = new System.Drawing.Point(181, 305);
        buttonOK.Margin = new Padding(4, 4, 4, 4);
        buttonOK.Name = "buttonOK";
        buttonOK.Size = new System.Drawing.Size(100, 28);
        buttonOK.TabIndex = 2;
        buttonOK.Text = "CAP_BTN_OK";
        buttonOK.UseVisualStyleBackColor = true;
        // 
        // buttonCancel
        // 
        buttonCancel.Anchor = AnchorStyles.Bottom;
        buttonCancel.DialogResult = DialogResult.Cancel;
        buttonCancel.Location = new System.Drawing.Point(290, 305);
        buttonCancel.Margin = new Padding(4, 4, 4, 4);
        buttonCancel.Name = "buttonCancel";
        buttonCancel.Size = new System.Drawing.Size(100, 28);
        buttonCancel.TabIndex = 3;
        buttonCancel.Text = "CAP_BTN_CANCEL";
        buttonCancel.UseVisualStyleBackColor = true;
        // 
        // groupBox1
        // 
        groupBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        groupBox1.Controls.Add(label1);
        groupBox1.Controls.Add(textBox0);
        groupBox1.Controls.Add(textBox4);
        groupBox1.Controls.Add(textBox3);
        groupBox1.Controls.Add(textBox2);
        groupBox1.Controls.Add(textBox1);
        groupBox1.Controls.Add(buttonPaste);
        groupBox1.Controls.Add(buttonEdit);
        groupBox1.Controls.Add(buttonCopy);
        groupBox1.Controls.Add(label4);
        groupBox1.Controls.Add(label3);
        groupBox1.Controls.Add(label2);
        groupBox1.Location = new System.Drawing.Point(20, 101);
        groupBox1.Margin = new Padding(4, 4, 4, 4);
        groupBox1.Name = "groupBox1";
        groupBox1.Padding = new Padding(4, 4, 4, 4);
        groupBox1.Size = new System.Drawing.Size(530, 89);
        groupBox1.TabIndex = 1;
        groupBox1.TabStop = false;
        groupBox1.Text = "CAP_ENTER_SERIAL_NUMBER";
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(67, 41);
        label1.Margin = new Padding(4, 0, 4, 0);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(12, 17);
        label1.TabIndex = 1;
        label1.Text = "–";
        // 
        // textBox0
        // 
        textBox0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        textBox0.ForeColor = System.Drawing.SystemColors.ControlText;
        textBox0.Location = new System.Drawing.Point(19, 34);
        textBox0.Margin = new Padding(4, 4, 4, 4);
        textBox0.Name = "textBox0";
        textBox0.Size = new System.Drawing.Size(41, 26);
        textBox0.TabIndex = 0;
        textBox0.TextChanged += textBox0_TextChanged;
        // 
        // textBox4
        // 
        textBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        textBox4.ForeColor = System.Drawing.SystemColors.ControlText;
        textBox4.Location = new System.Drawing.Point(360, 34);
        textBox4.Margin = new Padding(4, 4, 4, 4);
        textBox4.Name = "textBox4";
        textBox4.Size = new System.Drawing.Size(33, 26);
        textBox4.TabIndex = 8;
        textBox4.TextChanged += textBox4_TextChanged;
        // 
        // textBox3
        // 
        textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        textBox3.ForeColor = System.Drawing.SystemColors.ControlText;
        textBox3.Location = new System.Drawing.Point(285, 34);
        textBox3.Margin = new Padding(4, 4, 4, 4);
        textBox3.Name = "textBox3";
        textBox3.Size = new System.Drawing.Size(44, 26);
        textBox3.TabIndex = 6;
        textBox3.TextChanged += textBox3_TextChanged;
        // 
        // textBox2
        // 
        textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        textBox2.ForeColor = System.Drawing.SystemColors.ControlText;
        textBox2.Location = new System.Drawing.Point(211, 34);
        textBox2.Margin = new Padding(4, 4, 4, 4);
        textBox2.Name = "textBox2";
        textBox2.Size = new System.Drawing.Size(44, 26);
        textBox2.TabIndex = 4;
        textBox2.TextChanged += textBox2_TextChanged;
        // 
        // textBox1
        // 
        textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        textBox1.ForeColor = System.Drawing.Color.Black;
        textBox1.Location = new System.Drawing.Point(91, 34);
        textBox1.Margin = new Padding(4, 4, 4, 4);
        textBox1.Name = "textBox1";
        textBox1.Size = new System.Drawing.Size(89, 26);
        textBox1.TabIndex = 2;
        textBox1.TextChanged += textBox1_TextChanged;
        // 
        // buttonPaste
        // 
        buttonPaste.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonPaste.Location = new System.Drawing.Point(418, 50);
        buttonPaste.Margin = new Padding(4, 4, 4, 4);
        buttonPaste.Name = "buttonPaste";
        buttonPaste.Size = new System.Drawing.Size(100, 28);
        buttonPaste.TabIndex = 10;
        buttonPaste.Text = "CAP_BTN_PASTE";
        buttonPaste.UseVisualStyleBackColor = true;
        buttonPaste.Click += buttonPaste_Click;
        // 
        // buttonEdit
        // 
        buttonEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonEdit.Location = new System.Drawing.Point(418, 50);
        buttonEdit.Margin = new Padding(4, 4, 4, 4);
        buttonEdit.Name = "buttonEdit";
        buttonEdit.Size = new System.Drawing.Size(100, 28);
        buttonEdit.TabIndex = 12;
        buttonEdit.Text = "CAP_BTN_EDIT";
        buttonEdit.UseVisualStyleBackColor = true;
        buttonEdit.Visible = false;
        buttonEdit.Click += buttonEdit_Click;
        // 
        // buttonCopy
        // 
        buttonCopy.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonCopy.Location = new System.Drawing.Point(418, 18);
        buttonCopy.Margin = new Padding(4, 4, 4, 4);
        buttonCopy.Name = "buttonCopy";
        buttonCopy.Size = new System.Drawing.Size(100, 28);
        buttonCopy.TabIndex = 9;
        buttonCopy.Text = "CAP_BTN_COPY";
        buttonCopy.UseVisualStyleBackColor = true;
        buttonCopy.Click += buttonCopy_Click;
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(336, 41);
        label4.Margin = new Padding(4, 0, 4, 0);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(12, 17);
        label4.TabIndex = 7;
        label4.Text = "–";
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Location = new System.Drawing.Point(261, 41);
        label3.Margin = new Padding(4, 0, 4, 0);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(12, 17);
        label3.TabIndex = 5;
        label3.Text = "–";
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(187, 41);
        label2.Margin = new Padding(4, 0, 4, 0);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(12, 17);
        label2.TabIndex = 3;
        label2.Text = "–";
        // 
        // listBoxSerialNumbers
        // 
        listBoxSerialNumbers.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        listBoxSerialNumbers.FormattingEnabled = true;
        listBoxSerialNumbers.ItemHeight = 16;
        listBoxSerialNumbers.Location = new System.Drawing.Point(20, 211);
        listBoxSerialNumbers.Margin = new Padding(4, 4, 4, 4);
        listBoxSerialNumbers.Name = "listBoxSerialNumbers";
        listBoxSerialNumbers.Size = new System.Drawing.Size(393, 68);
        listBoxSerialNumbers.TabIndex = 4;
        listBoxSerialNumbers.SelectedIndexChanged += listBoxSerialNumbers_SelectedIndexChanged;
        // 
        // buttonAdd
        // 
        buttonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonAdd.Location = new System.Drawing.Point(438, 211);
        buttonAdd.Margin = new Padding(4, 4, 4, 4);
        buttonAdd.Name = "buttonAdd";
        buttonAdd.Size = new System.Drawing.Size(100, 28);
        buttonAdd.TabIndex = 5;
        buttonAdd.Text = "CAP_BTN_ANOTHER";
        buttonAdd.UseVisualStyleBackColor = true;
        buttonAdd.Click += buttonAdd_Click;
        // 
        // buttonDelete
        // 
        buttonDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonDelete.Enabled = false;
        buttonDelete.Location = new System.Drawing.Point(438, 251);
        buttonDelete.Margin = new Padding(4, 4, 4, 4);
        buttonDelete.Name = "buttonDelete";
        buttonDelete.Size = new System.Drawing.Size(100, 28);
        buttonDelete.TabIndex = 6;
        buttonDelete.Text = "CAP_DELETE";
        buttonDelete.UseVisualStyleBackColor = true;
        buttonDelete.Click += buttonDelete_Click;
        // 
        // SerialNumberDialog
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = buttonCancel;
        ClientSize = new System.Drawing.Size(572, 346);
        Controls.Add(buttonDelete);
        Controls.Add(buttonAdd);
        Controls.Add(listBoxSerialNumbers);
        Controls.Add(groupBox1);
        Controls.Add(buttonOK);
        Controls.Add(buttonCancel);
        Controls.Add(OptionsTopLabel);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
        Margin = new Padding(4, 4, 4, 4);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "SerialNumberDialog";
        ShowIcon = false;
        ShowInTaskbar = false;
        Text = "CAP_SERIAL_NUMBER";
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        ResumeLayout(false);
    }
}
}
