using System;


namespace Evviria.SolneLin
{
    /// <summary>
    /// Field order and types set the layout of this struct, so reordering or retyping fields
    /// changes it.
    /// </summary>
    public struct license_info
    {
        public Int32 productID;    

        public byte  major;   //[Major.minor.build.revision]
        public byte  minor;
        public byte  build;
        public byte  revision;

        public UInt32 licenseID;
        public UInt32 origLicenseID;
        /// <summary>
        /// Counted in megabytes, see DT_MAX_DOC_SIZE.
        /// </summary>
        public UInt32 maxDocSize;  //[Average document size, Unit : MB]
        public UInt32 maxDailyPages;
        public UInt32 maxMonthlyPages;
        public UInt32 maxYearlyPages;
        public UInt32 maxAuxiliaryPages;
        public Int32 expiryDate;
        public Int32 creationDate;
        public Int64  flags;

        public UInt32 dayCounter;
        public UInt32 monthCounter;
        public UInt32 yearCounter;
        public UInt32 auxCounter;

        public Int32 intbase; //The second byte specifies the REGEX type
        private Int32 highbyte; //bits: Disable JPX[16], Disable MRC[17], Enable ICR[18], Enable Barcode Decoding[19], Enable 3rd Party OCR[20], Enable KCM[22], NoUse[24,25], linux/win/mac[26,27,28]

        public const UInt32 DT_USE_NODELOCK = 0x00000001;     // not used
        public const UInt32 DT_USE_MAXDOCSIZE = 0x00000002;  // not used
        /// <summary>
        /// DT_ flags are single bits meant to be combined with bitwise OR and tested with AND
        /// against flags.
        /// </summary>
        public const UInt32 DT_USE_DAILYMAX = 0x00000004;
        public const UInt32 DT_USE_MONTHLYMAX = 0x00000008;
        public const UInt32 DT_USE_YEARLYMAX = 0x00000010;
        public const UInt32 DT_USE_AUXILIARY = 0x00000020;
        public const UInt32 DT_USE_PAGELIMIT = 0x00000040;
        public const UInt32 DT_USE_TIMELIMIT = 0x00000080;    // not used
        public const UInt32 DT_EVAL_LICENSE = 0x00000100;     // not used
        public const UInt32 DT_ENABLE_OCR = 0x00000400;       // not used
        public const UInt32 DT_USE_WATERMARK = 0x00002000;    // not used
        public const UInt32 DT_ENABLE_JBIG2 = 0x00004000;     
        public const UInt32 DT_USE_SEMAPHORE = 0x00008000;    // not used
        /// <summary>
        /// These bit positions 16 to 19 and 22 match the ones listed for highbyte.
        /// </summary>
        public const UInt32 DT_DISABLE_JPX = 0x00010000;
        public const UInt32 DT_DISABLE_MRC = 0x00020000;
        public const UInt32 DT_ENABLE_ICR = 0x00040000;
        public const UInt32 DT_ENABLE_BARCODE = 0x00080000;   // not used
        public const UInt32 DT_ENABLE_API = 0x00200000;		//	not used
        public const UInt32 DT_ENABLE_KCM = 0x00400000; 

        public const UInt32 DT_MAX_DOC_SIZE = 100; //Unit : MB 
        /// <summary>
        /// All bits set, the largest UInt32 value, used as the "no limit" value for counts.
        /// </summary>
        public const UInt32 DT_UINT_INFINITY = 0xFFFFFFFF;

        public string hostid; //15 max character     
    }


}
