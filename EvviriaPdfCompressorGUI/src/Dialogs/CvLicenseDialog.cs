/*
 * Reports whether a licence key of the earlier OCR engine is installed and lets the user return it
 * to the licence server. HasKey queries the CvLic object afresh on each read, so the status text,
 * the Return button and ReturnLicense all use the key that is current at that moment.
 * ReturnLicense needs both a key and a connection. It tries once to set up the connection, then
 * sends the key with the trimmed e-mail text. If that fails, it shows the server's response.
 */
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.SolneLin;
using Evviria.SolneLinUtils;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    /// <summary>
    /// Shows the licence of the predecessor product's OCR engine found on this machine and lets the
    /// user return it (its key is sent to the licence server with an e-mail address for the
    /// confirmation) before the serial number of this product is entered.
    /// </summary>
    public class CvLicenseDialog : LocalizedDialog
    {
        /// <summary>The predecessor product's id for this product.</summary>
        private const uint ProductIdMaestro = 16;

        private readonly IPdfCeJobEngine _engine;
        /// <summary>
        /// Built once for the product id; HasKey and the status label read its current key through
        /// it.
        /// </summary>
        private readonly CvLic _license = new CvLic(ProductIdMaestro);

        private Label labelStatus;
        private TextBox textBoxEmail;
        private Button buttonReturn;

        /// <summary>Whether a predecessor licence key is installed.</summary>
        public bool HasKey
        {
            get { return _license.GetCurKey() != CvLic.NoKey; }
        }

        public CvLicenseDialog(IPdfCeJobEngine engine)
        {
            _engine = engine;
            InitializeComponent();
            InitializeCaptions();
            CaptionManager.UpdateCaptions(this);
            // With a key present, the label ends with the key itself; otherwise it shows the
            // no-licence text.
            labelStatus.Text = HasKey ? Strings.STR_CV_LICENSE_FOUND + " " + _license.GetCurKey() : Strings.ERR_CV_NO_LICENSE_TO_RETURN;
            buttonReturn.Enabled = HasKey;
        }

        private void InitializeComponent()
        {
            labelStatus = new Label { AutoSize = true, MaximumSize = new System.Drawing.Size(420, 0) };
            textBoxEmail = new TextBox { Width = 300 };
            buttonReturn = new Button { Text = "CAP_BTN_RETURN_CV_LIC", AutoSize = true };

            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 1, Dock = DockStyle.Fill, Padding = new Padding(10) };
            table.Controls.Add(labelStatus);
            table.Controls.Add(new Label { Text = "CAP_CV_EMAIL", AutoSize = true });
            table.Controls.Add(textBoxEmail);
            table.Controls.Add(new Label { Text = "STR_CV_EMAIL_DESC", AutoSize = true, MaximumSize = new System.Drawing.Size(420, 0) });
            table.Controls.Add(buttonReturn);
            table.Controls.Add(new Label { Text = "STR_CV_ENTER_SERIAL", AutoSize = true, MaximumSize = new System.Drawing.Size(420, 0) });

            Button buttonOk = new Button { Text = "CAP_BTN_OK", DialogResult = DialogResult.OK };
            Button buttonCancel = new Button { Text = "CAP_BTN_CANCEL", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 34 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);

            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            Text = "CAP_DLG_CV_LICENSE";
            ClientSize = new System.Drawing.Size(450, 260);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;

            buttonReturn.Click += (sender, e) => ReturnLicense();
        }

        private void ReturnLicense()
        {
            if (!HasKey)
            {
                MessageBox.Show(Strings.ERR_CV_NO_LICENSE_TO_RETURN, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Sets the connection attributes only when not yet connected; the second check catches
            // the case where that attempt did not connect.
            if (!CvConnection.connected)
            {
                CvConnection.setConnectAttributes();
            }
            if (!CvConnection.connected)
            {
                MessageBox.Show(Strings.ERR_CV_CONNECT_BEFORE_RETURN, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string response = string.Empty;
            // Trims the e-mail text before sending. The call fills response, which is appended to
            // the error text when the return fails.
            if (!CvConnection.emailLicense(textBoxEmail.Text.Trim(), _license, true, ref response))
            {
                MessageBox.Show(Strings.ERR_CV_KEY_RETURN_FAILED + "\r\n" + response, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only the button changes on success; the status label keeps its earlier text.
            buttonReturn.Enabled = false;
        }
    }
}
