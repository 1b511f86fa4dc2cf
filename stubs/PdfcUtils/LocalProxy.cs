// Stand-in for the outside licence store reader Evviria.PdfcUtils (UtilsProxy/LocalProxy).
// The real store is filled by the licensing service, which cannot be had: this store holds no
// licence at all. It reports no licence, no trial (it never starts one itself) and never throws.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Evviria.PdfcUtils
{
    /// <summary>Demo features a licence entry may carry.</summary>
    public enum KDemoFeatures : uint
    {
        DemoWatermarks = 0
    }

    /// <summary>One licence in the store.</summary>
    public class LicenseEntry
    {
        public bool Active { get; set; }
        public bool Demo { get; set; }
        public string SerialNumber { get; set; }
        public uint Copies { get; set; }
        public int Capacity { get; set; }
        public UtilsProxy.LicenseType Type { get; set; }
        public bool PdfConv { get; set; }
        public bool Compression { get; set; }
        public bool Ocr { get; set; }
        public string DisplayPriority { get; set; }
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidUntil { get; set; }
        public DateTime? NextRefill { get; set; }
        public uint? RefillInterval { get; set; }
        public DateTime Installation { get; set; }
    }

    /// <summary>Reads the licence store.</summary>
    public class UtilsProxy
    {
        /// <summary>Kinds of licence.</summary>
        public enum LicenseType
        {
            StandardPdf,
            BornDigital,
            Hourly,
            PdfCeVolumeSec,
            PdfCeVolumeMonth,
            SolneLinProPerPageMonth,
            SolneLinOCROnlyMonth
        }

        /// <summary>The entries read from the store; empty, as no licence can be installed.</summary>
        protected readonly List<LicenseEntry> Entries = new List<LicenseEntry>();

        /// <summary>True when there are entries and every one of them is a demo.</summary>
        public bool IsAllDemo
        {
            get { return Entries.Count > 0 && Entries.All(e => e.Demo); }
        }
    }

    /// <summary>The licence store of this machine.</summary>
    public class LocalProxy : UtilsProxy
    {
        /// <summary>Reads the store.</summary>
        public void Initialize()
        {
            UpdateLicenseData();
        }

        /// <summary>Reads the store again; the licensing service never fills it.</summary>
        public void UpdateLicenseData()
        {
            Entries.Clear();
        }

        public ICollection LicenseEntries
        {
            get { return Entries; }
        }

        /// <summary>Whether an activated licence is installed.</summary>
        public bool Active
        {
            get { return Entries.Any(e => e.Active); }
        }

        public bool HasLicense
        {
            get { return Entries.Any(e => e.Active); }
        }

        public bool IsLicenseValid()
        {
            DateTime now = DateTime.Now;
            return Entries.Any(e => e.Active && !e.Demo && (!e.ValidFrom.HasValue || e.ValidFrom <= now) && (!e.ValidUntil.HasValue || e.ValidUntil >= now));
        }

        /// <summary>A trial limited in time; the store never starts one.</summary>
        public bool IsLimitedDemo
        {
            get { return false; }
        }

        public bool IsDemoTimedOut
        {
            get { return false; }
        }

        public uint NumSubLicenses
        {
            get { return (uint)Entries.Count; }
        }

        /// <summary>Cores licensed for processing; one without a licence.</summary>
        public int CpuLimit
        {
            get { return Math.Max(1, Entries.Count(e => e.Active)); }
        }

        public int ConversionsCoreLimit
        {
            get { return CpuLimit; }
        }

        /// <summary>The first start of a trial; no trial was ever started.</summary>
        public DateTime DateFirstStart()
        {
            return DateTime.MinValue;
        }

        private LicenseEntry Entry(uint index)
        {
            return index < Entries.Count ? Entries[(int)index] : new LicenseEntry();
        }

        public LicenseEntry GetLicenseEntry(uint index) { return Entry(index); }
        public uint Copies(uint index) { return Entry(index).Copies; }
        public int Capacity(uint index) { return Entry(index).Capacity; }
        public bool IsDemo(uint index) { return Entry(index).Demo; }
        public bool HasPdfConv(uint index) { return Entry(index).PdfConv; }
        public bool HasCompression(uint index) { return Entry(index).Compression; }
        public bool HasOCR(uint index) { return Entry(index).Ocr; }
        public DateTime? DateValidFrom(uint index) { return Entry(index).ValidFrom; }
        public DateTime? DateValidUntil(uint index) { return Entry(index).ValidUntil; }
        public DateTime? DateNextRefill(uint index) { return Entry(index).NextRefill; }
        public uint? RefillInterval(uint index) { return Entry(index).RefillInterval; }
        public DateTime DateInstallation(uint index) { return Entry(index).Installation; }
        public LicenseType GetType(uint index) { return Entry(index).Type; }
        public string GetDisplayPriority(uint index) { return Entry(index).DisplayPriority ?? string.Empty; }
        public string GetSerialNumber(uint index) { return Entry(index).SerialNumber ?? string.Empty; }

        /// <summary>The serial number of the first active licence; empty without one.</summary>
        public string GetSerialNumber()
        {
            LicenseEntry active = Entries.FirstOrDefault(e => e.Active);
            return active == null ? string.Empty : active.SerialNumber;
        }

        public IEnumerable<string> GetAllSerialNumbers()
        {
            return Entries.Where(e => !string.IsNullOrEmpty(e.SerialNumber)).Select(e => e.SerialNumber).ToList();
        }

        /// <summary>Updates the application licence with the two key values; only the licensing service could, so it fails.</summary>
        public bool UpdateAppLicense(uint value1, uint value2)
        {
            return false;
        }
    }
}
