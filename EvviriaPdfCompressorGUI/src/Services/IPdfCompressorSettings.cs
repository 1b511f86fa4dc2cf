namespace Evviria.PdfCompressor.GUI.Services
{
    /// <summary>Settings that can be copied from one holder to another (the engine's settings and the options dialog's copy).</summary>
    public interface IPdfCompressorSettings
    {
        /// <summary>Whether the user allowed online services; null while not asked.</summary>
        bool? OnlineServicesAllowed { get; set; }

        /// <summary>Takes over the values of <paramref name="source"/>.</summary>
        void AssignSettings(IPdfCompressorSettings source);
    }
}
