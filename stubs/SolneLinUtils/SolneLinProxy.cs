// Stand-in for the predecessor product's licence libraries (SolneLin_Proxy, CvLic), which cannot
// be had: there is no predecessor licence on this machine, so every answer is "no licence".
using System;
using Evviria.SolneLin;

namespace Evviria.SolneLinUtils
{
    /// <summary>Reads the predecessor product's licence.</summary>
    public class SolneLin_Proxy
    {
        public enum CVCounterType
        {
            Day,
            Month,
            Year,
            Forever
        }

        public int ProductId { get; set; }
        public string ProductName { get; private set; } = string.Empty;
        public string ProductVersion { get; private set; } = string.Empty;
        public string HostID { get; private set; } = string.Empty;
        public int ErrorCode { get; private set; }
        public string ErrorString { get; private set; } = string.Empty;
        public bool HasLicense { get; private set; }
        public int CpuLimit { get; private set; }
        public int MaxDocSize { get; private set; }
        public int DaysLeft { get; private set; }
        public bool HasAPI { get; private set; }
        public bool HasBarcoding { get; private set; }
        public bool HasICR { get; private set; }
        public bool HasJBIG2 { get; private set; }
        public bool HasJPX { get; private set; }
        public bool HasKCM { get; private set; }
        public bool HasMRC { get; private set; }
        public bool HasOCR { get; private set; }
        public bool IsLicensValid { get; private set; }
        public bool IsEval { get; private set; }
        public bool AddWatermark { get; private set; }
        public bool IsNetworkLicense { get; private set; }
        public bool IsCounterLimited { get; private set; }
        public uint LicenseID { get; private set; }
        public DateTime? DateCreation { get; private set; }
        public DateTime? DateValidPeriod { get; private set; }
        public DateTime? DateValidUntil { get; private set; }

        /// <summary>Reads the licence of <see cref="ProductId"/>: none is installed.</summary>
        public void Initialize()
        {
            HasLicense = new CvLic((uint)ProductId).GetCurKey() != CvLic.NoKey;
            HostID = CvLic.GetHostId();
        }

        public bool HasCounter(CVCounterType type) { return false; }
        public int GetCounterCapacity(CVCounterType type) { return 0; }
        public int GetCounterCopies(CVCounterType type) { return 0; }
        public int GetCounterInterval(CVCounterType type) { return 0; }
    }

    /// <summary>The predecessor product's licence key of one product.</summary>
    public class CvLic
    {
        /// <summary>The key shown when no licence is installed.</summary>
        public const string NoKey = "000000000000000000000000";

        private readonly uint _productId;

        public CvLic(uint productId)
        {
            _productId = productId;
        }

        public uint GetProductId() { return _productId; }
        public string GetCurKey() { return NoKey; }
        public string GetCurKeyStat() { return string.Empty; }
        public string GetProductVersion() { return string.Empty; }

        /// <summary>Fills the licence information: only the product, as no licence is installed.</summary>
        public void GetLicenseInfo(ref license_info info)
        {
            info = new license_info();
            info.productID = (int)_productId;
        }

        /// <summary>The page terms of a licence (pages, hard page limit, grace limit, pages on demand).</summary>
        public static void pageTerms(ref license_info info, ref uint pages, ref uint pagesHard, ref uint graceHard, ref uint pagesOnDemand)
        {
            pages = Math.Max(info.maxDailyPages, Math.Max(info.maxMonthlyPages, info.maxYearlyPages));
            pagesHard = pages;
            graceHard = info.maxAuxiliaryPages;
            pagesOnDemand = 0;
        }

        /// <summary>Identifies this machine.</summary>
        public static string GetHostId()
        {
            return Environment.MachineName;
        }
    }
}
