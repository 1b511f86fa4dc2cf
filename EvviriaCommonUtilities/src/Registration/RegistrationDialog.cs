/*
 * Shows product details and the current license state, and registers the product either from a
 * two-part serial number or by copying a license file next to the executable. The constructor
 * reads the license state into _valid and _eval, sets captions from the localization delegate and
 * resource strings, then removes controls according to the static HandlePasswordFiles setting. The
 * Register button runs TryRegister, which checks the input through SettingsUtils, stores the key
 * or file, and reruns the same three setup steps so the open dialog shows the new state. The
 * static help and file-handling settings are shared by every instance.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Evviria.Common;
using Evviria.Common.Utilities;
using Evviria.Common.Utilities.Settings;
using Evviria.Common.Utilities.Resources;
using DlgResources=Evviria.Common.Utilities.Resources;
using System.Reflection;

namespace Evviria.Common.Utilities.Registration
{
	/// <summary>
	/// Dialog for showing the license state and registering the product.
	/// </summary>
	public class RegistrationDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static, so it is shared by all dialogs. InitControls reads it during construction to lay
		/// out the form, and TryRegister reads it again on each registration attempt.
		/// </summary>
		private static bool _handlePasswordFiles = true;
		/// <summary>
		/// The static initializer sets this once, when the type is first used. A null or empty
		/// value makes the Help button do nothing.
		/// </summary>
		private static string _helpFile = Res.GetHelpFile();
		/// <summary>
		/// This is passed to Help.ShowHelp as text, together with HelpNavigator.TopicId. Changing
		/// it through HelpTopicID affects every later Help click.
		/// </summary>
		private static int _topicID = 70;
		private System.Windows.Forms.Label lblProductName;
		private System.Windows.Forms.Label lblProductVersion;
		private System.Windows.Forms.Label lblCopyright;
		private System.Windows.Forms.LinkLabel llblWWW;
		private System.Windows.Forms.Label lblLicense;
		private System.Windows.Forms.Button butTry;
		private System.Windows.Forms.Button butRegister;
		private System.Windows.Forms.Label lblLicenseCap;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.TextBox txtLicNum1;
		private System.Windows.Forms.TextBox txtLicNum2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblSep;
		private System.Windows.Forms.Button butHelp;
		/// <summary>
		/// Starts false to match the designer, where the serial radio button is checked. It only
		/// drives which inputs are enabled, because TryRegister reads
		/// licenseFileRadioButton.Checked instead.
		/// </summary>
		private bool _useFile;
        private System.Windows.Forms.TextBox fileTextBox;
		private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.RadioButton serialNumberRadioButton;
        private System.Windows.Forms.RadioButton licenseFileRadioButton;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblProductLogo;
		/// <summary>
		/// Both flags are filled by CheckAndUpdateLicense. They decide the left button's caption
		/// and whether Register stays enabled after an attempt.
		/// </summary>
		private bool _valid;
        private bool _eval;
        
        /// <summary>
        /// Maps keys such as "FULLPRODUCTNAME" to display text. The constructor calls it through
        /// InitializeCaptions, so a null delegate throws there.
        /// </summary>
        private LocalizationHandlerDelegate _localizationHandler = null;

        public RegistrationDialog(LocalizationHandlerDelegate localizationHandler)
        {
            _localizationHandler = localizationHandler;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // License state is read before captions are set, because the caption of the left
            // button depends on _valid and _eval.
            CheckAndUpdateLicense();
            InitializeCaptions();
            InitControls();
        }

        /// <summary>
        /// Layout uses this value only in dialogs constructed after the change. An open dialog
        /// keeps its controls but uses the new value on its next registration attempt.
        /// </summary>
        public static bool HandlePasswordFiles
        {
            get
            {
                return _handlePasswordFiles;
            }
            set
            {
                _handlePasswordFiles = value;
            }
        }

        public static string HelpFile
        {
            get
            {
                return _helpFile;
            }
            set
            {
                _helpFile = value;
            }
        }
        public static int HelpTopicID
        {
            get
            {
                return _topicID;
            }
            set
            {
                _topicID = value;
            }
        }

        /// <summary>
        /// Image and ProductLogo read and write the same label image, which replaces the logo the
        /// designer sets.
        /// </summary>
        public System.Drawing.Image Image
        {
            get
            {
                return this.lblProductLogo.Image;
            }
            set
            {
                this.lblProductLogo.Image = value;
            }
        }

		private void InitializeCaptions()
		{
			// initialize coption texts with resource texts:
            this.Text = string.Format(Strings.FMT_REGISTER, _localizationHandler("FULLPRODUCTNAME"));
            lblProductName.Text = _localizationHandler("FULLPRODUCTNAME");
            lblProductVersion.Text = _localizationHandler("PRODUCTVERSIONSTRING");
            lblCopyright.Text = _localizationHandler("COPYRIGHT");
			string url = _localizationHandler("WEBSITE");
			llblWWW.Text = url;
			// The link area must span the whole URL text. An existing link is reused, because this
			// method runs again after each successful registration.
			if( llblWWW.Links.Count == 0 )
			{
				llblWWW.Links.Add(0, url.Length, 
					url);
			}
			else
			{
				llblWWW.Links[0].Start = 0;
				llblWWW.Links[0].Length = url.Length;
				llblWWW.Links[0].LinkData = url;
			}
			// The colon is appended here, so these resource strings hold the bare caption.
			lblLicenseCap.Text = Strings.CAP_LICENSE + ":";
            lblSerial.Text = Strings.CAP_SERIAL + ":";
            serialNumberRadioButton.Text = Strings.CAP_SERIAL + ":";
            licenseFileRadioButton.Text = Strings.CAP_LICENSE_FILE + ":";
			// The left button reads Evaluate only during a valid evaluation; in every other state
			// it just closes the dialog.
			butTry.Text = (_eval && _valid) ? Strings.BUTTON_EVALUATE : Strings.BUTTON_CLOSE;
			butRegister.Text = Strings.BUTTON_REGISTER;
			butHelp.Text = Strings.BUTTON_HELP;
		}

        /// <summary>
        /// This can run more than once, after every successful registration. It therefore only
        /// removes controls and adjusts the form, and it never adds them.
        /// </summary>
        private void InitControls()
        {
            // When license files are handled, the serial radio button takes the serial label's
            // place, at nearly the same position on the form. The label is therefore removed.
            if (_handlePasswordFiles)
            {
            this.Controls.Remove(lblSerial);

            // ToolTip delays are in milliseconds. The tip stays up for 5 seconds and appears after
            // half a second.
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 500;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.SetToolTip(this.browseButton, Strings.BROWSE);
            }
            else
            {
            // The height is reduced only if the file controls were still present. A repeated call
            // therefore does not shrink the form by another 32 pixels.
            bool shrink = this.Controls.Contains(this.browseButton);
            this.Controls.Remove(this.serialNumberRadioButton);
            this.Controls.Remove(this.licenseFileRadioButton);
            this.Controls.Remove(this.fileTextBox);
            this.Controls.Remove(this.browseButton);
            if (shrink)
            {
                this.Height -= 32;
            }
            }
        }

		/// <summary>
		/// This sets _valid and _eval, which the captions and the Register button depend on. It
		/// must run before InitializeCaptions.
		/// </summary>
		private void CheckAndUpdateLicense()
		{
			string strInfo = null;
			// The third value is shown unchanged as the license description.
			SettingsUtils.GetInfo(out _valid, out _eval, out strInfo);
			lblLicense.Text = strInfo;

		}

		/// <summary>
		/// Both paths end by reloading license state and rebuilding captions and controls, so the
		/// dialog reflects the new license without being reopened. Any exception, including a parse
		/// failure, falls through to the single invalid-license message.
		/// </summary>
		private void TryRegister()
		{
			try
			{
				// Starts as (0, 0). The file path passes it by ref to CheckFile, and the serial
				// path replaces it with the parsed halves.
				SettingsUtils.LRT_Number number = new SettingsUtils.LRT_Number(0u, 0u);

                // The license-file path applies only when password files are handled. Otherwise
                // the radio buttons have been removed from the form, and the serial fields are
                // always used.
                if (_handlePasswordFiles && licenseFileRadioButton.Checked)
                {
                    string fileName = this.fileTextBox.Text;

                    // The early returns here and below leave through the try without reaching the
                    // catch. They also skip the butRegister.Enabled update at the end.
                    if (string.IsNullOrEmpty(fileName))
                    {
                        MessageBox.Show(Strings.MSG_EMPTY_LICENSE_FILE, Strings.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;

                    }
            
                    if (!File.Exists(fileName))
                    {
                        MessageBox.Show(string.Format(Strings.FMT_UNABLE_TO_LOAD_FILE, fileName), Strings.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    TimeSpan validity;
                    // The file is validated where it lies before anything is copied, so an invalid
                    // file never replaces the installed license.
                    if (SettingsUtils.CheckFile(fileName, ref number, out validity) == SettingsUtils.LRT_Error.OK)
                    {
                        // The license is installed next to the running executable under the fixed
                        // name SettingsUtils.PasswordFile.
                        string targetName = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + SettingsUtils.PasswordFile;
                        // Overwriting an existing license needs confirmation. Cancel leaves the
                        // old file and the dialog state unchanged.
                        if (File.Exists(targetName) &&
                            MessageBox.Show(Strings.MSG_REPLACE_LICENSE, Strings.WARNING, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        {
                            return;
                        }

                        try
                        {
                            // Overwriting is allowed because an existing target was already
                            // confirmed above.
                            File.Copy(fileName, targetName, true);
                        }
                        catch
                        {
                            // A copy failure is reported here and not rethrown, so the
                            // invalid-license message does not follow.
                            MessageBox.Show(string.Format(Strings.FMT_COPY_LICENSE_FILE_FAILED, fileName), Strings.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        // State is reloaded even if the copy failed, so the label shows whatever
                        // license is actually in place.
                        CheckAndUpdateLicense();
                        InitControls();
					    InitializeCaptions();
                    }
                    else
                    {
                        // The throw only routes into the shared catch, and the catch ignores its
                        // message text.
                        throw new Exception(Strings.MSG_INVALID_LICENSE);
                    }
                }
                else
                {
				// Each half must parse as a UInt32, for example "12345" and "67890". Empty or
				// non-numeric text throws, and the catch below reports it as an invalid license.
				number = new SettingsUtils.LRT_Number(UInt32.Parse(txtLicNum1.Text), UInt32.Parse(txtLicNum2.Text));

				TimeSpan validity;
				if(SettingsUtils.CheckKey(number, out validity) == SettingsUtils.LRT_Error.OK)
				{			 
					// The key is written only after CheckKey accepts it. The reload that follows
					// then shows the stored state.
					SettingsUtils.WriteKey(number);
					CheckAndUpdateLicense();
                        InitControls();
					InitializeCaptions();
				}
				else
				{
					throw new Exception(Strings.MSG_INVALID_LICENSE);
				}
			}
			}
            catch (Exception)
			{
				// Every exception lands here, including failures in WriteKey or in the reload.
				// Each is shown as the same invalid-license warning.
				MessageBox.Show(Strings.MSG_INVALID_LICENSE, Strings.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			// Registering stays possible while evaluating or unlicensed, and is disabled once a
			// full valid license is in place.
			butRegister.Enabled = _eval || !_valid;
		}

		#region GUI Handling
		private void butTry_Click(object sender, System.EventArgs e)
		{
			// The button's DialogResult is Cancel and it is the form's CancelButton, so Escape
			// closes the dialog the same way. Close also ends a dialog that was shown modelessly.
			this.Close();
		}

		private void butRegister_Click(object sender, System.EventArgs e)
		{
			TryRegister();
		}

		private void llblWWW_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// LinkData holds the full URL set in InitializeCaptions. Any failure to launch it
				// is caught, and the URL is shown in the warning.
				Process.Start( (string)e.Link.LinkData );
			}
			catch
			{
				MessageBox.Show(string.Format(Strings.FMT_RUN_URL_FAILED, e.Link.LinkData),
					Strings.WARNING , MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void butHelp_Click(object sender, System.EventArgs e)
		{
            // An empty help file name makes the Help button do nothing.
            if (!string.IsNullOrEmpty(_helpFile))
			{
                // The help file is resolved relative to the entry assembly's folder, not the
                // current directory.
                System.Uri uri = new System.Uri(Assembly.GetEntryAssembly().CodeBase);
                // If _helpFile is already an absolute path, Path.Combine returns it unchanged, so
                // the folder prefix only applies to relative names.
                string s = Path.Combine(Path.GetDirectoryName(uri.LocalPath), _helpFile);
                Help.ShowHelp(this, s, HelpNavigator.TopicId, _topicID.ToString());
            }
		}

		private void serialNumberRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// The flag flips on every change. It stays in step only because this handler fires
			// exactly once each time the selection moves between the two radio buttons.
			_useFile = !_useFile;
			// The chained assignment enables the file box and Browse together. The serial boxes
			// get the opposite state, so only one input route is editable at a time.
			this.fileTextBox.Enabled = this.browseButton.Enabled = _useFile;
			this.txtLicNum1.Enabled = this.txtLicNum2.Enabled = !_useFile;
			if( _useFile )
			{
				// Focus moves to whichever input has just been enabled.
				fileTextBox.Focus();
			}
			else
			{
				txtLicNum1.Focus();
			}
		}

		/// <summary>
		/// activate file dialog and show result in textbox
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void browseButton_Click(object sender, System.EventArgs e)
		{
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				// The current text only seeds the starting folder. Cancelling the dialog leaves
				// the text box unchanged.
				string fileName = this.fileTextBox.Text;
				if(!string.IsNullOrEmpty(fileName))
				{
					// A path that is not a directory is reduced to its parent folder. For
					// "C:\lic\a.key" the dialog starts in "C:\lic". The folder is used only if it
					// exists.
					if(!Directory.Exists(fileName))
					{
						// A bare name such as "a.key" yields an empty directory. Directory.Exists
						// then returns false, so no initial directory is set.
						fileName = Path.GetDirectoryName(fileName);
					}
					if(Directory.Exists(fileName))
					{
						ofd.InitialDirectory = fileName;
					}
				}
				// The dialog is shown without an owner argument. Only OK copies the chosen path
				// into the text box.
				DialogResult res = ofd.ShowDialog();
				if(res == DialogResult.OK)
				{
					this.fileTextBox.Text = ofd.FileName;
					this.fileTextBox.Focus();
					// The caret is placed at the end and scrolled into view, so the file name is
					// visible even when the path is long.
					this.fileTextBox.SelectionLength = 0;
					this.fileTextBox.SelectionStart = this.fileTextBox.Text.Length;
					this.fileTextBox.ScrollToCaret();
				}
			}
		}
		#endregion

        public System.Drawing.Image ProductLogo
        {
            get { return this.lblProductLogo.Image; }
            set { this.lblProductLogo.Image = value; }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only managed cleanup runs when disposing is true. The container holds toolTip1,
            // which was created with it, and the base call disposes the child controls.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base call runs in both cases, so the form's own handle and resources are
            // released even on the finalizer path.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistrationDialog));
            this.butTry = new System.Windows.Forms.Button();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblProductVersion = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.llblWWW = new System.Windows.Forms.LinkLabel();
            this.lblLicense = new System.Windows.Forms.Label();
            this.butRegister = new System.Windows.Forms.Button();
            this.lblLicenseCap = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtLicNum1 = new System.Windows.Forms.TextBox();
            this.txtLicNum2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSep = new System.Windows.Forms.Label();
            this.butHelp = new System.Windows.Forms.Button();
            this.fileTextBox = new System.Windows.Forms.TextBox();
            this.serialNumberRadioButton = new System.Windows.Forms.RadioButton();
            this.licenseFileRadioButton = new System.Windows.Forms.RadioButton();
            this.browseButton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblProductLogo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // butTry
            // 
            this.butTry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butTry.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butTry.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butTry.Location = new System.Drawing.Point(337, 254);
            this.butTry.Name = "butTry";
            this.butTry.Size = new System.Drawing.Size(96, 24);
            this.butTry.TabIndex = 0;
            this.butTry.Text = "Try";
            this.butTry.Click += new System.EventHandler(this.butTry_Click);
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(15, 77);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(208, 16);
            this.lblProductName.TabIndex = 7;
            this.lblProductName.Text = "Productname";
            // 
            // lblProductVersion
            // 
            this.lblProductVersion.Location = new System.Drawing.Point(223, 77);
            this.lblProductVersion.Name = "lblProductVersion";
            this.lblProductVersion.Size = new System.Drawing.Size(88, 16);
            this.lblProductVersion.TabIndex = 8;
            this.lblProductVersion.Text = "Productversion";
            // 
            // lblCopyright
            // 
            this.lblCopyright.Location = new System.Drawing.Point(15, 93);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(296, 16);
            this.lblCopyright.TabIndex = 9;
            this.lblCopyright.Text = "Copyright";
            // 
            // llblWWW
            // 
            this.llblWWW.Location = new System.Drawing.Point(15, 109);
            this.llblWWW.Name = "llblWWW";
            this.llblWWW.Size = new System.Drawing.Size(288, 16);
            this.llblWWW.TabIndex = 1;
            this.llblWWW.TabStop = true;
            this.llblWWW.Text = "Webseite";
            this.llblWWW.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblWWW_LinkClicked);
            // 
            // lblLicense
            // 
            this.lblLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicense.Location = new System.Drawing.Point(151, 139);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(278, 16);
            this.lblLicense.TabIndex = 11;
            this.lblLicense.Text = "License";
            // 
            // butRegister
            // 
            this.butRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butRegister.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butRegister.Location = new System.Drawing.Point(233, 254);
            this.butRegister.Name = "butRegister";
            this.butRegister.Size = new System.Drawing.Size(96, 24);
            this.butRegister.TabIndex = 4;
            this.butRegister.Text = "Register";
            this.butRegister.Click += new System.EventHandler(this.butRegister_Click);
            // 
            // lblLicenseCap
            // 
            this.lblLicenseCap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseCap.Location = new System.Drawing.Point(15, 139);
            this.lblLicenseCap.Name = "lblLicenseCap";
            this.lblLicenseCap.Size = new System.Drawing.Size(136, 16);
            this.lblLicenseCap.TabIndex = 13;
            this.lblLicenseCap.Text = "License:";
            // 
            // lblSerial
            // 
            this.lblSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.Location = new System.Drawing.Point(15, 168);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(128, 16);
            this.lblSerial.TabIndex = 14;
            this.lblSerial.Text = "Serial Number:";
            // 
            // txtLicNum1
            // 
            this.txtLicNum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicNum1.Location = new System.Drawing.Point(151, 168);
            this.txtLicNum1.Name = "txtLicNum1";
            this.txtLicNum1.Size = new System.Drawing.Size(128, 22);
            this.txtLicNum1.TabIndex = 2;
            // 
            // txtLicNum2
            // 
            this.txtLicNum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicNum2.Location = new System.Drawing.Point(301, 168);
            this.txtLicNum2.Name = "txtLicNum2";
            this.txtLicNum2.Size = new System.Drawing.Size(128, 22);
            this.txtLicNum2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(282, 168);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 24);
            this.label1.TabIndex = 17;
            this.label1.Text = "-";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSep
            // 
            this.lblSep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSep.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSep.Location = new System.Drawing.Point(0, 238);
            this.lblSep.Name = "lblSep";
            this.lblSep.Size = new System.Drawing.Size(445, 2);
            this.lblSep.TabIndex = 18;
            // 
            // butHelp
            // 
            this.butHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butHelp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butHelp.Location = new System.Drawing.Point(10, 254);
            this.butHelp.Name = "butHelp";
            this.butHelp.Size = new System.Drawing.Size(96, 24);
            this.butHelp.TabIndex = 5;
            this.butHelp.Text = "Help";
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // fileTextBox
            // 
            this.fileTextBox.Enabled = false;
            this.fileTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileTextBox.Location = new System.Drawing.Point(151, 198);
            this.fileTextBox.Name = "fileTextBox";
            this.fileTextBox.Size = new System.Drawing.Size(240, 22);
            this.fileTextBox.TabIndex = 19;
            // 
            // serialNumberRadioButton
            // 
            this.serialNumberRadioButton.AutoSize = true;
            this.serialNumberRadioButton.Checked = true;
            this.serialNumberRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.serialNumberRadioButton.Location = new System.Drawing.Point(15, 169);
            this.serialNumberRadioButton.Name = "serialNumberRadioButton";
            this.serialNumberRadioButton.Size = new System.Drawing.Size(115, 20);
            this.serialNumberRadioButton.TabIndex = 24;
            this.serialNumberRadioButton.TabStop = true;
            this.serialNumberRadioButton.Text = "Serial Number:";
            this.serialNumberRadioButton.UseVisualStyleBackColor = true;
            this.serialNumberRadioButton.CheckedChanged += new System.EventHandler(this.serialNumberRadioButton_CheckedChanged);
            // 
            // licenseFileRadioButton
            // 
            this.licenseFileRadioButton.AutoSize = true;
            this.licenseFileRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.licenseFileRadioButton.Location = new System.Drawing.Point(15, 199);
            this.licenseFileRadioButton.Name = "licenseFileRadioButton";
            this.licenseFileRadioButton.Size = new System.Drawing.Size(101, 20);
            this.licenseFileRadioButton.TabIndex = 25;
            this.licenseFileRadioButton.Text = "License File:";
            this.licenseFileRadioButton.UseVisualStyleBackColor = true;
            // 
            // browseButton
            // 
            this.browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.browseButton.Enabled = false;
            this.browseButton.Image = global::Evviria.Common.Utilities.Properties.Resources.open;
            this.browseButton.Location = new System.Drawing.Point(392, 196);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(37, 24);
            this.browseButton.TabIndex = 21;
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // lblProductLogo
            // 
            this.lblProductLogo.Image = global::Evviria.Common.Utilities.Properties.Resources.EvviriaLogo;
            this.lblProductLogo.Location = new System.Drawing.Point(15, 9);
            this.lblProductLogo.Name = "label2";
            this.lblProductLogo.Size = new System.Drawing.Size(414, 63);
            this.lblProductLogo.TabIndex = 26;
            // 
            // RegistrationDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.butTry;
            this.ClientSize = new System.Drawing.Size(443, 286);
            this.Controls.Add(this.lblProductLogo);
            this.Controls.Add(this.licenseFileRadioButton);
            this.Controls.Add(this.serialNumberRadioButton);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.fileTextBox);
            this.Controls.Add(this.butHelp);
            this.Controls.Add(this.lblSep);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLicNum2);
            this.Controls.Add(this.txtLicNum1);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblLicenseCap);
            this.Controls.Add(this.butRegister);
            this.Controls.Add(this.lblLicense);
            this.Controls.Add(this.llblWWW);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblProductVersion);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.butTry);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RegistrationDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DlgAbout";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
