/*
 * Lets the user switch OCR on, pick an OCR mode and choose languages from a checked list that the
 * combo box filters. UpdateDialogFromJobData loads the job's language ids into _selectedLangIds,
 * fills the list from the engine's available languages and sets the mode buttons and the OCR check
 * box; UpdateJobDataFromDialog writes these back. _selectedLangIds is the shared state: ItemCheck
 * keeps it in step with clicks, a filter change rebuilds the list from it, and the Next/Finish
 * checks read it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Evviria.Common;
using Evviria.Common.Utilities;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.Common.Utilities.ComponentModel;
using Evviria.PdfCompressor.GUI.Wizards;

using Strings = Evviria.PdfCompressor.GUI.Resources.Strings;
using RtfFiles = Evviria.PdfCompressor.GUI.Resources.RtfFiles;

namespace Evviria.PdfCompressor.GUI.IntroWizard.Pages
{
    public partial class OCRForm : BaseIntroWizardPage
    {
        #region Public Members

        /// <summary>
        /// Filled through the ref argument of InitializeAvailableOcrLanguages and reused whenever
        /// the filter combo rebuilds the list.
        /// </summary>
        private List<OcrLanguage> _availableLanguages;
        /// <summary>
        /// Returns the field itself, so the delegate handed to the combo at Load sees whichever set
        /// the field holds when it is called, including one assigned later by
        /// UpdateDialogFromJobData.
        /// </summary>
        private HashSet<int> GetSelectedLangIds()
        {
            return _selectedLangIds;
        }

        #endregion

        #region Properties

        private IPdfCeJobEngine Engine { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Title and RTF are set after InitializeComponent because the controls only exist from
        /// then on; the engine is kept for the language query.
        /// </summary>
        public OCRForm(IPdfCeJobEngine engine)
        {
            InitializeComponent();
            Title = Strings.CAP_WIZARD_OCR;
            richTextBoxInstructions.Rtf = RtfFiles.wizard_ocr;

            Engine = engine;
        }

        #endregion

        #region Event Handlers

        private void OcrForm_Load(object Sender, EventArgs e)
        {
            OcrLangGuiUtil.InitializeOcrLangFilterComboBox(comboBoxOcrGroups, new SelectedLanguagesFilter.SelectedLangIdsGetter(GetSelectedLangIds));
        }

        #endregion

        #region Methods

        #region Interface from BaseIntroWizardPage

        public override void UpdateJobDataFromDialog(JobData jobData)
        {
            var jobProperties = jobData.Properties;
            // If no mode button is checked, the else branch writes Balanced.
            if (radioButtonOcrAccurate.Checked)
                jobProperties.fastOcr = OcrMode.Accurate;
            else if (radioButtonOcrFast.Checked)
                jobProperties.fastOcr = OcrMode.Fast;
            else
                jobProperties.fastOcr = OcrMode.Balanced;

            // Ids are taken from the list's checked items, not from _selectedLangIds.
            jobProperties.SetOcrLangBits(checkedListBoxOcrLanguages.CheckedItems.Cast<OcrLanguage>().Select((l) => l.Id).ToList());

            jobProperties.optOcr = checkBoxApplyOcr.Checked;
        }

        public override void UpdateDialogFromJobData(JobData jobData)
        {
            // The selected-id set is rebuilt from the job's language bits before the list is
            // touched, because both list updates below take their check states from it.
            var jobProperties = jobData.Properties;

            // fill the _selectedLangIds set with the the languages from jobProperties
            _selectedLangIds = new HashSet<int>(OcrLanguageContainer.GetLanguageIdsFromBits(jobProperties.GetOcrLangBits()));

            // check if the languages are available
            if (OcrLangGuiUtil.InitializeAvailableOcrLanguages(Engine, ref _availableLanguages))
            { // filter the available languages by the selected filter
                IOcrLanguageFilter filter = OcrLangGuiUtil.GetCurrentOcrLangFilter(comboBoxOcrGroups);
                OcrLangGuiUtil.UpdateOcrLangListBox(checkedListBoxOcrLanguages, filter, _availableLanguages, _selectedLangIds);
            }
            else
            { // just update the check state of the items
                OcrLangGuiUtil.UpdateOcrLangListBoxCheckState(checkedListBoxOcrLanguages, _selectedLangIds);
            }

            // An OcrMode value with no case here leaves the mode buttons as they were.
            switch (jobProperties.fastOcr)
            {
                case OcrMode.Accurate:
                    radioButtonOcrAccurate.Checked = true;
                    break;
                case OcrMode.Fast:
                    radioButtonOcrFast.Checked = true;
                    break;
                case OcrMode.Balanced:
                    radioButtonOcrBalanced.Checked = true;
                    break;
            }

            // With an empty language list OCR cannot be enabled, whatever optOcr holds.
            if (checkedListBoxOcrLanguages.Items.Count == 0)
            {
                checkBoxApplyOcr.Enabled = false;
                checkBoxApplyOcr.Checked = false;
            }
            else
            {
                checkBoxApplyOcr.Enabled = true;
                checkBoxApplyOcr.Checked = jobProperties.optOcr;
            }
            // Setting Checked to its current value raises no CheckedChanged, so the handler is
            // called directly to bring the dependent controls in line; it ignores its arguments.
            checkBoxApplyOcr_CheckedChanged(null, null);
        }

        /// <summary>
        /// Finish and Next share one check, which may show a warning box.
        /// </summary>
        public override bool IsFinishEnabled()
        {
            return AtLeastOneLanguageSelected();
        }

        public override bool IsNextEnabled()
        {
            return AtLeastOneLanguageSelected();
        }

        #endregion

        /// <summary>
        /// Mode buttons, language list and filter combo are enabled or disabled together with the
        /// check box.
        /// </summary>
        private void checkBoxApplyOcr_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxOcrMode.Enabled = checkBoxApplyOcr.Checked;
            foreach (Control control in groupBoxOcrMode.Controls)
                control.Enabled = checkBoxApplyOcr.Checked;

            checkedListBoxOcrLanguages.Enabled = checkBoxApplyOcr.Checked;
            foreach (Control control in checkedListBoxOcrLanguages.Controls)
                control.Enabled = checkBoxApplyOcr.Checked;

            comboBoxOcrGroups.Enabled = checkBoxApplyOcr.Checked;
        }

        private void comboBoxOcrGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            IOcrLanguageFilter filter = OcrLangGuiUtil.GetCurrentOcrLangFilter(sender as ComboBox); // filter the item collection

            // Passing _selectedLangIds lets checks survive a switch between filters.
            OcrLangGuiUtil.UpdateOcrLangListBox(checkedListBoxOcrLanguages, filter, _availableLanguages, _selectedLangIds);
        }

        /// <summary>
        /// ItemCheck fires before the item's state changes, so e.NewValue is used instead of the
        /// list; Indeterminate counts as a removal, and HashSet makes repeated Add or Remove calls
        /// harmless.
        /// </summary>
        private void checkedListBoxOcrLanguages_ItemCheck(object sender, ItemCheckEventArgs e)
        { // update _selectedLangIds when the user changes the checked items
            if (e.NewValue == CheckState.Checked)
                _selectedLangIds.Add(((OcrLanguage)checkedListBoxOcrLanguages.Items[e.Index]).Id);
            else
                _selectedLangIds.Remove(((OcrLanguage)checkedListBoxOcrLanguages.Items[e.Index]).Id);
        }

        #endregion

        #region Protected Members

        private HashSet<int> _selectedLangIds = new HashSet<int>();
        /// <summary>
        /// Blocks only when OCR is on, the list has items and no id is selected; e.g. with an empty
        /// list it returns true without a warning.
        /// </summary>
        protected bool AtLeastOneLanguageSelected()
        {
            if (_selectedLangIds.Count == 0 && checkedListBoxOcrLanguages.Items.Count > 0 && checkBoxApplyOcr.Checked)
            {
                MessageBox.Show(this, Strings.MSG_AT_LEAST_ONE_OCR_LANGUAGE, Strings.PRODUCT_WIZARD, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Pairs a continent enum value with its localized name; Name returns GetName() from the
        /// base class.
        /// </summary>
        private class OcrLanguageComboBoxItem : LocalizedNamedEnumVal
        {
            public OcrLanguageContinent OcrLanguageContinent { get; private set; }

            public string Name
            {
                get { return GetName(); }
            }

            public OcrLanguageComboBoxItem(Enum ocrLanguageContinent, LocalizationHandlerDelegate localizationHandler)
                : base(ocrLanguageContinent, localizationHandler)
            {
                OcrLanguageContinent = (OcrLanguageContinent)ocrLanguageContinent;
            }
        }

        #endregion
    }
}
