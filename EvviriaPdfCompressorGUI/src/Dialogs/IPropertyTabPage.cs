using System;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
  /// <summary>
  /// Method declaration used for event associated with a modified control value.
  /// </summary>
  /// <param name="sender">Object sending this event. Not used.</param>
  /// <param name="e">Unused event arguments.</param>
  public delegate void ValueModifiedHandler(object sender, EventArgs e);

  /// <summary>
  /// Each tab in the job property form implements this, so the form can check, refresh and apply
  /// all tabs the same way.
  /// </summary>
  public interface IPropertyTabPage
  {
    /// <summary>
    /// Occurs when any control's value is modified
    /// </summary>
    event ValueModifiedHandler ValueModified;

    /// <summary>
    /// A false result keeps the user on the current tab.
    /// </summary>
    bool ConsistencyCheckBeforeSwitch();

    /// <summary>
    /// Initializes the passed job properties and the engine.
    /// </summary>
    /// <param name="jobProps">Job properties to initialize with.</param>
    /// <param name="engine">A reference to the engine responsible for IO with repository.</param>
    void Initialize(JobProperties jobProps, IPdfCeJobEngine engine);

    /// <summary>
    /// Called when the global job properties are changed outside the property form:
    /// E.g. language change.
    /// </summary>
    void UpdateFromJobData();

    /// <summary>
    /// Called when OK is pressed in the property form
    /// </summary>
    void ApplyChanges();
  }
}
