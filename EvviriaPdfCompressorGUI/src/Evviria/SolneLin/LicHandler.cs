/*
 * Builds, reports and restores a license snapshot, and reaches a license server over TCP.
 * LicenseHandler copies license state from a SolneLin_Proxy, with CVCounter entries for each page
 * counter. WriteLicData writes it as a readable report followed by an HMAC-signed, Base64 XML
 * block between two title lines. GetInstance reads that block back, checks the signature and
 * request id, and rebuilds the object. The static CvConnection holds the server address and port
 * chosen by setConnectAttributes, and sendReceive and emailLicense use them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Timers;
using System.Text.RegularExpressions;

using Evviria.SolneLinUtils;

namespace Evviria.SolneLin
{
    #region CVCounter
    /// <summary>
    /// One page counter: Copies is how many pages are used out of Capacity. Interval picks the
    /// display name. It must keep a public parameterless constructor and settable properties so
    /// XmlSerializer can rebuild it inside LicenseHandler.
    /// </summary>
    [Serializable]
    public class CVCounter
    {
        public int Capacity { get; set; }
        public int Copies { get; set; }
        public int Interval { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Used by XmlSerializer before it sets the stored values. Interval -1 matches none of the
        /// named intervals.
        /// </summary>
        public CVCounter()
        {
            Capacity = 0;
            Copies = 0;
            Interval = -1;
            Name = "Unknown Counter";
        }

        public CVCounter(int capacity, int copies, int interval)
        {
            Capacity = capacity;
            Copies = copies;
            Interval = interval;
            // Interval 0 means one-time pages, and 1, 30 and 365 mean daily, monthly and yearly
            // renewal. Any other value, such as 7, falls through to "Unknown Counter".
            if (interval == 0) Name = "One Time Pages";
            else if (Interval == 1) Name = "Renewable Daily";
            else if (Interval == 30) Name = "Renewable Monthly";
            else if (interval == 365) Name = "Renewable Yearly";
            else Name = "Unknown Counter";
        }
    }
    #endregion

    /// <summary>
    /// Also the XML root type for the signed block, so every public read/write property is part of
    /// what gets signed and restored.
    /// </summary>
    [Serializable]
    public class LicenseHandler
    {

        #region Properties

        /// <summary>
        /// Backing list for PageCounters. It is filled only through AddCounter or by XmlSerializer
        /// during deserialization.
        /// </summary>
        private List<CVCounter> _counterList = new List<CVCounter>();

        public bool HasLicense { get; set; }

        public bool IsLicensValid { get; set; }
        public bool IsEval { get; set; }
        public bool AddWatermark { get; set; }
        public string LicenseID { get; set; }
        public bool IsNetworkLicense { get; set; }
        public bool ServerLoginRequired { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorString { get; set; }
        public string ProductName { get; set; }
        public uint ProductId { get; set; }
        public string ProductVersion { get; set; }
        public string ProductKey { get; set; }
        public string ProductKeyStat { get; set; }
        public int CpuLimit { get; set; }
        public int MaxDocSize { get; set; }
        public int DaysLeft { get; set; }
        public string HostID { get; set; }
        public bool HasOCR { get; set; }
        public bool HasJBIG2 { get; set; }
        public bool HasMRC { get; set; }
        public bool HasICR { get; set; }
        public bool HasBarcoding { get; set; }
        public bool HasJPX { get; set; }
        public bool HasAPI { get; set; }
        public bool HasKCM { get; set; }
        public DateTime? DateCreation { get; set; }
        public DateTime? DateValidPeriod { get; set; }
        public DateTime? DateValidUntil { get; set; }
        public string RequestId { get; set; }

        public bool AreCountersLimited { get; set; }

        /// <summary>
        /// Has no setter. XmlSerializer fills a get-only collection by adding items to the list the
        /// getter returns, so counters still come back on deserialization.
        /// </summary>
        public List<CVCounter> PageCounters { get { return _counterList; } }
        #endregion

        #region KeyHandling
        /// <summary>
        /// HMAC-SHA256 key shared by SignStream and VerifyStream. A block signed with one key fails
        /// verification under any other.
        /// </summary>
        private static byte[] _key = Encoding.ASCII.GetBytes("HMAC-KEY-PLACEHOLDER");

        /// <summary>
        /// Marker line written before and after the Base64 block. GetInstance finds the block by
        /// searching for lines that contain this text.
        /// </summary>
        private static string _title = "SOLNELIN PDFCompressor license request data";

        #endregion

        #region ConstrAndOtherStuff

        /// <summary>
        /// Needed by XmlSerializer. Every other property keeps its default until deserialization
        /// sets it.
        /// </summary>
        public LicenseHandler()
        {
            HasLicense = false;
        }

        /// <summary>
        /// The key, key status and version come from CvLic even when there is no license. Every
        /// other field is copied only when the proxy reports a license.
        /// </summary>
        public LicenseHandler(SolneLin_Proxy cvProxy)
        {
            ErrorCode = cvProxy.ErrorCode;
            HasLicense = cvProxy.HasLicense;
            ProductId = (uint)cvProxy.ProductId;
            ProductName = cvProxy.ProductName;
            CvLic lic = new CvLic(ProductId);
            this.ProductKey = lic.GetCurKey();
            this.ProductKeyStat = lic.GetCurKeyStat();
            this.ProductVersion = lic.GetProductVersion();
            // Returning here leaves the feature flags false, the dates null and the counter list
            // empty.
            if (!HasLicense)
                return;
            ErrorString = cvProxy.ErrorString;
            CpuLimit = cvProxy.CpuLimit;
            MaxDocSize = cvProxy.MaxDocSize;
            DaysLeft = cvProxy.DaysLeft;
            HasAPI = cvProxy.HasAPI;
            HasBarcoding = cvProxy.HasBarcoding;
            HasICR = cvProxy.HasICR;
            HasJBIG2 = cvProxy.HasJBIG2;
            HasJPX = cvProxy.HasJPX;
            HasKCM = cvProxy.HasKCM;
            HasMRC = cvProxy.HasMRC;
            HasOCR = cvProxy.HasOCR;
            HostID = cvProxy.HostID;
            IsLicensValid = cvProxy.IsLicensValid;
            IsEval = cvProxy.IsEval;
            AddWatermark = cvProxy.AddWatermark;
            // The proxy's version is used only when CvLic gave none.
            if (string.IsNullOrEmpty(ProductVersion)) ProductVersion = cvProxy.ProductVersion;

            // Hex formatting, so a numeric id of 255 is stored as "FF".
            LicenseID = cvProxy.LicenseID.ToString("X");
            IsNetworkLicense = cvProxy.IsNetworkLicense;
            AreCountersLimited = cvProxy.IsCounterLimited;

            // Steps through each enum value from Day up to Forever inclusive and keeps only the
            // counter types the proxy reports.
            for (SolneLin_Proxy.CVCounterType cType = SolneLin_Proxy.CVCounterType.Day; cType <= SolneLin_Proxy.CVCounterType.Forever; cType++)
            {
                if (cvProxy.HasCounter(cType))
                {
                    AddCounter(cvProxy.GetCounterCapacity(cType), cvProxy.GetCounterCopies(cType), cvProxy.GetCounterInterval(cType));
                }
            }
            DateCreation = cvProxy.DateCreation;
            DateValidPeriod = cvProxy.DateValidPeriod;
            DateValidUntil = cvProxy.DateValidUntil;
        }


        /// <summary>
        /// Writes the human-readable report and then the signed block. GetInstance skips everything
        /// before the first title line, so the report text does not affect reloading.
        /// </summary>
        public void WriteLicData(TextWriter writer)
        {
            writer.WriteLine("{0}SolneLin License Properties{1}", writer.NewLine, writer.NewLine);

            writer.WriteLine("Product Name: '{0}' {1}", ProductName, ProductVersion);
            writer.WriteLine("Product Id:   '{0}'", ProductId);
            writer.WriteLine("Product Key:   '{0}'", ProductKey);
            writer.WriteLine("Product Key Status: '{0}'", ProductKeyStat);
            writer.WriteLine("");
            writer.WriteLine("License Creation Date: {0}", this.DateCreation.HasValue ? DateCreation.ToString() : "unknown");
            writer.WriteLine("License State: '{0}'", this.IsLicensValid ? "Valid" : string.Format("Not Valid : '{0}'. Error code <{1}>", ErrorString, ErrorCode));
            writer.WriteLine("License in Evaluation Mode: '{0}'", this.IsEval ? "YES" : "NO");
            writer.WriteLine("Add Watermark to each page: '{0}'", this.AddWatermark ? "YES" : "NO");
            writer.WriteLine("License Id: '{0}'", LicenseID);
            writer.WriteLine("Network License: '{0}'", IsNetworkLicense ? "YES" : "NO");
            writer.WriteLine("Server Login Required: '{0}'", ServerLoginRequired ? "YES" : "NO");
            writer.WriteLine("Host Id: '{0}'", HostID);
            writer.WriteLine("");

            writer.WriteLine("Page Counters");
            writer.WriteLine("{0,-25} {1,-10} {2,-10} {3,-10}", "Name", "Capacity", "Used", "Remains");

            // When counters are limited, Remains is Capacity minus Copies, for example 500 - 120 =
            // 380. Otherwise only the used count is shown as a number.
            foreach (CVCounter c in _counterList)
            {
                if (AreCountersLimited)
                {
                    writer.WriteLine("{0,-25} {1,-10} {2,-10} {3,-10}",
                     c.Name, c.Capacity, c.Copies, c.Capacity - c.Copies);
                }
                else
                {
                    writer.WriteLine("{0,-25} {1,-10} {2,-10} {3,-10}",
                    c.Name, "unlimited", c.Copies, "unlimited");
                }
            }
            writer.WriteLine("");
            writer.WriteLine("OCR/Image Capabilities");
            writer.WriteLine("{0,-10} {1,-10}", "OCR:", HasOCR ? "enabled" : "disabled");
            writer.WriteLine("{0,-10} {1,-10}", "JBIG2:", HasJBIG2 ? "enabled" : "disabled");
            writer.WriteLine("{0,-10} {1,-10}", "ICR:", HasICR ? "enabled" : "disabled");
            writer.WriteLine("{0,-10} {1,-10}", "MRC:", HasMRC ? "enabled" : "disabled");
            writer.WriteLine("{0,-10} {1,-10}", "Barcode:", HasBarcoding ? "enabled" : "disabled");
            writer.WriteLine("{0,-10} {1,-10}", "JPX:", HasJPX ? "enabled" : "disabled");

            writer.WriteLine("");
            writer.WriteLine("API/OEM Capabilities");
            writer.WriteLine("{0,-10} {1,-10}", "API:", HasAPI ? "enabled" : "disabled");
            writer.WriteLine("{0,-10} {1,-10}", "KCM:", HasKCM ? "enabled" : "disabled");
            writer.WriteLine("");

            // CpuLimit 0 and MaxDocSize -1 are the values treated as unlimited.
            writer.WriteLine("Maximal Number of Cores: {0}", CpuLimit != 0 ? CpuLimit.ToString() : "unlimited");
            writer.WriteLine("Maximal Document Size: {0}", MaxDocSize != -1 ? MaxDocSize.ToString() : "unlimited");
            // Positive DaysLeft gives " (n days to expiration)", 0 gives the expired notice, and a
            // negative value adds nothing. The suffix is printed only when DateValidUntil has a
            // value.
            string days = DaysLeft > 0 ? string.Format(" ({0} days to expiration)", DaysLeft) : DaysLeft == 0 ? " license expired !!" : "";
            writer.WriteLine("Expiration Date: {0}{1}",
              DateValidUntil.HasValue ? DateValidUntil.ToString() + days : "unlimited", writer.NewLine);

            // Must come last so the title-framed block follows the report text.
            WriteSerializedData(writer);
            writer.WriteLine("----------------------------------------------------------------------------");
        }

        public void AddCounter(int capacity, int copies, int interval)
        {
            _counterList.Add(new CVCounter(capacity, copies, interval));
        }


        /// <summary>
        /// Serializes this object to XML, puts its 32-byte HMAC in front, Base64-encodes the result
        /// and frames it with the title line above and below.
        /// </summary>
        protected void WriteSerializedData(TextWriter writer)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(LicenseHandler));
            string b64Data = string.Empty;

            using (MemoryStream memoryStream = new MemoryStream())
            {
                serializer.Serialize(memoryStream, this);
                using (MemoryStream outStream = new MemoryStream())
                {
                    // Puts the HMAC in front of the XML bytes. The result is copied out of
                    // outStream with ToArray, which does not depend on the stream position.
                    SignStream(memoryStream, outStream);
                    Byte[] bytes = outStream.ToArray();
                    // InsertLineBreaks wraps at 76 characters. Each full line decodes to 57 bytes
                    // on its own, which lets GetInstance decode line by line.
                    b64Data = Convert.ToBase64String(bytes, Base64FormattingOptions.InsertLineBreaks);
                }
            }

            writer.Write("{0}{1}", _title, writer.NewLine);
            writer.Write(b64Data);
            writer.Write("{0}{1}{2}", writer.NewLine, _title, writer.NewLine);

        }

        /// <summary>
        /// Reverses WriteSerializedData. It decodes the lines between the two title markers, checks
        /// the HMAC, deserializes the XML, and requires the stored RequestId to equal requestId.
        /// The stream must support seeking. Disposing the StreamReader also closes the stream.
        /// </summary>
        public static LicenseHandler GetInstance(Stream stream, string requestId)
        {
            LicenseHandler li = null;

            XmlSerializer serializer = new XmlSerializer(typeof(LicenseHandler));
            string buffer = null;

            List<byte> byteList = new List<byte>();
            stream.Seek(0, SeekOrigin.Begin);

            // An empty id is rejected before any reading.
            if (string.IsNullOrEmpty(requestId))
                throw new Exception("Internal error: Request Id empty.");

            using (StreamReader sr = new StreamReader(stream))
            {
                // Discards everything up to and including the first title line.
                while ((buffer = sr.ReadLine()) != null)
                {
                    if (buffer.Contains(_title)) break;
                }

                // Collects Base64 lines until the closing title line or the end of the stream. A
                // line that is not valid Base64 makes FromBase64String throw.
                while ((buffer = sr.ReadLine()) != null)
                {
                    if (buffer.Contains(_title)) break;
                    byte[] tempBytes = Convert.FromBase64String(buffer);
                    byteList.AddRange(tempBytes);
                }
            }

            byte[] bytes = byteList.ToArray();
            // No title block or no data lines gives null instead of an exception.
            if (bytes.Length == 0)
                return null;

            using (MemoryStream memoryStream = new MemoryStream(bytes))
            {
                // Throws on a signature mismatch. On success it removes the hash prefix in place,
                // which is why the stream is rewound before deserializing.
                VerifyStream(memoryStream);
                memoryStream.Seek(0, SeekOrigin.Begin);
                li = serializer.Deserialize(memoryStream) as LicenseHandler;
                if (li == null)
                {
                    throw new Exception("SolneLin License Handler could not be created.");
                }
                // Marks the restored snapshot as licensed whatever value was serialized.
                li.HasLicense = true;

                // Rejects a block created for a different request, even when the signature is
                // correct.
                if (li.RequestId != requestId)
                    throw new Exception(string.Format("Request Id verification failed: expected '{0}' but found '{1}'", li.RequestId, requestId));
            }
            return li;
        }

        /// <summary>
        /// Leaves outStream holding the 32-byte HMAC of all of inStream followed by inStream's
        /// bytes. Writing the same bytes again at position 0 leaves that content unchanged.
        /// </summary>
        protected void SignStream(MemoryStream inStream, MemoryStream outStream)
        {
            using (HMACSHA256 hmac = new HMACSHA256(_key))
            {
                inStream.Seek(0, SeekOrigin.Begin);
                // The HMAC covers the whole serialized XML, read from the start.
                byte[] hash = hmac.ComputeHash(inStream);
                outStream.Seek(0, SeekOrigin.Begin);
                outStream.Write(hash, 0, hash.Length);

                inStream.Seek(0, SeekOrigin.Begin);
                inStream.CopyTo(outStream);

                outStream.Seek(0, SeekOrigin.Begin);
                byte[] dataBytes = outStream.ToArray();

                outStream.Write(dataBytes, 0, dataBytes.Length);
                outStream.Flush();
            }
        }

        /// <summary>
        /// Expects the layout SignStream produces: the hash, then the data. If the recomputed HMAC
        /// matches, it shifts the data down over the hash so the stream holds only the XML. Any
        /// mismatch throws instead of returning false.
        /// </summary>
        protected static bool VerifyStream(MemoryStream inStream)
        {
            using (HMACSHA256 hmac = new HMACSHA256(_key))
            {
                // HashSize is in bits, so 256 / 8 = 32 bytes are read as the stored hash.
                Byte[] hash = new Byte[hmac.HashSize / 8];
                inStream.Read(hash, 0, hash.Length);
                // Hashes from the current position, which is just after the stored hash, to the
                // end.
                Byte[] testHash = hmac.ComputeHash(inStream);

                if (testHash.Length != hash.Length)
                    throw new Exception("Signature error: hash value incorrect.");

                for (int i = 0; i < hash.Length; i++)
                {
                    if (testHash[i] != hash[i])
                        throw new Exception("Signature error: hash value incorrect.");
                }

                // For example, a 1000-byte buffer is cut to 968 bytes holding the XML that started
                // at offset 32.
                Byte[] buffer = inStream.ToArray();
                inStream.Seek(0, SeekOrigin.Begin);
                inStream.SetLength(buffer.Length - hash.Length);
                inStream.Write(buffer, hash.Length, buffer.Length - hash.Length);
            }
            return true;
        }
        #endregion

    }

    #region CvConnection
    /// <summary>
    /// Process-wide connection state: IP and port are set by checkAlive and setConnectAttributes
    /// and read by sendReceive, so calls that change them must not overlap.
    /// </summary>
    static class CvConnection
    {
        #region variables
        private static string _IP;

        public static string IP
        {
            get { return _IP; }
            set { _IP = value; }
        }
        private static int _port;

        public static int port
        {
            get { return _port; }
            set { _port = value; }
        }
        private static bool _connected;

        public static bool connected
        {
            get { return _connected; }
            set { _connected = value; }
        }
        private static bool _cancel;

        public static bool cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }
        private static string _currIP;

        public static string currIP
        {
            get { return _currIP; }
            set { _currIP = value; }
        }
        private static string _currSite;

        public static string currSite
        {
            get { return _currSite; }
            set { _currSite = value; }
        }
        private static bool _dieSilent;

        public static bool dieSilent
        {
            get { return _dieSilent; }
            set { _dieSilent = value; }
        }
        private static bool _getKey;

        public static bool getKey
        {
            get { return _getKey; }
            set { _getKey = value; }
        }
        private const string LORVOLIN = "lorvolin";
        #endregion

        /// <summary>
        /// Accepts an address only if the regex matches and a DNS lookup of the part after '@'
        /// succeeds. Any lookup exception gives false.
        /// </summary>
        public static bool validateEmail(string email)
        {
            // Null is treated as an empty string, which the regex rejects.
            email = (email == null) ? "" : email;
            var r = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
                  @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" +
                  @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";

            Regex regex = new Regex(r);
            if (regex.IsMatch(email))
            {
                try
                {
                    // Get host name by email.
                    var iphosthentry = System.Net.Dns.GetHostEntry(email.Split('@')[1]);
                    return true;
                }
                catch { return false; }
            }
            else return false;
        }


        /// <summary>
        /// Sends one encrypted request to the current IP and port and decrypts a single reply. On
        /// failure it returns error text instead of throwing, so callers compare the result with an
        /// expected literal.
        /// </summary>
        public static string sendReceive(string request)
        {
            TcpClient tcpClient = new TcpClient();
            try
            {
                tcpClient.Connect(IP, port);
                Stream ns = tcpClient.GetStream();
                byte[] bytes = Cry.Rijndael.enc(request, 1);
                ns.Write(bytes, 0, bytes.Length);
                Byte[] inStream = new Byte[1024];
                // A single Read of at most 1024 bytes. Only the x bytes actually received are
                // passed to dec.
                int x = ns.Read(inStream, 0, 1024);

                tcpClient.Close();
                byte[] rB = new byte[x];
                Array.Copy(inStream, rB, x);
                return Cry.Rijndael.dec(rB, 1);
            }
            catch (Exception e)
            {
                // A connect failure gives a fixed message. Failures after connecting return the
                // exception message.
                if (tcpClient.Connected == false)
                {
                    tcpClient.Close();
                    return "Error: cannot connect to server";
                }
                return e.Message;
            }
        }

        /// <summary>
        /// Sends the license details and the email address to the server. response receives the
        /// server reply or an error text. An empty email skips sending and returns true.
        /// </summary>
        public static bool emailLicense(string email, CvLic lic, bool returned, ref string response)
        {
            if (email != "")
            {
                if (validateEmail(email))
                {

                    // The returned flag travels as "Y" or "N".
                    string ret = returned ? "Y" : "N";
                    license_info li = new license_info();
                    lic.GetLicenseInfo(ref li);
                    uint pg = 0, pgHard = 0, grHard = 0, pgOD = 0;
                    CvLic.pageTerms(ref li, ref pg, ref pgHard, ref grHard, ref pgOD);
                    // Comma-separated request whose first field "e" selects this operation. The
                    // field order is fixed, so any change must match what the server parses.
                    string request = "e";
                    request += "," + lic.GetProductId();
                    request += "," + CvLic.GetHostId();
                    request += "," + Environment.MachineName;
                    request += "," + Environment.UserName;
                    request += "," + li.licenseID;
                    request += "," + lic.GetCurKey();
                    request += "," + pg;
                    request += "," + pgHard;
                    request += "," + grHard;
                    request += "," + pgOD;
                    request += "," + li.expiryDate;
                    request += "," + email;
                    request += "," + ret;
                    response = sendReceive(request);
                    // Only the exact reply "emailok" counts as success.
                    if (response != "emailok") return false;
                    else return true;
                }
                else
                {
                    response = "Invalid EMail Address";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Tries one candidate server by sending "a" and expecting "ok". A non-numeric port makes
        /// Convert.ToInt32 throw to the caller.
        /// </summary>
        private static bool checkAlive(string IP, string port)
        {
            // The static fields must be set first because sendReceive reads them.
            CvConnection.IP = IP;
            CvConnection.port = Convert.ToInt32(port);
            if (sendReceive("a") == "ok")
            {
                return true;
            }
            else
            {
                // A failed probe clears IP so no later call uses it.
                CvConnection.IP = null;
                return false;
            }
        }

        /// <summary>
        /// Asks each lookup address in turn for a list of servers and keeps the first one that
        /// answers the alive check. Returns null on success, or an error message when no server is
        /// reachable.
        /// </summary>
        public static string setConnectAttributes(string server = "")
        {
            try
            {
                string[] addresses = { "http://www.license-server.example/cgi-local/ipport.cgi?cvsrv=1", "http://online.license-server.example:81/ipport.aspx?cvsrv=1&d=" };
                // Only the LORVOLIN value adds the extra query parameter to both lookup addresses.
                if (server == LORVOLIN)
                {
                    addresses[0] = addresses[0] + "&s=lorvolin";
                    addresses[1] = addresses[1] + "&s=lorvolin";
                }
                currIP = "";
                currSite = "";
                for (int x = 0; x < addresses.Length; x++)
                {
                    try
                    {
                        string path = addresses[x];
                        HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(path);
                        request.Method = "GET";
                        HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            Stream stIP = response.GetResponseStream();
                            StreamReader sr = new StreamReader(stIP);
                            string responseStr = sr.ReadToEnd();
                            // The reply is a comma-separated list of entries, each split on ':'
                            // into at least an address and a port.
                            string[] addressEntries = responseStr.Split(',');
                            for (int i = 0; i < addressEntries.Length; i++)
                            {
                                string[] address_port_mode = addressEntries[i].Split(':');

                                // The length check stops entries without a port from reaching
                                // checkAlive. The first entry that answers wins.
                                if (address_port_mode.Length >= 2 && checkAlive(address_port_mode[0], address_port_mode[1]))
                                {
                                    IP = address_port_mode[0];
                                    port = Convert.ToInt32(address_port_mode[1]);
                                    connected = true;
                                    x = addresses.Length;
                                    i = addressEntries.Length;
                                    // Null is the success signal. IP, port and connected are
                                    // already set.
                                    return null;
                                }
                                else
                                {
                                    // A failed entry whose first field equals this literal stops
                                    // both loops and leads to the error message.
                                    if (address_port_mode[0] == "19527")
                                    {
                                        i = addressEntries.Length;
                                        x = addresses.Length;
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
            }
            catch { }

            // Reached only when no server answered. Exceptions from any lookup address are
            // swallowed, so the next address is still tried.
            dieSilent = false;
            // getKey is cleared here, and the shorter message is returned for that case.
            if (getKey)
            {
                getKey = false;
                return "Cannot connect to the license server";
            }
            else return "Cannot connect to the license server. Please try again later";
        }
        
    }
    #endregion
}
