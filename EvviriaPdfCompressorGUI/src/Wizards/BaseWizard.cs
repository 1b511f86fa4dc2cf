/*
 * Hosts a list of wizard pages in one dialog, with a step list in the side bar and one page at a
 * time in the right pane of a split container. Pages report changes through PropertyChanged, which
 * refreshes the side bar titles or the Back and Next buttons. Every page change goes through
 * LoadCurrentPage. It first lets the outgoing page write into the shared JobData when that page is
 * a BaseIntroWizardPage, then fills the incoming page from it. Finishing checks each page's
 * IsFinishEnabled. The first failing page is shown, and _dontClose keeps the dialog open.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Evviria.Common.Utilities.Controls;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Properties;

namespace Evviria.PdfCompressor.GUI.Wizards
{
  public class BaseWizard : LocalizedDialog, IWizard
  {
    /// <summary>
    /// Pages in display order. A page's index here is also the index of its step item in
    /// listViewSteps.
    /// </summary>
    protected List<BaseWizardPage> Pages { get; private set; }

    /// <summary>
    /// Index into Pages of the page on screen. It starts at 0, so the constructor shows the first
    /// page.
    /// </summary>
    private int _currentIndex;
    /// <summary>
    /// Set by UpdateJobDataFromDialog when a page blocks finishing. OnClosing then cancels any
    /// close that the user did not start.
    /// </summary>
    protected bool _dontClose;
    /// <summary>
    /// Appended to a side bar title when the page's ResultStatus is Successful or Warning,
    /// respectively.
    /// </summary>
    private const char SuccessfulStatusChar = '✓';
    private const char WarningStatusChar = '⚠';

      #region Controls
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.SplitContainer splitMainContainer;
    private System.Windows.Forms.Label labelLogoSideBar;
    private System.Windows.Forms.Panel buttonsPanel;
    private System.Windows.Forms.Button buttonNext;
    private System.Windows.Forms.Button buttonBack;
    private System.Windows.Forms.Label labelHSplitter;
    private System.Windows.Forms.ListView listViewSteps;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.Panel sideBarPanel;
    private ImageList imageMenuList;
    private Label labelSideBarTopSpace;
    #endregion

    /// <summary>
    /// Pages are subscribed before the controls exist. InitSideBar creates one step item per page,
    /// and LoadCurrentPage runs last because it needs those items and the buttons.
    /// </summary>
    public BaseWizard(List<BaseWizardPage> pages, JobData wizardJobData = null)
    {
      Pages = pages;

      Pages.ForEach(p => p.PropertyChanged += OnPagePropertyChanged);

      StartPosition = FormStartPosition.CenterParent;
      JobData = wizardJobData;
      InitializeComponent();
      InitializeColors();
      InitializeCaptions();
      CaptionManager.UpdateCaptions(this);
      InitSideBar();

      BackwardStepAllowed = true;
      SidebarNavigation = true;

      ControlFontHelper.ConfigureFont(listViewSteps);

      LoadCurrentPage();
    }

    /// <summary>
    /// Mono's modal loop disables every Form already open when the dialog is shown, the first page
    /// loaded by the constructor included; on Windows the page is enabled already.
    /// </summary>
    protected override void OnShown(System.EventArgs e)
    {
      base.OnShown(e);
      Pages[_currentIndex].Enabled = true;
    }

    private void InitializeColors()
    {
      sideBarPanel.BackColor = Res.ACCENT_COLOR;
      listViewSteps.BackColor = Res.ACCENT_COLOR;
      listViewSteps.ForeColor = System.Drawing.Color.White;
      labelSideBarTopSpace.ForeColor = System.Drawing.Color.White;
      labelLogoSideBar.BackColor = Res.ACCENT_COLOR;
      labelLogoSideBar.Image = Properties.Resources.WatermarkLogoEvviria_150;
    }

    /// <summary>
    /// Status changes retitle every side bar item. SwitchAllowed or PageEnabled changes recompute
    /// which buttons are enabled. Both run through AutoInvoke.
    /// </summary>
    public void OnPagePropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == nameof(BaseWizardPage.ResultStatus))
      {
        this.AutoInvoke(() => UpdateSideBar());
      }
      else if (e.PropertyName == nameof(BaseWizardPage.SwitchAllowed))
      {
        this.AutoInvoke(() => UpdateButtons());
      }
      else if (e.PropertyName == nameof(BaseWizardPage.PageEnabled))
      {
        this.AutoInvoke(() => UpdateButtons());
      }
    }

    /// <summary>
    /// A close the user starts, carrying FormClosingEventArgs with UserClosing, is not blocked
    /// here. Any other close, such as one from DialogResult after a failed finish, is cancelled
    /// while _dontClose is set.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
      FormClosingEventArgs closeArgs = e as FormClosingEventArgs;
      if (closeArgs != null && closeArgs.CloseReason == CloseReason.UserClosing)
      {
        e.Cancel = false;
      }
      else if (_dontClose)
      {
        e.Cancel = true;
      }

      base.OnClosing(e);
    }

    #region IWizard interface implementation

    public int PagesCount
    {
      get { return Pages.Count; }
    }

    public bool BackwardStepAllowed { get; set; }

    public bool SidebarNavigation { get; set; }

    /// <summary>
    /// Scans forward for the next page with PageEnabled set, skipping disabled ones. For example,
    /// at index 1 of four pages with page 2 disabled, it returns 3. It returns null when no enabled
    /// page follows.
    /// </summary>
    public int? NextPageIndex
    {
      get
      {
        for (int i = _currentIndex + 1; i <= LastPageIndex; i++)
        {
          if (Pages[i].PageEnabled)
            return i;
        }
        return null;
      }
    }

    /// <summary>
    /// Same scan going backward. It is always null while BackwardStepAllowed is false, which keeps
    /// the Back button disabled through UpdateButtons.
    /// </summary>
    public int? PreviousPageIndex
    {
      get
      {
        if (BackwardStepAllowed)
        {
          for (int i = _currentIndex - 1; i >= 0; i--)
          {
            if (Pages[i].PageEnabled)
              return i;
          }
        }
        return null;
      }
    }

    public IWizardPage CurrentPage { get { return Pages[_currentIndex];} }

    public void buttonFinish_Click(object sender, System.EventArgs e)
    {
      UpdateJobDataFromDialog();
      // Set after the check: Mono closes a form for a button's own DialogResult before its Click.
      if (!_dontClose) DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Clears the flag so an earlier failed finish does not block the close that follows a cancel.
    /// </summary>
    public void buttonCancel_Click(object sender, System.EventArgs e)
    {
      _dontClose = false;
    }

    public void buttonBack_Click(object sender, System.EventArgs e)
    {
      if (PreviousPageIndex != null)
        SwitchCurrentPage(PreviousPageIndex.Value);
    }

    /// <summary>
    /// Next does not switch pages itself. It calls the page's OnNextPageButton, whose base version
    /// calls SwitchToNextPage, so a page can override it to do work first. Nothing happens on the
    /// last page or when no enabled page follows.
    /// </summary>
    public void buttonNext_Click(object sender, System.EventArgs e)
    {
      var pageUI = Pages[_currentIndex];
      if(_currentIndex < LastPageIndex)
      {
        //Increase the index if we have enable next page button.
        if (pageUI.IsNextEnabled() && NextPageIndex != null)
        {
          pageUI.OnNextPageButton();
        }
      }
    }

    /// <summary>
    /// Stops at the first page whose ValidateChildren fails. With switchToPage, it also tries to
    /// show that page, subject to the checks in SwitchCurrentPage.
    /// </summary>
    public bool ValidatePages(bool switchToPage)
    {
      for (int i = 0; i < Pages.Count; i++)
      {
        if (!Pages[i].ValidateChildren())
        {
          if (switchToPage)
          {
            this.AutoInvoke(() => SwitchCurrentPage(i));
          }
          return false;
        }
      }
      return true;
    }

    public void SwitchToNextPage()
    {
      this.AutoInvoke(() =>
      {
        //Increase the index if we have enable next page button.
        if (NextPageIndex != null)
        {
          SwitchCurrentPage(NextPageIndex.Value);
        }
      });
    }

    /// <summary>
    /// Enables only the page directly after the current one. The PageEnabled notification then
    /// refreshes the buttons.
    /// </summary>
    public void EnableNextPage()
    {
      int nextIndex = _currentIndex + 1;
      if (nextIndex <= LastPageIndex)
      {
        Pages[nextIndex].PageEnabled = true;
      }
    }

    #endregion

    /// <summary>
    /// The selection is cleared at once so the list acts as a set of links. The current step is
    /// marked by its image instead.
    /// </summary>
    public void listViewMenu_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (listViewSteps.SelectedItems.Count > 0)
      {
        int selectedPageIndex = listViewSteps.SelectedItems[0].Index;
        listViewSteps.SelectedItems.Clear();
        if (SidebarNavigation)
          SwitchCurrentPage(selectedPageIndex);
      }
    }

    /// <summary>
    /// Ignores the request when the target is the current page, when the current page forbids
    /// leaving, when the target is disabled, or when it goes backward while that is not allowed.
    /// </summary>
    private void SwitchCurrentPage(int pageIndex)
    {
      if (_currentIndex == pageIndex)
        return;
      if (!Pages[_currentIndex].SwitchAllowed)
        return;
      if (!Pages[pageIndex].PageEnabled)
        return;
      if (!BackwardStepAllowed && pageIndex < _currentIndex)
        return;
      Pages[_currentIndex].LeavePage();
      ResetSelectedMenuItem(_currentIndex);

      // A jump past index 1 lands on index 1 while page 1 refuses Next. For example, choosing step
      // 3 from step 0 opens step 1. When page 1 is already current, it is left and loaded again.
      if (pageIndex > 1 && !Pages[1].IsNextEnabled()) 
      {
        _currentIndex = 1;
      } 
      else 
      {
        _currentIndex = pageIndex;
      }
      LoadCurrentPage();
    }

    private int LastPageIndex => Pages.Count - 1;

    /// <summary>
    /// Order matters. The page still in Panel2 writes into JobData before it is removed. The new
    /// page is then added, captions are reapplied, it reads JobData, it is shown and marked, and
    /// EnterPage comes last.
    /// </summary>
    private void LoadCurrentPage()
    {
      UpdateJobDataFromLastDialog();
      var currentPage = Pages[_currentIndex];
      // A Form can be added to another control's Controls only when TopLevel is false.
      currentPage.TopLevel = false;
      currentPage.AutoScroll = true;
      currentPage.Dock = DockStyle.Fill;
      splitMainContainer.Panel2.Controls.Clear();
      splitMainContainer.Panel2.Controls.Add(currentPage);
      //Init the caption from the current language
      InitializeCaptions();
      CaptionManager.UpdateCaptions(this);

      UpdateButtons();

      if (JobData != null)
        currentPage.UpdateDialogFromJobData(JobData);

      currentPage.Show();
      
      SetSelectedMenuItem(_currentIndex);

      currentPage.EnterPage();
    }

    private void UpdateButtons()
    {
      this.buttonBack.Enabled = PreviousPageIndex != null;
      // Next also needs the current page to allow switching. Back depends only on an enabled
      // earlier page.
      this.buttonNext.Enabled = NextPageIndex != null && CurrentPage.SwitchAllowed;
    }

    /// <summary>
    /// Gets or sets the JobData.
    /// </summary>
    private JobData JobData { get; set; }

    /// <summary>
    /// Validate all the pages and show the first invalid page.
    /// </summary>
    public void UpdateJobDataFromDialog()
    {
      // Checks IsFinishEnabled on each page in order, not ValidateChildren. The flag starts false
      // so that a later pass can succeed.
      _dontClose = false;
      for (int i = 0; i < Pages.Count; i++)
      {
        if (!Pages[i].IsFinishEnabled())
        {
          if (_currentIndex != i)
          {
            ResetSelectedMenuItem(_currentIndex);
            _currentIndex = i;
            LoadCurrentPage();
          }
          // JobData is left unchanged, and buttonFinish_Click will not set DialogResult.
          _dontClose = true;
          return;
        }
      }

      UpdateJobDataFromLastDialog();
      if (JobData != null)
      {
        // Reached only after every page allowed finishing and the shown page's data was saved.
        JobData.DisplayStatus = JobDisplayStatus.New;
      }
    }

    /// <summary>
    /// Update the JobData from the current controls.
    /// </summary>
    private void UpdateJobDataFromLastDialog()
    {
      // Only a BaseIntroWizardPage hosted in Panel2 copies its controls into JobData. Other page
      // types are skipped, as is the first load, when the panel is still empty.
      if (splitMainContainer.Panel2.Controls.Count > 0)
      {
        var baseWizardPage = splitMainContainer.Panel2.Controls[0] as BaseIntroWizardPage;
        if (baseWizardPage != null && JobData != null)
        {
          baseWizardPage.UpdateJobDataFromDialog(JobData);
        }
      }
    }

    #region SideBar functionality

    private void SetSelectedMenuItem(int index)
    {
      // Image 0 marks the current step and image 1 every other step. InitSideBar creates each item
      // with image 1.
      listViewSteps.Items[index].ImageIndex = 0;
    }

    private void ResetSelectedMenuItem(int index)
    {
      listViewSteps.Items[index].ImageIndex = 1;
    }

    private void InitSideBar()
    {
      for (int i = 0; i < PagesCount; i++)
      {
        var si = new ListViewItem(GetPageSideBarTitle(i), 1);
        listViewSteps.Items.Add(si);
      }
    }

    private string GetPageSideBarTitle(int pageIndex)
    {
      var page = Pages[pageIndex];
      string title = page.Title;
      // A null status leaves the plain title. For example, "Options" becomes "Options ✓" once the
      // status is Successful.
      if (page.ResultStatus != null)
      {
        switch (page.ResultStatus.Value)
        {
          case BaseWizardPage.Status.Successful: title += " " + SuccessfulStatusChar; break;
          case BaseWizardPage.Status.Warning: title += " " + WarningStatusChar; break;
        }
      }
      return title;
    }

    private void UpdateSideBar()
    {
      for (int i = 0; i < PagesCount; i++)
      {
        listViewSteps.Items[i].Text = GetPageSideBarTitle(i);
      }
    }
    #endregion

    public Panel GetButtonsPanel()
    {
      return this.buttonsPanel;
    }

    /// <summary>
    /// UseWaitCursor also serves as the flag that makes OnFormClosing refuse to close until
    /// FinishedProcessing clears it.
    /// </summary>
    public virtual void StartProcessing()
    {
      this.AutoInvoke(() =>
      {
        UseWaitCursor = true;
        buttonBack.Enabled = false;
        buttonNext.Enabled = false;
      });
    }

    public virtual void FinishedProcessing()
    {
      this.AutoInvoke(() =>
      {
        UseWaitCursor = false;
        UpdateButtons();
      });
    }

    /// <summary>
    /// The page sees the closing first and may cancel it itself. While processing runs, the close
    /// is cancelled regardless of what the page did.
    /// </summary>
    private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      this.CurrentPage.OnFormClose(sender, e);
      if(UseWaitCursor)
      {
        //Cancel form closing while processing is performed.
        e.Cancel = true;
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseWizard));
      this.splitMainContainer = new System.Windows.Forms.SplitContainer();
      this.sideBarPanel = new System.Windows.Forms.Panel();
      this.listViewSteps = new System.Windows.Forms.ListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.imageMenuList = new System.Windows.Forms.ImageList(this.components);
      this.labelLogoSideBar = new System.Windows.Forms.Label();
      this.labelSideBarTopSpace = new System.Windows.Forms.Label();
      this.buttonsPanel = new System.Windows.Forms.Panel();
      this.labelHSplitter = new System.Windows.Forms.Label();
      this.buttonNext = new System.Windows.Forms.Button();
      this.buttonBack = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.splitMainContainer)).BeginInit();
      this.splitMainContainer.Panel1.SuspendLayout();
      this.splitMainContainer.SuspendLayout();
      this.sideBarPanel.SuspendLayout();
      this.buttonsPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // splitMainContainer
      // 
      this.splitMainContainer.Dock = System.Windows.Forms.DockStyle.Top;
      this.splitMainContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitMainContainer.IsSplitterFixed = true;
      this.splitMainContainer.Location = new System.Drawing.Point(0, 0);
      this.splitMainContainer.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
      this.splitMainContainer.Name = "splitMainContainer";
      // 
      // splitMainContainer.Panel1
      // 
      this.splitMainContainer.Panel1.Controls.Add(this.sideBarPanel);
      this.splitMainContainer.Panel1MinSize = 180;
      this.splitMainContainer.Panel2.Padding = new System.Windows.Forms.Padding(10,10,10,10);
      this.splitMainContainer.Panel2MinSize = 0;
      this.splitMainContainer.Size = new System.Drawing.Size(694, 375);
      this.splitMainContainer.SplitterDistance = 180;
      this.splitMainContainer.SplitterWidth = 1;
      this.splitMainContainer.TabIndex = 3;
      // 
      // sideBarPanel
      // 
      this.sideBarPanel.BackColor = System.Drawing.Color.FromArgb(2, 81, 151);
      this.sideBarPanel.Controls.Add(this.listViewSteps);
      this.sideBarPanel.Controls.Add(this.labelLogoSideBar);
      this.sideBarPanel.Controls.Add(this.labelSideBarTopSpace);
      this.sideBarPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sideBarPanel.Location = new System.Drawing.Point(0, 0);
      this.sideBarPanel.Name = "sideBarPanel";
      this.sideBarPanel.Size = new System.Drawing.Size(180, 375);
      this.sideBarPanel.TabIndex = 0;
      // 
      // listViewSteps
      // 
      this.listViewSteps.Alignment = System.Windows.Forms.ListViewAlignment.Left;
      this.listViewSteps.AutoArrange = false;
      this.listViewSteps.BackColor = System.Drawing.Color.FromArgb(2, 81, 151);
      this.listViewSteps.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.listViewSteps.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
      this.listViewSteps.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listViewSteps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.listViewSteps.ForeColor = System.Drawing.Color.White;
      this.listViewSteps.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      this.listViewSteps.Location = new System.Drawing.Point(0, 20);
      this.listViewSteps.MultiSelect = false;
      this.listViewSteps.Name = "listViewSteps";
      this.listViewSteps.Scrollable = false;
      this.listViewSteps.Size = new System.Drawing.Size(180, 192);
      this.listViewSteps.SmallImageList = this.imageMenuList;
      this.listViewSteps.TabIndex = 4;
      this.listViewSteps.UseCompatibleStateImageBehavior = false;
      this.listViewSteps.View = System.Windows.Forms.View.Details;
      this.listViewSteps.SelectedIndexChanged += new System.EventHandler(this.listViewMenu_SelectedIndexChanged);
      // 
      // columnHeader1
      // 
      this.columnHeader1.Width = 160;
      // 
      // imageMenuList
      // 
      this.imageMenuList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageMenuList.ImageStream")));
      this.imageMenuList.TransparentColor = System.Drawing.Color.Transparent;
      this.imageMenuList.Images.SetKeyName(0, "WizardMarker.png");
      // 
      // labelLogoSideBar
      // 
      this.labelLogoSideBar.BackColor = System.Drawing.Color.FromArgb(2, 81, 151);
      this.labelLogoSideBar.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.labelLogoSideBar.Image = global::Evviria.PdfCompressor.GUI.Properties.Resources.WatermarkLogoEvviria_150;
      this.labelLogoSideBar.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.labelLogoSideBar.Location = new System.Drawing.Point(0, 212);
      this.labelLogoSideBar.Name = "labelLogoSideBar";
      this.labelLogoSideBar.Padding = new System.Windows.Forms.Padding(10, 0, 0, 10);
      this.labelLogoSideBar.Size = new System.Drawing.Size(180, 163);
      this.labelLogoSideBar.TabIndex = 3;
      // 
      // labelSideBarTopSpace
      // 
      this.labelSideBarTopSpace.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelSideBarTopSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelSideBarTopSpace.ForeColor = System.Drawing.Color.White;
      this.labelSideBarTopSpace.Location = new System.Drawing.Point(0, 0);
      this.labelSideBarTopSpace.Name = "labelSideBarTopSpace";
      this.labelSideBarTopSpace.Size = new System.Drawing.Size(180, 20);
      this.labelSideBarTopSpace.TabIndex = 0;
      this.labelSideBarTopSpace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // buttonsPanel
      // 
      this.buttonsPanel.Controls.Add(this.labelHSplitter);
      this.buttonsPanel.Controls.Add(this.buttonNext);
      this.buttonsPanel.Controls.Add(this.buttonBack);
      this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.buttonsPanel.Location = new System.Drawing.Point(0, 373);
      this.buttonsPanel.Name = "buttonsPanel";
      this.buttonsPanel.Size = new System.Drawing.Size(694, 49);
      this.buttonsPanel.TabIndex = 4;
      // 
      // labelHSplitter
      // 
      this.labelHSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.labelHSplitter.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelHSplitter.Location = new System.Drawing.Point(0, 0);
      this.labelHSplitter.Margin = new System.Windows.Forms.Padding(0);
      this.labelHSplitter.Name = "labelHSplitter";
      this.labelHSplitter.Size = new System.Drawing.Size(694, 2);
      this.labelHSplitter.TabIndex = 16;
      this.labelHSplitter.UseMnemonic = false;
      // 
      // buttonNext
      // 
      this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonNext.Location = new System.Drawing.Point(326, 13);
      this.buttonNext.Name = "buttonNext";
      this.buttonNext.Size = new System.Drawing.Size(78, 26);
      this.buttonNext.TabIndex = 15;
      this.buttonNext.Text = "CAP_BTN_NEXT";
      this.buttonNext.UseVisualStyleBackColor = true;
      this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
      // 
      // buttonBack
      // 
      this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonBack.Location = new System.Drawing.Point(242, 13);
      this.buttonBack.Name = "buttonBack";
      this.buttonBack.Size = new System.Drawing.Size(78, 26);
      this.buttonBack.TabIndex = 11;
      this.buttonBack.Text = "CAP_BTN_BACK";
      this.buttonBack.UseVisualStyleBackColor = true;
      this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
      // 
      // BaseWizard
      // 
      this.AcceptButton = this.buttonNext;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(694, 422);
      this.Controls.Add(this.buttonsPanel);
      this.Controls.Add(this.splitMainContainer);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "BaseWizard";
      this.ShowIcon = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "CAP_WIZARD";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
      this.splitMainContainer.Panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitMainContainer)).EndInit();
      this.splitMainContainer.ResumeLayout(false);
      this.sideBarPanel.ResumeLayout(false);
      this.buttonsPanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
