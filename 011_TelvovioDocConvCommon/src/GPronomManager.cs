using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Telvovio.General;
using Telvovio.DocConv.Common.PronomService;
using System.Data;
namespace Telvovio.DocConv.Common
{
    public class GPronomManager
    { 
        private static GPronomManager m_oCurrent;
        private PronomDictionary m_oDict;
        private string m_sPronomDictionaryFilePath;

        public PronomDictionary Dictionary { get { return m_oDict; } }
        public static GPronomManager Current
        {
            get
            {
                if (m_oCurrent == null)
                {
                    m_oCurrent = new GPronomManager();
                    m_oCurrent.LoadDictionary();
                }

                return m_oCurrent;
            }
        }

        public GPronomManager() {

            this.m_sPronomDictionaryFilePath = Path.Combine(Path.GetDirectoryName(GRegistryConfig.MainConfigFile), "PRONOM.xml");
        }

        public static PronomEntry GetEntry(string puid) {
            var dictionary = m_oCurrent != null ? m_oCurrent.Dictionary : GetDefault();
            return dictionary.PronomEntry.ToList().First(item => item.PUID.ToUpper() == puid.ToUpper());
        }

        public void LoadDefault()
        {
            using (System.IO.Stream fS = SYSALIXCommon.GetPronomFileFromResource())
            {
                if(File.Exists(m_sPronomDictionaryFilePath))
                {
                    File.Delete(m_sPronomDictionaryFilePath);
                }

                using (FileStream fileOutPut = File.OpenWrite(m_sPronomDictionaryFilePath))
                {
                    fS.Seek(0, SeekOrigin.Begin);
                    fS.CopyTo(fileOutPut);
                }
                using (System.IO.Stream fSsig = SYSALIXCommon.GetPronomSignatureFileFromResource())
                {
                    this.RefreshFromSignatureFile(fSsig);
                }
            }
        }

        private static PronomDictionary m_DefaultDictionary;
        static public PronomDictionary GetDefault()
        {
            if(m_DefaultDictionary == null)
            {
                m_DefaultDictionary = new PronomDictionary();
                using (System.IO.Stream fS = SYSALIXCommon.GetPronomFileFromResource())
                {

                    using (System.IO.Stream fSsig = SYSALIXCommon.GetPronomSignatureFileFromResource())
                    {
                        new GPronomManager().RefreshFromSignatureFile(m_DefaultDictionary, fSsig);

                    }
                }
                return m_DefaultDictionary;
            }
            else
            {
                return m_DefaultDictionary;
            }

        
        }


        public void RefreshFromSignatureFile(string filePath)
        {
            var dictionary = this.LoadDictionary();
            XmlDocument l_oDoc = new XmlDocument();
            l_oDoc.Load(filePath);
            this.RefreshFromSignatureFile(dictionary, l_oDoc);
        }
        public void RefreshFromSignatureFile(System.IO.Stream file)
        {
            var dictionary = this.LoadDictionary();
            XmlDocument l_oDoc = new XmlDocument();
            l_oDoc.Load(file);
            this.RefreshFromSignatureFile(dictionary,l_oDoc);

        }
        private void RefreshFromSignatureFile(PronomDictionary dictionary, System.IO.Stream file)
        {
            XmlDocument l_oDoc = new XmlDocument();
            l_oDoc.Load(file);
            this.RefreshFromSignatureFile(dictionary, l_oDoc, false);

        }

        private void RefreshFromSignatureFile(PronomDictionary dictionary, XmlDocument l_oDoc, bool save = true)
        {
            var pref = "http://www.nationalarchives.gov.uk/pronom/SignatureFile";
            XmlNamespaceManager m = GXmlWorker.CreateNamespaceManager(l_oDoc);
            XmlNodeList l_oFormats = l_oDoc.SelectNodes("//" + m.LookupPrefix(pref) + ":FileFormatCollection/" + m.LookupPrefix(pref) + ":FileFormat",m);

            Telvovio.DocConv.Common.PronomService.SignatureFileType data =  new Telvovio.DocConv.Common.PronomService.SignatureFileType();
            var items = new List<Telvovio.DocConv.Common.PronomService.FileFormatType>();
            foreach (XmlNode f in l_oFormats)
            {
                string g_sId = f.Attributes["ID"] != null ? f.Attributes["ID"].Value : "";
                string g_sPuid = f.Attributes["PUID"] != null ? f.Attributes["PUID"].Value : "";
                string g_sName = f.Attributes["Name"] != null ? f.Attributes["Name"].Value : "";
                string g_sMimeType = f.Attributes["MIMEType"] != null ? f.Attributes["MIMEType"].Value : "";
                string g_sVersion = f.Attributes["Version"] != null ? f.Attributes["Version"].Value : "";
                var extensions = new List<string>();
                var extensionsItemsName = new List<Telvovio.DocConv.Common.PronomService.FileFormatTypeItem>();
                foreach (XmlNode g in f.SelectNodes(m.LookupPrefix(pref) + ":Extension",m))
                {
                    extensions.Add(g.InnerText);
                    extensionsItemsName.Add(FileFormatTypeItem.Extension);
                }
                items.Add(new FileFormatType() { ID = g_sId, PUID = g_sPuid, Name = g_sName, MIMEType = g_sMimeType, Version = g_sVersion, ItemsElementName = extensionsItemsName.ToArray(), Items = extensions.ToArray() });
                
            }

            data.FileFormatCollection = items.ToArray();

            RefreshPronomDictionary(dictionary, data, save);
        }


        public void RefreshPronomDictionary()
        {
            var dict = this.LoadDictionary();
            RefreshPronomDictionary(dict, GetPronomSignatureFile(), true);
        }

        private void RefreshPronomDictionary(PronomDictionary dictionary, Telvovio.DocConv.Common.PronomService.SignatureFileType sigFile, bool save)
        {
            var dict = dictionary;
            List<PronomEntry> entries = new List<PronomEntry>();
            if (dict.PronomEntry != null)
            {
                entries = dict.PronomEntry.ToList();
            }

            foreach (var fileFormat in sigFile.FileFormatCollection)
            {

                var arrExts = new List<string>();
                if (fileFormat.ItemsElementName != null)
                {
                    for (int i = 0; i < fileFormat.ItemsElementName.Length; i++)
                    {
                        if ((int)fileFormat.ItemsElementName[i] == 0 && (fileFormat.Items[i] != null)) //extensions
                        {
                            arrExts.Add((fileFormat.Items[i]));
                        }
                    }
                }
                var entry =  entries.Find(item => item.PUID.ToUpper() == fileFormat.PUID.ToUpper());
                if (entry == null)
                {
                    entry = new PronomEntry();
                    entry.PUID = fileFormat.PUID;
                    entry.FormatName = fileFormat.Name;
                    entry.Mimetype = fileFormat.MIMEType;
                    entry.Version = fileFormat.Version;
                    entry.Extensions = arrExts.ToArray();
                    entries.Add(entry);
                }
                else {
                    entry.FormatName = fileFormat.Name;
                    entry.Mimetype = fileFormat.MIMEType;
                    entry.Version = fileFormat.Version;
                    entry.Extensions = arrExts.ToArray();
                }

            }

            dict.PronomEntry = entries.ToArray();

            if (save)
                SaveDictionary(dict);
        }
        
        public PronomDictionary LoadDictionary()
        {
            PronomDictionary dict;
            if (File.Exists(this.m_sPronomDictionaryFilePath))
            {
                XmlDocument l_oDoc = new XmlDocument();
                l_oDoc.Load(this.m_sPronomDictionaryFilePath);
                dict = GXmlWorker.DeserializeXml<PronomDictionary>(l_oDoc);
            }
            else
            {
                dict = new PronomDictionary();
                dict.PronomEntry = new PronomEntry[0];
                SaveDictionary(dict);
            }

            m_oCurrent = this;
            this.m_oDict = dict;
            return dict;
        }

        public void SaveDictionary(PronomDictionary dict)
        {
            var dictXml = System.Text.Encoding.UTF8.GetString(GXmlWorker.SerializeToXmlUTF8(dict));

            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(dictXml);

            if(File.Exists(m_sPronomDictionaryFilePath))
            {
                try
                {
                    File.Delete(m_sPronomDictionaryFilePath);
                }
                catch { }
            }

            xDoc.Save(m_sPronomDictionaryFilePath);
            m_oCurrent = this;
            this.LoadDictionary();
        }

        private SignatureFileType GetPronomSignatureFile()
        {
            try
            {
                System.Net.ServicePointManager.Expect100Continue = true;
                GServicePointManager48.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls13;

                var srv = new PronomService.PronomService();
                srv.Timeout = 20000;
                srv.Url = "https://www.nationalarchives.gov.uk/pronom/service.asmx";
                
                var param = new Telvovio.DocConv.Common.PronomService.getSignatureFileV1();
                var l_oRes = srv.getSignatureFileV1(param);
                return l_oRes.SignatureFile.FFSignatureFile;
                
            }
            catch(Exception e)
            {
                throw new GException("Při čtení souboru z webové služby PRONOM došlo k chybě: " + e.Message);
            }
        }



        public DataTable ToTable(PronomDictionary dict)
        {
            var dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("PUID", typeof(string)));
            dataTable.Columns.Add(new DataColumn("Název", typeof(string)));
            dataTable.Columns.Add(new DataColumn("Mimetype", typeof(string)));
            dataTable.Columns.Add(new DataColumn("Verze", typeof(string)));
            dataTable.Columns.Add(new DataColumn("Koncovky", typeof(string)));
            
            if (dict.PronomEntry != null)
            {
                foreach (var entry in dict.PronomEntry)
                {
                    dataTable.Rows.Add(new object[] { entry.PUID,entry.FormatName,entry.Mimetype,entry.Version, string.Join(",", entry.Extensions) });
                }
            }
            return dataTable;
        }

      
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class PronomDictionary
    {

        private PronomEntry[] pronomEntryField;

        [System.Xml.Serialization.XmlElementAttribute("PronomEntry")]
        public PronomEntry[] PronomEntry
        {
            get
            {
                return this.pronomEntryField;
            }
            set
            {
                this.pronomEntryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class PronomEntry
    {

        private string formatNameField;

        private string[] extensionsField;

        private string versionField;

        private string mimetypeField;

        private string pUIDField;

        public string FormatName
        {
            get
            {
                return this.formatNameField;
            }
            set
            {
                this.formatNameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable = false)]
        public string[] Extensions
        {
            get
            {
                return this.extensionsField;
            }
            set
            {
                this.extensionsField = value;
            }
        }

        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        public string Mimetype
        {
            get
            {
                return this.mimetypeField;
            }
            set
            {
                this.mimetypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PUID
        {
            get
            {
                return this.pUIDField;
            }
            set
            {
                this.pUIDField = value;
            }
        }

        public override string ToString()
        {
            return  this.PUID + " - " + string.Join(", ", Extensions);

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SupportedConversionRules
    {

        private ConversionRule[] ruleField;

        private PdfToPdfConversionRule pdfToPdfAField;

        [System.Xml.Serialization.XmlElementAttribute("Rule")]
        public ConversionRule[] Rule
        {
            get
            {
                return this.ruleField;
            }
            set
            {
                this.ruleField = value;
            }
        }

        public PdfToPdfConversionRule PdfToPdfA
        {
            get
            {
                return this.pdfToPdfAField;
            }
            set
            {
                this.pdfToPdfAField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class PdfToPdfConversionRule : IGConversionRule
    {
        private bool keepLastFileField;
        public ConversionRuleType Type { get { return ConversionRuleType.PdfToPdfA; } }
        private short dynaPdfPositionField =  1;
        private short ghostscriptPositionField =  2;
        private short pDF24PositionField =  3;
        private short dynaPdfImagePdfPositionField = 4;
        private short pdfCreatorPositionField =  -3;
        private short adobeReaderPositionField = -1;
        private short foxitReaderPositionField = -2;

        private short dynaPdfTimeoutSecField =  10;
        private short ghostscriptTimeoutSecField =  30;
        private short pDF24TimeoutSecField = 60;
        private short dynaPdfImagePdfTimeoutField = 60;
        private short pdfCreatorTimeoutSecField = 20;
        private short adobeReaderTimeoutSecField = 20;
        private short foxitReaderTimeoutSecField = 10;
        private string xfaConverterPathField = "";

        public PdfToPdfConversionRule()
        {
        }

        public short GetTotalTimeoutSec() {
            short totalTimeout = 0;

            if (this.DynaPdfPosition > 0)
            {
                totalTimeout += this.DynaPdfTimeoutSec;
            }

            if (this.PDF24Position > 0)
            {
                totalTimeout += this.PDF24TimeoutSec;
            }

            if (this.GhostscriptPosition > 0)
            {
                totalTimeout += this.GhostscriptTimeoutSec;
            }

            if (this.AdobeReaderPosition > 0)
            {
                totalTimeout += this.AdobeReaderTimeoutSec;
            }

            if (this.FoxitReaderPosition > 0)
            {
                totalTimeout += this.FoxitReaderTimeoutSec;
            }

            if (this.PdfCreatorPosition > 0)
            {
                totalTimeout += this.PdfCreatorTimeoutSec;
            }

            if (this.DynaPdfImagePdfPosition > 0)
            {
                totalTimeout += this.DynaPdfImagePdfTimeoutSec;
            }

            return totalTimeout;
        }

        public string XfaConverterPath
        {
            get
            {
                return xfaConverterPathField;
            }
            set
            {
                this.xfaConverterPathField = value;
            }
        }

      

        public bool KeepLastFile
        {
            get
            {
                return this.keepLastFileField;
            }
            set
            {
                this.keepLastFileField = value;
            }
        }

        public short PDF24TimeoutSec
        {
            get
            {
                return this.pDF24TimeoutSecField;
            }
            set
            {
                this.pDF24TimeoutSecField = value;
            }
        }

        public short DynaPdfImagePdfTimeoutSec
        {
            get
            {
                return this.dynaPdfImagePdfTimeoutField;
            }
            set
            {
                this.dynaPdfImagePdfTimeoutField = value;
            }
        }

        public short DynaPdfTimeoutSec
        {
            get
            {
                return this.dynaPdfTimeoutSecField;
            }
            set
            {
                this.dynaPdfTimeoutSecField = value;
            }
        }
        public short GhostscriptTimeoutSec
        {
            get
            {
                return this.ghostscriptTimeoutSecField;
            }
            set
            {
                this.ghostscriptTimeoutSecField = value;
            }
        }

        public short PdfCreatorTimeoutSec
        {
            get
            {
                return this.pdfCreatorTimeoutSecField;
            }
            set
            {
                this.pdfCreatorTimeoutSecField = value;
            }
        }


        public short AdobeReaderTimeoutSec
        {
            get
            {
                return this.adobeReaderTimeoutSecField;
            }
            set
            {
                this.adobeReaderTimeoutSecField = value;
            }
        }

        public short FoxitReaderTimeoutSec
        {
            get
            {
                return this.foxitReaderTimeoutSecField;
            }
            set
            {
                this.foxitReaderTimeoutSecField = value;
            }
        }

        public short DynaPdfImagePdfPosition
        {
            get
            {
                return this.dynaPdfImagePdfPositionField;
            }
            set
            {
                this.dynaPdfImagePdfPositionField = value;
            }
        }

        public short DynaPdfPosition
        {
            get
            {
                return this.dynaPdfPositionField;
            }
            set
            {
                this.dynaPdfPositionField = value;
            }
        }

        public short GhostscriptPosition
        {
            get
            {
                return this.ghostscriptPositionField;
            }
            set
            {
                this.ghostscriptPositionField = value;
            }
        }


        public short PdfCreatorPosition
        {
            get
            {
                return this.pdfCreatorPositionField;
            }
            set
            {
                this.pdfCreatorPositionField = value;
            }
        }

        public short AdobeReaderPosition
        {
            get
            {
                return this.adobeReaderPositionField;
            }
            set
            {
                this.adobeReaderPositionField = value;
            }
        }

        public short FoxitReaderPosition
        {
            get
            {
                return this.foxitReaderPositionField;
            }
            set
            {
                this.foxitReaderPositionField = value;
            }
        }


        public short PDF24Position
        {
            get
            {
                return this.pDF24PositionField;
            }
            set
            {
                this.pDF24PositionField = value;
            }
        }
    }
}
