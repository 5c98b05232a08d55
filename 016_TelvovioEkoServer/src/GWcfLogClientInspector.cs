/*
 * Archives outgoing SOAP requests and their replies as UTF-8 XML files in a configured directory.
 * BeforeSendRequest builds a key from the configured prefix, the last segment of the SOAP action
 * and a timestamp. It writes the request file under that key and returns the key as correlation
 * state. AfterReceiveReply puts that key back and writes the reply under the same base name with a
 * .Response or .Fault suffix. The archive path and the method name are each resolved once and
 * cached, and a blank configured path turns archiving off.
 */
using Telvovio.General;
using System;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace Telvovio.Eko.Server
{
    /*
     * #17202 Převzato z projektu Telvovio.Eccho, hodnoty cest a názvy parametrů zůstávají zachovány (z historických důvodů)
     * */
    
    public class GWcfLogClientInspector : IClientMessageInspector, IGObject
    {
        #region CONST
        /// <summary>
        /// These suffixes follow the archive key in each file name, and ".xml" is appended after
        /// them.
        /// </summary>
        private const String m_csArchiveRequestFileExt = ".Request";
        private const String m_csArchiveResponseFileExt = ".Response";
        private const String m_csArchiveFaultFileExt = ".Fault";
        #endregion
        /// <summary>
        /// The path as configured, which may be relative to the application base directory.
        /// </summary>
        private GString m_sConfigArchivePath = GString.Null;
        private GString m_sArchiveKeyDef = GString.Null;
        /// <summary>
        /// Null until ArchivePath is first read; after that it holds the resolved path, or
        /// GString.Null when archiving is off.
        /// </summary>
        private GString m_sArchivePath;
        /// <summary>
        /// Base file name for the current message. Each request and each reply overwrites it, so
        /// both callbacks touch it only inside m_oArchiveLock.
        /// </summary>
        private String m_sArchiveKey = string.Empty;
        private String m_sMethodName;
        private readonly object m_oArchiveLock = new object();
  

        #region Constructors
        public GWcfLogClientInspector(GString configArchivePath, GString archiveKeyDef)
        {
            m_sConfigArchivePath = configArchivePath;
            m_sArchiveKeyDef = archiveKeyDef;
        }
        public GWcfLogClientInspector() { }
        #endregion

        #region Properties
        private static Assembly ThisAssembly { get { return typeof(GWcfLogClientInspector).Assembly; } }

        protected String OnGetApplicationPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        // smí být string.empty (nikoli null), pokud věznamová jednotka
        // nemá definovánu cestu pro ukládání SOAP zpráv (je tím umožněno
        // ukládání archivu pouze pro jednotlivé věcné jednotky).
        private GString ArchivePath
        {
            get
            {
                // GetArchivePath, which may create the directory, runs only on the first read of
                // this property.
                if (m_sArchivePath == null)
                {
                    m_sArchivePath = GetArchivePath();
                }
                return m_sArchivePath;
            }
        }
        private String ArchiveKey { get { return m_sArchiveKey; } }

        protected virtual void SetArchiveKey()
        {
            try
            {
                // pokud nelze sestavit klíč pro archiv, pak budou zprávy
                // ukládány s názvem dle hlavičky zprávy a času přijetí.
                DateTime dt = DateTime.Now;
                // With a key definition "ABC" and method "Send", the key becomes "ABC.Send"
                // followed by ".yyMMdd.HHmmss.ffff" filled with the current local time.
                m_sArchiveKey = m_sArchiveKeyDef.BaseValueTrimmed;
                // MethodName is cached after the first call, so every later key of this instance
                // carries the same method name.
                if (MethodName != string.Empty)
                {
                    m_sArchiveKey += ("." + MethodName);
                }
                m_sArchiveKey += dt.ToString(".yyMMdd.HHmmss.ffff");

            }
            catch (Exception ex)
            {
                throw new GException(27906037, 27906033, ThisAssembly, ex);
            }
        }


        // smí zde vracet string.emty, pokud není nadefinována archivace SOAP zpráv
        private GString GetArchivePath()
        {
            GString sArchive = m_sConfigArchivePath;
            // A blank or whitespace-only setting means no archive, and callers then skip writing
            // files.
            if (GExtensionMethods.IsBlank(sArchive, true))
            {
                // nebyla definovaná archivace SOAP zpráv
                sArchive = GString.Null;
            }
            else
            {
                // A relative setting such as "Archive" is placed under
                // AppDomain.CurrentDomain.BaseDirectory.
                if (!Path.IsPathRooted(sArchive))
                {
                    sArchive = Path.Combine(OnGetApplicationPath(), sArchive);
                }

                // #17306 odstraněno mazání adresáře pro archivaci SOAP zpráv, vytvoření není podmíněno vymazáním #17306#Pozn.
                // pokud je archivace definovaná, pak vyházení výjimky,
                // pokud nelze vytvořit pracovní adresář pro archiv.
                if (!Directory.Exists(sArchive))
                {
                    Directory.CreateDirectory(sArchive);

                    // Checking again after CreateDirectory turns a directory that still does not
                    // exist into a GException that names the path.
                    if (!Directory.Exists(sArchive))
                    {
                        throw new GException(27906038, 27906038, ThisAssembly, new object[] { sArchive });
                    }
                }
            }
            return sArchive;
        }
        #endregion

        #region SOAP parametry metody Web služby
        public String MethodName { 
            get 
            {
                if (m_sMethodName == null)
                {
                    m_sMethodName = GetSoapMethodName();
                }
                return m_sMethodName;
            } 
        }

        private String GetSoapMethodName()
        {
            try
            {
                const char chDELIMITER = '/';
                String sMethod = string.Empty;

                // OperationContext.Current is set only while code runs inside a WCF operation;
                // without it, or without a request message, the method name stays empty.
                OperationContext oContext = OperationContext.Current;
                if (
                    (oContext != null) &&
                    (oContext.RequestContext != null) &&
                    (oContext.RequestContext.RequestMessage != null) &&
                    (oContext.RequestContext.RequestMessage.Headers != null)
                    )
                {
                    String sAction = oContext.RequestContext.RequestMessage.Headers.Action;
                    sAction = (sAction != null) ? sAction.Trim() : string.Empty;
                    // Takes the text after the last '/'. "ns/IService/Send" gives "Send". An
                    // action with no '/' gives -1 + 1 = 0, so the whole action is used. An empty
                    // action, or one ending in '/', gives an empty name.
                    int iLast = sAction.LastIndexOf(chDELIMITER);
                    iLast = iLast + 1;
                    if (iLast < sAction.Length)
                    {
                        sMethod = sAction.Substring(iLast);
                    }
                }
                return sMethod;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Archiving methods

        protected virtual string GetArchiveFileName(string messageType)
        {
            // A key "K" and suffix ".Request" give "K.Request.xml", which is then combined with
            // ArchivePath.
            string fileShortName = string.Format("{0}{1}.xml", ArchiveKey, messageType);
            string fileFullName = Path.Combine(ArchivePath, fileShortName);
            return fileFullName;
        }


        ///<summary>Ukládá soubor do archivu.
        /// <list type="bullet">
        /// <item>strPred: řetězec, který předchází zprávě. Pokud null nebo string.Empty, tak se přidá pouze zpráva a strZa.</item>
        /// <item>message: zpráva, která má být uložena.</item>
        /// <item>strZa: řetězec, který následuje po zprávě. Pokud null nebo string.Empty, tak se přidá pouze zpráva a strPred.</item>
        /// </list>
        ///</summary>
        private void WriteFileToArchive(GString strPred, Message message, GString strZa, GString filePath)
        {
            try
            {
                // Passing false for append overwrites any existing file that has the same name.
                using (StreamWriter sw = new StreamWriter(filePath, false, System.Text.Encoding.UTF8))
                {
                    if (!GExtensionMethods.IsBlank(strPred, true))
                    {
                        sw.WriteLine(strPred);
                    }
                    sw.Write(message.ToString());
                    if (!GExtensionMethods.IsBlank(strZa, true))
                    {
                        sw.WriteLine(strZa);
                    }
                }
            }
            catch (Exception ex)
            {
                // Removes the partly written file before rethrowing. DeleteFile swallows its own
                // errors, so the reported error is the original write failure.
                DeleteFile(filePath);
                throw new GException(279060411, 27906041, ThisAssembly, ex, filePath);
            }
        }

        private void DeleteFile(GString filePath)
        {
            try
            {
                if (!GExtensionMethods.IsBlank(filePath, true) && File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch
            {
            }
        }

        private void WriteRequestToArchive(Message message)
        {
            try
            {
				// With archiving off, the request is passed on without writing a file and without
				// an error.
				if (!GExtensionMethods.IsBlank(ArchivePath, true))
				{	
					string requestXmlFileName = GetArchiveFileName(m_csArchiveRequestFileExt);
					WriteFileToArchive((GString)"", message, (GString)"", requestXmlFileName);
				}
            }
            catch (Exception ex)
            {
                throw new GException(27906040, 27906040, ThisAssembly, ex);
            }
        }

        internal void WriteResponseToArchive(Message message)
        {
            try
            {
                if (!GExtensionMethods.IsBlank(ArchivePath, true))
                {
                    // Replies marked as faults get the .Fault suffix and ordinary replies get
                    // .Response, both sharing the request's base name.
                    string responseXmlRequestFileName = GetArchiveFileName(IsFaultMessage(message) ? m_csArchiveFaultFileExt : m_csArchiveResponseFileExt);
                    WriteFileToArchive((GString)"", message, (GString)"", responseXmlRequestFileName);
                }
            }
            catch (Exception ex)
            {
                throw new GException(27906039, 27906039, ThisAssembly, ex);
            }
        }

        internal bool IsFaultMessage(Message message)
        {
            // A null message counts as not a fault, so the .Response suffix is used.
            if (message == null)
            {
                return false;
            }

            if (message.IsFault)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region IClientMessageInspector Members

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            lock (m_oArchiveLock)
            {
                // Restoring the key from correlation state gives the reply its own request's file
                // name, even if later requests have changed the field since.
                m_sArchiveKey = (String)correlationState;
                WriteResponseToArchive(reply);
            }
        }

        public object BeforeSendRequest(ref Message request, System.ServiceModel.IClientChannel channel)
        {
            lock (m_oArchiveLock)
            {
                // The key must be set before WriteRequestToArchive builds the file name from it.
                // Both steps run under the lock, so a concurrent call cannot swap the key in
                // between.
                SetArchiveKey();
                WriteRequestToArchive(request);
                // The key of this call is passed as correlation state, so the reply finds its
                // own file name.
                return m_sArchiveKey;        // non-null for client correlation (returned to AfterReceiveReply)
            }
        }
        #endregion
    }
}
