namespace Evviria.PdfCompressor.GUI
{
    /// <summary>OCR result formats whose barcode settings the OCR page opens.</summary>
    public static class OcrFormat
    {
        /// <summary>No barcode entry of its own: the barcode dialog opened with it edits nothing.</summary>
        public const int XFIF = -1;
    }
}
