/*
 * Base form for one wizard step. It shows a title label and raises PropertyChanged when
 * ResultStatus, SwitchAllowed or PageEnabled is set, and the hosting wizard uses these events to
 * refresh its side bar and buttons. The virtual hooks default to doing nothing or returning true,
 * so a step that overrides none of them allows Next and Finish.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Evviria.PdfCompressor.GUI.Wizards
{
  public class BaseWizardPage : Form, INotifyPropertyChanged, IWizardPage
  {
    public enum Status
    {
      Successful,
      Warning
    }
    public event PropertyChangedEventHandler PropertyChanged;
    #region Controls
    private System.ComponentModel.IContainer components;
    protected System.Windows.Forms.Label labelTitle;
    #endregion

    public string Title
    {
      get { return this.labelTitle.Text; }
      set { this.labelTitle.Text = value; }
    }

    /// <summary>
    /// Null means no mark in the side bar title. Each set raises PropertyChanged, even when the
    /// value is unchanged.
    /// </summary>
    private Status? _resultStatus;
    public Status? ResultStatus
    {
      get
      {
        return _resultStatus;
      }
      set
      {
        _resultStatus = value;
        OnPropertyChanged(nameof(ResultStatus));
      }
    }

    /// <summary>
    /// Both start true, so a new page can be left and reached until a caller clears them. Each
    /// setter raises PropertyChanged on every set.
    /// </summary>
    private bool _switchAllowed = true;
    private bool _pageEnabled = true;
    public BaseWizardPage()
    {
      InitializeComponent();
    }

    private void OnPropertyChanged(string propertyName)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public virtual void SetPageData(object pageData)
    {
    }

    public virtual void UpdateJobDataFromDialog(JobData jobData)
    {
    }

    public virtual void UpdateDialogFromJobData(JobData jobData)
    {
    }

    public virtual bool IsFinishEnabled()
    { return true; }

    public virtual bool IsNextEnabled()
    { return true; }

    public bool SwitchAllowed
    {
      get { return _switchAllowed; }
      set
      {
        _switchAllowed = value;
        OnPropertyChanged(nameof(SwitchAllowed));
      }
    }
    /// <summary>
    /// The default moves straight on. A page can override this to act first and call
    /// SwitchToNextPage later.
    /// </summary>
    public virtual void OnNextPageButton()
    {
      Wizard.SwitchToNextPage();
    }

    public virtual void OnFormClose(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
    }

    public virtual void LeavePage()
    {
    }

    public virtual void EnterPage()
    {
    }

    public virtual void InitializeControls(BaseWizard wizard)
    {
    }

    /// <summary>
    /// Walks three parents up to the wizard. This holds only while the page sits in a panel of a
    /// split container inside the wizard, as LoadCurrentPage places it. It throws when the page is
    /// not hosted there.
    /// </summary>
    protected IWizard Wizard => (IWizard)Parent.Parent.Parent;

    public bool PageEnabled
    {
      get { return _pageEnabled; }
      set
      {
        _pageEnabled = value;
        OnPropertyChanged(nameof(PageEnabled));
      }
    }
    #region Windows Form Designer generated code

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.labelTitle = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // labelTitle
      // 
      this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTitle.Location = new System.Drawing.Point(0, 0);
      this.labelTitle.Name = "labelTitle";
      this.labelTitle.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
      this.labelTitle.Size = new System.Drawing.Size(542, 35);
      this.labelTitle.TabIndex = 0;
      this.labelTitle.Text = "labelTitle";
      this.labelTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // BaseWizardPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(542, 375);
      this.Controls.Add(this.labelTitle);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "WizardPage";
      this.ResumeLayout(false);

    }
    #endregion
  }
}
