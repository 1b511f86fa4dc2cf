/*
 * Carries a progress message tagged with a core number and job index.
 */
namespace Evviria.PdfCompressor.GUI
{
    public class JobProgressEventArgs
    {
        public int Core { get; set; }
        public int JobIndex { get; set; }
        public string Message { get; set; }
    }
}
