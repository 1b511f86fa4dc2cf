using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using Evviria.Common.Utilities.Settings;
using Evviria.Common.Utilities.Resources;
using System.Drawing.Drawing2D;

namespace Evviria.Common.Utilities.Reporting
{
	public class AboutDialog2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button butOK;
		private System.Windows.Forms.Label labelProductImage;
		private System.Windows.Forms.LinkLabel llblWWW;
		private System.Windows.Forms.Label lblLicense;
		private System.Windows.Forms.TextBox txtCopyright;
		private System.Windows.Forms.TextBox txtProductVersion;
		private System.Windows.Forms.Label lblSep;
		private Panel panel1;
		private Label labelCompanyImage;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AboutDialog2()
		{
			InitializeComponent();
			// Runs after InitializeComponent so it overwrites the designer placeholder texts;
			// property setters called later overwrite these in turn.
			InitCaptions();
		}

		#region Properties

        public Image CompanyImage
        {
			set
			{
				// Replaces the designer's default company logo.
				labelCompanyImage.Image = value;
			}
			get
			{
				return labelCompanyImage.Image;
			}
        }
        public Image ProductImage
        {
			set
			{
				// Replaces the designer's default product logo at the top of the white panel.
				labelProductImage.Image = value;
			}
			get
			{
				return labelProductImage.Image;
			}
        }

        public string CopyrightInfo 
		{
			set
			{
				txtCopyright.Text = value;
			}
			get 
			{
				return txtCopyright.Text;
			}
		}

        public string Website
        {
			set
			{
				llblWWW.Text = value;
				// Cleared first so the label keeps a single link, spanning all of the new text
				// with the text itself as link data.
				llblWWW.Links.Clear();
				llblWWW.Links.Add(0, value.Length, value);
			}
			get
			{ 
				return llblWWW.Text;
			}
        }

        public string Version
        {
			set
			{
				txtProductVersion.Text = value;
			}
			get
			{
				return txtProductVersion.Text;
			}
        }

		public string HelpFileName { get; set;}

		#endregion

		#region Property methods

		private void InitCaptions()
		{
			butOK.Text = Strings.BUTTON_OK;
			// Shows the entry assembly's file version as returned by AssemblyUtils.
			txtProductVersion.Text = AssemblyUtils.GetEntryAssemblyFileVersion();
			txtCopyright.Text = Strings.COPYRIGHTINFO;
			string linkUrl = Strings.WEBSITE;
			llblWWW.Text = linkUrl;
			llblWWW.Links.Add(0, linkUrl.Length, linkUrl);
		}

		#endregion

		#region Event handlers

		private void butOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void labelWWW_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Any exception from starting the link target is swallowed, so a failed launch
				// gives no feedback.
				Process.Start(e.Link.LinkData.ToString());
			}
			catch { }
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.butOK = new System.Windows.Forms.Button();
			this.txtProductVersion = new System.Windows.Forms.TextBox();
			this.txtCopyright = new System.Windows.Forms.TextBox();
			this.llblWWW = new System.Windows.Forms.LinkLabel();
			this.lblLicense = new System.Windows.Forms.Label();
			this.lblSep = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelCompanyImage = new System.Windows.Forms.Label();
			this.labelProductImage = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// butOK
			// 
			this.butOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.butOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butOK.Location = new System.Drawing.Point(190, 303);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(166, 28);
			this.butOK.TabIndex = 5;
			this.butOK.Text = "BUTTON_OK";
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// txtProductVersion
			// 
			this.txtProductVersion.BackColor = System.Drawing.Color.White;
			this.txtProductVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtProductVersion.Location = new System.Drawing.Point(19, 116);
			this.txtProductVersion.Name = "txtProductVersion";
			this.txtProductVersion.ReadOnly = true;
			this.txtProductVersion.Size = new System.Drawing.Size(300, 15);
			this.txtProductVersion.TabIndex = 8;
			this.txtProductVersion.Text = "Productversion";
			// 
			// txtCopyright
			// 
			this.txtCopyright.BackColor = System.Drawing.Color.White;
			this.txtCopyright.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCopyright.Location = new System.Drawing.Point(20, 150);
			this.txtCopyright.Multiline = true;
			this.txtCopyright.Name = "txtCopyright";
			this.txtCopyright.Size = new System.Drawing.Size(480, 50);
			this.txtCopyright.TabIndex = 9;
			this.txtCopyright.Text = "Copyright";
			// 
			// llblWWW
			// 
			this.llblWWW.AutoSize = true;
			this.llblWWW.BackColor = System.Drawing.Color.White;
			this.llblWWW.LinkColor = System.Drawing.Color.FromArgb(3, 80, 152);
			this.llblWWW.Location = new System.Drawing.Point(16, 250);
			this.llblWWW.Name = "llblWWW";
			this.llblWWW.Size = new System.Drawing.Size(59, 17);
			this.llblWWW.TabIndex = 10;
			this.llblWWW.TabStop = true;
			this.llblWWW.Text = "Website";
			this.llblWWW.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelWWW_LinkClicked);
			// 
			// lblLicense
			// 
			this.lblLicense.BackColor = System.Drawing.Color.White;
			this.lblLicense.Location = new System.Drawing.Point(32, 186);
			this.lblLicense.Name = "lblLicense";
			this.lblLicense.Size = new System.Drawing.Size(274, 18);
			this.lblLicense.TabIndex = 11;
			// 
			// lblSep
			// 
			this.lblSep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSep.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSep.Location = new System.Drawing.Point(0, 287);
			this.lblSep.Name = "lblSep";
			this.lblSep.Size = new System.Drawing.Size(534, 3);
			this.lblSep.TabIndex = 19;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.labelCompanyImage);
			this.panel1.Controls.Add(this.lblLicense);
			this.panel1.Controls.Add(this.labelProductImage);
			this.panel1.Controls.Add(this.llblWWW);
			this.panel1.Controls.Add(this.txtProductVersion);
			this.panel1.Controls.Add(this.txtCopyright);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(532, 289);
			this.panel1.TabIndex = 21;
			// 
			// labelCompanyImage
			// 
			this.labelCompanyImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.labelCompanyImage.Image = global::Evviria.Common.Utilities.Properties.Resources.EvviriaLogo;
			this.labelCompanyImage.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.labelCompanyImage.Location = new System.Drawing.Point(312, 189);
			this.labelCompanyImage.Name = "labelCompanyImage";
			this.labelCompanyImage.Size = new System.Drawing.Size(200, 80);
			this.labelCompanyImage.TabIndex = 12;
			// 
			// labelProductImage
			// 
			this.labelProductImage.Image = global::Evviria.Common.Utilities.Properties.Resources.PdfCompressorLogo;
			this.labelProductImage.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.labelProductImage.Location = new System.Drawing.Point(17, 20);
			this.labelProductImage.Name = "labelProductImage";
			this.labelProductImage.Size = new System.Drawing.Size(500, 90);
			this.labelProductImage.TabIndex = 6;
			// 
			// AboutDialog2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.CancelButton = this.butOK;
			this.ClientSize = new System.Drawing.Size(532, 343);
			this.Controls.Add(this.lblSep);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutDialog2";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About PDF Compressor Desktop";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
