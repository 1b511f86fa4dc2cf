namespace Evviria.PdfCompressor.GUI.Dialogs
{
    /// <summary>Resolution of the text colour layer in the compression options.</summary>
    public enum JATextColorRes
    {
        Standard,
        Increased_Quality,
        High_Quality,
        Max_Quality
    }

    /// <summary>Encoders for the image layer in the compression options.</summary>
    public enum JaIMGEncoder
    {
        Automatic,
        JPEG2000,
        JPEG
    }

    /// <summary>Resolution of the image layer in the compression options.</summary>
    public enum ResolutionEncoding
    {
        Low,
        Medium,
        High
    }
}
