namespace Evviria.PdfCompressor.GUI
{
    /// <summary>OCR modes as stored in the job value fastOcr.</summary>
    public static class OcrMode
    {
        public const int Accurate = 0;
        public const int Fast = 1;
        public const int Balanced = 2;
    }
}
