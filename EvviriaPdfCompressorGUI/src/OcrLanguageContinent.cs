using System;

namespace Evviria.PdfCompressor.GUI
{
  /// <summary>
  /// Represents binary combinations of available OCR languages' continents.
  /// </summary>
  [Flags]
  public enum OcrLanguageContinent
  {
    /// <summary>
    /// Values are single bits, so a set of regions can be combined with OR; for example Europe |
    /// Asia is 0x09.
    /// </summary>
    None          = 0x00,
    Europe        = 0x01,
    NorthAmerica  = 0x02,
    LatinAmerica  = 0x04,
    Asia          = 0x08,
    Oceania       = 0x10,
    Africa        = 0x20,
    International = 0x40
  }
}
