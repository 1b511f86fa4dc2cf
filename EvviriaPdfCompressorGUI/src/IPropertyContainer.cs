/*
 * Contract for setting and checking a missing flag per named field, singly or all together.
 */
namespace Evviria.PdfCompressor.GUI
{
  internal interface IPropertyContainer
  {
    void SetMissing(string field, bool missing);
    void SetAllMissing(bool missing);
    bool IsMissing(string field);
  }
}
