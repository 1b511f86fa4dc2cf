/*
 * Shows a job's OCR settings (JobProps) in Windows Forms controls and writes them back.
 * UpdateDialogFromJobData refreshes the license, loads the language set and list, fills every box
 * and variant combo, and then sets which controls are enabled; UpdateJobDataFromDialog does the
 * reverse mapping. _selectedLangIds is shared by the list box handlers, the filter combo and the
 * save path. Click handlers mark the page modified, undo extra outputs under a demo license and
 * warn when coordinate XML meets deskewing. The two option buttons save the page to JobProps, let
 * a dialog edit it, then reload the page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;
using Evviria.PdfcUtils;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
	public class OcrTabPage : PropertyTabPageBase
	{
		/// <summary>
		/// Null until UpdateDialogFromJobData first fills it through the ref parameter; the filter
		/// handler passes it on as it stands.
		/// </summary>
		private List<OcrLanguage> _availableLanguages;
		/// <summary>
		/// Created and initialized in the constructor so IsDemo can answer before any load, then
		/// refreshed on every load.
		/// </summary>
		private LocalProxy _licproxy;
		/// <summary>
		/// True while the current pairing of coordinate XML with deskewing or orientation detection
		/// has already been warned about.
		/// </summary>
		private bool _xmlVsDeskewingWarningShown;

		/// <summary>
		/// Both option dialogs are created once with the page and reused on every click, each time
		/// initialized from JobProps.
		/// </summary>
		private readonly BarcodeOptionsDialog _barcodeOptionsDialog = new BarcodeOptionsDialog();
		private readonly OcrOptionsDialog _ocrOptionsDialog = new OcrOptionsDialog();
		/// <summary>
		/// Ids of checked languages, including ones the current filter hides; each load replaces
		/// the instance.
		/// </summary>
		private HashSet<int> _selectedLangIds = new HashSet<int>();

		public OcrTabPage()
		{
			InitializeComponent();

			_licproxy = new LocalProxy();
			_licproxy.Initialize();

			// This forces the update of layout of the control
			panelOcrOutputFormats.HorizontalScroll.Maximum = 0;
			panelOcrOutputFormats.AutoScroll = false;
			panelOcrOutputFormats.VerticalScroll.Visible = false;
			panelOcrOutputFormats.AutoScroll = true;
		}

		private void OcrTabPage_Load(object Sender, EventArgs e)
		{
			// A getter is passed instead of the set because UpdateDialogFromJobData replaces
			// _selectedLangIds with a new instance.
			OcrLangGuiUtil.InitializeOcrLangFilterComboBox(comboBoxOcrGroups, GetSelectedLangIds);
		}

		private HashSet<int> GetSelectedLangIds()
		{
			return _selectedLangIds;
		}

		/// <summary>
		/// Returning false keeps the user on this page until a language is chosen.
		/// </summary>
		public override bool ConsistencyCheckBeforeSwitch()
		{
			if (IssueNoLanguageSelectedWarning())
			{
				MessageBox.Show(this, Strings.MSG_AT_LEAST_ONE_OCR_LANGUAGE, Res.PRODUCTNAME, MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		protected bool IssueNoLanguageSelectedWarning()
		{
			// Only counts as missing when OCR is on and some language can be chosen at all. An
			// empty list does not block switching tabs.
			return _selectedLangIds.Count == 0 && checkedListBoxOcrLanguages.Items.Count > 0 && checkBoxApplyOcr.Checked;
		}

		protected override void UpdateDialogFromJobData()
		{
			// Filling the controls raises their change events; with this set they are not taken as
			// user edits until it is cleared at the end.
			SuspendModificationEvents = true;

			// A failed license refresh is ignored, and IsDemo then answers from the data already
			// held.
			try {_licproxy.UpdateLicenseData(); }
			catch {}
			   /*
			 * Update ocr languages available
			 *
			*/
			_selectedLangIds = new HashSet<int>(OcrLanguageContainer.GetLanguageIdsFromBits(JobProps.GetOcrLangBits()));

			// Must run before UpdateOcrLangListBox, which builds its items from this list.
			OcrLangGuiUtil.InitializeAvailableOcrLanguages(Engine, ref _availableLanguages);

			var currentOcrFilter = OcrLangGuiUtil.GetCurrentOcrLangFilter(comboBoxOcrGroups);
			// The list box is rebuilt under the current filter, with checks taken from the set
			// loaded just above.
			OcrLangGuiUtil.UpdateOcrLangListBox(checkedListBoxOcrLanguages, currentOcrFilter, _availableLanguages, _selectedLangIds);

			// Accurate is 0, fast is 1 and balanced is 2; any other value leaves the radio buttons
			// as they were. On save, balanced or no button at all gives 2.
			switch (JobProps.fastOcr)
			{
				case 0:
					radioButtonOcrAccurate.Checked = true;
					break;
				case 1:
					radioButtonOcrFast.Checked = true;
					break;
				case 2:
					radioButtonOcrBalanced.Checked = true;
					break;
			}

			// Either XML bit checks the XML box. For example, a job with only the NUANCE bit
			// checks the box, and the combo below selects index 4 or 5.
			checkBoxXml.Checked = (JobProps.ocrFormats & (JobProperties.PDF_OCR_FORMAT_XML | JobProperties.PDF_OCR_FORMAT_NUANCE)) > 0;
			checkBoxRtf.Checked = (JobProps.ocrFormats & JobProperties.PDF_OCR_FORMAT_RTF) > 0;
			checkBoxPlainText.Checked = (JobProps.ocrFormats & JobProperties.PDF_OCR_FORMAT_TXT) > 0;
			checkBoxMsExcel.Checked = (JobProps.ocrFormats & JobProperties.PDF_OCR_FORMAT_XLS) > 0;
			checkBoxMsPowerPoint.Checked = (JobProps.ocrFormats & JobProperties.PDF_OCR_FORMAT_PPT) > 0;
			checkBoxMsWord.Checked = (JobProps.ocrFormats & JobProperties.PDF_OCR_FORMAT_DOC) > 0;
			checkBoxHtml.Checked = (JobProps.ocrFormats & JobProperties.PDF_OCR_FORMAT_HTML) > 0;
			checkBoxCsv.Checked = (JobProps.ocrFormats & JobProperties.PDF_OCR_FORMAT_CSV) > 0;
			checkBoxEpub.Checked = (JobProps.ocrFormats & JobProperties.PDF_OCR_FORMAT_EPUB) > 0;
			checkBoxAlto.Checked = (JobProps.ocrFormats & JobProperties.PDF_OCR_FORMAT_ALTO) > 0;
			// Setting Checked raises CheckedChanged, which shows or hides the level and measure
			// panel.
			checkBoxConfidenceReport.Checked = (JobProps.ocrFormats & JobProperties.PDF_OCR_FORMAT_CONFIDENCE_REP) > 0;
			
			// ocrTXT 0 means UTF-8 and any other value means ANSI; retaining layout picks the
			// formatted entry. Indices 0 to 3 must keep the designer's item order, and
			// UpdateJobDataFromDialog reverses this mapping.
			if (JobProps.ocrTXT == 0)
			{
				if (JobProps.ocrRetainTextLayout)
				{
					comboBoxTextFormat.Text = Strings.CAP_TEXT_FORMAT_UTF8_FORMATTED;
					comboBoxTextFormat.SelectedIndex = 0;
				}
				else
				{
					comboBoxTextFormat.Text = Strings.CAP_TEXT_FORMAT_UTF8;
					comboBoxTextFormat.SelectedIndex = 1;
				}
			}
			else
			{
				if (JobProps.ocrRetainTextLayout)
				{
					comboBoxTextFormat.Text = Strings.CAP_TEXT_FORMAT_ANSI_FORMATTED;
					comboBoxTextFormat.SelectedIndex = 2;
				}
				else
				{
					comboBoxTextFormat.Text = Strings.CAP_TEXT_FORMAT_ANSI;
					comboBoxTextFormat.SelectedIndex = 3;
				}
			}

			// The RTF index is the stored ocrRTF value itself. Values outside 0 to 2 leave the
			// combo as it was.
			switch (JobProps.ocrRTF)
			{
				case 0:
					comboBoxRtfFormat.Text = Strings.CAP_RTF_FORMAT_WORD_2000;
					comboBoxRtfFormat.SelectedIndex = 0;
					break;
				case 1:
					comboBoxRtfFormat.Text = Strings.CAP_RTF_FORMAT_WORD_PAD;
					comboBoxRtfFormat.SelectedIndex = 1;
					break;
				case 2:
					comboBoxRtfFormat.Text = Strings.CAP_RTF_FORMAT_POWER_POINT97;
					comboBoxRtfFormat.SelectedIndex = 2;
					break;
			}

			// The XML bit is tested first, so if both XML bits were set, the XML variants win over
			// XMLFULL.
			if ((JobProps.ocrFormats & JobProperties.PDF_OCR_FORMAT_XML) != 0)
			{
				if (!JobProps.ocrWordLevelXML)
				{
					if (JobProps.ocrFullXML)
					{
						comboBoxXmlFormat.Text = Strings.CAP_XML_FORMAT_FULL;
						comboBoxXmlFormat.SelectedIndex = 0;
					}
					else
					{
						comboBoxXmlFormat.Text = Strings.CAP_XML_FORMAT_SIMPLIFIED;
						comboBoxXmlFormat.SelectedIndex = 1;
					}
				}
				else
				{
					if (JobProps.ocrFullXML)
					{
						comboBoxXmlFormat.Text = Strings.CAP_XML_FORMAT_LINE_LEVEL;
						comboBoxXmlFormat.SelectedIndex = 2;
					}
					else
					{
						comboBoxXmlFormat.Text = Strings.CAP_XML_FORMAT_LINE_LEVEL_PLAIN;
						comboBoxXmlFormat.SelectedIndex = 3;
					}
				}
			}
			else if ((JobProps.ocrFormats & JobProperties.PDF_OCR_FORMAT_NUANCE) != 0)
			{
				comboBoxXmlFormat.Text = Strings.CAP_XML_FORMAT_NUANCE_LEVEL_CHAR;
				// Nuance level 0 maps to index 4; any other value maps to 5, the word-level entry.
				comboBoxXmlFormat.SelectedIndex = (JobProps.ocrNuanceLevel == 0) ? 4 : 5;
			}
			else
			{
				// With no XML bit set, index 0 is still selected so the combo is never empty when
				// XML is checked later.
				comboBoxXmlFormat.Text = Strings.CAP_XML_FORMAT_FULL;
				comboBoxXmlFormat.SelectedIndex = 0;
			}

			checkBoxDeskewing.Checked = JobProps.deskew;
			checkBoxDetectPageOrientation.Checked = JobProps.detectOrient;
			// The flag is seeded from the loaded job, so a job that already pairs coordinate XML
			// (indices 0 to 3) with deskewing or orientation detection does not warn again on the
			// next click. Indices 4 and 5 are the XMLFULL flavours and never count.
			_xmlVsDeskewingWarningShown = checkBoxXml.Checked && comboBoxXmlFormat.SelectedIndex <= 3 &&
				(checkBoxDeskewing.Checked || checkBoxDetectPageOrientation.Checked);

			// Mode 0 forces OCR off, mode 2 forces it on, modes 1 and 5 take the job's optOcr, and
			// mode 4 locks the box.
			switch (JobProps.modePdf)
			{
				case 0:
					checkBoxApplyOcr.Checked = false;
					checkBoxApplyOcr.Enabled = true;
					break;
				case 1:
				case 5:
					checkBoxApplyOcr.Checked = JobProps.optOcr;
					checkBoxApplyOcr.Enabled = true;
					break;
				case 2:
					checkBoxApplyOcr.Checked = true;
					checkBoxApplyOcr.Enabled = true;
					break;
				// Checked keeps its earlier value, but because the box is disabled,
				// EnableDisableOcrControls turns all dependent controls off. Other modes, such as
				// 3, leave both Checked and Enabled as they were.
				case 4:
					checkBoxApplyOcr.Enabled = false;
					break;
			}

			// The stored ints are used directly as indices. Level must be 0 to 3 and measure 0 to
			// 2, or -1 for no selection; ComboBox throws on anything else.
			comboBoxConfidenceReportLevel.SelectedIndex = JobProps.confRepLevel;
			comboBoxConfidenceReportMeasure.SelectedIndex = JobProps.confRepMeasure;

			// Runs last because it reads the Checked states set above.
			EnableDisableOcrControls();

			SuspendModificationEvents = false;
		}

		private void EnableDisableOcrControls()
		{
			// Controls follow the box only when it can be changed; a checked but locked box still
			// disables them.
			bool enabled = checkBoxApplyOcr.Enabled && checkBoxApplyOcr.Checked;

			// The language controls, mode buttons, format boxes and the advanced button all follow
			// one flag. Deskewing and orientation are handled separately below.
			comboBoxOcrGroups.Enabled = enabled;
			checkedListBoxOcrLanguages.Enabled = enabled;
			checkBoxPlainText.Enabled = enabled;
			checkBoxCsv.Enabled = enabled;
			checkBoxRtf.Enabled = enabled;
			checkBoxHtml.Enabled = enabled;
			checkBoxMsExcel.Enabled = enabled;
			checkBoxMsPowerPoint.Enabled = enabled;
			checkBoxEpub.Enabled = enabled;
			checkBoxXml.Enabled = enabled;
			checkBoxMsWord.Enabled = enabled;
			radioButtonOcrAccurate.Enabled = enabled;
			radioButtonOcrBalanced.Enabled = enabled;
			radioButtonOcrFast.Enabled = enabled;
			checkBoxXml.Enabled = enabled;
			checkBoxAlto.Enabled = enabled;
			buttonAdvanced.Enabled = enabled;
			checkBoxConfidenceReport.Enabled = enabled;
			tableLayoutPanelConfidenceReport.Enabled = enabled;

			// In mode 1 straightening and orientation detection stay disabled even with OCR on.
			checkBoxDeskewing.Enabled = checkBoxDetectPageOrientation.Enabled = enabled &&
				JobProps.modePdf != 1;

			// Variant combos are usable only while their format box is checked.
			comboBoxTextFormat.Enabled = enabled ? checkBoxPlainText.Checked : false;
			comboBoxRtfFormat.Enabled = enabled ? checkBoxRtf.Checked : false;
			comboBoxXmlFormat.Enabled = enabled ? checkBoxXml.Checked : false;
		}

		protected override void UpdateJobDataFromDialog()
		{
			// Reverses the load mapping. For example, with the balanced button checked, neither
			// branch matches and fastOcr becomes 2.
			if (radioButtonOcrAccurate.Checked)
			{
				JobProps.fastOcr = 0;
			}
			else if (radioButtonOcrFast.Checked)
			{
				JobProps.fastOcr = 1;
			}
			else
			{
				JobProps.fastOcr = 2;
			}

			// The set still holds ids hidden by the filter, so filtered-out choices are saved as
			// well.
			JobProps.SetOcrLangBits(_selectedLangIds.ToList());

			// Index -1 (nothing selected) leaves ocrTXT and ocrRetainTextLayout unchanged.
			switch (comboBoxTextFormat.SelectedIndex)
			{
				case 0:
					JobProps.ocrRetainTextLayout = true;
					JobProps.ocrTXT = 0;
					break;
				case 1:
					JobProps.ocrRetainTextLayout = false;
					JobProps.ocrTXT = 0;
					break;
				case 2:
					JobProps.ocrRetainTextLayout = true;
					JobProps.ocrTXT = 1;
					break;
				case 3:
					JobProps.ocrRetainTextLayout = false;
					JobProps.ocrTXT = 1;
					break;
			}

			// The stored value equals the index, and -1 leaves ocrRTF unchanged.
			switch (comboBoxRtfFormat.SelectedIndex)
			{
				case 0:
					JobProps.ocrRTF = 0;
					break;
				case 1:
					JobProps.ocrRTF = 1;
					break;
				case 2:
					JobProps.ocrRTF = 2;
					break;
			}

			// Only one of the XML or XMLFULL bits is ever stored. Indices 0 to 3 keep XML; 4 and 5
			// switch to XMLFULL. For example, XML checked with index 5 stores the XMLFULL bit and
			// sets ocrNuanceLevel to 1.
			int ocrFormatFlags = JobProperties.PDF_OCR_FORMAT_XML;

			// Cases 0 to 3 leave ocrNuanceLevel untouched, and 4 and 5 leave the full and
			// word-level flags untouched. Index -1 keeps the XML bit and changes none of the
			// variant fields.
			switch (comboBoxXmlFormat.SelectedIndex)
			{
				case 0:
					JobProps.ocrFullXML = true;
					JobProps.ocrWordLevelXML = false;
					break;
				case 1:
					JobProps.ocrFullXML = false;
					JobProps.ocrWordLevelXML = false;
					break;
				case 2:
					JobProps.ocrFullXML = true;
					JobProps.ocrWordLevelXML = true;
					break;
				case 3:
					JobProps.ocrFullXML = false;
					JobProps.ocrWordLevelXML = true;
					break;
				case 4:
					ocrFormatFlags = JobProperties.PDF_OCR_FORMAT_NUANCE;
					JobProps.ocrNuanceLevel = 0;
					break;
				case 5:
					ocrFormatFlags = JobProperties.PDF_OCR_FORMAT_NUANCE;
					JobProps.ocrNuanceLevel = 1;
					break;
			}

			// Cleared before OR-ing so formats unchecked in the dialog drop out of the job.
			JobProps.ocrFormats = 0;

			if (checkBoxXml.Checked)
			{
				// The variant fields above are written even when XML is unchecked, but then
				// neither XML bit reaches ocrFormats.
				JobProps.ocrFormats |= ocrFormatFlags;
			}
			if (checkBoxRtf.Checked)
			{
				JobProps.ocrFormats |= JobProperties.PDF_OCR_FORMAT_RTF;
			}
			if (checkBoxPlainText.Checked)
			{
				JobProps.ocrFormats |= JobProperties.PDF_OCR_FORMAT_TXT;
			}
			if (checkBoxMsExcel.Checked)
			{
				JobProps.ocrFormats |= JobProperties.PDF_OCR_FORMAT_XLS;
			}
			if (checkBoxMsPowerPoint.Checked)
			{
				JobProps.ocrFormats |= JobProperties.PDF_OCR_FORMAT_PPT;
			}
			if (checkBoxMsWord.Checked)
			{
				JobProps.ocrFormats |= JobProperties.PDF_OCR_FORMAT_DOC;
			}
			if (checkBoxHtml.Checked)
			{
				JobProps.ocrFormats |= JobProperties.PDF_OCR_FORMAT_HTML;
			}
			if (checkBoxCsv.Checked)
			{
				JobProps.ocrFormats |= JobProperties.PDF_OCR_FORMAT_CSV;
			}
			if (checkBoxEpub.Checked)
			{
				JobProps.ocrFormats |= JobProperties.PDF_OCR_FORMAT_EPUB;
			}
			if (checkBoxAlto.Checked)
			{
				JobProps.ocrFormats |= JobProperties.PDF_OCR_FORMAT_ALTO;
			}
			if (checkBoxConfidenceReport.Checked)
			{
				JobProps.ocrFormats |= JobProperties.PDF_OCR_FORMAT_CONFIDENCE_REP;
			}

			// These three values are copied as shown, even when disabled controls hold them.
			JobProps.deskew = checkBoxDeskewing.Checked;
			JobProps.detectOrient = checkBoxDetectPageOrientation.Checked;
			JobProps.optOcr = checkBoxApplyOcr.Checked;

			// Repeats the demo limit warning when the job is written back.
			Warnings.WarningForAdditionalOcrOutputInDemo(JobProps.optOcr, IsDemo, groupBoxOutputFormats);
			
			// Inverse of the load; -1 is stored when nothing is selected.
			JobProps.confRepLevel = comboBoxConfidenceReportLevel.SelectedIndex;
			JobProps.confRepMeasure = comboBoxConfidenceReportMeasure.SelectedIndex;
		}

		/// <summary>
		/// Returns true only when a demo license made the box be unchecked; callers then skip
		/// marking the page modified. Hidden boxes are left alone.
		/// </summary>
		private bool UncheckAdditionalOcrOutputIfDemo(object sender)
		{
			CheckBox cb = sender as CheckBox;
			if (cb == null || !cb.Visible)
			{
				return false;
			}

			// Setting Checked in code raises CheckedChanged, which hides any variant combo. It
			// does not raise Click again, so this handler is not re-entered.
			if (Warnings.WarningForAdditionalOcrOutputInDemo(true, IsDemo, groupBoxOutputFormats) && cb != null)
			{
				cb.Checked = false;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Rebuilds from the same list and set as the load path, so ids chosen under another filter
		/// stay checked.
		/// </summary>
		private void comboBoxOcrGroups_SelectedIndexChanged(object sender, EventArgs e)
		{
			var currentOcrFilter = OcrLangGuiUtil.GetCurrentOcrLangFilter(sender as ComboBox);
			OcrLangGuiUtil.UpdateOcrLangListBox(checkedListBoxOcrLanguages, currentOcrFilter, _availableLanguages, _selectedLangIds);
		}

		/// <summary>
		/// ItemCheck fires before the check state changes, so e.NewValue is the state to record.
		/// Ids stay in the set while a filter hides their items, so changing the filter keeps the
		/// selection.
		/// </summary>
		private void checkedListBoxOcrLanguages_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (e.NewValue == CheckState.Checked)
				_selectedLangIds.Add(((OcrLanguage)checkedListBoxOcrLanguages.Items[e.Index]).Id);
			else
				_selectedLangIds.Remove(((OcrLanguage)checkedListBoxOcrLanguages.Items[e.Index]).Id);
		}

		/// <summary>
		/// The page is marked modified here; ItemCheck only updates the set.
		/// </summary>
		private void checkedListBoxOcrLanguages_SelectedIndexChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}

		/// <summary>
		/// Shared by the Word, PowerPoint, Excel, CSV and HTML boxes.
		/// </summary>
		private void checkBoxOutputFormat_Click(object sender, EventArgs e)
		{
			if (UncheckAdditionalOcrOutputIfDemo(sender))
			{
				return;
			}

			OnValueModified();
		}

		private void checkBoxPlainText_Click(object sender, EventArgs e)
		{
			if (UncheckAdditionalOcrOutputIfDemo(sender))
			{
				return;
			}

			// A click can only come from an enabled box, so the combo's enabled state can follow
			// the check directly; visibility follows in CheckedChanged.
			comboBoxTextFormat.Enabled = checkBoxPlainText.Checked;
			OnValueModified();
		}

		private void checkBoxRtf_Click(object sender, EventArgs e)
		{
			if (UncheckAdditionalOcrOutputIfDemo(sender))
			{
				return;
			}

			comboBoxRtfFormat.Enabled = checkBoxRtf.Checked;
			OnValueModified();
		}

		private void checkBoxXml_Click(object sender, EventArgs e)
		{
			if (UncheckAdditionalOcrOutputIfDemo(sender))
			{
				return;
			}

			OnValueModified();
			comboBoxXmlFormat.Enabled = checkBoxXml.Checked;

			// Runs after the combo state is updated, so the warning reads the XML check the user
			// just made.
			WarnOnDeskewingVsXml();
		}

		/// <summary>
		/// Shared by the text, XML and RTF variant combos.
		/// </summary>
		private void comboBoxFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}

		private void checkBoxDeskewing_Click(object sender, EventArgs e)
		{
			OnValueModified();
			// Example: with XML index 1 checked and the flag false, checking deskewing shows the
			// message and sets the flag. Then checking orientation shows nothing, and unchecking
			// both clears the flag again.
			WarnOnDeskewingVsXml();
		}

		private void checkBoxDetectPageOrientation_Click(object sender, EventArgs e)
		{
			OnValueModified();
			WarnOnDeskewingVsXml();
		}

		private void radioButtonOcrAccurate_Click(object sender, EventArgs e)
		{
			OnValueModified();
		}

		private void radioButtonOcrBalanced_Click(object sender, EventArgs e)
		{
			OnValueModified();
		}

		private void radioButtonOcrFast_Click(object sender, EventArgs e)
		{
			OnValueModified();
		}

		private void checkBoxApplyOcr_Click(object sender, EventArgs e)
		{
			OnValueModified();
			// Runs after the modified mark so the dependent controls match the new check before
			// the PDF/A warning is raised with that same value.
			EnableDisableOcrControls();

			Warnings.WarnPdfaDisableOCR(checkBoxApplyOcr.Checked, JobProps);
		}

		/// <summary>
		/// The page is written to JobProps first so the options dialog starts from the current
		/// edits, not the last saved state. After OK the page is reloaded because the dialog may
		/// change values shown here.
		/// </summary>
		private void buttonAdvanced_Click(object sender, EventArgs e)
		{
			// Backup data filled from UI, including some not modified
			UpdateJobDataFromDialog();

			// Backup some properties we know that can be changed by OCR options dialog
			_ocrOptionsDialog.Initialize(JobProps, Engine);

			// The dialog starts from JobProps as just written by UpdateJobDataFromDialog.
			DialogResult dialogResult = _ocrOptionsDialog.ShowDialog();

			// Cancel or an unchanged OK leaves the page and the modified state untouched.
			if (dialogResult == DialogResult.OK && _ocrOptionsDialog.ValuesModified)
			{
				_ocrOptionsDialog.ApplyChanges(JobProps);
				// Reloading suspends modification events, so the change is raised explicitly
				// afterwards.
				UpdateDialogFromJobData();

				// Raise changes
				OnValueModified();
			}
		}

		/// <summary>
		/// Same round trip as the OCR options dialog, but any OK reloads the page and marks it
		/// modified.
		/// </summary>
		private void buttonBarcodeOptions_Click(object sender, EventArgs e)
		{
			// Backup data filled from UI, including some not modified
			UpdateJobDataFromDialog();

			// Backup some properties we know that can be changed by barcode options dialog
			_barcodeOptionsDialog.Initialize(JobProps, Engine, OcrFormat.XFIF);

			// Unlike the OCR options dialog, no ValuesModified check is made here.
			if (_barcodeOptionsDialog.ShowDialog() == DialogResult.OK )
			{
				_barcodeOptionsDialog.ApplyChanges(JobProps);
				UpdateDialogFromJobData();

				// Raise changes
				OnValueModified();
			}
		}


		/// <summary>
		/// Warns once each time coordinate XML meets deskewing or orientation detection. Leaving
		/// that combination clears the flag, so entering it again warns again. XMLFULL flavours
		/// (index &gt; 3) clear the flag instead of warning.
		/// </summary>
		private void WarnOnDeskewingVsXml()
		{
			//It is a security issue:
			//If you produce coordinates in a deskewed text, you would make the deskewing information available. Hence, you would accidentally disclose the deskewing results.
			//This would be okay, if you would not reveal any other deskewing result.
			//If you would transform the coordinates into the coordinates of the original image, there would be not disclosure of information.
			if (checkBoxXml.Checked)
			{
				if ((checkBoxDeskewing.Checked || checkBoxDetectPageOrientation.Checked))
				{
					// Example: with index 4 and deskewing on, the flag is cleared and no message
					// appears. Switching the combo back to index 1 warns only on the next click of
					// the XML, deskewing or orientation box.
					if (comboBoxXmlFormat.SelectedIndex > 3)
					{
						_xmlVsDeskewingWarningShown = false;
						return;
					}

					if (_xmlVsDeskewingWarningShown)
						return;

					_xmlVsDeskewingWarningShown = true;
					MessageBox.Show(this, Strings.MSG_OCR_XML_VS_DESKEWING, Res.PRODUCTNAME,
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}

			// Reached when XML is unchecked or neither deskewing nor orientation detection is on.
			_xmlVsDeskewingWarningShown = false;
		}
						
		/// <summary>
		/// The level and measure combos are shown only while the report is requested.
		/// </summary>
		private void CheckBoxConfidenceReport_CheckedChanged(object sender, EventArgs e)
		{
			OnValueModified();
			// Only visibility changes here; the panel's enabled state comes from
			// EnableDisableOcrControls.
			tableLayoutPanelConfidenceReport.Visible = checkBoxConfidenceReport.Checked;
		}

		private void ComboBoxConfidenceReportLevel_SelectedIndexChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}

		private void ComboBoxConfidenceReportMeasure_SelectedIndexChanged(object sender, EventArgs e)
		{
			OnValueModified();
		}

		/// <summary>
		/// Visibility follows the check state, and enabling is handled separately in the click
		/// handlers and EnableDisableOcrControls.
		/// </summary>
		private void CheckBoxPlainText_CheckedChanged(object sender, EventArgs e)
		{
			// Setting this in code during a load or a demo uncheck hides the combo as well.
			comboBoxTextFormat.Visible = checkBoxPlainText.Checked;
		}

		private void CheckBoxRtf_CheckedChanged(object sender, EventArgs e)
		{
			comboBoxRtfFormat.Visible = checkBoxRtf.Checked;
		}

		private void CheckBoxXml_CheckedChanged(object sender, EventArgs e)
		{
			comboBoxXmlFormat.Visible = checkBoxXml.Checked;
		}

		/// <summary>
		/// Demo status is judged by the watermark demo feature, and it is also what limits the
		/// extra OCR outputs on this page.
		/// </summary>
		private bool IsDemo => _licproxy.IsDemo((uint)KDemoFeatures.DemoWatermarks);

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private IContainer components;

		#region Windows Form Designer generated code

		/// <summary>
		/// The item order in the text, XML and RTF combos fixes the index mappings used in load and
		/// save. The panel flows top-down without wrapping, so each variant combo sits directly
		/// under its box and starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxOcrMode = new System.Windows.Forms.GroupBox();
			this.radioButtonOcrFast = new System.Windows.Forms.RadioButton();
			this.radioButtonOcrBalanced = new System.Windows.Forms.RadioButton();
			this.radioButtonOcrAccurate = new System.Windows.Forms.RadioButton();
			this.checkBoxApplyOcr = new System.Windows.Forms.CheckBox();
			this.buttonAdvanced = new System.Windows.Forms.Button();
			this.checkBoxDetectPageOrientation = new System.Windows.Forms.CheckBox();
			this.checkBoxDeskewing = new System.Windows.Forms.CheckBox();
			this.groupBoxOutputFormats = new System.Windows.Forms.GroupBox();
			this.panelOcrOutputFormats = new System.Windows.Forms.FlowLayoutPanel();
			this.checkBoxPlainText = new System.Windows.Forms.CheckBox();
			this.comboBoxTextFormat = new System.Windows.Forms.ComboBox();
			this.checkBoxXml = new System.Windows.Forms.CheckBox();
			this.comboBoxXmlFormat = new System.Windows.Forms.ComboBox();
			this.checkBoxAlto = new System.Windows.Forms.CheckBox();
			this.checkBoxEpub = new System.Windows.Forms.CheckBox();
			this.checkBoxRtf = new System.Windows.Forms.CheckBox();
			this.comboBoxRtfFormat = new System.Windows.Forms.ComboBox();
			this.checkBoxMsWord = new System.Windows.Forms.CheckBox();
			this.checkBoxMsPowerPoint = new System.Windows.Forms.CheckBox();
			this.checkBoxMsExcel = new System.Windows.Forms.CheckBox();
			this.checkBoxCsv = new System.Windows.Forms.CheckBox();
			this.checkBoxHtml = new System.Windows.Forms.CheckBox();
			this.checkBoxConfidenceReport = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanelConfidenceReport = new System.Windows.Forms.TableLayoutPanel();
			this.comboBoxConfidenceReportLevel = new System.Windows.Forms.ComboBox();
			this.comboBoxConfidenceReportMeasure = new System.Windows.Forms.ComboBox();
			this.labelConfidenceReportLevel = new System.Windows.Forms.Label();
			this.labelConfidenceReportMeasure = new System.Windows.Forms.Label();
			this.labelOcrLanguages = new System.Windows.Forms.Label();
			this.checkedListBoxOcrLanguages = new System.Windows.Forms.CheckedListBox();
			this.comboBoxOcrGroups = new System.Windows.Forms.ComboBox();
			this.labelFilter = new System.Windows.Forms.Label();
			this.groupBoxOcrMode.SuspendLayout();
			this.groupBoxOutputFormats.SuspendLayout();
			this.panelOcrOutputFormats.SuspendLayout();
			this.tableLayoutPanelConfidenceReport.SuspendLayout();
			this.SuspendLayout();
			//
			// groupBoxOcrMode
			//
			this.groupBoxOcrMode.Controls.Add(this.radioButtonOcrFast);
			this.groupBoxOcrMode.Controls.Add(this.radioButtonOcrBalanced);
			this.groupBoxOcrMode.Controls.Add(this.radioButtonOcrAccurate);
			this.groupBoxOcrMode.Location = new System.Drawing.Point(13, 44);
			this.groupBoxOcrMode.Name = "groupBoxOcrMode";
			this.groupBoxOcrMode.Size = new System.Drawing.Size(190, 90);
			this.groupBoxOcrMode.TabIndex = 1;
			this.groupBoxOcrMode.TabStop = false;
			this.groupBoxOcrMode.Text = "CAP_GRP_OCR_MODE";
			//
			// radioButtonOcrFast
			//
			this.radioButtonOcrFast.AutoSize = true;
			this.radioButtonOcrFast.Location = new System.Drawing.Point(9, 65);
			this.radioButtonOcrFast.Name = "radioButtonOcrFast";
			this.radioButtonOcrFast.Size = new System.Drawing.Size(137, 17);
			this.radioButtonOcrFast.TabIndex = 2;
			this.radioButtonOcrFast.TabStop = true;
			this.radioButtonOcrFast.Text = "CAP_RAD_OCR_FAST";
			this.radioButtonOcrFast.UseVisualStyleBackColor = true;
			this.radioButtonOcrFast.Click += new System.EventHandler(this.radioButtonOcrFast_Click);
			//
			// radioButtonOcrBalanced
			//
			this.radioButtonOcrBalanced.AutoSize = true;
			this.radioButtonOcrBalanced.Location = new System.Drawing.Point(9, 42);
			this.radioButtonOcrBalanced.Name = "radioButtonOcrBalanced";
			this.radioButtonOcrBalanced.Size = new System.Drawing.Size(167, 17);
			this.radioButtonOcrBalanced.TabIndex = 1;
			this.radioButtonOcrBalanced.TabStop = true;
			this.radioButtonOcrBalanced.Text = "CAP_RAD_OCR_BALANCED";
			this.radioButtonOcrBalanced.UseVisualStyleBackColor = true;
			this.radioButtonOcrBalanced.Click += new System.EventHandler(this.radioButtonOcrBalanced_Click);
			//
			// radioButtonOcrAccurate
			//
			this.radioButtonOcrAccurate.AutoSize = true;
			this.radioButtonOcrAccurate.Location = new System.Drawing.Point(9, 19);
			this.radioButtonOcrAccurate.Name = "radioButtonOcrAccurate";
			this.radioButtonOcrAccurate.Size = new System.Drawing.Size(168, 17);
			this.radioButtonOcrAccurate.TabIndex = 0;
			this.radioButtonOcrAccurate.TabStop = true;
			this.radioButtonOcrAccurate.Text = "CAP_RAD_OCR_ACCURATE";
			this.radioButtonOcrAccurate.UseVisualStyleBackColor = true;
			this.radioButtonOcrAccurate.Click += new System.EventHandler(this.radioButtonOcrAccurate_Click);
			//
			// checkBoxApplyOcr
			//
			this.checkBoxApplyOcr.Location = new System.Drawing.Point(13, 14);
			this.checkBoxApplyOcr.Name = "checkBoxApplyOcr";
			this.checkBoxApplyOcr.Size = new System.Drawing.Size(189, 17);
			this.checkBoxApplyOcr.TabIndex = 0;
			this.checkBoxApplyOcr.Text = "CAP_CHK_APPLY_OCR";
			this.checkBoxApplyOcr.UseVisualStyleBackColor = true;
			this.checkBoxApplyOcr.Click += new System.EventHandler(this.checkBoxApplyOcr_Click);
			//
			// buttonAdvanced
			//
			this.buttonAdvanced.Location = new System.Drawing.Point(217, 345);
			this.buttonAdvanced.Name = "buttonAdvanced";
			this.buttonAdvanced.Size = new System.Drawing.Size(187, 23);
			this.buttonAdvanced.TabIndex = 9;
			this.buttonAdvanced.Text = "CAP_BTN_OCR_OPTIONS";
			this.buttonAdvanced.UseVisualStyleBackColor = true;
			this.buttonAdvanced.Click += new System.EventHandler(this.buttonAdvanced_Click);
			//
			// checkBoxDetectPageOrientation
			//
			this.checkBoxDetectPageOrientation.Location = new System.Drawing.Point(217, 320);
			this.checkBoxDetectPageOrientation.Name = "checkBoxDetectPageOrientation";
			this.checkBoxDetectPageOrientation.Size = new System.Drawing.Size(189, 17);
			this.checkBoxDetectPageOrientation.TabIndex = 8;
			this.checkBoxDetectPageOrientation.Text = "CAP_CHK_OCR_DETECT_ORIENTATION";
			this.checkBoxDetectPageOrientation.UseVisualStyleBackColor = true;
			this.checkBoxDetectPageOrientation.Click += new System.EventHandler(this.checkBoxDetectPageOrientation_Click);
			//
			// checkBoxDeskewing
			//
			this.checkBoxDeskewing.Location = new System.Drawing.Point(217, 297);
			this.checkBoxDeskewing.Name = "checkBoxDeskewing";
			this.checkBoxDeskewing.Size = new System.Drawing.Size(176, 17);
			this.checkBoxDeskewing.TabIndex = 7;
			this.checkBoxDeskewing.Text = "CAP_CHK_OCR_DESKEWING";
			this.checkBoxDeskewing.UseVisualStyleBackColor = true;
			this.checkBoxDeskewing.Click += new System.EventHandler(this.checkBoxDeskewing_Click);
			//
			// groupBoxOutputFormats
			//
			this.groupBoxOutputFormats.Controls.Add(this.panelOcrOutputFormats);
			this.groupBoxOutputFormats.Location = new System.Drawing.Point(208, 3);
			this.groupBoxOutputFormats.Margin = new System.Windows.Forms.Padding(0);
			this.groupBoxOutputFormats.Name = "groupBoxOutputFormats";
			this.groupBoxOutputFormats.Padding = new System.Windows.Forms.Padding(6);
			this.groupBoxOutputFormats.Size = new System.Drawing.Size(207, 288);
			this.groupBoxOutputFormats.TabIndex = 6;
			this.groupBoxOutputFormats.TabStop = false;
			this.groupBoxOutputFormats.Text = "CAP_GRP_OCR_OUTPUT_FORMATS";
			//
			// panelOcrOutputFormats
			//
			this.panelOcrOutputFormats.AutoScroll = true;
			this.panelOcrOutputFormats.Controls.Add(this.checkBoxPlainText);
			this.panelOcrOutputFormats.Controls.Add(this.comboBoxTextFormat);
			this.panelOcrOutputFormats.Controls.Add(this.checkBoxXml);
			this.panelOcrOutputFormats.Controls.Add(this.comboBoxXmlFormat);
			this.panelOcrOutputFormats.Controls.Add(this.checkBoxAlto);
			this.panelOcrOutputFormats.Controls.Add(this.checkBoxEpub);
			this.panelOcrOutputFormats.Controls.Add(this.checkBoxRtf);
			this.panelOcrOutputFormats.Controls.Add(this.comboBoxRtfFormat);
			this.panelOcrOutputFormats.Controls.Add(this.checkBoxMsWord);
			this.panelOcrOutputFormats.Controls.Add(this.checkBoxMsPowerPoint);
			this.panelOcrOutputFormats.Controls.Add(this.checkBoxMsExcel);
			this.panelOcrOutputFormats.Controls.Add(this.checkBoxCsv);
			this.panelOcrOutputFormats.Controls.Add(this.checkBoxHtml);
			this.panelOcrOutputFormats.Controls.Add(this.checkBoxConfidenceReport);
			this.panelOcrOutputFormats.Controls.Add(this.tableLayoutPanelConfidenceReport);
			this.panelOcrOutputFormats.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelOcrOutputFormats.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.panelOcrOutputFormats.Location = new System.Drawing.Point(6, 19);
			this.panelOcrOutputFormats.Margin = new System.Windows.Forms.Padding(0);
			this.panelOcrOutputFormats.Name = "panelOcrOutputFormats";
			this.panelOcrOutputFormats.Size = new System.Drawing.Size(195, 263);
			this.panelOcrOutputFormats.TabIndex = 0;
			this.panelOcrOutputFormats.WrapContents = false;
			//
			// checkBoxPlainText
			//
			this.checkBoxPlainText.AutoSize = true;
			this.checkBoxPlainText.Location = new System.Drawing.Point(3, 3);
			this.checkBoxPlainText.Name = "checkBoxPlainText";
			this.checkBoxPlainText.Size = new System.Drawing.Size(175, 17);
			this.checkBoxPlainText.TabIndex = 0;
			this.checkBoxPlainText.Text = "CAP_CHK_OCR_PLAIN_TEXT";
			this.checkBoxPlainText.UseVisualStyleBackColor = true;
			this.checkBoxPlainText.CheckedChanged += new System.EventHandler(this.CheckBoxPlainText_CheckedChanged);
			this.checkBoxPlainText.Click += new System.EventHandler(this.checkBoxPlainText_Click);
			//
			// comboBoxTextFormat
			//
			this.comboBoxTextFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTextFormat.FormattingEnabled = true;
			this.comboBoxTextFormat.Items.AddRange(new object[] { "CAP_TEXT_FORMAT_UTF8_FORMATTED", "CAP_TEXT_FORMAT_UTF8", "CAP_TEXT_FORMAT_ANSI_FORMATTED", "CAP_TEXT_FORMAT_ANSI" });
			this.comboBoxTextFormat.Location = new System.Drawing.Point(3, 26);
			this.comboBoxTextFormat.Name = "comboBoxTextFormat";
			this.comboBoxTextFormat.Size = new System.Drawing.Size(161, 21);
			this.comboBoxTextFormat.TabIndex = 1;
			this.comboBoxTextFormat.Visible = false;
			this.comboBoxTextFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxFormat_SelectedIndexChanged);
			//
			// checkBoxXml
			//
			this.checkBoxXml.AutoSize = true;
			this.checkBoxXml.Location = new System.Drawing.Point(3, 53);
			this.checkBoxXml.Name = "checkBoxXml";
			this.checkBoxXml.Size = new System.Drawing.Size(132, 17);
			this.checkBoxXml.TabIndex = 2;
			this.checkBoxXml.Text = "CAP_CHK_OCR_XML";
			this.checkBoxXml.UseVisualStyleBackColor = true;
			this.checkBoxXml.CheckedChanged += new System.EventHandler(this.CheckBoxXml_CheckedChanged);
			this.checkBoxXml.Click += new System.EventHandler(this.checkBoxXml_Click);
			//
			// comboBoxXmlFormat
			//
			this.comboBoxXmlFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxXmlFormat.FormattingEnabled = true;
			this.comboBoxXmlFormat.Items.AddRange(new object[] { "CAP_XML_FORMAT_FULL", "CAP_XML_FORMAT_SIMPLIFIED", "CAP_XML_FORMAT_LINE_LEVEL", "CAP_XML_FORMAT_LINE_LEVEL_PLAIN", "CAP_XML_FORMAT_NUANCE_LEVEL_CHAR", "CAP_XML_FORMAT_NUANCE_LEVEL_WORD" });
			this.comboBoxXmlFormat.Location = new System.Drawing.Point(3, 76);
			this.comboBoxXmlFormat.Name = "comboBoxXmlFormat";
			this.comboBoxXmlFormat.Size = new System.Drawing.Size(161, 21);
			this.comboBoxXmlFormat.TabIndex = 3;
			this.comboBoxXmlFormat.Visible = false;
			this.comboBoxXmlFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxFormat_SelectedIndexChanged);
			//
			// checkBoxAlto
			//
			this.checkBoxAlto.AutoSize = true;
			this.checkBoxAlto.Location = new System.Drawing.Point(3, 103);
			this.checkBoxAlto.Name = "checkBoxAlto";
			this.checkBoxAlto.Size = new System.Drawing.Size(160, 17);
			this.checkBoxAlto.TabIndex = 4;
			this.checkBoxAlto.Text = "CAP_XML_FORMAT_ALTO";
			this.checkBoxAlto.UseVisualStyleBackColor = true;
			//
			// checkBoxEpub
			//
			this.checkBoxEpub.AutoSize = true;
			this.checkBoxEpub.Location = new System.Drawing.Point(3, 126);
			this.checkBoxEpub.Name = "checkBoxEpub";
			this.checkBoxEpub.Size = new System.Drawing.Size(139, 17);
			this.checkBoxEpub.TabIndex = 5;
			this.checkBoxEpub.Text = "CAP_CHK_OCR_EPUB";
			this.checkBoxEpub.UseVisualStyleBackColor = true;
			//
			// checkBoxRtf
			//
			this.checkBoxRtf.AutoSize = true;
			this.checkBoxRtf.Location = new System.Drawing.Point(3, 149);
			this.checkBoxRtf.Name = "checkBoxRtf";
			this.checkBoxRtf.Size = new System.Drawing.Size(170, 17);
			this.checkBoxRtf.TabIndex = 6;
			this.checkBoxRtf.Text = "CAP_CHK_OCR_RICH_TEXT";
			this.checkBoxRtf.UseVisualStyleBackColor = true;
			this.checkBoxRtf.CheckedChanged += new System.EventHandler(this.CheckBoxRtf_CheckedChanged);
			this.checkBoxRtf.Click += new System.EventHandler(this.checkBoxRtf_Click);
			//
			// comboBoxRtfFormat
			//
			this.comboBoxRtfFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxRtfFormat.FormattingEnabled = true;
			this.comboBoxRtfFormat.Items.AddRange(new object[] { "CAP_RTF_FORMAT_WORD_2000", "CAP_RTF_FORMAT_WORD_PAD", "CAP_RTF_FORMAT_POWER_POINT97" });
			this.comboBoxRtfFormat.Location = new System.Drawing.Point(3, 172);
			this.comboBoxRtfFormat.Name = "comboBoxRtfFormat";
			this.comboBoxRtfFormat.Size = new System.Drawing.Size(161, 21);
			this.comboBoxRtfFormat.TabIndex = 7;
			this.comboBoxRtfFormat.Visible = false;
			this.comboBoxRtfFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxFormat_SelectedIndexChanged);
			//
			// checkBoxMsWord
			//
			this.checkBoxMsWord.AutoSize = true;
			this.checkBoxMsWord.Location = new System.Drawing.Point(3, 199);
			this.checkBoxMsWord.Name = "checkBoxMsWord";
			this.checkBoxMsWord.Size = new System.Drawing.Size(167, 17);
			this.checkBoxMsWord.TabIndex = 8;
			this.checkBoxMsWord.Text = "CAP_CHK_OCR_MS_WORD";
			this.checkBoxMsWord.UseVisualStyleBackColor = true;
			this.checkBoxMsWord.Click += new System.EventHandler(this.checkBoxOutputFormat_Click);
			//
			// checkBoxMsPowerPoint
			//
			this.checkBoxMsPowerPoint.AutoSize = true;
			this.checkBoxMsPowerPoint.Location = new System.Drawing.Point(3, 222);
			this.checkBoxMsPowerPoint.Name = "checkBoxMsPowerPoint";
			this.checkBoxMsPowerPoint.Size = new System.Drawing.Size(206, 17);
			this.checkBoxMsPowerPoint.TabIndex = 9;
			this.checkBoxMsPowerPoint.Text = "CAP_CHK_OCR_MS_POWERPOINT";
			this.checkBoxMsPowerPoint.UseVisualStyleBackColor = true;
			this.checkBoxMsPowerPoint.Click += new System.EventHandler(this.checkBoxOutputFormat_Click);
			//
			// checkBoxMsExcel
			//
			this.checkBoxMsExcel.AutoSize = true;
			this.checkBoxMsExcel.Location = new System.Drawing.Point(3, 245);
			this.checkBoxMsExcel.Name = "checkBoxMsExcel";
			this.checkBoxMsExcel.Size = new System.Drawing.Size(166, 17);
			this.checkBoxMsExcel.TabIndex = 10;
			this.checkBoxMsExcel.Text = "CAP_CHK_OCR_MS_EXCEL";
			this.checkBoxMsExcel.UseVisualStyleBackColor = true;
			this.checkBoxMsExcel.Click += new System.EventHandler(this.checkBoxOutputFormat_Click);
			//
			// checkBoxCsv
			//
			this.checkBoxCsv.AutoSize = true;
			this.checkBoxCsv.Location = new System.Drawing.Point(3, 268);
			this.checkBoxCsv.Name = "checkBoxCsv";
			this.checkBoxCsv.Size = new System.Drawing.Size(131, 17);
			this.checkBoxCsv.TabIndex = 11;
			this.checkBoxCsv.Text = "CAP_CHK_OCR_CSV";
			this.checkBoxCsv.UseVisualStyleBackColor = true;
			this.checkBoxCsv.Click += new System.EventHandler(this.checkBoxOutputFormat_Click);
			//
			// checkBoxHtml
			//
			this.checkBoxHtml.AutoSize = true;
			this.checkBoxHtml.Location = new System.Drawing.Point(3, 291);
			this.checkBoxHtml.Name = "checkBoxHtml";
			this.checkBoxHtml.Size = new System.Drawing.Size(140, 17);
			this.checkBoxHtml.TabIndex = 12;
			this.checkBoxHtml.Text = "CAP_CHK_OCR_HTML";
			this.checkBoxHtml.UseVisualStyleBackColor = true;
			this.checkBoxHtml.Click += new System.EventHandler(this.checkBoxOutputFormat_Click);
			//
			// checkBoxConfidenceReport
			//
			this.checkBoxConfidenceReport.AutoSize = true;
			this.checkBoxConfidenceReport.Location = new System.Drawing.Point(3, 314);
			this.checkBoxConfidenceReport.Name = "checkBoxConfidenceReport";
			this.checkBoxConfidenceReport.Size = new System.Drawing.Size(178, 17);
			this.checkBoxConfidenceReport.TabIndex = 13;
			this.checkBoxConfidenceReport.Text = "CAP_CHK_CONFIDENCE_REP";
			this.checkBoxConfidenceReport.UseVisualStyleBackColor = true;
			this.checkBoxConfidenceReport.CheckedChanged += new System.EventHandler(this.CheckBoxConfidenceReport_CheckedChanged);
			//
			// tableLayoutPanelConfidenceReport
			//
			this.tableLayoutPanelConfidenceReport.ColumnCount = 2;
			this.tableLayoutPanelConfidenceReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanelConfidenceReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
			this.tableLayoutPanelConfidenceReport.Controls.Add(this.comboBoxConfidenceReportLevel, 1, 0);
			this.tableLayoutPanelConfidenceReport.Controls.Add(this.comboBoxConfidenceReportMeasure, 1, 1);
			this.tableLayoutPanelConfidenceReport.Controls.Add(this.labelConfidenceReportLevel, 0, 0);
			this.tableLayoutPanelConfidenceReport.Controls.Add(this.labelConfidenceReportMeasure, 0, 1);
			this.tableLayoutPanelConfidenceReport.Location = new System.Drawing.Point(3, 337);
			this.tableLayoutPanelConfidenceReport.Name = "tableLayoutPanelConfidenceReport";
			this.tableLayoutPanelConfidenceReport.RowCount = 2;
			this.tableLayoutPanelConfidenceReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelConfidenceReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelConfidenceReport.Size = new System.Drawing.Size(164, 58);
			this.tableLayoutPanelConfidenceReport.TabIndex = 14;
			this.tableLayoutPanelConfidenceReport.Visible = false;
			//
			// comboBoxConfidenceReportLevel
			//
			this.comboBoxConfidenceReportLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxConfidenceReportLevel.FormattingEnabled = true;
			this.comboBoxConfidenceReportLevel.Items.AddRange(new object[] { "CAP_ITEM_CONFIDENCE_REP_LEVEL_CHAR", "CAP_ITEM_CONFIDENCE_REP_LEVEL_WORD", "CAP_ITEM_CONFIDENCE_REP_LEVEL_PAGE", "CAP_ITEM_CONFIDENCE_REP_LEVEL_FILE" });
			this.comboBoxConfidenceReportLevel.Location = new System.Drawing.Point(57, 3);
			this.comboBoxConfidenceReportLevel.Name = "comboBoxConfidenceReportLevel";
			this.comboBoxConfidenceReportLevel.Size = new System.Drawing.Size(104, 21);
			this.comboBoxConfidenceReportLevel.TabIndex = 3;
			this.comboBoxConfidenceReportLevel.SelectedIndexChanged += new System.EventHandler(this.ComboBoxConfidenceReportLevel_SelectedIndexChanged);
			//
			// comboBoxConfidenceReportMeasure
			//
			this.comboBoxConfidenceReportMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxConfidenceReportMeasure.FormattingEnabled = true;
			this.comboBoxConfidenceReportMeasure.Items.AddRange(new object[] { "CAP_ITEM_CONFIDENCE_REP_MEASURE_MEAN", "CAP_ITEM_CONFIDENCE_REP_MEASURE_MEDIAN", "CAP_ITEM_CONFIDENCE_REP_MEASURE_MIN" });
			this.comboBoxConfidenceReportMeasure.Location = new System.Drawing.Point(57, 32);
			this.comboBoxConfidenceReportMeasure.Name = "comboBoxConfidenceReportMeasure";
			this.comboBoxConfidenceReportMeasure.Size = new System.Drawing.Size(104, 21);
			this.comboBoxConfidenceReportMeasure.TabIndex = 1;
			this.comboBoxConfidenceReportMeasure.SelectedIndexChanged += new System.EventHandler(this.ComboBoxConfidenceReportMeasure_SelectedIndexChanged);
			//
			// labelConfidenceReportLevel
			//
			this.labelConfidenceReportLevel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.labelConfidenceReportLevel.AutoSize = true;
			this.labelConfidenceReportLevel.Location = new System.Drawing.Point(3, 0);
			this.labelConfidenceReportLevel.Name = "labelConfidenceReportLevel";
			this.labelConfidenceReportLevel.Size = new System.Drawing.Size(47, 29);
			this.labelConfidenceReportLevel.TabIndex = 2;
			this.labelConfidenceReportLevel.Text = "CAP_CONFIDENCE_REP_LEVEL";
			//
			// labelConfidenceReportMeasure
			//
			this.labelConfidenceReportMeasure.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.labelConfidenceReportMeasure.AutoSize = true;
			this.labelConfidenceReportMeasure.Location = new System.Drawing.Point(3, 29);
			this.labelConfidenceReportMeasure.Name = "labelConfidenceReportMeasure";
			this.labelConfidenceReportMeasure.Size = new System.Drawing.Size(47, 29);
			this.labelConfidenceReportMeasure.TabIndex = 0;
			this.labelConfidenceReportMeasure.Text = "CAP_CONFIDENCE_REP_MEASURE";
			//
			// labelOcrLanguages
			//
			this.labelOcrLanguages.AutoSize = true;
			this.labelOcrLanguages.Location = new System.Drawing.Point(10, 157);
			this.labelOcrLanguages.Name = "labelOcrLanguages";
			this.labelOcrLanguages.Size = new System.Drawing.Size(129, 13);
			this.labelOcrLanguages.TabIndex = 2;
			this.labelOcrLanguages.Text = "CAP_OCR_LANGUAGES";
			//
			// checkedListBoxOcrLanguages
			//
			this.checkedListBoxOcrLanguages.CheckOnClick = true;
			this.checkedListBoxOcrLanguages.Location = new System.Drawing.Point(13, 199);
			this.checkedListBoxOcrLanguages.Name = "checkedListBoxOcrLanguages";
			this.checkedListBoxOcrLanguages.Size = new System.Drawing.Size(190, 169);
			this.checkedListBoxOcrLanguages.TabIndex = 5;
			this.checkedListBoxOcrLanguages.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxOcrLanguages_ItemCheck);
			this.checkedListBoxOcrLanguages.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxOcrLanguages_SelectedIndexChanged);
			//
			// comboBoxOcrGroups
			//
			this.comboBoxOcrGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOcrGroups.FormattingEnabled = true;
			this.comboBoxOcrGroups.Location = new System.Drawing.Point(66, 173);
			this.comboBoxOcrGroups.Name = "comboBoxOcrGroups";
			this.comboBoxOcrGroups.Size = new System.Drawing.Size(137, 21);
			this.comboBoxOcrGroups.TabIndex = 4;
			this.comboBoxOcrGroups.SelectedIndexChanged += new System.EventHandler(this.comboBoxOcrGroups_SelectedIndexChanged);
			//
			// labelFilter
			//
			this.labelFilter.AutoSize = true;
			this.labelFilter.Location = new System.Drawing.Point(10, 176);
			this.labelFilter.Name = "labelFilter";
			this.labelFilter.Size = new System.Drawing.Size(71, 13);
			this.labelFilter.TabIndex = 3;
			this.labelFilter.Text = "CAP_FILTER";
			//
			// OcrTabPage
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.comboBoxOcrGroups);
			this.Controls.Add(this.groupBoxOcrMode);
			this.Controls.Add(this.checkBoxApplyOcr);
			this.Controls.Add(this.buttonAdvanced);
			this.Controls.Add(this.checkBoxDetectPageOrientation);
			this.Controls.Add(this.checkBoxDeskewing);
			this.Controls.Add(this.groupBoxOutputFormats);
			this.Controls.Add(this.labelOcrLanguages);
			this.Controls.Add(this.checkedListBoxOcrLanguages);
			this.Controls.Add(this.labelFilter);
			this.Name = "OcrTabPage";
			this.Size = new System.Drawing.Size(463, 413);
			this.Load += new System.EventHandler(this.OcrTabPage_Load);
			this.groupBoxOcrMode.ResumeLayout(false);
			this.groupBoxOcrMode.PerformLayout();
			this.groupBoxOutputFormats.ResumeLayout(false);
			this.panelOcrOutputFormats.ResumeLayout(false);
			this.panelOcrOutputFormats.PerformLayout();
			this.tableLayoutPanelConfidenceReport.ResumeLayout(false);
			this.tableLayoutPanelConfidenceReport.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxOutputFormats;
		private System.Windows.Forms.Label labelOcrLanguages;
		/// <summary>
		/// Its items are cast to OcrLanguage in ItemCheck, so UpdateOcrLangListBox must fill it
		/// with that type.
		/// </summary>
		private System.Windows.Forms.CheckedListBox checkedListBoxOcrLanguages;
		private System.Windows.Forms.GroupBox groupBoxOcrMode;
		private System.Windows.Forms.RadioButton radioButtonOcrFast;
		private System.Windows.Forms.RadioButton radioButtonOcrBalanced;
		private System.Windows.Forms.RadioButton radioButtonOcrAccurate;
		private System.Windows.Forms.CheckBox checkBoxDetectPageOrientation;
		private System.Windows.Forms.CheckBox checkBoxDeskewing;
		private System.Windows.Forms.Button buttonAdvanced;
		private System.Windows.Forms.CheckBox checkBoxApplyOcr;
		private FlowLayoutPanel panelOcrOutputFormats;
		private CheckBox checkBoxEpub;
		private ComboBox comboBoxRtfFormat;
		private ComboBox comboBoxTextFormat;
		private CheckBox checkBoxMsWord;
		/// <summary>
		/// Indices 0 to 3 are the coordinate XML variants and 4 and 5 the NUANCE levels; the
		/// deskewing warning and the save path both depend on that split.
		/// </summary>
		private ComboBox comboBoxXmlFormat;
		private CheckBox checkBoxXml;
		private CheckBox checkBoxMsPowerPoint;
		private CheckBox checkBoxMsExcel;
		private CheckBox checkBoxCsv;
		private CheckBox checkBoxHtml;
		private CheckBox checkBoxRtf;
		private CheckBox checkBoxPlainText;
		private CheckBox checkBoxAlto;
		private CheckBox checkBoxConfidenceReport;
		private ComboBox comboBoxConfidenceReportLevel;
		private ComboBox comboBoxConfidenceReportMeasure;
		/// <summary>
		/// Shown only while the confidence report box is checked, and enabled only when OCR
		/// controls are enabled.
		/// </summary>
		private TableLayoutPanel tableLayoutPanelConfidenceReport;
		private Label labelConfidenceReportLevel;
		private Label labelConfidenceReportMeasure;
		private ComboBox comboBoxOcrGroups;
		private Label labelFilter;
	}
}
