namespace Evviria.PdfCompressor.GUI
{
  /// <summary>
  /// Contains an enumeration of job display status.
  /// </summary>
  public enum JobDisplayStatus
  {
    /// <summary>
    /// Zero is the default, so a status that was never set reads as None.
    /// </summary>
    None = 0,
    New,
    Stopped,
    Starting,
    Running,
    Working,
    Stopping,
    NoService,
    Idle,
    RunningPrio,
    IdlePrio,
    IdleList,
    Ready,
    Waiting,
    StoppingOnDemand,
    IdleListOnDemand,
    Unknown
  }
}
