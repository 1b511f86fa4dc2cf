/*
 * Base for option dialogs that edit their own JobProperties instance built from the caller's;
 * Initialize fills the controls, an OK close is validated, and ApplyChanges writes the edits back.
 */
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
	public class AdvancedOptionsDialogBase : LocalizedDialog
	{
		protected JobProperties		JobProps	{ get; set; }
		protected IPdfCeJobEngine	Engine		{ get; set; }
		internal bool				ValuesModified { get; set; }

		public AdvancedOptionsDialogBase()
		{
			StartPosition = FormStartPosition.CenterParent;
		}

		public void Initialize(JobProperties jobProps, IPdfCeJobEngine engine)
		{
			JobProps		= new JobProperties(jobProps);
			Engine			= engine;
			ValuesModified	= false;

			// Subclass setup runs before the controls are filled, so whatever it prepares exists
			// when UpdateDialogFromJobData runs.
			AfterInitialize();
			UpdateDialogFromJobData();
		}
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// Only user or unspecified closes are validated; other close reasons skip the check.
			if(e.CloseReason == CloseReason.UserClosing || e.CloseReason == CloseReason.None)
			{
				if(DialogResult == DialogResult.OK)
				{
					if(!CheckDataConsistency())
					{
						e.Cancel = true;
						return;
					}
				}
			}
			base.OnFormClosing(e);
		}

		public void ApplyChanges(JobProperties jobProps)
		{
			// Controls must be read into the working copy first, or the caller gets stale values.
			UpdateJobDataFromDialog();
			JobPropertyHelper.CopyProperties(JobProps, jobProps);
		}

		protected virtual void AfterInitialize()
		{
		}
		protected virtual void UpdateDialogFromJobData()
		{
		}
		protected virtual void UpdateJobDataFromDialog()
		{
		}
		protected virtual bool CheckDataConsistency()
		{
			return true;
		}
		protected virtual void RemoveRedundandControls()
		{
		}
	}
}
