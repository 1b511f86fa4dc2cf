/*
 * Hosts tab pages whose first child control may be an IPropertyTabPage, and passes Initialize,
 * load and apply calls to each such page while skipping the other tabs. It tracks one tab in
 * _selectedTabPage, apart from SelectedTab. IsTabSelected performs a switch: it checks and applies
 * the tracked page, then tracks the new tab and reloads that page from job data.
 * TrackedPropertyPage reads _selectedTabPage, so ResetTabPage or IsTabSelected must set it before
 * IsTabSelected or ConsistencyCheckBeforeSwitch is called.
 */
using System;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    public class PropertyTabControl : TabControl
    {
        #region Public Method

        /// <summary>
        /// Set only by ResetTabPage and IsTabSelected.
        /// </summary>
        private TabPage _selectedTabPage;

        public void ResetTabPage(int index = 0)
        {
            // An out-of-range index is ignored; for example, 5 with three tabs changes nothing.
            if (index >= 0 && index < this.TabPages.Count)
            {
                // Both assignments keep the shown tab and the tracked tab in agreement.
                SelectedTab = this._selectedTabPage = this.TabPages[index];
            }
        }

        /// <summary>
        /// initialize each tab page
        /// </summary>
        public void Initialize(JobProperties jobProps, IPdfCeJobEngine engine)
        {
            foreach (TabPage item in this.TabPages)
            {
                if (item.Controls == null || item.Controls.Count <= 0) continue;

                IPropertyTabPage tabPage = item.Controls[0] as IPropertyTabPage;
                if (tabPage == null) continue;

                // Only tabs that hold a property page are enabled here.
                item.Enabled = true;
                tabPage.Initialize(jobProps, engine);
            }

        }

        /// <summary>
        /// update each tab page
        /// </summary>
        public void UpdateTabPagesFromJobData()
        {
            foreach (TabPage item in this.TabPages)
            {
                if (item.Controls == null || item.Controls.Count <= 0) continue;

                IPropertyTabPage tabPage = item.Controls[0] as IPropertyTabPage;
                if (tabPage == null) continue;

                item.Enabled = true;
                tabPage.UpdateFromJobData();
            }
        }

        public void UpdateJobDataFromTabPages()
        {
            foreach (TabPage item in this.TabPages)
            {
                if (item.Controls == null || item.Controls.Count <= 0) continue;

                IPropertyTabPage tabPage = item.Controls[0] as IPropertyTabPage;
                if (tabPage == null) continue;

                tabPage.ApplyChanges();
            }
        }

        /// <summary>
        /// The property page on the tracked tab, or null when that tab holds none.
        /// </summary>
        private IPropertyTabPage TrackedPropertyPage
        {
            get
            {
                // Only Controls[0] is considered a property page.
                return this._selectedTabPage.Controls.Count > 0
                    ? this._selectedTabPage.Controls[0] as IPropertyTabPage
                    : null;
            }
        }

        /// <summary>
        /// Select a tab page
        /// </summary>
        public bool IsTabSelected(TabPage tabPage, bool isVisible)
        {
            IPropertyTabPage selectedTabPage = TrackedPropertyPage;

            if (isVisible && selectedTabPage != null)
            {
                // When leaving for another tab, a failed check blocks the switch and returns
                // false. Reselecting the same tab runs the check but ignores its result.
                if (this._selectedTabPage != tabPage)
                {
                    if (!selectedTabPage.ConsistencyCheckBeforeSwitch())
                    {
                        return false;
                    }
                }
                else
                {
                    selectedTabPage.ConsistencyCheckBeforeSwitch();
                }
            }

            // The tracked page's changes are applied even when isVisible is false.
            if (selectedTabPage != null)
            {
                selectedTabPage.ApplyChanges();
            }

            // With an empty or null target the tracked tab stays unchanged, and the call still
            // reports success.
            if (tabPage == null || tabPage.Controls == null || tabPage.Controls.Count == 0)
            {
                return true;
            }

            this._selectedTabPage = tabPage;

            IPropertyTabPage tabPageNew = tabPage.Controls[0] as IPropertyTabPage;
            if (tabPageNew != null)
            {
                // Reloading lets the new page show values just applied by the previous one.
                tabPageNew.UpdateFromJobData();
            }

            return true;
        }

        /// <summary>
        /// Perform consistency check of current tab page content before page switching.
        /// </summary>
        public bool ConsistencyCheckBeforeSwitch()
        {
            IPropertyTabPage selectedTabPage = TrackedPropertyPage;

            if (selectedTabPage != null)
            {
                if (!selectedTabPage.ConsistencyCheckBeforeSwitch())
                {
                    return false;
                }
            }

            return true;
        }

        public TabPage GetTabPage(Type type)
        {
            foreach (TabPage item in this.TabPages)
            {
                // Matches the exact runtime type, so a subclass of the requested type is not
                // found.
                if (item.Controls != null && item.Controls.Count > 0 &&
                    item.Controls[0] is IPropertyTabPage &&
                    item.Controls[0].GetType() == type)
                {
                    return item;
                }
            }

            return null;
        }

        public IPropertyTabPage GetPropertyTabPage(Type type)
        {
            TabPage tabPage = GetTabPage(type);
            if (tabPage != null)
            {
                return tabPage.Controls[0] as IPropertyTabPage;
            }

            return null;
        }

        #endregion
    }
} 
