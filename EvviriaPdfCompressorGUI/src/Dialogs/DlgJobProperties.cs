using System;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
	/// <summary>
	/// This class represents all Job properties in one of subordinate objects (tab pages)
	/// </summary>
	public class PropertyTabPageBase : UserControl, IPropertyTabPage
	{
		public event ValueModifiedHandler ValueModified;

		#region Public properties
		
		protected JobProperties JobProps
		{
			// Only Initialize assigns this, so it stays null until Initialize has run.
			get; private set;
		}

		protected IPdfCeJobEngine Engine
		{
			get; private set;
		}

		/// <summary>
		/// When suspended, tab page widgets do not generate value modification events.
		/// </summary>
		protected bool SuspendModificationEvents
		{
			// Subclasses set this while filling widgets in code, so those loads are not reported
			// as edits.
			get; set;
		}

		#endregion // Public properties

		/// <summary>
		/// Initial transfer of JobProperties into tabpage's widgets
		/// </summary>
		/// <param name="jobProps">Reference to job properties</param>
		public void Initialize(JobProperties jobProps, IPdfCeJobEngine engine)
		{
			// Both properties must be set before the refresh below, because overrides of
			// UpdateDialogFromJobData read JobProps and Engine.
			JobProps = jobProps;
			Engine = engine;

			UpdateDialogFromJobData();
		}

		/// <summary>
		/// The base page never blocks a tab switch; overrides return false to keep the user on the
		/// page.
		/// </summary>
		public virtual bool ConsistencyCheckBeforeSwitch()
		{
			return true;
		}

		/// <summary>
		/// Update the tab page widgets from JobProperties
		/// </summary>
		public void UpdateFromJobData()
		{
			UpdateDialogFromJobData();
		}

		/// <summary>
		/// Update JobProperties from tab page widgets
		/// </summary>
		public void ApplyChanges()
		{
			UpdateJobDataFromDialog();
		}

		/// <summary>
		/// Update the tab page's widgets from JobProperties
		/// </summary>
		protected virtual void UpdateDialogFromJobData()
		{
		}

		/// <summary>
		/// Update JobProperties from tab page's widgets
		/// </summary>
		protected virtual void UpdateJobDataFromDialog()
		{
		}

		protected virtual void OnValueModified()
		{
			// Edits made while reporting is paused are dropped, not queued, and nothing is raised
			// when no handler is attached.
			if (!SuspendModificationEvents && (ValueModified != null) )
				ValueModified(this, new EventArgs());
		}
	}

	
}
