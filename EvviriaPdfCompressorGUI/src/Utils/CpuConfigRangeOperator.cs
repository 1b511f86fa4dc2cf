namespace Evviria.PdfCompressor.GUI.Utils
{
  /// <summary>
  /// Edition-specific restrictions on use of processing cores are stored in the MP7UI_CPUConfigRange registry value as a DWORD.
  /// 
  /// The least significant 3 bytes of this DWORD are used to store the limit on the number of processing cores available to the
  /// license holder.  For example, a value of 2 indicates that up to two processing cores may be used at any time.  A value of
  /// 0 means that this restriction does not apply to the license holder, and the maximum number of processing cores may be used.
  /// 
  /// The most significant byte of this DWORD stores an operator that is used in conjunction with the limit for the number of
  /// processing cores available.  This operator is an element of this enumeration.
  /// 
  /// A value of AtLeast (0xFF000001) indicates that the license holder has a license which permits the use of at least as many
  /// cpu cores as specified in the lower three bytes of the DWORD.  Maestro should use as many cpu cores as possible, but no more
  /// than that value.
  /// 
  /// A value of Exactly (0xFF000002) indicates that the license holder has a license which requires that Maestro should use
  /// exactly as many cpu cores as specified in the lower three bytes of the DWORD.  Maestro should use exactly that number of
  /// cpu cores.
  /// 
  /// A value of Unrestricted (0xFFFFFFFF) is intended to indicate that there is no edition override placed onto the MP7UI_CPUConfigRange
  /// value in the registry.  The CPUConfigRange is set by the user during installation, so users may choose to use this value even
  /// if a different one is indicated in the registry.  Therefore, the Unrestricted value is handled as an invalid value will be.
  /// </summary>
  public enum CpuConfigRangeOperator : uint
  {
    /// <summary>
    /// The operator sits in the top byte; the limit is the value masked with 0x00FF_FFFF. For
    /// example, 0xFF00_0004 is 0xFF00_0000 plus 4, which is AtLeast with the value added, not the
    /// bare member.
    /// </summary>
    AtLeast      = 0xFF00_0001,
    Exactly      = 0xFF00_0002,
    /// <summary>
    /// All bits set, so masking out the lower three bytes leaves 0xFF_FFFF and not a usable core
    /// count; handled as an invalid value.
    /// </summary>
    Unrestricted = 0xFFFF_FFFF
  }
}
