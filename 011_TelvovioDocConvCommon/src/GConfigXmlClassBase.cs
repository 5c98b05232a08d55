/*
 * Stores configuration values as child elements of a single XML root element, with subclasses
 * naming the root and using enum members as element names. Typed setters turn values into element
 * text; typed getters parse that text back, falling back to a default on missing or unparsable
 * data. Reads fall back to GRegistryConfig when the element or the whole document is absent.
 * Getters can also go through a static cache shared by every instance. Loading and saving retry
 * for a limited time, and both saving paths hand the target path to the parameterless SaveToFile
 * through m_FileToSave.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml;

namespace Telvovio.DocConv.Common
{
    [Serializable]
    public abstract class GConfigXmlClassBase : IDisposable
    {
        #region XML document

        /// <summary>
        /// When true, SetParam and SetParamXml throw, so every setter in the class fails; getters
        /// are unaffected.
        /// </summary>
        protected bool m_ReadOnly;

        /// <summary>
        /// Excluded from binary serialization, so a deserialized instance has Assigned false until
        /// a document is created or loaded.
        /// </summary>
        [NonSerialized]
        private XmlDocument m_Xml;

        public bool Assigned => m_Xml != null;

        #endregion

        #region Date formats

        /// <summary>
        /// Three exact formats tried in turn by GetPrmTime; DateFormatWithMs appends milliseconds
        /// after a dash and DateFormatExt adds time zone information via %K.
        /// </summary>
        public const string DateFormat = @"yyyy-MM-dd HH:mm:ss";
        public const string DateFormatWithMs = @"yyyy-MM-dd HH:mm:ss-fff";
        public const string DateFormatExt = @"yyyy-MM-dd HH:mm:ss %K";
        #endregion

        #region Serialization
        /// <summary>
        /// Always returns false, so serializers that follow the ShouldSerialize naming convention
        /// skip the member named XmlDoc.
        /// </summary>
        public bool ShouldSerializeXmlDoc()
        {
            return false;
        }
        #endregion

        #region IDisposable

        /// <summary>
        /// Only drops the document reference: afterwards getters return defaults or registry values
        /// and setters silently do nothing.
        /// </summary>
        public void Dispose()
        {
            m_Xml = null;
        }
        #endregion

        /// <summary>
        /// Handoff slot for the parameterless SaveToFile, which takes no path argument; callers set
        /// it just before saving and reset it to "" afterwards.
        /// </summary>
        protected string m_FileToSave = "";
        private string m_SaveErr = "";

        //used for static parameters
        protected bool AllowStaticParametersCaching = false;
        /// <summary>
        /// Static, so it is shared by every instance of every subclass and keyed only by the enum
        /// member name. It is written only by getters and cleared only by LoadFromFile.
        /// </summary>
        private static ConcurrentDictionary<string, string> m_CachedParamValues = new ConcurrentDictionary<string, string>();

        public GConfigXmlClassBase()
        {
            CreateNewXmlDoc();
        }

        /// <summary>
        /// m_Xml starts null here, so ReadFromAllParamString creates the document; unparsable
        /// content leaves the instance unassigned instead of throwing.
        /// </summary>
        public GConfigXmlClassBase(string contentStr)
		{
			ReadFromAllParamString(contentStr);
		}

        /// <summary>
        /// Runs the parameterless SaveToFile on a new STA thread and blocks until it ends; any
        /// error goes to m_SaveErr, not to the caller.
        /// </summary>
        protected void SaveToFileStaticThread()
        {
            Thread t = new Thread(SaveToFile);
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
        }

        protected void CreateNewXmlDoc()
        {
            m_Xml = new XmlDocument();
            // For a root name R this yields a document holding only an empty <R></R> element under
            // a UTF-8 declaration.
            m_Xml.LoadXml(string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?><{0}></{0}>", GetRootElementName()));
        }

        protected void SaveToFile()
        {
            SaveToFile(m_FileToSave, out m_SaveErr);
        }

        protected abstract string GetRootElementName();

		/// <summary>
		/// Read-only access by enum key with "" as the default, so the registry fallback in GetPrm
		/// still applies.
		/// </summary>
		public string this[Enum key]
        {
			get { return GetPrm(key, ""); }
		}

		/// <summary>
		/// The name serves both as a relative XPath to find the first matching child of the root
		/// and as the new element's name when none exists; with no document the call is a silent
		/// no-op.
		/// </summary>
		private void SetParam(string name, string value)
		{
			if (m_ReadOnly)
				throw new Exception("Configuration is READ ONLY");

            if (Assigned)
            {
                var node = m_Xml.DocumentElement.SelectSingleNode(name);
                if (node == null)
                {
                    var el = m_Xml.CreateElement(name);
                    node = m_Xml.DocumentElement.AppendChild(el);
                }

                node.InnerText = value;
            }
		}

        /// <summary>
        /// Same lookup-or-create as SetParam, but assigns InnerXml, so the value is parsed as
        /// markup and malformed markup throws.
        /// </summary>
        private void SetParamXml(string name, string value)
        {
            if (m_ReadOnly)
                throw new Exception("Configuration is READ ONLY");
            if (Assigned)
            {
                var node = m_Xml.DocumentElement.SelectSingleNode(name);
                if (node == null)
                {
                    var el = m_Xml.CreateElement(name);
                    node = m_Xml.DocumentElement.AppendChild(el);
                }

                node.InnerXml = value;
            }
        }

		/// <summary>
		/// XORs every UTF-16 byte with the same key byte and Base64-encodes the result; Decrypt
		/// applies the same XOR after decoding, so the two are exact inverses, and null or empty
		/// input gives "".
		/// </summary>
		private static string Encrypt(string s)
		{
			if (s == null || s.Length == 0) return "";
			
			byte key = 100;
			byte[] Source = Encoding.Unicode.GetBytes(s);

			for (int I = 0; I < Source.Length; I++)
				Source[I] ^= key;
			return Convert.ToBase64String(Source);
		}

		public static string Decrypt(string s)
		{
            if (s == null || s.Length == 0) return "";

			byte key = 100;
			byte[] Source = Convert.FromBase64String(s);

			for (int I = 0; I < Source.Length; I++)
				Source[I] ^= key;
			return Encoding.Unicode.GetString(Source);
		}

		
		protected bool AddSetHashedPrm(Enum par, string aValue)
		{
			// The encoded text is what gets stored; the method always returns true.
			string StrValue = Encrypt(aValue); 
			SetParam(par.ToString(), StrValue);
			return true; 
		}

        protected void AddSetPrmXml(Enum par, string aValue)
        {
            string StrValue = aValue == null? "":aValue;
            SetParamXml(par.ToString(), StrValue);
        }

        /// <summary>
        /// A null date stores "", which the getters treat as missing; kind selects the UTC or local
        /// formatting helper.
        /// </summary>
        protected void AddSetPrm(Enum par, DateTime? aValue, DateTimeKind kind = DateTimeKind.Utc)
        {
            string StrValue = "";
            if (aValue != null)
            {
                if (kind == DateTimeKind.Utc)
                    StrValue = SYSALIXCommon.DateToUtc(aValue);
                else
                    StrValue = SYSALIXCommon.DateToLocal(aValue);
            }
                
            SetParam(par.ToString(), StrValue);
        }

		protected void AddSetPrm(Enum par, string aValue)
		{
			string StrValue = aValue == null ? "" : aValue;
			SetParam(par.ToString(), StrValue);
		}

        protected void AddSetPrm(Enum par, int? aValue)
        {
            string StrValue = (aValue == null) ? "" : aValue.ToString();
            SetParam(par.ToString(), StrValue);
        }

		protected void AddSetPrm(Enum par, int aValue)
		{
			string StrValue = aValue.ToString();
			SetParam(par.ToString(), StrValue);
		}

        protected void AddSetPrm(Enum par, long aValue)
        {
            string StrValue = aValue.ToString();
            SetParam(par.ToString(), StrValue);
        }

		protected void SetPrmBool(Enum par, bool? aValue)
		{
			// Stores "TRUE" or "FALSE"; Convert.ToBoolean in GetPrmBool reads these without regard
			// to case.
			string StrValue = (aValue == null)?"":aValue.ToString().ToUpper();
			SetParam(par.ToString(), StrValue);
		}


		/// <summary>
		/// Bytes are stored as Base64 and null stores "", which GetPrmBytes treats as absent and
		/// answers with its default.
		/// </summary>
		protected void AddSetPrm(Enum par, byte[] aValue)
		{
			if(aValue == null)
			{
				SetParam(par.ToString(), "");
				return;
			}
			
			SetParam(par.ToString(), Convert.ToBase64String(aValue));
		}

		protected byte[] GetPrmBytes(Enum par)
		{
			return GetPrmBytes(par, null);
		}

		protected byte[] GetPrmBytes(Enum par, byte[] defaultvalue)
		{
            if (Assigned)
            {
                string key = par.ToString();
                string tmp;
                // A cache hit skips the document entirely; the cache holds the Base64 text, so
                // decoding happens on every read.
                if (AllowStaticParametersCaching && m_CachedParamValues.TryGetValue(key, out tmp))
                    return Convert.FromBase64String(tmp);

                XmlNode node = m_Xml.DocumentElement.SelectSingleNode(key);
                if (node != null && node.InnerText.Length>0)
                {
                    if (AllowStaticParametersCaching)
                        m_CachedParamValues.AddOrUpdate(key, node.InnerText, (k, v) => node.InnerText);
                    return Convert.FromBase64String(node.InnerText);
                }
                else
                    return defaultvalue;
            }
            else
                return defaultvalue;
		}

		/// <summary>
		/// Missing elements return the default as given, but a present empty element decodes to "",
		/// not to the default.
		/// </summary>
		protected string GetHashedPrm(Enum par, string defaultvalue)
		{
			if (Assigned)
            {
                string key = par.ToString();
                string tmp;
                if (AllowStaticParametersCaching && m_CachedParamValues.TryGetValue(key, out tmp))
                    return Decrypt(tmp);

                XmlNode node = m_Xml.DocumentElement.SelectSingleNode(key);
                if (node != null)
                {
                    if (AllowStaticParametersCaching)
                        m_CachedParamValues.AddOrUpdate(key, node.InnerText, (k, v) => node.InnerText);
                    return Decrypt(node.InnerText);
                }
                else return defaultvalue;
            }
            else return defaultvalue;
		}

        protected string GetPrm(Enum par)
        {
            return GetPrm(par, "");
        }

        /// <summary>
        /// Lookup order is cache, then document element, then registry. Only values found in the
        /// document get cached; registry values are fetched again on every call.
        /// </summary>
        protected string GetPrm(Enum par, string defaultvalue)
        {
            string value;
            string key = par.ToString();

            if (Assigned)
            {
                string tmp;
                if (AllowStaticParametersCaching && m_CachedParamValues.TryGetValue(key, out tmp))
                    return tmp;

                XmlNode node = m_Xml.DocumentElement.SelectSingleNode(key);
                if (node != null)
                {
                    // An element holding plain text also has a text child node, so InnerXml is
                    // returned whenever the element has any content; InnerText is read only for an
                    // empty element.
                    if (node.HasChildNodes)
                        value = node.InnerXml;//multilevel secton
                    else
                        value = node.InnerText;//plain section with text
                    
                    if (AllowStaticParametersCaching)
                        m_CachedParamValues.AddOrUpdate(key, value, (k, v) => value);
                }
                else
                {
                    //not found in config
                    //try to find in registry
                    try
                    {
                        // Any failure in the registry lookup is swallowed and the default is
                        // returned.
                        value = GRegistryConfig.Load(null, par.ToString(), defaultvalue);
                    }
                    catch
                    {
                        value = defaultvalue;
                    }
                }
            }
            else
            {
                //not assigned
                //try to find in registry
                try
                {
                    value = GRegistryConfig.Load(null, par.ToString(), defaultvalue);
                }
                catch
                {
                    value = defaultvalue;
                }
            }

            return value;
        }

		/// <summary>
		/// The default's name is passed down as the fallback and then parsed back with Enum.Parse,
		/// which is case-sensitive and also accepts numeric strings; any parse failure yields the
		/// default.
		/// </summary>
		protected T GetPrm<T>(Enum par, T defaultvalue) where T : Enum
		{
			try
			{
				string val = GetPrm(par, defaultvalue.ToString());
				return (T)Enum.Parse(defaultvalue.GetType(), val);
			}
			catch
			{
				return defaultvalue;
			}

		}

        /// <summary>
        /// Values are pipe-separated names, e.g. "A|B||C" gives three items because empty entries
        /// are dropped; a single unknown name makes the whole call return the default.
        /// </summary>
        protected T[] GetPrm<T>(Enum par, T[] defaultvalue) where T : Enum
        {
            try
            {
                T[] ret = defaultvalue;
                string val = GetPrm(par, "");
                if (val.Length > 0)
                {
                    string[] strs = val.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    ret = new T[strs.Length];
                    for (int i = 0; i < strs.Length; ++i)
                        ret[i] = (T)Enum.Parse(typeof(T), strs[i]);
                }
                return ret;
            }
            catch
            {
                return defaultvalue;
            }
        }

        protected bool? GetPrmBool(Enum par)
        {
            return GetPrmBool(par, null);
        }

        /// <summary>
        /// A present but empty element returns null even when a non-null default is given; the
        /// default is used only when the element is missing or Convert.ToBoolean throws.
        /// </summary>
        protected bool? GetPrmBool(Enum par, bool? defaultvalue)
        {
            try
            {
                string val = GetPrm(par, defaultvalue?.ToString());
                if (string.IsNullOrEmpty(val))
                    return null;

                return Convert.ToBoolean(val);
            }
            catch
            {
                return defaultvalue;
            }
        }

        /// <summary>
        /// Unlike the enum array getter, bad items do not fail the whole call: "1|x|40000" gives
        /// [1, 0, 0], since format and overflow errors each become 0. An empty value gives an empty
        /// array, not the default.
        /// </summary>
        protected short[] GetPrm(Enum par, short[] defaultvalue)
        {
            try
            {
                short[] ret = null;
                string val = GetPrm(par, "");
                if (val.Length > 0)
                {
                    string[] strs = val.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    ret = new short[strs.Length];
                    for (int i=0; i < strs.Length; ++i)
                        try
                        {
                            ret[i] = Convert.ToInt16(strs[i]);
                        }
                        catch
                        {
                            ret[i] = 0;
                        }
                }
                else
                    ret = new short[0];

                return ret;
            }
            catch
            {
                return defaultvalue;
            }
        }

		/// <summary>
		/// Empty text returns the default; text such as "12abc" throws FormatException inside and
		/// also returns the default.
		/// </summary>
		protected int GetPrmInt(Enum par, int defaultvalue)
		{
			try
			{
				string val = GetPrm(par, defaultvalue.ToString());
                if (string.IsNullOrEmpty(val))
                    return defaultvalue;
				else
					return Convert.ToInt32(val);
			}
			catch
			{
				return defaultvalue;
			}
		}

        protected int? GetPrmInt(Enum par)
        {
            return GetPrmInt(par, (int?)null);
        }

        /// <summary>
        /// Passing the default as a string keeps the registry fallback working; null default stays
        /// null through GetPrm.
        /// </summary>
        protected int? GetPrmInt(Enum par, int? defaultvalue)
        {
            try
            {
                string val = GetPrm(par, defaultvalue == null ? null : defaultvalue.ToString());
                if (string.IsNullOrEmpty(val))
                    return defaultvalue;
                else
                    return Convert.ToInt32(val);
            }
            catch
            {
                return defaultvalue;
            }
        }
        protected short GetPrmShort(Enum par, short defaultvalue)
        {
            try
            {
                string val = GetPrm(par, defaultvalue.ToString());
                if (string.IsNullOrEmpty(val))
                    return defaultvalue;
                else
                    return Convert.ToInt16(val);
            }
            catch
            {
                return defaultvalue;
            }
        }

        /// <summary>
        /// Exact formats are tried from most to least specific, with milliseconds first, and then a
        /// culture-dependent TryParse. Each match is passed through CheckDateTimeKind with the
        /// requested kind. A missing or unparsable value returns the default unchanged, while the
        /// exception path passes the default through CheckDateTimeKind.
        /// </summary>
        protected DateTime? GetPrmTime(Enum par, DateTime? defaultvalue, DateTimeKind kind = DateTimeKind.Utc)
		{
			try
			{
				string val = GetPrm(par, defaultvalue?.ToString());
				if (string.IsNullOrEmpty(val))
					return defaultvalue;
				else
				{
                    int config_version = GetPrmInt(GCommandParameters.CmdParamName.CONFIG_VERSION, null) ?? 0;
                    int ws_version = GetPrmInt(GCommandParameters.CmdParamName.WS_VERSION, null) ?? 0;

                    if (DateTime.TryParseExact(val, DateFormatWithMs, null, DateTimeStyles.None, out DateTime d))
                        return SYSALIXCommon.CheckDateTimeKind(d, kind);

                    if (DateTime.TryParseExact(val, DateFormat, null, DateTimeStyles.None, out d))
                        return SYSALIXCommon.CheckDateTimeKind(d, kind);

                    if (DateTime.TryParseExact(val, DateFormatExt, null, DateTimeStyles.None, out d))
                        return SYSALIXCommon.CheckDateTimeKind(d, kind);

                    if (DateTime.TryParse(val, out d))
                        return SYSALIXCommon.CheckDateTimeKind(d, kind);

                    return defaultvalue;
				}
			}
			catch
			{
				return SYSALIXCommon.CheckDateTimeKind(defaultvalue, kind);
			}
		}
        
        /// <summary>
        /// Retries SaveToFile until it reports success and the file exists, or until timeoutSec
        /// seconds pass. Math.Abs makes the elapsed check use the size of the clock difference.
        /// </summary>
        public bool SaveToFileTimeout(string filePath, out string err, int timeoutSec = 5)
        {
            err = "";

            try
            {
                //test outherwise sometimes might fail with exception 
                m_FileToSave = filePath;
                var start = DateTime.Now;
                bool res = false;
                TimeSpan diff;
                do
                {
                    try
                    {
                        // SaveToFile deletes any existing file before writing, so a failed attempt
                        // can leave no file at the path.
                        res = SaveToFile(filePath, out err) && File.Exists(filePath);
                    }
                    catch (Exception ex)
                    {
                        diff = DateTime.Now.Subtract(start);
                        // After the timeout, the first exception is replaced by one listing the
                        // processes that hold the file, when any are found; the outer catch turns
                        // either exception into err and false.
                        if (Math.Abs(diff.TotalSeconds) > timeoutSec)
                        {
                            var locks = new GFileLockInfo().GetProcessesLockingFile(filePath);
                            if (locks != null && locks.Count > 0)
                                throw new Exception(string.Format("File locked by: {0}", string.Join(", ", locks)));

                            throw ex;
                        }

                        Thread.Sleep(110);
                    }

                    if (res)
                        break;

                    diff = DateTime.Now.Subtract(start);
                }
                while (Math.Abs(diff.TotalSeconds) < timeoutSec);

                m_FileToSave = "";
            }
            catch (Exception ex)
            {
                err = ex.Message;
                m_FileToSave = "";
                return false;
            }

            // Success is judged by the file's presence, not by the loop's last result.
            return File.Exists(filePath);
        }

        /// <summary>
        /// Clamps the timeout to at least one second, e.g. 0 becomes 1000 ms, and runs the STA save
        /// under CallWithTimeout. Errors from the save itself are not returned; only the file's
        /// presence decides the result.
        /// </summary>
        public bool SaveToFileTimeout(string filePath, int timeoutSec = 5)
		{
            try
            {
                if (timeoutSec < 1)
                    timeoutSec = 1;

                m_FileToSave = filePath;

                GProcessCommon.CallWithTimeout(SaveToFileStaticThread, timeoutSec * 1000, new GDocConvLog(""));

                m_FileToSave = "";
            }
            catch
            {
                m_FileToSave = "";
                return false;
            }

			return File.Exists(filePath);
		}

        /// <summary>
        /// Deletes the target first so Save writes a fresh file, and returns false with a message
        /// if there is no document or anything throws.
        /// </summary>
        private bool SaveToFile(string fullfilename, out string err)
		{
            err = "";

			try
			{
				if (File.Exists(fullfilename))
                    File.Delete(fullfilename);

                if (Assigned)
                {
                    m_Xml.Save(fullfilename);
                    return true;
                }
                else
                {
                    err = "XML not assigned";
                    return false;
                }
            }
			catch (Exception ex)
			{
                err = ex.Message;
				return false;
			}
		}

        /// <summary>
        /// Loads a temporary copy instead of the file itself, so parsing never holds the original
        /// open. Failed attempts are retried every 50 ms for up to 40 attempts, about two seconds
        /// of waits, before returning false; a missing file returns false at once.
        /// </summary>
        public bool LoadFromFile(string fullfilename)
        {
            int cnt = 0;

            m_FileToSave = fullfilename;
            // Clearing the static cache affects every instance, so values cached from a previously
            // loaded file are not served for the new one.
            m_CachedParamValues.Clear();

            bool loaded = false;
            do
            {
                cnt++;
                try
                {
                    if (File.Exists(fullfilename))
                    {
                        var path = Telvovio.General.GTempFiles.CreateRegisteredTempFile(SYSALIXCommon.GetTempDirectory(), ".xml");
                        File.Copy(fullfilename, path, true);

                        try
                        {
                            if (!Assigned)
                                m_Xml = new XmlDocument();

                            // Loading into an existing document replaces its whole content.
                            m_Xml.Load(path);
                            return true;
                        }
                        catch(Exception xmlex)
                        {
                            // On the last attempt, processes locking the copy are reported in the
                            // exception; the outer catch then sees cnt at 40 and returns false.
                            if(cnt >= 40)
                            {
                                //more than 2 seconds, let's check whether some process locks it
                                var locks = new GFileLockInfo().GetProcessesLockingFile(path);
                                if(locks != null && locks.Count > 0)
                                    throw new Exception(string.Format("File locked by: {0}", string.Join(", ", locks)));

                                throw xmlex; //let the catch below handle it
                            }

                            Thread.Sleep(50);
                            continue;
                        }
                        finally
                        {
                            // Runs on every attempt, success or not, so each retry makes and
                            // removes its own copy.
                            SYSALIXCommon.TryDeleteFile(path);
                        }
                    }

                    return false;
                }
                catch
                {
                    if (cnt >= 40)
                        return false;

                    Thread.Sleep(50);
                    continue;
                }
            }
            while (loaded == false);

            return false;
        }

		/// <summary>
		/// With excludeEmpty the output is indented, has no XML declaration and omits empty
		/// parameters; otherwise it is the raw OuterXml, declaration included. No document gives
		/// "".
		/// </summary>
		public string GetAllParamsString(bool excludeEmpty = true)
		{
			string result = "";

            if (Assigned)
            {
                if (excludeEmpty)
                    result = RemoveEmptyTags(m_Xml);
                else
                    result = m_Xml.OuterXml;
            }

			return result;
		}

        /// <summary>
        /// Works on a deep clone, so the live document is never changed. The XPath picks root
        /// children that have neither child elements nor text. They are removed last to first, so
        /// earlier indexes in the list stay valid.
        /// </summary>
        static string RemoveEmptyTags(XmlDocument doc)
        {
            StringBuilder sb = new StringBuilder();

            XmlDocument copy = (XmlDocument)doc.CloneNode(true);
            XmlNodeList empties = copy.SelectNodes("/*/*[not(*) and not(string())]");
            for (int i = empties.Count - 1; i >= 0; i--)
                empties[i].ParentNode.RemoveChild(empties[i]);

            using (XmlWriter xw = XmlWriter.Create(sb,
                new XmlWriterSettings
                {
                    Indent = true,
                    NewLineHandling = NewLineHandling.Entitize,
                    OmitXmlDeclaration = true,
                    ConformanceLevel = ConformanceLevel.Document
                }))
            {
                using (XmlReader xr = new XmlNodeReader(copy))
                {
                    // The first element with content read is the root, and WriteNode copies it
                    // with its whole subtree.
                    while (xr.Read())
                        if (xr.NodeType == XmlNodeType.Element && !xr.IsEmptyElement)
                            xw.WriteNode(xr, true);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Any parse error is swallowed and the document set to null, so callers can detect failure
        /// only through Assigned.
        /// </summary>
        private void ReadFromAllParamString(string s)
        {
            if(!Assigned)
                m_Xml = new XmlDocument();

            try
            {
                m_Xml.LoadXml(s);
            }
            catch (Exception ex)
            {
                s = ex.Message;
                m_Xml = null;
            }
        }
	}
}
