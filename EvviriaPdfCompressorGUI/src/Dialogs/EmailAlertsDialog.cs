/*
 * Provides a modal dialog for editing the SMTP and message settings used for license alert
 * e-mails, and for sending a test message through the engine. The constructor loads the stored
 * options into the engine's settings object and binds most controls to it two-way, so edits flow
 * straight into that shared object. The password pair is not bound: it is decrypted on load and
 * encrypted back in a Validated handler. Each edit while visible reruns validation, which enables
 * or disables OK and Test. The test send is asynchronous: the click saves the options and starts
 * the send, and the engine's TestEmailSent event later reports the outcome.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Evviria.PdfCompressor.GUI.Utils;
using Evviria.Common.Utilities;
using Evviria.Common.Utilities.UI;
using Evviria.SolneLin.Cry;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
	public class EmailAlertsDialog : LocalizedDialog
	{
        /// <summary>
        /// Supplies both the settings object the controls bind to and the test-mail service; its
        /// TestEmailSent event is subscribed in the constructor and removed in Dispose.
        /// </summary>
        private IPdfCeJobEngine _engine;
        /// <summary>
        /// Returns the engine's own settings instance rather than a copy held by the dialog, so
        /// every binding and assignment below writes into state that the engine shares.
        /// </summary>
        public PdfCompressorParameters Parameters
        {
            get { return _engine.Settings; }
        }

        /// <summary>
        /// Set by SetControlValuesChanged on any edit made while the dialog is visible; OK saves
        /// only when it is true, so an untouched dialog closes without writing.
        /// </summary>
        bool bControlValuesChanged;
		#region Constructors
        /// <summary>
        /// Options must be loaded before the bindings are added, because each Binding reads the
        /// property when it is created and would otherwise show the values from before the load.
        /// Text set here also raises TextChanged, but Visible is still false, so the change flag
        /// stays clear.
        /// </summary>
        public EmailAlertsDialog(IPdfCeJobEngine engine)
		{
			_engine = engine;
            _engine.TestEmailSent += new TestEmailSentHandler(engine_TestEmailSent);

            InitializeComponent();
			InitializeCaptions();

			CaptionManager.UpdateCaptions(this);

            // Only these seven boxes have Validating handlers that can set an error, so only they
            // get the right-side icon placement with 3 pixels of padding.
            Control[] textUI = new Control[] { textBoxSmtpServer,
                    textBoxPortNumber,
                    textBoxTo,                    
                    textBoxFrom,
                    textBoxUserName,
                    textBoxPassword,
                    textBoxConfirmPass
            };

            foreach (Control textbox in textUI)
            {
                errorProvider.SetIconAlignment(textbox, ErrorIconAlignment.MiddleRight);
                errorProvider.SetIconPadding(textbox, 3);
            }

            Parameters.LoadLicenseAlertEmailOptions();

            this.textBoxSmtpServer.DataBindings.Add(new Binding("Text", this.Parameters, "LicenseNotificationEmailSMTP", true, DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxPortNumber.DataBindings.Add(new Binding("Text", this.Parameters, "LicenseNotificationSMTPPortNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxUseTLS.DataBindings.Add(new Binding("Checked", this.Parameters, "LicenseNotificationUseTLS", true, DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxFrom.DataBindings.Add(new Binding("Text", this.Parameters, "LicenseNotificationEmailFrom", true, DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxTo.DataBindings.Add(new Binding("Text", this.Parameters, "LicenseNotificationEmailTo", true, DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxMessageBody.DataBindings.Add(new Binding("Text", this.Parameters, "LicenseNotificationEmailBody", true, DataSourceUpdateMode.OnPropertyChanged));            
            this.textBoxSenderName.DataBindings.Add(new Binding("Text", this.Parameters, "LicenseNotificationEmailSender", true, DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxMessageSubject.DataBindings.Add(new Binding("Text", this.Parameters, "LicenseNotificationEmailSubject", true, DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxUserName.DataBindings.Add(new Binding("Text", this.Parameters, "LicenseNotificationEmailUserName", true, DataSourceUpdateMode.OnPropertyChanged));
            
            // The password is not bound; both boxes get the decrypted text so the match check
            // passes on open, and it is written back only in the confirm box's Validated handler.
            this.textBoxPassword.Text = textBoxConfirmPass.Text = Rijndael.DecryptPassword(Parameters.LicenseNotificationEmailPassword);          
        }

        #endregion
                
        #region Events

        /// <summary>
        /// ValidateChildren runs every Validating handler and returns false if any of them cancels;
        /// the port box's own ValidatingRange check must also pass before anything is saved or the
        /// dialog closes.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!this.ValidateChildren())
            {
                return;
            }
            if (!textBoxPortNumber.ValidatingRange())
            {
                return;
            }
            if (bControlValuesChanged)
            {
                bControlValuesChanged = false;
                Parameters.SaveLicenseAlertEmailOptions();
            }
            DialogResult = DialogResult.OK;
            Close();
        }

		/// <summary>
		/// Validating on Shown makes error icons appear at once for any required field that loaded
		/// blank.
		/// </summary>
		private void EmailAlerts_Shown(object sender, EventArgs e)
		{
            ValidateChildren();
		}

		private void textBoxSmtpServer_Validated(object sender, EventArgs e)
		{
			errorProvider.SetError(textBoxSmtpServer, string.Empty);
		}

        /// <summary>
        /// A disabled box is skipped; otherwise empty text cancels validation, which keeps OK
        /// disabled through SetControlValuesChanged. Whitespace-only text has nonzero length and
        /// passes.
        /// </summary>
        private void textBoxSmtpServer_Validating(object sender, CancelEventArgs e)
        {
            if (textBoxSmtpServer.Enabled)
            {
                if (textBoxSmtpServer.Text.Length == 0)
                {
                    errorProvider.SetError(textBoxSmtpServer, Resources.Strings.ERR_SMTP_SERVER_BLANK);
                    e.Cancel = true;
                    return;
                }
            }
            
        }

		private void textBoxTo_Validated(object sender, EventArgs e)
		{
			errorProvider.SetError(textBoxTo, string.Empty);
		}		

		private void textBoxTo_Validating(object sender, CancelEventArgs e)
		{
            if (textBoxTo.Enabled)
            {
                if (textBoxTo.Text.Length == 0)
                {
                    errorProvider.SetError(textBoxTo, Resources.Strings.ERR_RECIPIENT_EMAIL_BLANK);
                    e.Cancel = true;
                    return;
                }
            }
		}

		private void textBoxFrom_Validated(object sender, EventArgs e)
		{
			errorProvider.SetError(textBoxFrom, string.Empty);
		}

		private void textBoxFrom_Validating(object sender, CancelEventArgs e)
		{
            if (textBoxFrom.Enabled)
            {
                if (textBoxFrom.Text.Length == 0)
                {
                    errorProvider.SetError(textBoxFrom, Resources.Strings.ERR_SENDER_EMAIL_BLANK);
                    e.Cancel = true;
                    return;
                }
            }
		}       

        /// <summary>
        /// The Cancel button has CausesValidation off and its DialogResult set to Cancel, so it
        /// closes without running any Validating handler.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (DialogResult == DialogResult.Cancel)
            {
                bControlValuesChanged = false;//reset when cancel is clicked
                base.OnClosing(e);
            }
        }

        private void textBox_userName_Validating(object sender, CancelEventArgs e)
        {
            if (textBoxUserName.Enabled)
            {
                if (textBoxUserName.Text.Length == 0)
                {
                    errorProvider.SetError(textBoxUserName, Resources.Strings.ERR_EMAIL_USERNAME_BLANK);
                    e.Cancel = true;
                    return;
                }
            }
            
        }

        /// <summary>
        /// Overwrites the bound value with the trimmed text, so "  admin " is stored as "admin"
        /// even though the binding had already pushed the untrimmed text.
        /// </summary>
        private void textBox_userName_Validated(object sender, EventArgs e)
        {
            if (textBoxUserName.Enabled)
            {
                Parameters.LicenseNotificationEmailUserName = textBoxUserName.Text.Trim();
            }

            errorProvider.SetError(textBoxUserName, string.Empty);
        }

        /// <summary>
        /// A mismatch is reported here only once the confirm box has text, so typing the first
        /// password does not flag an error too early. The comparison trims both sides, so "abc "
        /// and "abc" count as equal.
        /// </summary>
        private void textBox_password_Validating(object sender, CancelEventArgs e)
        {
            if (textBoxPassword.Enabled)
            {
                if (textBoxPassword.Text.Length == 0)
                {
                    errorProvider.SetError(textBoxPassword, Resources.Strings.ERR_EMAIL_PASSWORD1_BLANK);
                    e.Cancel = true;
                    return;
                }
                else
                {
                    if (textBoxConfirmPass.Text.Length > 0)
                    {
                        //if second password is filled in then validate the first
                        if (textBoxPassword.Text.Trim() == textBoxConfirmPass.Text.Trim())
                        {
                            // The match is confirmed from this side, so the confirm box's stale
                            // mismatch icon is cleared here as well.
                            errorProvider.SetError(textBoxConfirmPass, string.Empty);
                        }
                        else
                        {
                            errorProvider.SetError(textBoxPassword, Resources.Strings.ERR_EMAIL_PASSWORDS_DONT_MATCH);
                            e.Cancel = true;
                        }
                    }
                }

            }
            
        }

        private void textBox_password_Validated(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxPassword, string.Empty);
        }

        /// <summary>
        /// The blank check does not return, so the match test still runs. With both boxes empty the
        /// trimmed texts are equal and the else branch runs, but Cancel stays true from the blank
        /// check. With only this box empty the mismatch message replaces the blank one.
        /// </summary>
        private void textBox_confirmPass_Validating(object sender, CancelEventArgs e)
        {
            if (textBoxConfirmPass.Enabled)
            {
                if (textBoxConfirmPass.Text.Length == 0)
                {
                    errorProvider.SetError(textBoxConfirmPass, Resources.Strings.ERR_EMAIL_PASSWORD1_BLANK);
                    e.Cancel = true;
                }

                if (textBoxPassword.Text.Trim() != textBoxConfirmPass.Text.Trim())
                {
                    errorProvider.SetError(textBoxConfirmPass, Resources.Strings.ERR_EMAIL_PASSWORDS_DONT_MATCH);
                    e.Cancel = true;
                    return;
                }
                else
                {
                    if (textBoxPassword.Text.Length > 0)
                    {
                        errorProvider.SetError(textBoxPassword, string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Validated runs only after Validating passed, so the confirm text equals the password
        /// (after trimming) here. It is encrypted with Rijndael.EncryptPassword before being stored
        /// in the settings.
        /// </summary>
        private void textBox_confirmPass_Validated(object sender, EventArgs e)
        {
            if (textBoxConfirmPass.Enabled)
            {
                Parameters.LicenseNotificationEmailPassword = Rijndael.EncryptPassword(textBoxConfirmPass.Text.Trim());
            } 
            errorProvider.SetError(textBoxConfirmPass, string.Empty);
        }
        
        /// <summary>
        /// The service check and the port parse both return before anything is saved or the button
        /// is disabled, so a failure leaves the button usable.
        /// </summary>
        private void button_testEmail_Click(object sender, EventArgs e)
        {
            if (!_engine.CheckServiceRunning())
            {
                MessageBox.Show(this, string.Format(Strings.MSG_CANNOT_ACCESS_SERVICE, Res.PRODUCTNAME),
                    Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int tmp;

            // This check only confirms the text parses as an Int32. With MaxLength 5, a value such
            // as "99999" passes here.
            if (!Int32.TryParse(textBoxPortNumber.Text, out tmp))
            {
                MessageBox.Show(this,
                  Strings.MSG_INVALID_PORT_NUMBER,
                  Strings.CAP_ERROR,
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Saving first means the stored options match the screen at the moment the test is
            // started.
            Parameters.SaveLicenseAlertEmailOptions();
            
            button_testEmail.Text = Strings.CAP_BTN_SENDING_MAIL;
            // Re-enabled only in engine_TestEmailSent, on both the failure and the success path.
            button_testEmail.Enabled = false; //while we are trying to send Email
            
            _engine.EmailAlert();
        }

        /// <summary>
        /// Each failure is turned into an exception so that both kinds, plus anything thrown while
        /// reading the result, share one error box and one button reset.
        /// </summary>
        private void engine_TestEmailSent()
        {
            try
            {   
                Parameters.ReadLicenseAlertEmailResultFromRegistry();
                // A nonzero connection result takes priority; the SMTP result string is examined
                // only when the connection code is zero.
                if (Parameters.licNotifyEmailConnectionResult != 0)
                {
                    throw new Exception(MailErrors.ConnectionFailReasonMsg(Parameters.licNotifyEmailConnectionResult));
                }
                else
                {
                    // An exact, case-sensitive comparison: any other string, including an empty
                    // one, is treated as an SMTP failure and passed to
                    // MailErrors.SmtpFailReasonMsg.
                    if (Parameters.licNotifyEmailSmtpResult != "Success")
                    {
                        throw new Exception(MailErrors.SmtpFailReasonMsg(Parameters.licNotifyEmailSmtpResult));
                    }
                }
                              
                
            }
            catch (Exception e)
            {
                MessageBox.Show(this,
                    string.Format(Strings.MSG_COULDNT_SEND_EMAIL, e.Message),
                    Strings.CAP_EMAIL_ERROR,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                button_testEmail.Enabled = true;
                button_testEmail.Text = Strings.CAP_BTN_TEST_E_MAIL;
                return;
            }

            MessageBox.Show(this, Strings.MSG_EMAIL_SENT, Strings.CAP_MESSAGE_SENT, MessageBoxButtons.OK, MessageBoxIcon.Information);

            button_testEmail.Enabled = true;
            button_testEmail.Text = Strings.CAP_BTN_TEST_E_MAIL;
        }

        private void textBox_PortNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keeps out everything except digits and backspace ('\b'). ShortcutsEnabled is off on
            // this box, so paste shortcuts are blocked as well.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Repeats the digit rule on the whole text, because KeyPress does not cover text set in
        /// code or through the binding. For example, "" and "58a" are rejected, while "587" passes.
        /// </summary>
        private void textBox_PortNumber_Validating(object sender, CancelEventArgs e)
        {
            if (textBoxPortNumber.Enabled)
            {
                bool valid = true;
                if (textBoxPortNumber.Text.Length == 0)
                    valid = false;
                if (valid)
                {
                    foreach (char c in textBoxPortNumber.Text)
                    {
                        if (!char.IsDigit(c))
                        {
                            valid = false;
                            break;
                        }
                    }
                }
                if (!valid)
                {
                    errorProvider.SetError(textBoxPortNumber, Resources.Strings.MSG_INVALID_PORT_NUMBER);
                    e.Cancel = true;
                }
            }
        }

        private void textBox_PortNumber_Validated(object sender, EventArgs e)
        {
            if (textBoxPortNumber.Enabled)
            {
                errorProvider.SetError(textBoxPortNumber, string.Empty);
            }
        }

        /// <summary>
        /// Runs on every keystroke or toggle. ValidateChildren also fires the Validated handlers,
        /// so the user name and the encrypted password are written to the settings as soon as they
        /// pass. Before the dialog is shown, Visible is false, so constructor loading changes
        /// nothing.
        /// </summary>
        private void SetControlValuesChanged()
        {
            if (Visible)
            {
                bControlValuesChanged = true;   //mark parameter changes
                // OK and Test share one state, so Test cannot be pressed while any field is
                // invalid. This also re-enables Test after an edit even while a send is pending.
                if (ValidateChildren() && textBoxPortNumber.ValidatingRange())
                {
                    buttonOk.Enabled = button_testEmail.Enabled = true;
                }
                else
                {
                    buttonOk.Enabled = button_testEmail.Enabled = false;
                }
            }
        }

        private void textBoxSmtpServer_TextChanged(object sender, EventArgs e)
        {
            SetControlValuesChanged();
        }

        private void textBox_PortNumber_TextChanged(object sender, EventArgs e)
        {
            SetControlValuesChanged();
        }

        private void checkBoxUseTLS_CheckedChanged(object sender, EventArgs e)
        {
            SetControlValuesChanged();
        }

        private void textBoxTo_TextChanged(object sender, EventArgs e)
        {
            SetControlValuesChanged();
        }

        private void textBoxFrom_TextChanged(object sender, EventArgs e)
        {
            SetControlValuesChanged();
        }

        private void textBox_userName_TextChanged(object sender, EventArgs e)
        {
            SetControlValuesChanged();
        }

        private void textBox_password_TextChanged(object sender, EventArgs e)
        {
            SetControlValuesChanged();
        }

        private void textBox_confirmPass_TextChanged(object sender, EventArgs e)
        {
            SetControlValuesChanged();
        }

        private void textBox_senderName_TextChanged(object sender, EventArgs e)
        {
            SetControlValuesChanged();
        }

        private void textBox_messageSubject_TextChanged(object sender, EventArgs e)
        {
            SetControlValuesChanged();
        }

        private void textBoxBody_TextChanged(object sender, EventArgs e)
        {
            SetControlValuesChanged();
        }
        #endregion

        #region Dispose

        /// <summary>
        /// The handler is removed with a new delegate instance; removal still works because
        /// delegates compare equal by target and method. This stops the engine from calling into
        /// the dialog after it is disposed.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (_engine != null)
                {
                    _engine.TestEmailSent -= new TestEmailSentHandler(engine_TestEmailSent);
                }
				if(components != null)
				{
				    components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region InitializeComponent Stuff

        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.TextBox textBoxSmtpServer;
        private System.Windows.Forms.TextBox textBoxMessageBody;
        private System.Windows.Forms.TextBox textBoxFrom;
        private System.Windows.Forms.TextBox textBoxTo;
        private System.Windows.Forms.GroupBox groupBoxLoginCred;
        private System.Windows.Forms.Label label_confirmPass;
        private System.Windows.Forms.Label label_passwrd;
        private System.Windows.Forms.Label label_usrName;
        private System.Windows.Forms.TextBox textBoxConfirmPass;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.GroupBox groupBoxMessageProperties;
        private System.Windows.Forms.Label label_senderName;
        private System.Windows.Forms.TextBox textBoxSenderName;
        private System.Windows.Forms.TextBox textBoxMessageSubject;
        private System.Windows.Forms.Label label_messageSub;
        private System.Windows.Forms.Button button_testEmail;
        /// <summary>
        /// Carries Min 0, Max 65535 and nonNegative settings of its own; the dialog's KeyPress and
        /// Validating handlers add the digit-only rule on top of them.
        /// </summary>
        private GUI.Controls.NumericTextBoxInt32 textBoxPortNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBoxUseTLS;
        private System.Windows.Forms.GroupBox groupBoxServerSettings;

        /// <summary>
        /// Captions are set to resource keys such as "CAP_BTN_OK", which InitializeCaptions and
        /// CaptionManager.UpdateCaptions replace after this runs. AutoValidate is set to
        /// EnableAllowFocusChange, so focus can leave a field that fails validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxUseTLS = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBoxLoginCred = new System.Windows.Forms.GroupBox();
            this.button_testEmail = new System.Windows.Forms.Button();
            this.label_confirmPass = new System.Windows.Forms.Label();
            this.label_passwrd = new System.Windows.Forms.Label();
            this.label_usrName = new System.Windows.Forms.Label();
            this.textBoxConfirmPass = new System.Windows.Forms.TextBox();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.groupBoxMessageProperties = new System.Windows.Forms.GroupBox();
            this.label_senderName = new System.Windows.Forms.Label();
            this.textBoxSenderName = new System.Windows.Forms.TextBox();
            this.textBoxMessageSubject = new System.Windows.Forms.TextBox();
            this.label_messageSub = new System.Windows.Forms.Label();
            this.textBoxMessageBody = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxSmtpServer = new System.Windows.Forms.TextBox();
            this.textBoxFrom = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxTo = new System.Windows.Forms.TextBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxServerSettings = new System.Windows.Forms.GroupBox();
            this.textBoxPortNumber = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.groupBoxLoginCred.SuspendLayout();
            this.groupBoxMessageProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxServerSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxUseTLS
            // 
            this.checkBoxUseTLS.CausesValidation = false;
            this.checkBoxUseTLS.Location = new System.Drawing.Point(424, 62);
            this.checkBoxUseTLS.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxUseTLS.Name = "checkBoxUseTLS";
            this.checkBoxUseTLS.Size = new System.Drawing.Size(135, 21);
            this.checkBoxUseTLS.TabIndex = 4;
            this.checkBoxUseTLS.Text = "CAP_USE_TLS";
            this.checkBoxUseTLS.UseVisualStyleBackColor = true;
            this.checkBoxUseTLS.CheckedChanged += new System.EventHandler(this.checkBoxUseTLS_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(13, 63);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(204, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "CAP_SMTP_PORT_NUMBER";
            // 
            // groupBoxLoginCred
            // 
            this.groupBoxLoginCred.Controls.Add(this.button_testEmail);
            this.groupBoxLoginCred.Controls.Add(this.label_confirmPass);
            this.groupBoxLoginCred.Controls.Add(this.label_passwrd);
            this.groupBoxLoginCred.Controls.Add(this.label_usrName);
            this.groupBoxLoginCred.Controls.Add(this.textBoxConfirmPass);
            this.groupBoxLoginCred.Controls.Add(this.textBoxUserName);
            this.groupBoxLoginCred.Controls.Add(this.textBoxPassword);
            this.groupBoxLoginCred.Location = new System.Drawing.Point(17, 224);
            this.groupBoxLoginCred.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxLoginCred.Name = "groupBoxLoginCred";
            this.groupBoxLoginCred.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxLoginCred.Size = new System.Drawing.Size(656, 179);
            this.groupBoxLoginCred.TabIndex = 2;
            this.groupBoxLoginCred.TabStop = false;
            this.groupBoxLoginCred.Text = "CAP_GRP_CREDENTIALS";
            // 
            // button_testEmail
            // 
            this.button_testEmail.Location = new System.Drawing.Point(192, 131);
            this.button_testEmail.Margin = new System.Windows.Forms.Padding(4);
            this.button_testEmail.Name = "button_testEmail";
            this.button_testEmail.Size = new System.Drawing.Size(209, 28);
            this.button_testEmail.TabIndex = 8;
            this.button_testEmail.Text = "CAP_BTN_TEST_E_MAIL";
            this.button_testEmail.UseVisualStyleBackColor = true;
            this.button_testEmail.Click += new System.EventHandler(this.button_testEmail_Click);
            // 
            // label_confirmPass
            // 
            this.label_confirmPass.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_confirmPass.Location = new System.Drawing.Point(13, 103);
            this.label_confirmPass.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_confirmPass.Name = "label_confirmPass";
            this.label_confirmPass.Size = new System.Drawing.Size(148, 21);
            this.label_confirmPass.TabIndex = 6;
            this.label_confirmPass.Text = "CAP_CONFIRM_PASSWORD";
            // 
            // label_passwrd
            // 
            this.label_passwrd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_passwrd.Location = new System.Drawing.Point(13, 67);
            this.label_passwrd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_passwrd.Name = "label_passwrd";
            this.label_passwrd.Size = new System.Drawing.Size(139, 21);
            this.label_passwrd.TabIndex = 4;
            this.label_passwrd.Text = "CAP_PASSWORD";
            // 
            // label_usrName
            // 
            this.label_usrName.Location = new System.Drawing.Point(13, 34);
            this.label_usrName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_usrName.Name = "label_usrName";
            this.label_usrName.Size = new System.Drawing.Size(144, 21);
            this.label_usrName.TabIndex = 2;
            this.label_usrName.Text = "CAP_USER_NAME";
            // 
            // textBoxConfirmPass
            // 
            this.textBoxConfirmPass.Location = new System.Drawing.Point(192, 99);
            this.textBoxConfirmPass.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxConfirmPass.Name = "textBoxConfirmPass";
            this.textBoxConfirmPass.Size = new System.Drawing.Size(421, 22);
            this.textBoxConfirmPass.TabIndex = 7;
            this.textBoxConfirmPass.UseSystemPasswordChar = true;
            this.textBoxConfirmPass.TextChanged += new System.EventHandler(this.textBox_confirmPass_TextChanged);
            this.textBoxConfirmPass.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_confirmPass_Validating);
            this.textBoxConfirmPass.Validated += new System.EventHandler(this.textBox_confirmPass_Validated);
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(192, 30);
            this.textBoxUserName.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(421, 22);
            this.textBoxUserName.TabIndex = 3;
            this.textBoxUserName.TextChanged += new System.EventHandler(this.textBox_userName_TextChanged);
            this.textBoxUserName.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_userName_Validating);
            this.textBoxUserName.Validated += new System.EventHandler(this.textBox_userName_Validated);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(192, 63);
            this.textBoxPassword.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(421, 22);
            this.textBoxPassword.TabIndex = 5;
            this.textBoxPassword.UseSystemPasswordChar = true;
            this.textBoxPassword.TextChanged += new System.EventHandler(this.textBox_password_TextChanged);
            this.textBoxPassword.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_password_Validating);
            this.textBoxPassword.Validated += new System.EventHandler(this.textBox_password_Validated);
            // 
            // groupBoxMessageProperties
            // 
            this.groupBoxMessageProperties.Controls.Add(this.label_senderName);
            this.groupBoxMessageProperties.Controls.Add(this.textBoxSenderName);
            this.groupBoxMessageProperties.Controls.Add(this.textBoxMessageSubject);
            this.groupBoxMessageProperties.Controls.Add(this.label_messageSub);
            this.groupBoxMessageProperties.Controls.Add(this.textBoxMessageBody);
            this.groupBoxMessageProperties.Controls.Add(this.label3);
            this.groupBoxMessageProperties.Location = new System.Drawing.Point(17, 413);
            this.groupBoxMessageProperties.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxMessageProperties.Name = "groupBoxMessageProperties";
            this.groupBoxMessageProperties.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxMessageProperties.Size = new System.Drawing.Size(656, 165);
            this.groupBoxMessageProperties.TabIndex = 3;
            this.groupBoxMessageProperties.TabStop = false;
            this.groupBoxMessageProperties.Text = "CAP_GRP_MESSAGE_PROPERTIES";
            // 
            // label_senderName
            // 
            this.label_senderName.Location = new System.Drawing.Point(13, 31);
            this.label_senderName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_senderName.Name = "label_senderName";
            this.label_senderName.Size = new System.Drawing.Size(155, 21);
            this.label_senderName.TabIndex = 0;
            this.label_senderName.Text = "CAP_SENDER_NAME";
            // 
            // textBoxSenderName
            // 
            this.textBoxSenderName.Location = new System.Drawing.Point(192, 27);
            this.textBoxSenderName.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSenderName.Name = "textBoxSenderName";
            this.textBoxSenderName.Size = new System.Drawing.Size(423, 22);
            this.textBoxSenderName.TabIndex = 1;
            this.textBoxSenderName.TextChanged += new System.EventHandler(this.textBox_senderName_TextChanged);
            // 
            // textBoxMessageSubject
            // 
            this.textBoxMessageSubject.Location = new System.Drawing.Point(192, 59);
            this.textBoxMessageSubject.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMessageSubject.Name = "textBoxMessageSubject";
            this.textBoxMessageSubject.Size = new System.Drawing.Size(423, 22);
            this.textBoxMessageSubject.TabIndex = 3;
            this.textBoxMessageSubject.TextChanged += new System.EventHandler(this.textBox_messageSubject_TextChanged);
            // 
            // label_messageSub
            // 
            this.label_messageSub.Location = new System.Drawing.Point(13, 63);
            this.label_messageSub.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_messageSub.Name = "label_messageSub";
            this.label_messageSub.Size = new System.Drawing.Size(155, 21);
            this.label_messageSub.TabIndex = 2;
            this.label_messageSub.Text = "CAP_MESSAGE_SUBJECT";
            // 
            // textBoxMessageBody
            // 
            this.textBoxMessageBody.Location = new System.Drawing.Point(192, 91);
            this.textBoxMessageBody.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMessageBody.Multiline = true;
            this.textBoxMessageBody.Name = "textBoxMessageBody";
            this.textBoxMessageBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMessageBody.Size = new System.Drawing.Size(423, 58);
            this.textBoxMessageBody.TabIndex = 5;
            this.textBoxMessageBody.TextChanged += new System.EventHandler(this.textBoxBody_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(13, 95);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(155, 23);
            this.label3.TabIndex = 4;
            this.label3.Text = "CAP_CUSTOM_MESSAGE";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(13, 31);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(209, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "CAP_SMTP_SERVER_NAME_IP";
            // 
            // textBoxSmtpServer
            // 
            this.textBoxSmtpServer.Location = new System.Drawing.Point(236, 27);
            this.textBoxSmtpServer.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSmtpServer.Name = "textBoxSmtpServer";
            this.textBoxSmtpServer.Size = new System.Drawing.Size(379, 22);
            this.textBoxSmtpServer.TabIndex = 1;
            this.textBoxSmtpServer.TextChanged += new System.EventHandler(this.textBoxSmtpServer_TextChanged);
            this.textBoxSmtpServer.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSmtpServer_Validating);
            this.textBoxSmtpServer.Validated += new System.EventHandler(this.textBoxSmtpServer_Validated);
            // 
            // textBoxFrom
            // 
            this.textBoxFrom.Location = new System.Drawing.Point(236, 123);
            this.textBoxFrom.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxFrom.Name = "textBoxFrom";
            this.textBoxFrom.Size = new System.Drawing.Size(379, 22);
            this.textBoxFrom.TabIndex = 8;
            this.textBoxFrom.TextChanged += new System.EventHandler(this.textBoxFrom_TextChanged);
            this.textBoxFrom.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxFrom_Validating);
            this.textBoxFrom.Validated += new System.EventHandler(this.textBoxFrom_Validated);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(13, 127);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(251, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "CAP_SENDERS_E_MAIL_ADDRESS";
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label9.Location = new System.Drawing.Point(16, 22);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(657, 27);
            this.label9.TabIndex = 0;
            this.label9.Text = "CAP_COMPLETING_REQUIRE_ASSISTANCE";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(13, 95);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(209, 21);
            this.label5.TabIndex = 5;
            this.label5.Text = "CAP_RECIPIENT_E_MAIL_ADDRESS";
            // 
            // textBoxTo
            // 
            this.textBoxTo.Location = new System.Drawing.Point(236, 91);
            this.textBoxTo.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTo.Name = "textBoxTo";
            this.textBoxTo.Size = new System.Drawing.Size(379, 22);
            this.textBoxTo.TabIndex = 6;
            this.textBoxTo.TextChanged += new System.EventHandler(this.textBoxTo_TextChanged);
            this.textBoxTo.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxTo_Validating);
            this.textBoxTo.Validated += new System.EventHandler(this.textBoxTo_Validated);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(351, 604);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 28);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "CAP_BTN_CANCEL";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOk.Location = new System.Drawing.Point(237, 604);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(100, 28);
            this.buttonOk.TabIndex = 4;
            this.buttonOk.Text = "CAP_BTN_OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // groupBoxServerSettings
            // 
            this.groupBoxServerSettings.Controls.Add(this.label2);
            this.groupBoxServerSettings.Controls.Add(this.textBoxTo);
            this.groupBoxServerSettings.Controls.Add(this.label5);
            this.groupBoxServerSettings.Controls.Add(this.checkBoxUseTLS);
            this.groupBoxServerSettings.Controls.Add(this.textBoxPortNumber);
            this.groupBoxServerSettings.Controls.Add(this.textBoxFrom);
            this.groupBoxServerSettings.Controls.Add(this.label6);
            this.groupBoxServerSettings.Controls.Add(this.textBoxSmtpServer);
            this.groupBoxServerSettings.Controls.Add(this.label4);
            this.groupBoxServerSettings.Location = new System.Drawing.Point(17, 53);
            this.groupBoxServerSettings.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxServerSettings.Name = "groupBoxServerSettings";
            this.groupBoxServerSettings.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxServerSettings.Size = new System.Drawing.Size(656, 164);
            this.groupBoxServerSettings.TabIndex = 1;
            this.groupBoxServerSettings.TabStop = false;
            this.groupBoxServerSettings.Text = "CAP_GRP_EMAIL_SERVER_SETTINGS";
            // 
            // textBoxPortNumber
            // 
            this.textBoxPortNumber.ForeColor = System.Drawing.Color.Black;
            this.textBoxPortNumber.ID = "CAP_SMTP_PORT_NUMBER";
            this.textBoxPortNumber.Location = new System.Drawing.Point(236, 59);
            this.textBoxPortNumber.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxPortNumber.Max = 65535;
            this.textBoxPortNumber.MaxLength = 5;
            this.textBoxPortNumber.Min = 0;
            this.textBoxPortNumber.Name = "textBoxPortNumber";
            this.textBoxPortNumber.nonNegative = true;
            this.textBoxPortNumber.RangeLowerBound = null;
            this.textBoxPortNumber.RangeUpperBound = null;
            this.textBoxPortNumber.ShortcutsEnabled = false;
            this.textBoxPortNumber.Size = new System.Drawing.Size(132, 22);
            this.textBoxPortNumber.TabIndex = 3;
            this.textBoxPortNumber.Text = "0";
            this.textBoxPortNumber.Value = 0;
            this.textBoxPortNumber.TextChanged += new System.EventHandler(this.textBox_PortNumber_TextChanged);
            this.textBoxPortNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PortNumber_KeyPress);
            this.textBoxPortNumber.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_PortNumber_Validating);
            this.textBoxPortNumber.Validated += new System.EventHandler(this.textBox_PortNumber_Validated);
            // 
            // EmailAlertsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(689, 653);
            this.Controls.Add(this.groupBoxServerSettings);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBoxLoginCred);
            this.Controls.Add(this.groupBoxMessageProperties);
            this.Controls.Add(this.label9);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmailAlertsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CAP_GRP_E_MAIL_SETUP";
            this.Shown += new System.EventHandler(this.EmailAlerts_Shown);
            this.groupBoxLoginCred.ResumeLayout(false);
            this.groupBoxLoginCred.PerformLayout();
            this.groupBoxMessageProperties.ResumeLayout(false);
            this.groupBoxMessageProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxServerSettings.ResumeLayout(false);
            this.groupBoxServerSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
