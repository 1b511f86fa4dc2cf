/*
 * Shows a custom message box: a form with an optional system icon, a read-only multi-line message,
 * an OK button and a hidden OK-to-all button. The main constructor places the dialog, sets the
 * caption and text, measures them to choose a size, and then fixes that size. New boxes cascade by
 * POS_OFFSET from the previous one. Positions are kept in static state, either one global pair for
 * boxes without an owner or per owner window, so all instances share it. UpdatePosition steps that
 * state back and ClearAllPosition resets it. IsEqual lets callers spot a duplicate box by caption,
 * text, icon and owner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    public class MessageBoxDialog : LocalizedDialog
    {
        /// <summary>
        /// Text box that discards focus, enable and set-cursor messages, so the message text cannot
        /// take focus or be selected by keys. All other messages reach the normal TextBox handling.
        /// </summary>
        public class MessageTextBox : TextBox
        {
            private const int WM_SETFOCUS = 0x0007;
            private const int WM_ENABLE = 0x000A;
            private const int WM_SETCURSOR = 0x0020;

            protected override void WndProc(ref Message m)
            {
                if ((m.Msg != WM_SETFOCUS) && (m.Msg != WM_ENABLE) && (m.Msg != WM_SETCURSOR))  // disable all controlkey actions (pressing 'c'-key selects the message-text)
                {
                    base.WndProc(ref m);
                }
            }
        }

        private IContainer components;
        private MessageTextBox messageTextBox;
        private Panel panel1;
        private PictureBox pictureBoxForIcon;
        private Button button1;
        private Button button2;
        /// <summary>
        /// Next cascade positions per owner window, static and shared by all dialogs until
        /// ClearAllPosition. Both dictionaries are added to together and cleared together, so they
        /// hold the same keys.
        /// </summary>
        static private Dictionary<IWin32Window, int> lastPositionLeft = new Dictionary<IWin32Window, int>();
        static private Dictionary<IWin32Window, int> lastPositionTop = new Dictionary<IWin32Window, int>();
        private MessageBoxIcon messageBoxIcon;
        private IWin32Window messageBoxOwner;
        /// <summary>
        /// Fractions of the working area that cap the dialog's width and height in
        /// SetMessageBoxSizes.
        /// </summary>
        private const double WIDTH_FACTOR = 0.325;
        private const double HEIGHT_FACTOR = 0.9;
        /// <summary>
        /// Extra pixels added to the measured message width, and taken off the width used for
        /// wrapping.
        /// </summary>
        private const int WIDTH_OFFSET = 15;
        /// <summary>
        /// Step in pixels between cascaded dialogs.
        /// </summary>
        private const int POS_OFFSET = 5;

        /// <summary>
        /// Builds the form with captions only. No positioning, sizing or icon handling happens on
        /// this path.
        /// </summary>
        public MessageBoxDialog()
        {
            InitializeComponent();
            InitializeCaptions();
            CaptionManager.UpdateCaptions(this);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Next position for boxes without an owner. A LastPosLeft of 0 means no such box has been
        /// placed since start or since ClearAllPosition.
        /// </summary>
        private static int LastPosLeft { get; set; }
        private static int LastPosTop { get; set; }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxForIcon = new System.Windows.Forms.PictureBox();
            this.messageTextBox = new MessageBoxDialog.MessageTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBoxForIcon);
            this.panel1.Controls.Add(this.messageTextBox);
            this.panel1.Location = new System.Drawing.Point(-2, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(207, 74);
            this.panel1.TabIndex = 1;
            // 
            // pictureBoxForIcon
            // 
            this.pictureBoxForIcon.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxForIcon.Location = new System.Drawing.Point(15, 26);
            this.pictureBoxForIcon.Name = "pictureBoxForIcon";
            this.pictureBoxForIcon.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxForIcon.TabIndex = 8;
            this.pictureBoxForIcon.TabStop = false;
            // 
            // messageTextBox
            // 
            this.messageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.messageTextBox.BackColor = System.Drawing.Color.White;
            this.messageTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.messageTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messageTextBox.Location = new System.Drawing.Point(56, 26);
            this.messageTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.messageTextBox.MinimumSize = new System.Drawing.Size(139, 32);
            this.messageTextBox.Multiline = true;
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.ReadOnly = true;
            this.messageTextBox.Size = new System.Drawing.Size(139, 35);
            this.messageTextBox.TabIndex = 0;
            this.messageTextBox.TabStop = false;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.button1.Location = new System.Drawing.Point(17, 82);
            this.button1.MinimumSize = new System.Drawing.Size(0, 24);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 24);
            this.button1.TabIndex = 1;
            this.button1.Text = "CAP_BTN_OKTOALL";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.Location = new System.Drawing.Point(98, 82);
            this.button2.MinimumSize = new System.Drawing.Size(0, 24);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 24);
            this.button2.TabIndex = 2;
            this.button2.Text = "CAP_BTN_OK";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // MessageBoxDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(194, 118);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(210, 159);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(210, 145);
            this.Name = "MessageBoxDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public MessageBoxDialog(IWin32Window owner, String text, String caption, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defaultButton)
        {
            InitializeComponent();
            InitializeCaptions();
            CaptionManager.UpdateCaptions(this);

            messageBoxOwner = owner;
            messageBoxIcon = icon;

            int lastInsertedPos = 0;
            // Boxes without an owner are placed manually on the screen under the mouse cursor.
            if (messageBoxOwner == null)
            {   // need last position setting if it is complete used unlike with an owner

                Screen screen = Screen.FromPoint(Cursor.Position);
                this.StartPosition = FormStartPosition.Manual;
                // For example, if the previous box left LastPosLeft at 305, this box opens at Left
                // 305 and the next one at 310.
                if (LastPosLeft != 0)
                {   // add by an offset
                    this.Left = LastPosLeft;
                    this.Top = LastPosTop;
                }
                else
                {   // set in the screen center
                    // Centres on the screen bounds. A 1920 px wide screen at Left 0 with a 210 px
                    // dialog gives Left 960 - 105 = 855.
                    this.Left = screen.Bounds.Left + (screen.Bounds.Width / 2) - (this.Width / 2);
                    this.Top = screen.Bounds.Top + (screen.Bounds.Height / 2) - (this.Height / 2);

                }
                // next offset
                LastPosLeft = this.Left + POS_OFFSET;
                LastPosTop = this.Top + POS_OFFSET;
            }
            else if (lastPositionLeft.TryGetValue(messageBoxOwner, out lastInsertedPos))        // message-box to a specific owner present!
            {   // keep the owners position! (if not set the dialog appears everytime on the same top-left screen position, but
                // the owner-window remaines unchanged his position->thats wrong user-interface!
                this.Left = lastInsertedPos;
                this.Top = lastInsertedPos;
                // Advances this owner's stored position by POS_OFFSET for the next box shown over
                // the same owner.
                lastPositionLeft[messageBoxOwner] = this.Left + POS_OFFSET;
                lastPositionTop[messageBoxOwner] = this.Top + POS_OFFSET;
            }else
            {
                // First box for this owner keeps its designer StartPosition and only records its
                // current Left/Top plus POS_OFFSET. TryGetValue has already ruled out the key, so
                // Add does not meet a duplicate.
                lastPositionLeft.Add(messageBoxOwner, this.Left + POS_OFFSET);
                lastPositionTop.Add(messageBoxOwner, this.Top + POS_OFFSET);
            }
            // Fonts are set before sizing because SetMessageBoxSizes measures with MessageBoxFont
            // and the text box font height.
            this.Font = SystemFonts.MessageBoxFont;
            this.messageTextBox.Font = SystemFonts.MessageBoxFont;

            this.Text = caption;
            this.messageTextBox.Text = text;

            // Must follow the caption and text assignments, since both are measured.
            SetMessageBoxSizes();

            // Runs after sizing. With no known icon, the text box moves left into the icon space
            // inside the fixed form.
            SetMessageBoxIcon(icon);

            this.FormBorderStyle = FormBorderStyle.FixedDialog;     // for a accurate measurement of the dialog
        }

        /// <summary>
        /// Resets all cascade state, so the next box without an owner is centred again and each
        /// owner starts fresh.
        /// </summary>
        static public void ClearAllPosition()
        {
            LastPosLeft = 0;
            LastPosTop = 0;
            lastPositionLeft.Clear();
            lastPositionTop.Clear();
        }

        /// <summary> Update the last of the dialog. (used to position the next one) </summary>
        public void UpdatePosition()
        {
            if (messageBoxOwner == null)
            {   // need last position setting if it is complete used unlike with an owner

                // Steps the global cascade back one POS_OFFSET, but only if a position has been
                // recorded.
                if (LastPosLeft > 0)
                {   // add by an offset
                    LastPosLeft -= POS_OFFSET;
                    LastPosTop -= POS_OFFSET;
                }
            }
            else
            {
                int lastInsertedPos = 0;
                // Adjusts the stored position only for an owner that already has an entry.
                if (lastPositionLeft.TryGetValue(messageBoxOwner, out lastInsertedPos))
                {
                    lastPositionLeft[messageBoxOwner] = lastPositionLeft[messageBoxOwner] - POS_OFFSET; 
                    lastPositionTop[messageBoxOwner] = lastPositionTop[messageBoxOwner] - (this.Top + POS_OFFSET);
                }
            }
        }

        /// <summary>
        /// Caption and text are compared with string Equals, and the owner by reference. The
        /// argument must not be null.
        /// </summary>
        public bool IsEqual(MessageBoxDialog messageBoxUnique)
        {
            if ((this.Text.Equals(messageBoxUnique.Text)) &&
                (this.messageTextBox.Text.Equals(messageBoxUnique.messageTextBox.Text)) &&
                (this.messageBoxIcon == messageBoxUnique.messageBoxIcon) &&
                (this.messageBoxOwner == messageBoxUnique.messageBoxOwner))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// button1 is the OK-to-all button and closes the dialog with DialogResult.Abort.
        /// </summary>
        public void SetOKToAllVisible(bool visible)
        {
            this.button1.Visible = visible;
        }

        /// <summary>
        /// Estimates how many lines the message wraps to at the given pixel width. For each text
        /// line it splits on spaces, measures the words with the text box font, and counts a line
        /// each time the running width reaches width. SetMessageBoxSizes multiplies the result by
        /// the font height. Empty text returns 0.
        /// </summary>
        public int GetDisplayedLineCount(int width)
        {
            string[] lines = this.messageTextBox.Lines;
            if (lines.Length == 0)
            {
                return 0;
            }
            int itemCount = 0;
            int wordIndex = 0;
            int wordWidth = 0;
            int restWidth = 0;
            for (int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
            {
                // Split always returns at least one element, since an empty line gives one empty
                // string, so words[0] below always exists.
                string[] words = lines[lineIndex].Split(new char[] { ' ' });
                wordIndex = 0;
                wordWidth = 0;
                restWidth = 0;
                // first word
                wordWidth = TextRenderer.MeasureText(words[wordIndex], this.messageTextBox.Font).Width;
                while (wordIndex < words.Length)
                {
                    // A run at least as wide as width counts one line per full width. For example,
                    // width 100 and a 250 px word count 2 lines and carry 50 px forward.
                    while (wordWidth >= width)
                    {
                        wordWidth -= width;
                        itemCount++;
                    }
                    wordIndex++;
                    // next words
                    while ((wordWidth < width) && (wordIndex < words.Length))     // measure every word in a line
                    {
                        wordWidth += TextRenderer.MeasureText(words[wordIndex++], this.messageTextBox.Font).Width;
                    }
                    if (wordWidth > width)
                    {   // wordWidth is greater than width, rest of the expression behind a counted line
                        wordIndex--;
                        restWidth = wordWidth - words[wordIndex].Length; // amount of expression they are behind a counted line
                        wordWidth = TextRenderer.MeasureText(words[wordIndex], this.messageTextBox.Font).Width;          // WordWidth for the next loopround
                        if (restWidth > 0)
                        {
                            itemCount++;
                            if (restWidth < width)
                            {
                                if (TextRenderer.MeasureText(words[wordIndex], this.messageTextBox.Font).Width > width)        // an additional counted line
                                {
                                    wordWidth = TextRenderer.MeasureText(words[wordIndex], this.messageTextBox.Font).Width - width - restWidth;
                                }
                            }
                        }

                    } else
                    {                    
                        // The run fits within width: counts it as one line and starts the next run
                        // with the following word, if any.
                        itemCount++;                                                            // a additional counted line
                        if (++wordIndex < words.Length)
                        {
                            wordWidth = TextRenderer.MeasureText(words[wordIndex], this.messageTextBox.Font).Width;
                        }
                    }
                }
            }
            return itemCount;
        }

        /// <summary>
        /// Width is the larger of the widest message line plus WIDTH_OFFSET and the caption width.
        /// Height is the wrapped line count times the font height. The form's space around the text
        /// box is added to both. For example, a widest line of 300 px and a caption of 200 px give
        /// itemWidth 315.
        /// </summary>
        private void SetMessageBoxSizes()
        {
            // set MImimum and Maximum width for the resizing of the dialog (find the best width)
            this.MaximumSize = new Size(Convert.ToInt32(SystemInformation.WorkingArea.Width * WIDTH_FACTOR), Convert.ToInt32(SystemInformation.WorkingArea.Height * HEIGHT_FACTOR));

            string[] lines = this.messageTextBox.Lines;
            if (lines.Length == 0)
            {
                return;
            }
            int tmpWidth;
            int widthMesasage = 0;
            foreach (string line in lines)
            {
                tmpWidth = TextRenderer.MeasureText(line, System.Drawing.SystemFonts.MessageBoxFont).Width;
                if (widthMesasage < tmpWidth)
                {                     
                   widthMesasage = tmpWidth;
                }
            }
            int widthTitle = TextRenderer.MeasureText(this.Text, System.Drawing.SystemFonts.CaptionFont).Width;
         
            int itemWidth = Math.Max(widthMesasage + WIDTH_OFFSET, widthTitle);
            // Space the form uses outside the text box, kept when the text box size changes.
            int standardWidth = this.Width - this.messageTextBox.Width;
            int standardHeight = this.Height - this.messageTextBox.Height;

            int tmpHeight = (GetDisplayedLineCount((this.MaximumSize.Width - standardWidth - WIDTH_OFFSET)) * this.messageTextBox.Font.Height);
            this.Size = new Size(itemWidth + standardWidth, tmpHeight + standardHeight);

            // lock the choosen the size
            this.MinimumSize = this.MaximumSize = this.Size;
        }

        /// <summary>
        /// Information, Warning, Error and Question show the matching system icon. Any other value
        /// hides the picture box and widens the text box over its area.
        /// </summary>
        private void SetMessageBoxIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Information:
                    pictureBoxForIcon.Image = System.Drawing.SystemIcons.Information.ToBitmap();
                    break;
                case MessageBoxIcon.Warning:
                    pictureBoxForIcon.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
                    break;
                case MessageBoxIcon.Error:
                    pictureBoxForIcon.Image = System.Drawing.SystemIcons.Error.ToBitmap();
                    break;
                case MessageBoxIcon.Question:
                    pictureBoxForIcon.Image = System.Drawing.SystemIcons.Question.ToBitmap();
                    break;
                default:
                    pictureBoxForIcon.Visible = false;
                    messageTextBox.Left -= pictureBoxForIcon.Width;
                    messageTextBox.Width += pictureBoxForIcon.Width;
                    break;
            }
        }
    }
}
