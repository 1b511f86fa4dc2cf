/*
 * Shows an about box whose texts come from a caller-supplied localization delegate, looked up by
 * fixed keys. When registration is shown, the license line is read from SettingsUtils at
 * construction and read again after RegistrationDialog closes, so the label follows any change
 * made there. The website label becomes one link whose target is its own text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using Evviria.Common.Utilities.Settings;
using Evviria.Common.Utilities.Registration;
using Evviria.Common.Utilities.Resources;

namespace Evviria.Common.Utilities.Reporting
{
	public class AboutDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set once by the constructor; when false, the license label and register button are
		/// hidden and SettingsUtils is not queried.
		/// </summary>
		private bool _showReg = true;
		/// <summary>
		/// Filled with _regEval by UpdateLicense; both stay false if registration is not shown.
		/// </summary>
		private bool _regValid = false;
		private bool _regEval = false;
		private string _helpFileName = null;
		/// <summary>
		/// Must be set before SetCaptions runs in the constructor.
		/// </summary>
		private LocalizationHandlerDelegate _localizationHandler = null;

		private System.Windows.Forms.Button butOK;
		private System.Windows.Forms.PictureBox picProductLogo;
		private System.Windows.Forms.Label lblProductName;
		private System.Windows.Forms.TextBox txtProductVersion;
		private System.Windows.Forms.Label lblCopyright;
		private System.Windows.Forms.LinkLabel llblWWW;
		private System.Windows.Forms.Label lblLicense;
		private System.Windows.Forms.Button butRegister;
		private Label lblSep;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AboutDialog(LocalizationHandlerDelegate localizationHandler, 
			bool showRegistration)
		{
			_localizationHandler = localizationHandler;
			_showReg = showRegistration;
			// Creates the controls, so it must come before any step below that touches a label or
			// button.
			InitializeComponent();
			if(!_showReg)
			{
				lblLicense.Visible = false;
				butRegister.Visible = false;
			}
			else
				UpdateLicense();
			SetCaptions();
		}

		public AboutDialog(LocalizationHandlerDelegate localizationHandler) 
			: this(localizationHandler, true)
		{ }

		#region Properties

		public string HelpFileName
		{
			set{ _helpFileName = value; }
			get{ return _helpFileName; }
		}

		#endregion

		#region Utility methods

		private void SetCaptions()
		{
			Text = Strings.CAP_ABOUT + " " + _localizationHandler("FULLPRODUCTNAME");
			lblProductName.Text = _localizationHandler("PRODUCTNAME");
			txtProductVersion.Text = _localizationHandler("PRODUCTVERSIONSTRING");
			lblCopyright.Text = _localizationHandler("COPYRIGHT");
			string linkUrl = _localizationHandler("WEBSITE");
			llblWWW.Text = linkUrl;
			// One link spans the whole text and carries the URL as link data, which
			// llblWWW_LinkClicked reads back.
			llblWWW.Links.Add(0, linkUrl.Length, linkUrl);
			butOK.Text = Strings.BUTTON_OK;
			butRegister.Text = Strings.BUTTON_REGISTER;
		}

		private void UpdateLicense()
		{
			string licText;
			SettingsUtils.GetInfo(out _regValid, out _regEval, out licText);
			lblLicense.Text = licText;
		}

		#endregion

		#region Event handlers

		private void butOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void llblWWW_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Hands the URL to the shell; any exception is caught and shown as a warning that
				// names the URL.
				Process.Start(e.Link.LinkData.ToString());
			}
			catch
			{
				MessageBox.Show(String.Format(Strings.FMT_RUN_URL_FAILED, 
					e.Link.LinkData.ToString()), 
					Strings.WARNING, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void butRegister_Click(object sender, System.EventArgs e)
		{
			// HelpFile is set on the type, so an empty name here keeps whatever value was set
			// before.
			if(!String.IsNullOrEmpty(_helpFileName))
				RegistrationDialog.HelpFile = _helpFileName;
			RegistrationDialog regD = new RegistrationDialog(_localizationHandler);
			regD.Icon = Icon;
			regD.ProductLogo = ProductLogo;
			// Blocks, with this form as owner, until the registration dialog closes.
			regD.ShowDialog(this);
			// Reread so the license text reflects a registration made in the dialog.
			UpdateLicense();
		}

		#endregion

		public Image ProductLogo
		{
			// The Image is drawn in front of the logo background image set in InitializeComponent.
			get{ return picProductLogo.Image; }
			set{ picProductLogo.Image = value; }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutDialog));
			this.butOK = new System.Windows.Forms.Button();
			this.picProductLogo = new System.Windows.Forms.PictureBox();
			this.lblProductName = new System.Windows.Forms.Label();
			this.txtProductVersion = new System.Windows.Forms.TextBox();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.llblWWW = new System.Windows.Forms.LinkLabel();
			this.lblLicense = new System.Windows.Forms.Label();
			this.butRegister = new System.Windows.Forms.Button();
			this.lblSep = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picProductLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// butOK
			// 
			this.butOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butOK.Location = new System.Drawing.Point(264, 200);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(96, 24);
			this.butOK.TabIndex = 5;
			this.butOK.Text = "OK";
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// picProductLogo
			// 
			this.picProductLogo.BackColor = System.Drawing.Color.White;
			this.picProductLogo.BackgroundImage = global::Evviria.Common.Utilities.Properties.Resources.EvviriaLogo;
			this.picProductLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.picProductLogo.Location = new System.Drawing.Point(16, 16);
			this.picProductLogo.Name = "picProductLogo";
			this.picProductLogo.Size = new System.Drawing.Size(340, 50);
			this.picProductLogo.TabIndex = 6;
			this.picProductLogo.TabStop = false;
			// 
			// lblProductName
			// 
			this.lblProductName.Location = new System.Drawing.Point(48, 72);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new System.Drawing.Size(208, 16);
			this.lblProductName.TabIndex = 7;
			this.lblProductName.Text = "Productname";
			// 
			// txtProductVersion
			// 
			this.txtProductVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtProductVersion.Location = new System.Drawing.Point(256, 72);
			this.txtProductVersion.Name = "txtProductVersion";
			this.txtProductVersion.ReadOnly = true;
			this.txtProductVersion.Size = new System.Drawing.Size(88, 13);
			this.txtProductVersion.TabIndex = 8;
			this.txtProductVersion.Text = "Productversion";
			// 
			// lblCopyright
			// 
			this.lblCopyright.Location = new System.Drawing.Point(48, 96);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Size = new System.Drawing.Size(296, 16);
			this.lblCopyright.TabIndex = 9;
			this.lblCopyright.Text = "Copyright";
			// 
			// llblWWW
			// 
			this.llblWWW.Location = new System.Drawing.Point(48, 120);
			this.llblWWW.Name = "llblWWW";
			this.llblWWW.Size = new System.Drawing.Size(288, 16);
			this.llblWWW.TabIndex = 10;
			this.llblWWW.TabStop = true;
			this.llblWWW.Text = "Webseite";
			this.llblWWW.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblWWW_LinkClicked);
			// 
			// lblLicense
			// 
			this.lblLicense.Location = new System.Drawing.Point(48, 144);
			this.lblLicense.Name = "lblLicense";
			this.lblLicense.Size = new System.Drawing.Size(296, 16);
			this.lblLicense.TabIndex = 11;
			this.lblLicense.Text = "License";
			// 
			// butRegister
			// 
			this.butRegister.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butRegister.Location = new System.Drawing.Point(160, 200);
			this.butRegister.Name = "butRegister";
			this.butRegister.Size = new System.Drawing.Size(96, 24);
			this.butRegister.TabIndex = 12;
			this.butRegister.Text = "Register";
			this.butRegister.Click += new System.EventHandler(this.butRegister_Click);
			// 
			// lblSep
			// 
			this.lblSep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.lblSep.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSep.Location = new System.Drawing.Point(0, 184);
			this.lblSep.Name = "lblSep";
			this.lblSep.Size = new System.Drawing.Size(370, 2);
			this.lblSep.TabIndex = 19;
			// 
			// AboutDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.butOK;
			this.ClientSize = new System.Drawing.Size(368, 232);
			this.Controls.Add(this.lblSep);
			this.Controls.Add(this.butRegister);
			this.Controls.Add(this.lblLicense);
			this.Controls.Add(this.llblWWW);
			this.Controls.Add(this.lblCopyright);
			this.Controls.Add(this.txtProductVersion);
			this.Controls.Add(this.lblProductName);
			this.Controls.Add(this.picProductLogo);
			this.Controls.Add(this.butOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "AboutDialog";
			((System.ComponentModel.ISupportInitialize)(this.picProductLogo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
