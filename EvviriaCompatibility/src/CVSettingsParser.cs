/*
 * Turns a command-line string of dash options, and XML watched-folder definitions that embed such
 * a command, into flat string-to-string dictionaries of settings. GetCVBatchSettings starts a
 * fresh dictionary in the shared cvsettings field, seeds two defaults and hands it to
 * ParseCVCommand. ParseCVCommand walks the tokens and stores each recognised option with its
 * value, then loads the document-attribute XML and OCR zone file the command names into the same
 * dictionary. GetCVWatchedSettings does the same once per folder pair, first copying the pair's
 * XML fields and any FTP site data into the dictionary and substituting its folders into the
 * pair's command template. Nested data is stored under keys built from angle-bracket segments such
 * as <crop><mode>, beside the option keys. SetLogger must be called before either public method,
 * and because every step writes the one shared field, an instance can carry out only one parse at
 * a time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;

namespace Evviria.Compatibility
{
    /// <summary>
    /// Holds no state beyond the working dictionary and the logger. Each public call assigns a new
    /// dictionary to the field before it parses. A later call therefore never alters a dictionary
    /// that an earlier call returned.
    /// </summary>
    internal class CVSettingsParser
    {
        /// <summary>
        /// Working dictionary that every private parse step adds to. It is replaced, never reused,
        /// at the start of a batch parse and for each watched-folder pair. Keys are either option
        /// tokens from the command or bracketed paths such as &lt;header&gt;&lt;font&gt;. Values
        /// are raw strings, empty for plain flags and for marker keys.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> cvsettings;
        /// <summary>
        /// Destination for progress and error lines. It is used without a null check, so SetLogger
        /// has to run before any parse.
        /// </summary>
        ILogger logger;
        /// <summary>
        /// Base text for option errors: AddSetting and the path-taking branches append " at " and
        /// the offending token.
        /// </summary>
        private const string errmsg = "Malformed SOLNELIN Maestro command, cannot convert";

        /// <summary>
        /// Both public parse methods write to the logger on their first line, so this call has to
        /// come first.
        /// </summary>
        public void SetLogger(ILogger lgr)
        {
            logger = lgr;
        }
        
        //Init any unknown settings
        private void InitCVSettings()
        {
            // Every fresh dictionary gets these two defaults, so a result that parsed successfully
            // always carries both keys. Because the keys exist before the command is read, the
            // -linearize and -colorcomptype branches overwrite them instead of calling Add, which
            // would throw on an existing key.
            if (!cvsettings.ContainsKey("-colorcomptype"))
            {
                // -colorcomptype starts at "0" and keeps it when the command gives no value for
                // the option.
                cvsettings.Add("-colorcomptype", "0");
            }
            if (!cvsettings.ContainsKey("-linearize"))
            {
                // -linearize defaults to "off". The option itself takes no value and only switches
                // this to "on".
                cvsettings.Add("-linearize", "off");
            }
        }

        //Report a parsing error to console and to log file
        private void ReportParseError(string errmsg, string errdetailmsg)
        {
            // The console gets only the short message, while the log also gets the detail on a
            // following line when there is one. The parameter named errmsg hides the class
            // constant, so callers pass the complete text.
            Console.Error.WriteLine("ERROR: " + errmsg);
            // Null and empty detail are treated alike, which lets the option errors pass null.
            if (String.IsNullOrEmpty(errdetailmsg))
            {
                logger.WriteLine("ERROR: " + errmsg);
            }
            else
            {
                logger.WriteLine("ERROR: " + errmsg + Environment.NewLine + errdetailmsg);
            }
            
        }

        /// <summary>
        /// Parses one command string into a new dictionary and returns it. A successful result
        /// always holds at least the two defaults. On a failed parse the dictionary is cleared,
        /// defaults included, so an empty result means failure.
        /// </summary>
        public Dictionary<string, string> GetCVBatchSettings(string cmd)
        {
            logger.WriteLine("--- Parsing processing flags ---");

            // A new instance per call, so a dictionary returned by an earlier call is not touched
            // by this one.
            cvsettings =
                new System.Collections.Generic.Dictionary<string, string>();  

            InitCVSettings();      

            // ParseCVCommand returns false after reporting an error, or without a message for a
            // few malformed options such as -range lacking two values. Either way the partial
            // settings are discarded by clearing the object that is returned.
            if (!ParseCVCommand(cmd))
            {
                cvsettings.Clear();
            }
            return cvsettings;
        }

        /// <summary>
        /// Reads an XML file of watched-folder pairs and returns one settings dictionary for each
        /// pair that parsed. success turns false if the file fails to load or if any single pair
        /// fails, but the remaining pairs are still parsed and returned. Example: three pairs where
        /// the second has a malformed command give a list of two dictionaries and success == false.
        /// </summary>
        public List<System.Collections.Generic.Dictionary<string, string>> GetCVWatchedSettings(
            string cfgpath, out bool success)
        {
            // Starts true; only the failures below clear it.
            success = true;
            List<System.Collections.Generic.Dictionary<string, string>> configs =
                new List<System.Collections.Generic.Dictionary<string, string>>();

            XmlDocument xdoc = new XmlDocument();
            
            try
            {
                // Surrounding double quotes are trimmed so that a path copied from a quoted
                // command line still loads. A load or XML error is reported and gives an empty
                // list.
                xdoc.Load(cfgpath.Trim(new char[] { '\"' }));
            }
            catch (System.Exception x)
            {
                ReportParseError("Cannot parse watched folder settings", x.Message);
                success = false;
                return configs;
            }
            
            logger.WriteLine("--- Parsing watched folder settings " + cfgpath + " ---");
            XmlNode root = xdoc.DocumentElement;  //Skip the <xml> header, get at watch_folders

            if (root.HasChildNodes)
            {
                // Only direct children of the root element are examined. Comments and elements
                // with other names are skipped by the name test.
                for (int i = 0; i < root.ChildNodes.Count; i++)
                {
                    // Enabled and disabled pairs go through identical parsing here. Nothing in the
                    // resulting dictionary records which of the two element names the pair had.
                    if (root.ChildNodes[i].Name.Equals("watch_folder_pair") ||
                        root.ChildNodes[i].Name.Equals("disabled_watch_folder_pair"))
                    {
                        // Each pair gets its own dictionary in the shared field, because the parse
                        // helpers write only to cvsettings. The "watched" key, with an empty
                        // value, sets these results apart from batch results.
                        cvsettings = new Dictionary<string, string>();
                        cvsettings.Add("watched", "");
                        InitCVSettings();
                        // The pair's outer XML is loaded again as a document of its own, so the
                        // helper sees the pair element as its first node.
                        if (ParseCVWatchedSettings(root.ChildNodes[i].OuterXml))
                        {
                            configs.Add(cvsettings);
                        }
                        else
                        {
                            // A failed pair is left out of the list; the helper has already
                            // reported its error.
                            success = false;
                        }
                    }
                }
            }
            
            return configs;

        }
      

        //Extract the quoted path that follows a token
        private string ParsePath(ref string cmd, string token)
        {
            // The token is found case-insensitively and only with a trailing space. The search
            // takes the first such occurrence anywhere in the command, not necessarily the one the
            // caller's loop is at. start is the index just past that space.
            int start = cmd.IndexOf(token + " ", StringComparison.OrdinalIgnoreCase) + token.Length + 1;
            // end is one past the second double quote found from start onward, so the slice runs
            // from start through the closing quote. Example: for cmd = -in "C:\a b\x.tif" -out
            // "C:\o.pdf" and token -in, start = 4, the opening quote is at 4 and the closing one
            // at 17. That gives end = 18 and the result "C:\a b\x.tif" with its quotes kept.
            int end = cmd.IndexOf("\"", cmd.IndexOf("\"", start) + 1) + 1;
            
            // When the command holds no double quote at all, end is 0, the length is negative and
            // Substring throws. Every caller wraps this call in a try and reports the option as
            // malformed. Spaces between the token and the opening quote are removed by Trim.
            StringBuilder sb = new StringBuilder(cmd.Substring(start, end - start));
            // The quotes stay in the returned value. The file loaders that receive such values
            // trim them before opening the file.
            return sb.ToString().Trim();            
        }

        //Populates cvsettings with all FTP provider-NAME configurations 
        private bool ParseFTPConfig()
        {
            // The location of the site file comes from SettingsConverter for the product ID passed
            // here. A failed load is reported and the method returns false.
            string cfgpath = SettingsConverter.GetFTPConfigFilePath(
                SettingsConverter.SolneLinProductID.CVPROD_PDFCOMPRESSOR);

            XmlDocument xdoc = new XmlDocument();
            XmlNodeList sites;

            try
            {
                xdoc.Load(cfgpath);                
            }
            catch (System.Exception x)
            {
                ReportParseError("Cannot parse FTP site settings", x.Message);
                return false;
            }

            // This method is called at most once per watched pair. The guard still keeps a second
            // call on the same dictionary from adding its keys again, which Add would reject with
            // an exception.
            if (cvsettings.ContainsKey("<sites>"))
            {
                return true;
            }

            // The empty <sites> marker shows that site entries follow, and it is also what the
            // guard above tests.
            cvsettings.Add("<sites>", "");
            // Sites are taken as the children of the document's first node. The file must
            // therefore begin with the element that holds them, not with an XML declaration or a
            // comment.
            sites = xdoc.FirstChild.ChildNodes;

            foreach (XmlNode site in sites)
            {
                // Each site must contain all ten child elements read here, name included, because
                // a missing one makes the indexer return null and InnerText throw. Site names must
                // also be unique, or the second Add of the same key throws. Example: a site named
                // main gives the key <site><main> plus keys such as <site><main><port>.
                String sitename = site["name"].InnerText;
                // The empty per-site key records the site under its bare name, ahead of its field
                // keys.
                cvsettings.Add("<site><" + sitename + ">", "");
                cvsettings.Add("<site><" + sitename + "><hostname>", site["hostname"].InnerText);
                cvsettings.Add("<site><" + sitename + "><use_sftp>", site["use_sftp"].InnerText);
                cvsettings.Add("<site><" + sitename + "><port>", site["port"].InnerText);
                cvsettings.Add("<site><" + sitename + "><default_folder>", site["default_folder"].InnerText);
                cvsettings.Add("<site><" + sitename + "><username>", site["username"].InnerText);
                cvsettings.Add("<site><" + sitename + "><password>", site["password"].InnerText);
                cvsettings.Add("<site><" + sitename + "><abort_after>", site["abort_after"].InnerText);
                cvsettings.Add("<site><" + sitename + "><idle_timeout>", site["idle_timeout"].InnerText);
                cvsettings.Add("<site><" + sitename + "><passive>", site["passive"].InnerText);
            }

            return true;

        }
        
        //Parse OCR zones file
        private bool ParseOcrZones(string path)
        {
            // Opening the file and reading every line both happen inside one try. Any I/O error or
            // short line is reported once and fails the whole file. Zones added before the failing
            // line remain in the dictionary until the caller discards it.
            try
            {
                // The quotes kept by ParsePath are trimmed here before the file is opened.
                using (StreamReader file = new StreamReader(path.Trim(new char[] { '\"' })))
                {
                    string line;
                    // OCR zones and barcode zones are numbered separately from 0, so the keys
                    // <ocrzone>0, <ocrzone>1 and <barzone>0 advance independently.
                    int ocrZoneCtr = 0;
                    int barZoneCtr = 0;
                    while ((line = file.ReadLine()) != null)
                    {
                        // Field 4 is compared together with its double quotes, which the split
                        // does not remove. A line with fewer than five fields throws
                        // IndexOutOfRangeException, which the catch below handles.
                        string[] ws = line.Split(new char[] { ',' });
                        // A line whose type field is anything other than "ocr" or "bar", quotes
                        // included, is skipped without error.
                        if (ws[4].Equals("\"ocr\""))
                        {
                            // The marker is added only with the first zone of its type, so its
                            // presence shows that at least one such zone exists.
                            if (!cvsettings.ContainsKey("<ocrzones>"))
                            {
                                cvsettings.Add("<ocrzones>", "");
                            }
                            cvsettings.Add("<ocrzone>" + ocrZoneCtr.ToString(), ws[0] + " " + ws[2] + " " + ws[1] + " " + ws[3]);
                            ocrZoneCtr++;
                        }
                        else if (ws[4].Equals("\"bar\""))
                        {
                            if (!cvsettings.ContainsKey("<barzones>"))
                            {
                                cvsettings.Add("<barzones>", "");
                            }
                            // Barcode zones use the same field reordering under their own counter.
                            cvsettings.Add("<barzone>" + barZoneCtr.ToString(), ws[0] + " " + ws[2] + " " + ws[1] + " " + ws[3]);
                            barZoneCtr++;
                        }
                    }
                }
            }
            catch (System.Exception x)
            {
                ReportParseError("Cannot parse OCR zones", x.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Finds the first bates element under the annotation element and records its header or
        /// footer location, its prefix and its start page. It receives the root's outer XML and
        /// loads it as a new document, so DocumentElement is that root again.
        /// </summary>
        private void SetBates(string xml)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml(xml);
            XmlElement docattrs = xdoc.DocumentElement["annotation"];
            // With no annotation element, no bates keys are added at all.
            if (docattrs == null)
            {
                return;
            }

            // Starts as header, so children before any header or footer count as header. A child
            // with any other name keeps the status of the last header or footer before it.
            bool head = true;
            for (int i = 0; i < docattrs.ChildNodes.Count; i++)
            {
                if (docattrs.ChildNodes[i].Name.Equals("header"))
                {
                    head = true;
                }
                else if (docattrs.ChildNodes[i].Name.Equals("footer"))
                {
                    head = false;
                }
                
                // The leading ".//" limits the search to the child being visited. The loop stops
                // at the first child for which it returns a node, and the location comes from
                // that child's header/footer status.
                XmlNode bates = docattrs.ChildNodes[i].SelectSingleNode(".//bates");
                if(bates != null)
                {
                    // Marker key. Because of the break below, this block runs at most once per
                    // call, so these Adds cannot collide.
                    cvsettings.Add("<bates>", "");
                    if (head)
                    {
                        cvsettings.Add("<bates><location>", "header");
                    }
                    else
                    {
                        cvsettings.Add("<bates><location>", "footer");
                    }
                    // prefix and startpage are optional. A missing one leaves its key absent
                    // rather than empty.
                    if (bates["prefix"] != null)
                    {
                        cvsettings.Add("<bates><prefix>", bates["prefix"].InnerText);
                    }
                    if (bates["startpage"] != null)
                    {
                        cvsettings.Add("<bates><startpage>", bates["startpage"].InnerText);
                    }
                    break;
                }
            }

        }

        //Parse a document attribute config
        private bool ParseDocAttribConfig(string cfgpath)
        {

            // Reads the XML file named by -config and maps its sections into bracketed keys. Each
            // section is optional and is handled on its own. Only the load is inside a try, so an
            // exception from a later step propagates out of ParseCVCommand instead of producing
            // false.
            XmlDocument xdoc = new XmlDocument();
            try 
            {
                // The quotes kept by ParsePath are trimmed before loading.
                xdoc.Load(cfgpath.Trim(new char[] {'\"'}));
            }
            catch (System.Exception x)
            {
                ReportParseError("Cannot parse document attributes", x.Message);
                return false;
            }
            
            logger.WriteLine("        Parsing " + cfgpath);
            // The root is taken to be the node right after the first one. The file must therefore
            // open with a declaration directly followed by the root element.
            XmlNode root = xdoc.FirstChild.NextSibling; //Skip XML header

            // Bates data is taken from the annotation section first. The annotation loop further
            // down skips bates content, so this call is its only source of keys.
            SetBates(root.OuterXml);

            XmlElement setting = null;

            // Only the presence of the element matters: the marker is added whatever metadata
            // contains.
            if (root["metadata"] != null)
            {
                cvsettings.Add("<metadata>", "");
            }
            
            // Each recognised child of auditlog becomes a key and unknown children are ignored. A
            // repeated recognised child would make Add throw.
            setting = root["auditlog"];
            if (setting != null)
            {
                cvsettings.Add("<auditlog>", "");
                for (int i = 0; i < setting.ChildNodes.Count; i++)
                {
                    if (setting.ChildNodes[i].Name.Equals("filepath"))
                    {
                        cvsettings.Add("<auditlog><filepath>", setting.ChildNodes[i].InnerText);
                    }
                    else if (setting.ChildNodes[i].Name.Equals("clientcode"))
                    {
                        cvsettings.Add("<auditlog><clientcode>", setting.ChildNodes[i].InnerText);
                    }
                    else if (setting.ChildNodes[i].Name.Equals("bates"))
                    {
                        cvsettings.Add("<auditlog><bates>", setting.ChildNodes[i].InnerText);
                    }
                }
            }

            // The ocr section adds no marker key. Only its pagerange and alternate children
            // produce keys.
            setting = root["ocr"];
            if (setting != null)
            {            
                for (int i = 0; i < setting.ChildNodes.Count; i++)
                {
                    if (setting.ChildNodes[i].Name.Equals("pagerange"))
                    {
                        cvsettings.Add("<ocr><pagerange>", setting.ChildNodes[i].InnerText);
                    }
                    else if (setting.ChildNodes[i].Name.Equals("alternate"))
                    {
                        cvsettings.Add("<ocr><alternate>", setting.ChildNodes[i].InnerText);
                    }
                }
            }

            // invert stores the text of its first child, whatever that child is named.
            setting = root["invert"];
            if (setting != null)
            {
                XmlNode node = setting.FirstChild;
                cvsettings.Add("<invert>", node.InnerText);
            }

            setting = root["crop"];
            if (setting != null)
            {            
                // A crop element without children adds nothing.
                if (setting.HasChildNodes)
                {
                    // Defaults for a bitonal entry that leaves out some of its children: fixed
                    // mode, white fill and all-zero boxes.
                    bool bitonal = false;
                    bool grey = false;
                    bool color = false;
                    string mode = "fixed";
                    string fillmode = "white";
                    string outerbox = "0.0 0.0 0.0 0.0";
                    string greydbox = "0.0 0.0 0.0 0.0";
                    string colordbox = "0.0 0.0 0.0 0.0";
                    string innerbox = "0.0 0.0 0.0 0.0";
                    string padbox = "0.0 0.0 0.0 0.0";

                    // Entries may appear in any order. A later entry of the same kind overwrites
                    // the values taken from an earlier one.
                    for (int i = 0; i < setting.ChildNodes.Count; i++)
                    {
                        if (setting.ChildNodes[i].Name.Equals("bitonal"))
                        {
                            bitonal = true;
                            // Each bitonal child that is present replaces its default, and absent
                            // ones keep it.
                            mode = setting.ChildNodes[i]["mode"] == null   ? mode : setting.ChildNodes[i]["mode"].InnerText;
                            fillmode = setting.ChildNodes[i]["fillmode"] == null   ? fillmode : setting.ChildNodes[i]["fillmode"].InnerText;
                            outerbox = setting.ChildNodes[i]["outerbox"] == null   ? outerbox : setting.ChildNodes[i]["outerbox"].InnerText;
                            innerbox = setting.ChildNodes[i]["innerbox"] == null   ? innerbox : setting.ChildNodes[i]["innerbox"].InnerText;
                            padbox = setting.ChildNodes[i]["padbox"] == null   ? padbox : setting.ChildNodes[i]["padbox"].InnerText;
                        }
                        if (setting.ChildNodes[i].Name.Equals("greyscale"))
                        {
                            grey = true;
                            // greyscale and color entries must contain outerbox, because the
                            // indexer otherwise returns null and InnerText throws.
                            greydbox = setting.ChildNodes[i]["outerbox"].InnerText;
                        }
                        if (setting.ChildNodes[i].Name.Equals("color"))
                        {
                            color = true;
                            colordbox = setting.ChildNodes[i]["outerbox"].InnerText;
                        }
                    }

                    // Only one entry kind is written, chosen in the order bitonal, color,
                    // greyscale. Example: a crop with greyscale and color children but no bitonal
                    // gives <crop><mode> = fixed and <crop><outerbox> from the color entry. Adding
                    // a bitonal child replaces both with the bitonal values and also adds
                    // innerbox, padbox and fillmode.
                    if (bitonal)
                    {
                        cvsettings.Add("<crop><mode>", mode);
                        cvsettings.Add("<crop><outerbox>", outerbox);
                        cvsettings.Add("<crop><innerbox>", innerbox);
                        cvsettings.Add("<crop><padbox>", padbox);
                        cvsettings.Add("<crop><fillmode>", fillmode);
                    }
                    else if (color && !bitonal)
                    {
                        // color and greyscale entries always give fixed mode and supply only an
                        // outer box.
                        cvsettings.Add("<crop><mode>", "fixed");
                        cvsettings.Add("<crop><outerbox>", colordbox);
                    }
                    else if (grey && !bitonal && !color)
                    {
                        cvsettings.Add("<crop><mode>", "fixed");
                        cvsettings.Add("<crop><outerbox>", greydbox);
                    }
                }
            }

            setting = root["docinfo"];
            if (setting != null)
            {           
                // Read by position, not by name: the first four children are taken as title,
                // subject, keywords and author in that order. Reordering them in the file swaps
                // the values. With fewer than four children, NextSibling becomes null and the next
                // InnerText throws.
                XmlNode node = setting.FirstChild;
                cvsettings.Add("<title>", node.InnerText);
                node = node.NextSibling;
                cvsettings.Add("<subject>", node.InnerText);
                node = node.NextSibling;
                cvsettings.Add("<keywords>", node.InnerText);
                node = node.NextSibling;
                cvsettings.Add("<author>", node.InnerText);
            }

            setting = root["viewerpref"];
            if (setting != null)
            {
                // The whole viewerpref element, tag included, is kept as one XML string for a
                // consumer to interpret.
                cvsettings.Add("<viewerpref>", setting.OuterXml);
            }

            setting = root["deskew"];
            if (setting != null)
            {
                // Only the value auto is recorded. Any other first-child text leaves <deskew>
                // absent.
                if (setting.FirstChild.InnerText.Equals("auto"))
                {
                    cvsettings.Add("<deskew>", "auto");
                }
            }

            setting = root["annotation"];
            if (setting != null)
            {
                if (setting.HasChildNodes)
                {
                    // The marker is added for any annotation that has children, even one that
                    // holds only a watermark.
                    cvsettings.Add("<annotation>", "");
                    // Index of the first header or footer child of each kind, or -1 when there is
                    // none. The other kind has no alternate child and applies to both even and odd
                    // pages.
                    int evenhead = -1;
                    int evenfoot = -1;
                    int oddhead = -1;
                    int oddfoot = -1;
                    int otherhead = -1;
                    int otherfoot = -1;
                    // These flags fix each index at the first match, so later headers or footers
                    // of the same kind do not move it.
                    bool evenheadglobal = false;
                    bool evenfootglobal = false;
                    bool oddheadglobal = false;
                    bool oddfootglobal = false;
                    bool otherheadglobal = false;
                    bool otherfootglobal = false;
                    bool head;
                    bool foot;
                    // Key prefix, <header> or <footer>, set for each child in the second pass.
                    string headfootkeysegment = "";
                    
                    //
                    //Get first occurenece of acceptable global head/footer styles
                    //
                    for (int i = 0; i < setting.ChildNodes.Count; i++)
                    {                        
                        foot = false;
                        head = false;

                        if (setting.ChildNodes[i].Name.Equals("header"))
                        {
                            head = true;
                            foot = false;
                        }
                        else if (setting.ChildNodes[i].Name.Equals("footer"))
                        {
                            foot = true;
                            head = false;
                        }
                        else
                        {
                            head = false;
                            foot = false;
                        }

                        // Header and footer children are sorted by the text of their alternate
                        // child. An alternate other than even or odd leaves the child unrecorded,
                        // and children that are neither header nor footer are ignored.
                        if (head || foot)
                        {
                            if (setting.ChildNodes[i]["alternate"] == null)
                            {
                                if (head)
                                {
                                    if (!otherheadglobal)
                                    {
                                        otherhead = i; 
                                        otherheadglobal = true;
                                    }
                                    // The continue keeps a header from reaching the footer test
                                    // that follows it.
                                    continue;
                                }
                                if (foot && !otherfootglobal)
                                {
                                    otherfoot = i;
                                    otherfootglobal = true;
                                }
                            }
                                
                            else if (setting.ChildNodes[i]["alternate"].InnerText.Equals("even"))
                            {
                                if (head)
                                {
                                    if (!evenheadglobal)
                                    {
                                        evenhead = i; 
                                        evenheadglobal = true;
                                    }
                                    continue;
                                }
                                if (foot && !evenfootglobal)
                                {
                                    evenfoot = i;
                                    evenfootglobal = true;
                                }                                
                            }
                            else if (setting.ChildNodes[i]["alternate"].InnerText.Equals("odd"))
                            {
                                if (head)
                                {
                                    if (!oddheadglobal)
                                    {
                                        oddhead = i; 
                                        oddheadglobal = true;
                                    }
                                    continue;
                                }
                                if (foot && !oddfootglobal)
                                {
                                    oddfoot = i;
                                    oddfootglobal = true;
                                }
                                
                            }
                        }
                    }//end for

                    // Style source for headers: the first non-alternating header if there is one,
                    // otherwise the earlier of the first even and first odd headers. Example:
                    // otherhead = -1, evenhead = 3 and oddhead = 1 give Math.Min = 1, so child 1
                    // supplies font, size and color.
                    int glob_head_style = (otherhead > -1)? otherhead : Math.Min(evenhead, oddhead);
                    // Math.Min returns -1 when only one of even and odd exists, so Math.Max then
                    // picks the one that does. Example: evenhead = -1 and oddhead = 4 give Min =
                    // -1 and then Max = 4.
                    if (glob_head_style == -1)
                    {
                        glob_head_style = Math.Max(evenhead, oddhead);
                    }
                    // With no recorded header at all the index falls back to 0. That adds style
                    // keys only if child 0 is itself a header.
                    if (glob_head_style == -1)
                    {
                        glob_head_style = 0;
                    }


                    // Footers choose their style source by the same rule as headers.
                    int glob_foot_style = (otherfoot > -1)? otherfoot : Math.Min(evenfoot, oddfoot);
                    if (glob_foot_style == -1)
                    {
                        glob_foot_style = Math.Max(evenfoot, oddfoot);
                    }
                    if (glob_foot_style == -1)
                    {
                        glob_foot_style = 0;
                    }

                    //
                    //Set up all headers / footers
                    //
                    for (int i = 0; i < setting.ChildNodes.Count; i++)
                    {
                        foot = false;
                        head = false;

                        // A watermark child must contain name and opacity children. Only one
                        // watermark can be added, because a second would repeat the same keys and
                        // make Add throw.
                        if (setting.ChildNodes[i].Name.Equals("watermark"))
                        {
                            cvsettings.Add("<watermark>", setting.ChildNodes[i]["name"].InnerText);
                            cvsettings.Add("<watermark><opacity>", setting.ChildNodes[i]["opacity"].InnerText);
                        }
                        if (setting.ChildNodes[i].Name.Equals("header"))
                        {
                            head = true;
                            foot = false;
                            headfootkeysegment = "<header>";
                        }
                        else if (setting.ChildNodes[i].Name.Equals("footer"))
                        {
                            foot = true;
                            head = false;
                            headfootkeysegment = "<footer>";
                        }
                        else
                        {
                            head = false;
                            foot = false;
                            headfootkeysegment = "";
                        }
                        
                        if (head || foot)
                        {
                            // The section is picked in the order center, left, right, each one
                            // overriding the one before. When several are present, right wins, and
                            // default_section names the winner.
                            XmlElement setting2 = null;
                            string default_section = "<center>";
                            if (setting.ChildNodes[i]["center"] != null)
                            {
                                setting2 = setting.ChildNodes[i]["center"];
                                default_section = "<center>";
                            }
                            if (setting.ChildNodes[i]["left"] != null)
                            {
                                setting2 = setting.ChildNodes[i]["left"];
                                default_section = "<left>";
                            }
                            if (setting.ChildNodes[i]["right"] != null)
                            {
                                setting2 = setting.ChildNodes[i]["right"];
                                default_section = "<right>";
                            }

                            // Position keys record the section the text goes in for each page
                            // parity. A non-alternating entry fills both even and odd, while an
                            // even or odd entry fills only its own. Only the first entry of each
                            // kind gets a match, so a second entry of the same kind adds no keys
                            // and the Adds cannot collide.
                            if ((head && otherhead == i) || (foot && otherfoot == i))
                            {
                                cvsettings.Add(headfootkeysegment + "<position><even>", default_section);
                                cvsettings.Add(headfootkeysegment + "<position><odd>", default_section);
                            }
                            else if ((head && evenhead == i) || (foot && evenfoot == i))
                            {
                                cvsettings.Add(headfootkeysegment + "<position><even>", default_section);
                            }
                            else if ((head && oddhead == i) || (foot && oddfoot == i))
                            {
                                cvsettings.Add(headfootkeysegment + "<position><odd>", default_section);
                            }
                            
                            

                            // The section has a fixed layout. Its first child's first child holds
                            // the name and size children for the font, the next sibling holds the
                            // color text, and the sibling after that wraps the content element. A
                            // missing section, or a section missing any of these nodes, makes the
                            // chain reach null and throw.
                            XmlNode setting3 = setting2.FirstChild.FirstChild;
                            // Font, size and color are stored once per header set and once per
                            // footer set, taken from the child chosen as the global style. Other
                            // children contribute only position and text.
                            if ((head && i == glob_head_style) || (foot && i == glob_foot_style))
                            {
                                cvsettings.Add(headfootkeysegment + "<font>", setting3["name"].InnerText);
                                cvsettings.Add(headfootkeysegment + "<size>", setting3["size"].InnerText);
                            }
                            // The sibling steps run outside the style test because every header or
                            // footer needs them to reach its content node.
                            setting3 = setting3.NextSibling;
                            if ((head && i == glob_head_style) || (foot && i == glob_foot_style))
                            {
                                cvsettings.Add(headfootkeysegment + "<color>", setting3.InnerText);
                            }
                            setting3 = setting3.NextSibling;

                            // The content element's name picks the key segment: date and page keep
                            // their own names and any other name is stored as custom. Example: an
                            // odd-page footer whose content is a page element gives
                            // <footer><stype><page><odd> set to that element's text.
                            string custom_tag = "<custom>";
                            if (setting3.FirstChild.Name.Equals("date"))
                            {
                                custom_tag = "<date>";
                            }
                            else if(setting3.FirstChild.Name.Equals("page"))
                            {
                                custom_tag = "<page>";
                            }
                            else if (setting3.FirstChild.Name.Equals("bates"))
                            {
                                // Bates content is skipped here because SetBates has already
                                // recorded it. The continue moves on to the next child without
                                // adding text keys.
                                continue;
                            }
                            
                            // Text keys follow the same first-of-each-kind rule as the position
                            // keys above.
                            if ((head && otherhead == i) || (foot && otherfoot == i))
                            {
                                cvsettings.Add(headfootkeysegment + "<stype>" + custom_tag + "<even>", setting3.FirstChild.InnerText);
                                cvsettings.Add(headfootkeysegment + "<stype>" + custom_tag + "<odd>", setting3.FirstChild.InnerText);
                            }
                            else if ((head && evenhead == i) || (foot && evenfoot == i))
                            {
                                cvsettings.Add(headfootkeysegment + "<stype>" + custom_tag + "<even>", setting3.FirstChild.InnerText);
                            }
                            else if ((head && oddhead == i) || (foot && oddfoot == i))
                            {
                                cvsettings.Add(headfootkeysegment + "<stype>" + custom_tag + "<odd>", setting3.FirstChild.InnerText);
                            }
                        }//End if (head || foot)
                        
                    }//End for
                }
            }
            
            return true;
        }

        /// <summary>
        /// Stores the token at i as a key with the next token as its value. The next token must
        /// exist and must not start with a dash; otherwise the error is reported and false
        /// returned. Example: -quality 75 stores (-quality, 75), while -quality -ocr, or -quality
        /// as the last token, fails. A negative number such as -5 also counts as a dash token and
        /// is rejected.
        /// </summary>
        private bool AddSetting(ref string[] tokens, int i)
        {
            if (i + 1 >= tokens.Length || tokens[i + 1].StartsWith("-"))
            {
                ReportParseError(errmsg + " at " + tokens[i], null);
                return false;
            }

            // The value token stays in the array. The main loop later skips it because it does not
            // start with a dash.
            cvsettings.Add(tokens[i], tokens[i + 1]);

            return true;
        }
        
        //Parse a processing command 
        private bool ParseCVCommand(string cmd)
        {
            // Splitting on whitespace breaks a quoted path that contains spaces into several
            // tokens. The path options therefore take the whole path from the raw command through
            // ParsePath rather than from the tokens.
            string[] tokens = cmd.Split(new char[] { ' ', '\t', '\n' }, 
                                        StringSplitOptions.RemoveEmptyEntries);
            // Only tokens that start with a dash are acted on. Value tokens are read by the branch
            // of the option before them and otherwise skipped.
            for (int i = 0; i < tokens.Length; i++)
            {
                if (!tokens[i].StartsWith("-"))                
                {
                    continue;
                }

                // Lowercasing in place makes the stored key lowercase, for example
                // -globalforceallpages for -globalForceAllPages. The Equals tests below stay
                // case-insensitive, so their mixed-case literals still match.
                tokens[i] = tokens[i].ToLowerInvariant();

                //CASE INSENSITIVE COMPARISON
                for (int j = i - 1 /*needed to compare against in and out*/; j >= 0; j--)
                {                    
                    // Earlier tokens are lowercased again for the comparison because value tokens,
                    // and tokens read ahead, keep their original case. Example: a command holding
                    // -OCR and later -ocr is rejected at the second one, and the whole parse
                    // fails.
                    if (tokens[j].ToLowerInvariant() == tokens[i])
                    {
                        ReportParseError(errmsg + " at " + tokens[i] + ": option is duplicated", null);
                        return false;
                    }
                }

                // The chain below compares case-insensitively. Several branches test prefixes, so
                // their place relative to the exact-match branches decides which branch wins.
                if (tokens[i].Equals("-g2b", StringComparison.OrdinalIgnoreCase)) //bin(1=otsu/2=fs/3=jbig2), color(1=rgb/2=yiq),darken(1/2)
                {
                    if (!AddSetting(ref tokens, i)) { return false; }

                }
                else if (tokens[i].Equals("-g2c", StringComparison.OrdinalIgnoreCase)) 
                {
                    //NO OPERATION    
                    cvsettings.Add(tokens[i], "");            
                }
                else if (tokens[i].Equals("-global", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-globaloff", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-globalone", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-globaltwo", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-globalForceAllPages", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-generateThumbnails", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-forceMRC", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-fixDPI", StringComparison.OrdinalIgnoreCase))
                {   
                    //NO OPERATION                 
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].StartsWith("-f", StringComparison.OrdinalIgnoreCase) && 
                    !tokens[i].Equals("-fixDPI", StringComparison.OrdinalIgnoreCase) && 
                    !tokens[i].Equals("-forceMRC", StringComparison.OrdinalIgnoreCase))
                {
                    // Any other option beginning with -f is accepted as a flag without a value.
                    // This catch-all must stay below -fixDPI and -forceMRC, and its own exclusions
                    // repeat those two tests.
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ratio", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-runthresh", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }                
                else if (tokens[i].Equals("-range", StringComparison.OrdinalIgnoreCase))
                {
                    // -range needs two plain values and stores them joined by a space; for
                    // example, -range 2 5 gives "2 5". Without two values the parse fails without
                    // an error message.
                    if (i + 2 < tokens.Length && !tokens[i + 1].StartsWith("-") && !tokens[i + 2].StartsWith("-"))
                    {
                        cvsettings.Add(tokens[i], tokens[i + 1] + " " + tokens[i + 2]);
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (tokens[i].Equals("-REMOVE", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-rembad", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-rsbupdpi", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-rsbdwndpi", StringComparison.OrdinalIgnoreCase))
                {                    
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-rsbdpi", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-rsb", StringComparison.OrdinalIgnoreCase))
                {                    
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-rsgupdpi", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-rsgdwndpi", StringComparison.OrdinalIgnoreCase))
                {                    
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-rsgdpi", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-rsg", StringComparison.OrdinalIgnoreCase))
                {                    
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-rscupdpi", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-rscdwndpi", StringComparison.OrdinalIgnoreCase))
                {                    
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-rscdpi", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-rsc", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-rsbinterp", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-rsginterp", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-rscinterp", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-redirstderr", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-rewriteoff", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-reencodeoff", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-removeblankpages", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-RTOCRBackPropLimit", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-RTOCRMT", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-r", StringComparison.OrdinalIgnoreCase))
                {                    
                    // The recursion flag takes no value. The -in forms also look for it right
                    // after -dir, and it is stored by this branch when the loop reaches it.
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-writemask", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].StartsWith("-w", StringComparison.OrdinalIgnoreCase) && 
                         !tokens[i].Equals("-writemask", StringComparison.OrdinalIgnoreCase) &&
                         !tokens[i].StartsWith("-wm", StringComparison.OrdinalIgnoreCase))
                {
                    // Other -w options take one value. -writemask is handled above, and options
                    // starting with -wm fall through to the checks further down.
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].StartsWith("-y", StringComparison.OrdinalIgnoreCase))
                {
                    // Every option starting with -y takes one value.
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-embed", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-encrypt", StringComparison.OrdinalIgnoreCase))
                {
                    // At least four tokens must follow; otherwise the option is dropped without an
                    // error.
                    if (i + 4 < tokens.Length)
                    {
                        int enchex;
                        try
                        {
                            // The second value sets the count: above 1 the option takes five
                            // tokens, otherwise four. Example: -encrypt 40 1 a b stores "40 1 a
                            // b", while with 2 as the second value five tokens are joined. A
                            // non-numeric second value fails the parse without an error message.
                            enchex = Int32.Parse(tokens[i + 2]);
                        }
                        catch (System.Exception)
                        {
                            return false;
                        }

                        int numparams = enchex > 1 ? 5 : 4; 
                        string tok = "";
                        for(int j = 0; j < numparams; j++)
                        {
                            tok = tok + tokens[i + 1 + j] + " ";
                        }
                        // Trim removes the trailing space left by the join.
                        tok = tok.Trim();
                        cvsettings.Add(tokens[i], tok);
                    }
                }
                else if (tokens[i].Equals("-exactmatch", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-e", StringComparison.OrdinalIgnoreCase) ||
                         tokens[i].Equals("-ecompress", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-x", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }                
                else if (tokens[i].Equals("-thumb", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-thumbnailsize", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-thresh", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-threshAbove", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-threshBelow", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-tagpdf", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-text", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-nogrids", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-nopct", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-newcompress", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-jpxratio", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-jpxratioc", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-jpxratiog", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-jpxresample", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-jpxMode", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-jpxTileWidth", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-jpxTileHeight", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-kbg", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-keepdpi", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-keeppackagefilename", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-app", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-acroVersion", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-bw2tif", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-b2g", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-b2c", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-blankinfo", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");                    
                }
                else if (tokens[i].Equals("-breakoff", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-linearize", StringComparison.OrdinalIgnoreCase))
                {
                    // -linearize is already present from the defaults, so it is overwritten with
                    // on. Add would throw on the existing key.
                    if (cvsettings.ContainsKey(tokens[i]))
                    {
                        cvsettings[tokens[i]] = "on";
                    }
                    else
                    {
                        cvsettings.Add(tokens[i], "on");
                    }
                }
                else if (tokens[i].Equals("-lang", StringComparison.OrdinalIgnoreCase) ||
                         tokens[i].Equals("-vdict", StringComparison.OrdinalIgnoreCase))
                {
                    // Takes every following token up to the next dash token, so several languages
                    // (or professional dictionaries) become one space-separated value.
                    string tok = "";
                    int tokadv = 1;
                    while (i + tokadv < tokens.Length && !tokens[i + tokadv].StartsWith("-"))
                    {
                        tok = tok + tokens[i + tokadv] + " ";
                        tokadv++;
                    }
                    // With no value tokens following, the stored value is empty.
                    cvsettings.Add(tokens[i], tok.Trim());
                }
                else if (tokens[i].Equals("-lmatch", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-lbw", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-lossless", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-licinfo", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-pdfcolor", StringComparison.OrdinalIgnoreCase))
                {
                    // Takes up to two values and repeats the first when the second is missing.
                    // Example: -pdfcolor 300 gives "300 300", and -pdfcolor 300 150 gives "300
                    // 150". With no values at all the stored text is a single space.
                    string tok = "";
                    if (i + 1 < tokens.Length && !tokens[i + 1].StartsWith("-"))
                    {
                        tok += tokens[i + 1];
                    }
                    if (i + 2 < tokens.Length && !tokens[i + 2].StartsWith("-"))
                    {
                        tok = tok + " " + tokens[i + 2];
                    }
                    else
                    {
                        tok = tok + " " + tok;
                    }
                    cvsettings.Add(tokens[i], tok);
                }
                else if (tokens[i].Equals("-pdfconvertonly", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-pdfgray", StringComparison.OrdinalIgnoreCase))
                {
                    // -pdfgray builds its value the same way as -pdfcolor, repeating a lone first
                    // value.
                    string tok = "";
                    if (i + 1 < tokens.Length && !tokens[i + 1].StartsWith("-"))
                    {
                        tok += tokens[i + 1];
                    }
                    if (i + 2 < tokens.Length && !tokens[i + 2].StartsWith("-"))
                    {
                        tok = tok + " " + tokens[i + 2];
                    }
                    else
                    {
                        tok = tok + " " + tok;
                    }
                    cvsettings.Add(tokens[i], tok);
                }
                else if (tokens[i].Equals("-pdfbw", StringComparison.OrdinalIgnoreCase))
                {
                    // -pdfbw follows the same rule, repeating a lone first value.
                    string tok = "";
                    if (i + 1 < tokens.Length && !tokens[i + 1].StartsWith("-"))
                    {
                        tok += tokens[i + 1];
                    }
                    if (i + 2 < tokens.Length && !tokens[i + 2].StartsWith("-"))
                    {
                        tok = tok + " " + tokens[i + 2];
                    }
                    else
                    {
                        tok = tok + " " + tok;
                    }
                    cvsettings.Add(tokens[i], tok);
                }
                else if (tokens[i].Equals("-pdfPagePrintMargin", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-pdfPageDim", StringComparison.OrdinalIgnoreCase))
                {
                    // Two values joined by a semicolon; for example, -pdfPageDim 8.5 11 gives
                    // "8.5;11". With fewer than two tokens after the option the value is empty,
                    // and a dash token in second place leaves only the first value.
                    string tok = "";
                    if (i + 2 < tokens.Length)
                    {
                        if (!tokens[i + 1].StartsWith("-"))
                        {
                            tok += tokens[i + 1];
                        }
                        if (!tokens[i + 2].StartsWith("-"))
                        {
                            tok = tok + ";" + tokens[i + 2];
                        }
                    }
                    cvsettings.Add(tokens[i], tok);
                }
                else if (tokens[i].Equals("-pdfPageSize", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-pdfres", StringComparison.OrdinalIgnoreCase))
                {
                    // -pdfres follows the same rule as -pdfcolor, so -pdfres 300 gives "300 300".
                    string tok = "";
                    if (i + 1 < tokens.Length && !tokens[i + 1].StartsWith("-"))
                    {
                        tok += tokens[i + 1];
                    }
                    if (i + 2 < tokens.Length && !tokens[i + 2].StartsWith("-"))
                    {
                        tok = tok + " " + tokens[i + 2];
                    }
                    else
                    {
                        tok = tok + " " + tok;
                    }
                    cvsettings.Add(tokens[i], tok);
                }
                else if (tokens[i].Equals("-pdfhalftoneoff", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-pdfbreadth", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-pdfARGBProfile", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-printjbig2stats", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-preprocess", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcquality", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcAdjBackGround", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcConstant", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcResample", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcMaskType", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcColorCompType", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcSensitivity", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcCC", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcSmooth", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcCoreLimit", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcRemoveBG", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcThresh", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcThrowException", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcStrips", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcSegType", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcStripSize", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcStripBack", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcFRed", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcBRed", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcPRed", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcFJPXRatio", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcBJPXRatio", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcPJPXRatio", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcFDCTQuality", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcBDCTQuality", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcPDCTQuality", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcFDCTSmooth", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcBDCTSmooth", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcPDCTSmooth", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcBaseCJPXRatio", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcBaseGJPXRatio", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcBRsInterp", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcMaxNumIter", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcWriteMask", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mrcBinaryPDF", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-maskthresh", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-maxRuns", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-maxcomps", StringComparison.OrdinalIgnoreCase))
                {                    
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-modthresh", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mergedir", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-maxnumiter", StringComparison.OrdinalIgnoreCase) ||
                    tokens[i].Equals("mxiter", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mincsc", StringComparison.OrdinalIgnoreCase))
                {                   
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-minCompRatio",StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-m",StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mt",StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-mtpage", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-mtmax", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-dsrimage", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-delrange", StringComparison.OrdinalIgnoreCase))
                {
                    // -delrange stores two values as -range does. Unlike -range, it is skipped
                    // without failing the parse when the values are missing.
                    if (i + 2 < tokens.Length && !tokens[i + 1].StartsWith("-") 
                                              && !tokens[i + 2].StartsWith("-"))
                    {
                        cvsettings.Add(tokens[i], tokens[i + 1] + " " + tokens[i + 2]);
                    }
                }
                else if (tokens[i].Equals("-dsoff", StringComparison.OrdinalIgnoreCase) || 
                    tokens[i].Equals("-ds", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-dsrimageall", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-detectBlankPages", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-docType", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-dcts", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-dctsc", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-dctsg", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-dither", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], ""); 
                }
                else if (tokens[i].Equals("-ditherc", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ditherg", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-d", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-dump", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-despeckle", StringComparison.OrdinalIgnoreCase))
                {
                    // Up to two values joined by a space. Unlike -pdfres, a lone value is not
                    // repeated, so -despeckle 3 gives "3".
                    string tok = "";
                    if (i + 1 < tokens.Length && !tokens[i + 1].StartsWith("-"))
                    {
                        tok += tokens[i + 1];
                    }
                    if (i + 2 < tokens.Length && !tokens[i + 2].StartsWith("-"))
                    {
                        tok = tok + " " + tokens[i + 2];
                    }
                    cvsettings.Add(tokens[i], tok);
                }
                else if (tokens[i].Equals("-despecklemax", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-despecklemin", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-ownerpw", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-outticket", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-o", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ot", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-ocrall", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-oocr", StringComparison.OrdinalIgnoreCase) || 
                         tokens[i].Equals("-ocr", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-obthresh", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-ocorrectwords", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-oaddnewwords", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-obmrc", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-ovideo", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-oexcelmaxpage", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-owordmaxsize", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-okeepname", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ozoneseg", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                
                else if (tokens[i].Equals("-ostreamtext", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-ocrmode", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-ousefontsize", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-owordtxt", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-olinetxt", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ochartxt", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-oparatxt", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ocrwordfiles", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-opreprocessoff", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-omodel", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ocrwordconf", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-ocrtwod", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ocrcvtwod", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ocrmask", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-oelect", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-owinfo", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ouseelectext", StringComparison.OrdinalIgnoreCase) ||
                     tokens[i].Equals("-ouseetext", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-oreaddbwinfo", StringComparison.OrdinalIgnoreCase) ||
                        tokens[i].Equals("-oreadwdb", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-owritedbwinfo", StringComparison.OrdinalIgnoreCase) ||
                    tokens[i].Equals("-owritewdb", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-oraster", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-orastertext", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ochoice", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ocrcolor", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ocrcorrect", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-ocrdecomp", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-obarcode", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-oicr", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-oinputtxt", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ocroutput", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-onoblankaux", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-owaitforaux", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-omemoryrun", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-omergeoutput", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-ocrdict", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-ocrturbo", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ocrzone", StringComparison.OrdinalIgnoreCase))
                {
                    // The zone file path is taken from the raw command with its quotes. The file
                    // itself is read after the loop, once all options are known.
                    try
                    {
                        cvsettings.Add(tokens[i], ParsePath(ref cmd, tokens[i]));
                    }
                    catch (Exception)
                    {
                        ReportParseError(errmsg + " at " + tokens[i], null);
                        return false;
                    }
                }
                else if (tokens[i].Equals("-txt", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-lsize", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-idither", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-insert", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-inline", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-inxres", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-inyres", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-imagecolordetectminwidth", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-imagecolordetectminheight", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-compresssmallimages", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-c2g", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-cprod", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-cprodoff", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-context", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-composite", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-compositeoff", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-c2b", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-ccon", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-cconc", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ccong", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-config", StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        // The attribute file path is stored here and read after the loop by
                        // ParseDocAttribConfig.
                        cvsettings.Add(tokens[i], ParsePath(ref cmd, tokens[i]));
                    }
                    catch (Exception)
                    {
                        ReportParseError(errmsg + " at " + tokens[i], null);
                        return false;
                    }
                }
                else if (tokens[i].Equals("-colorcomptype", StringComparison.OrdinalIgnoreCase))
                {
                    // -colorcomptype overwrites its default only when a plain value follows.
                    // Otherwise the default 0 stays and no error is reported.
                    if (i + 1 < tokens.Length && !tokens[i + 1].StartsWith("-"))
                    {
                        if (cvsettings.ContainsKey(tokens[i]))
                        {
                            cvsettings[tokens[i]] = tokens[i + 1];
                        }
                        else
                        {
                            cvsettings.Add(tokens[i], tokens[i + 1]);
                        }
                    }
                }
                else if (tokens[i].Equals("-clobber", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-c", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-sharepoint", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-stream", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-split", StringComparison.OrdinalIgnoreCase))
                {
                    // -split takes a value when one follows and is a bare flag otherwise. The
                    // AddSetting check inside cannot fail, because the same test was just made.
                    if (i + 1 < tokens.Length && !tokens[i + 1].StartsWith("-"))
                    {
                        if (!AddSetting(ref tokens, i)) { return false; }
                    }
                    else
                    {
                        cvsettings.Add(tokens[i], "");
                    }
                }
                else if (tokens[i].Equals("-stripleadchars", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                } 
                else if (tokens[i].Equals("-splitrecord", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-splitcount", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }     
                else if (tokens[i].Equals("-skip", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-skiperror", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-skipcolorgraystreams", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-safematchoff", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-safematch", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-safematchv", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-statusfile", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-s", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-quality", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-qualityc", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-qualityg", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-userpw", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-verbose", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-v", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-h", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-hc", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-hg", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-hb", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-halftone", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-halftonenew", StringComparison.OrdinalIgnoreCase))
                {                    
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-huffman", StringComparison.OrdinalIgnoreCase))
                {
                    if (!AddSetting(ref tokens, i)) { return false; }
                }
                else if (tokens[i].Equals("-haussafe", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-haussafeon", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-hausesafeoff", StringComparison.OrdinalIgnoreCase))
                {
                    cvsettings.Add(tokens[i], "");
                }
                else if (tokens[i].Equals("-ext", StringComparison.OrdinalIgnoreCase))
                {
                    // All following plain tokens are joined into one value, so an extension list
                    // such as *.tif *.jpg is kept whole. With no such tokens the value is empty.
                    string tok = "";
                    int tokadv = 1;
                    while (i + tokadv < tokens.Length && !tokens[i + tokadv].StartsWith("-"))
                    {
                        tok = tok + tokens[i + tokadv] + " ";
                        tokadv++;
                    }
                    tok = tok.Trim();
                    cvsettings.Add(tokens[i], tok);
                }
                else if (tokens[i].Equals("-in", StringComparison.OrdinalIgnoreCase)) 
                {
                    // The forms are tried in order: -in -dir path, -in -dir -r path, -in -dir -lst
                    // file, -in -dir -r -lst file, -in -lst file, and finally -in path. The tokens
                    // read ahead have not been lowercased yet, which is why -dir and -lst are
                    // compared case-insensitively.
                    if (tokens[i + 1].Equals("-dir", StringComparison.OrdinalIgnoreCase) && 
                        i + 2 < tokens.Length && !tokens[i + 2].StartsWith("-"))
                    {
                        try
                        {
                            // -dir becomes a flag entry, and -in gets the path that follows the
                            // -dir token in the raw command.
                            cvsettings.Add(tokens[i + 1], "");
                            cvsettings.Add(tokens[i], ParsePath(ref cmd, tokens[i+1]));
                        }
                        catch (Exception)
                        {
                            ReportParseError(errmsg + " at " + tokens[i], null);
                            return false;
                        }
                    }
                    else if (tokens[i + 1].Equals("-dir", StringComparison.OrdinalIgnoreCase) && 
                        i + 3 < tokens.Length && tokens[i+2].Equals("-r") && !tokens[i + 3].StartsWith("-"))
                    {
                        try
                        {
                            cvsettings.Add(tokens[i + 1], "");
                            // The path is looked up after -r. The -r token itself is stored later
                            // by its own branch when the loop reaches it.
                            cvsettings.Add(tokens[i], ParsePath(ref cmd, tokens[i + 2]));
                        }
                        catch (Exception)
                        {
                            ReportParseError(errmsg + " at " + tokens[i], null);
                            return false;
                        }
                    }
                    else if (tokens[i + 1].Equals("-dir", StringComparison.OrdinalIgnoreCase) &&
                             i + 3 < tokens.Length && tokens[i + 2].Equals("-lst", StringComparison.OrdinalIgnoreCase) &&
                             !tokens[i + 3].StartsWith("-"))
                    {
                        try
                        {
                            // -lst keeps the bare list-file path, while -in records both the word
                            // -lst and that path. Example: -in -dir -lst "l.txt" gives -lst =
                            // "l.txt" and -in = -lst "l.txt".
                            string filepath = ParsePath(ref cmd, tokens[i + 2]);
                            cvsettings.Add(tokens[i + 1], "");
                            cvsettings.Add(tokens[i + 2], filepath);
                            cvsettings.Add(tokens[i], tokens[i + 2] + " " + filepath);
                        }
                        catch (Exception)
                        {
                            ReportParseError(errmsg + " at " + tokens[i], null);
                            return false;
                        }
                    }
                    else if (tokens[i + 1].Equals("-dir", StringComparison.OrdinalIgnoreCase) &&
                             i + 4 < tokens.Length && tokens[i + 2].Equals("-r", StringComparison.OrdinalIgnoreCase) && 
                             tokens[i + 3].Equals("-lst", StringComparison.OrdinalIgnoreCase) &&
                             !tokens[i + 4].StartsWith("-"))
                    {
                        try
                        {
                            // Same as the previous form with -r between -dir and -lst; -r is again
                            // left to its own branch.
                            string filepath = ParsePath(ref cmd, tokens[i + 3]);
                            cvsettings.Add(tokens[i + 1], "");
                            cvsettings.Add(tokens[i+3], filepath);
                            cvsettings.Add(tokens[i], tokens[i+3] + " " + filepath);
                        }
                        catch (Exception)
                        {
                            ReportParseError(errmsg + " at " + tokens[i], null);
                            return false;
                        }
                    }
                    else if (tokens[i + 1].Equals("-lst", StringComparison.OrdinalIgnoreCase) &&
                              i + 2 < tokens.Length && !tokens[i + 2].StartsWith("-"))
                    {
                        try
                        {
                            // Without -dir only the list form applies: -lst is added and no -dir
                            // flag is stored.
                            string filepath = ParsePath(ref cmd, tokens[i + 1]);
                            cvsettings.Add(tokens[i + 1], filepath);
                            cvsettings.Add(tokens[i], tokens[i + 1] + " " + filepath);
                        }
                        catch (Exception)
                        {
                            ReportParseError(errmsg + " at " + tokens[i], null);
                            return false;
                        }
                    }
                    else 
                    {
                        try
                        {
                            // Plain form: -in gets the path right after it.
                            cvsettings.Add(tokens[i], ParsePath(ref cmd, tokens[i]));
                        }
                        catch (Exception)
                        {
                            ReportParseError(errmsg + " at " + tokens[i], null);
                            return false;
                        }
                    }
                }
                else if (tokens[i].Equals("-out", StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        // The output path, quotes included, comes from the raw command.
                        cvsettings.Add(tokens[i], ParsePath(ref cmd, tokens[i]));
                    }
                    catch (Exception)
                    {
                        ReportParseError(errmsg + " at " + tokens[i], null);
                        return false;
                    }
                }
                else if (tokens[i].Equals("-onsuccess", StringComparison.OrdinalIgnoreCase))
                {
                    // The moveto form stores the word as typed, a space, and the quoted folder
                    // found after moveto. Any other single value goes through AddSetting. Example:
                    // -onsuccess moveto "D:\done" stores moveto "D:\done".
                    if (i + 2 < tokens.Length && tokens[i + 1].Equals("moveto", StringComparison.OrdinalIgnoreCase) && 
                        !tokens[i + 2].StartsWith("-"))
                    {
                        try
                        {
                            cvsettings.Add(tokens[i], tokens[i + 1] + " " + ParsePath(ref cmd, tokens[i + 1]));
                        }
                        catch (Exception)
                        {
                            ReportParseError(errmsg + " at " + tokens[i], null);
                            return false;
                        }
                    }
                    else 
                    {
                        if (!AddSetting(ref tokens, i)) { return false; }
                    }
                }
                else if (tokens[i].Equals("-onfailure", StringComparison.OrdinalIgnoreCase))
                {
                    // -onfailure accepts only the moveto form. Anything else stores nothing and
                    // does not fail the parse.
                    if (i + 2 < tokens.Length && tokens[i + 1].Equals("moveto", StringComparison.OrdinalIgnoreCase) && 
                        !tokens[i + 2].StartsWith("-"))
                    {
                        try
                        {
                            cvsettings.Add(tokens[i], tokens[i + 1] + " " + ParsePath(ref cmd, tokens[i + 1]));
                        }
                        catch (Exception)
                        {
                            ReportParseError(errmsg + " at " + tokens[i], null);
                            return false;
                        }
                    }
                }
                else if (!tokens[i].Equals("-dir", StringComparison.OrdinalIgnoreCase) &&
                         !tokens[i].Equals("-r", StringComparison.OrdinalIgnoreCase) &&
                         !tokens[i].Equals("-lst", StringComparison.OrdinalIgnoreCase) )
                {
                    // Option words used inside the -in forms are excluded by the test above. Any
                    // other unmatched dash token is accepted only if it appears inside the stored
                    // -in, -out or -lst value, which covers path pieces split off at spaces.
                    // Example: "C:\scan -old\a.tif" splits into "C:\scan and -old\a.tif", and the
                    // second piece passes because -in already holds the whole path.
                    if (!cvsettings.ContainsKey("-in") || !cvsettings["-in"].Contains(tokens[i]))
                    {
                        if (!cvsettings.ContainsKey("-out") || !cvsettings["-out"].Contains(tokens[i]))
                        {
                            if (!cvsettings.ContainsKey("-lst") || !cvsettings["-lst"].Contains(tokens[i]))
                            {
                                // This local errmsg hides the class constant, so the message
                                // leaves out the standard prefix.
                                string errmsg = "Unrecognized option at " + tokens[i];
                                ReportParseError(errmsg, null);
                                return false;
                            }
                        }
                    }
                }
            } //End for
            

            // The attribute and zone files are read only after every option has been parsed. If
            // either loader returns false, the whole parse fails.
            if (cvsettings.ContainsKey("-config"))
            {
                if (!ParseDocAttribConfig(cvsettings["-config"]))
                {                    
                    return false;
                }
            }
            
            if (cvsettings.ContainsKey("-ocrzone"))
            {
                if (!ParseOcrZones(cvsettings["-ocrzone"]))
                {
                    return false;
                }
            }
             
            return true;
        }

        private bool ParseCVWatchedSettings(string xmltree)
        {
            // Reads one watched-folder pair and copies its folder actions into cvsettings. It
            // substitutes the pair's folders into the stored command template and adds -dir and
            // -ext options. It then parses the result as an ordinary command.
            XmlDocument xdoc = new XmlDocument();
            try
            {
                // A load error is reported and fails only this pair.
                xdoc.LoadXml(xmltree);
            }
            catch (System.Exception x)
            {
                ReportParseError("Cannot parse watched folder settings", x.Message);
                return false;
            }
            XmlNode node = xdoc.FirstChild;

            // A pair without a command element makes the indexer return null and InnerText throw,
            // outside any catch.
            string cmd = node["command"].InnerText;
            
            /* Extensions may contain wildcards.  Pass to Turbo as is */
            string ext = "";

            bool isFTPTask = false;

            // Children are handled in document order, and each name is tested on its own.
            foreach (XmlNode node2 in node.ChildNodes)
            {
                if (node2.Name.Equals("processed_action"))
                {
                    string pval = node2.InnerText;
                    // processed_parameter is used only when it directly follows processed_action.
                    // The value then becomes moveto with the parameter quoted, for example moveto
                    // "D:\done", which is the shape ParseCVCommand builds from a command-line
                    // -onsuccess. Without it the action text is stored unchanged.
                    if (node2.NextSibling.Name.Equals("processed_parameter"))
                    {
                        pval = "moveto \"" + node2.NextSibling.InnerText + "\"";
                    }
                    // This key is set before the command is parsed, so the command template must
                    // not carry -onsuccess as well, or Add would throw there.
                    cvsettings.Add("-onsuccess", pval);
                    
                }
                if (node2.Name.Equals("error"))
                {
                    // The same rule holds for -onfailure: the template must not repeat it.
                    cvsettings.Add("-onfailure", "moveto \"" + node2.InnerText + "\"");
                    
                }
                if (node2.Name.Equals("recursive"))
                {
                    // Only the text 1 turns recursion on, and any other value leaves -r absent.
                    // When it is set, the template must not also contain -r.
                    if (node2.InnerText.Equals("1"))
                    {
                        cvsettings.Add("-r", "");
                    }
                }
                if (node2.Name.Equals("schedule"))
                {
                    //Note that scheduling is an attribute of the watched folder, not pdf compression
                    cvsettings.Add("<schedule>", node2.InnerText);
                }
                if (node2.Name.Equals("file_extensions"))
                {
                    ext = node2.InnerText;
                    // Semicolons become spaces so that -ext receives separate tokens; for example,
                    // *.tif;*.jpg becomes *.tif *.jpg.
                    ext = ext.Replace(";", " ");
                }
                if (node2.Name.Equals("in"))
                {
                    logger.WriteLine("Parsing settings for " + node2.InnerText);
                    // The command is a template in which the in folder replaces the /%in/
                    // placeholder.
                    cmd = cmd.Replace("/%in/", node2.InnerText);
                }
                if (node2.Name.Equals("out"))
                {
                    // The out folder replaces /%out/.pdf, the whole placeholder including the
                    // extension.
                    cmd = cmd.Replace("/%out/.pdf", node2.InnerText);
                }
                if (node2.Name.Equals("upload"))
                {
                    // A pair may name at most one upload and one download, because a repeat would
                    // add the same keys a second time.
                    isFTPTask = true; //Need to populate cvsettings with ftp site data
                    cvsettings.Add("<upload><site>", node2["site"].InnerText);
                    cvsettings.Add("<upload><folder>", node2["folder"].InnerText);
                }
                if (node2.Name.Equals("download"))
                {
                    isFTPTask = true; //Need to populate cvsettings with ftp site data
                    cvsettings.Add("<download><site>", node2["site"].InnerText);
                    cvsettings.Add("<download><folder>", node2["folder"].InnerText);
                }
                
            }
            
            if (isFTPTask)
            {
                // Site data is loaded once, after all children, so an upload and a download in the
                // same pair share one set of <site> keys.
                ParseFTPConfig();
            }

            // -dir goes right after the first -in, so -in takes the directory form, and the
            // extension list goes right before the first -out. The template must contain both.
            // Example: -in "/%in/" -out "/%out/.pdf" -ocr with in C:\w, out C:\o and extensions
            // *.tif *.jpg becomes -in -dir "C:\w" -ext *.tif *.jpg -out "C:\o" -ocr.
            cmd = cmd.Insert(cmd.IndexOf("-in") + 3, " -dir");
            cmd = cmd.Insert(cmd.IndexOf("-out"), "-ext " + ext + " ");
           
            logger.WriteLine("    Parsing processing flags");
            
            // From here the pair follows the batch path, writing into the same dictionary that
            // already holds its folder settings.
            return ParseCVCommand(cmd);
        }

    }
}
