using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace Telvovio.Security.Service
{
    //*************************************
    /// <summary>
    /// Informace o verifikaci - zajímavé informace
    /// </summary>
    public class VerifyInfo : IDisposable
    {
        /// <summary>
        /// Odkaz na jakáksi externí data
        /// </summary>
        public object Tag = null;
        public string Name = "";
        //---
        //**********
        private List<string> info = new List<string>();
        //---

        public VerifyInfo()
        {

        }

        /// <summary>
        /// IsValid is assigned before Name, but both are plain fields, so the order has no effect.
        /// </summary>
        public VerifyInfo(bool isvalid, string name)
            : this()
        {
            this.IsValid = isvalid;
            this.Name = name; 
        }

        public VerifyInfo(string name)
            : this()
        {
            this.Name = name; 
        }

        /// <summary>
        /// Přidání informace do pole informací
        /// </summary>
        /// <param name="sName"></param>
        /// <param name="sValue"></param>
        public void Add(string sName, string sValue)
        {
            // A null value stores the bare name with no "|" separator. On save it becomes an item
            // with an empty value, and on load it comes back as "name |" with an empty value.
            if (sValue == null) { info.Add(sName); return; }

            // A single space always comes before "|", so Add("Serial", "12") stores "Serial |12"
            // and Add("Serial ", "12") stores "Serial |12" too. A name that already ends in a
            // space is not padded a second time.
            if (sName.EndsWith(" ")) info.Add(sName + "|" + sValue);
            else info.Add(sName + " |" + sValue);
        }

        /// <summary>
        /// Obsahuje počet informací v poli informací
        /// </summary>
        public int Count { get { return info.Count; } }

        /// <summary>
        /// Vrací zadanou informaci z pole informací
        /// </summary>
        /// <param name="index">index to field of written info</param>
        /// <returns>written info</returns>
        public string GetStr(int index) 
        {
            // An index out of range returns null instead of throwing, so callers can walk past the
            // end without a bounds check.
            if (index >= 0 && index < Count) return info[index]; 
            return null; 
        }

        /// <summary>
        /// Pole všech informací
        /// </summary>
        public List<string> Info { get { return info; } }


        #region IDisposable Members

        public void Dispose()
        {
            // Tag is disposed only when it implements IDisposable. Other objects are left
            // referenced and are not cleared.
            if (Tag != null && Tag is IDisposable) 
            {
                (Tag as IDisposable).Dispose();
                Tag = null;
            }

            // After Dispose, info is null, so Count, GetStr, Info and Add will throw
            // NullReferenceException. Dispose is meant to be the last call on the object.
            if (info != null) { info.Clear(); info = null; }
        }

        #endregion

        /// <summary>
        /// returns true if the object is verified ok
        /// </summary>
        public bool IsValid = false;
    }
    //*************************************
    /// <summary>
    /// Informace o verifikaci certifikátu
    /// 
    /// Interpretace:
    ///               IsValid = false .... CHYBA
    ///               IsValid = true .... verifikace probehla v poradku
    ///               IsCertChecked = true .... byl Použit certifikát
    ///               IsCertChecked = false .... Nebyl použit certifikát
    ///               Tag = Info o certifikátu    [ X509Certificate2 ]
    /// </summary>
    public class CertVerifyInfo : VerifyInfo
    {
        /// <summary>
        /// The Name comes from a resource text. It is overwritten when the object is filled from
        /// XML, because LoadVInfoFromXml replaces Name with the saved attribute.
        /// </summary>
        public CertVerifyInfo(bool isvalid):
            base( isvalid
                , Telvovio.General.GResources.GetResourceText(23420346))
        {

        } 
    }
    //*************************************
    /// <summary>
    /// Informace o verifikaci CRL
    /// 
    /// Interpretace:
    ///               IsValid = false .... CHYBA
    ///               IsValid = true .... verifikace probehla v poradku
    /// CRLInfoSet[i].Tag - je odkaz na nativni objekt CRL
    /// </summary>
    public class CRLInfo : VerifyInfo
    {
        /// <summary>
        /// The Name is a resource text, and LoadVInfoFromXml replaces it in the same way as in
        /// CertVerifyInfo.
        /// </summary>
        public CRLInfo(bool isvalid) :
            base(isvalid
                , Telvovio.General.GResources.GetResourceText(23420347))
        {
        }

    }
    //*************************************
    /// <summary>
    /// Kompletní verifikace TimeStampu
    /// Přebírá poslední VerifyInfo z vrstvy pro TimeStamp a verifikaci jeho certifikátů
    /// Obsahuje i verifikace CRL, pokud jsou nějaké
    /// Je zde info o ověřených certifikátech v CertInfoSet.
    /// </summary>
    public class VTimestampVerifyInfo : IDisposable
    {
        /// <summary>
        /// zda je podpis OK 
        /// </summary>
        public VerifyInfo info_ts = new VerifyInfo(false, Telvovio.General.GResources.GetResourceText(23420279));

        /// <summary>
        /// info o certifikatu - seznam pro TS
        /// </summary>
        public List<CertVerifyInfo> CertInfoSet = new List<CertVerifyInfo>();

        /// <summary>
        /// save info to xml file
        /// </summary>
        /// <param name="xmldoc"></param>
        /// <param name="parentnode"></param>
        /// <param name="nodename"></param>
        public void SaveToXmlNode(XmlDocument xmldoc, XmlNode parentnode, string nodename)
        {
            // The element is always created, even when info_ts and CertInfoSet are empty, so the
            // reader always finds a node.
            XmlNode xmlnode = null;
            xmlnode = VSXml.AddSubnode(xmldoc, parentnode, nodename, null);
            //---------
            VSXml.SaveVInfoToXml(xmldoc, xmlnode, "verifinfo", info_ts);
            // The certificate list is written after "verifinfo". The loader looks both up by name,
            // so their order in the file does not matter.
            VSXml.SaveVInfoListToXml(xmldoc, xmlnode, "cert_list", "cert", CertInfoSet);
        }
        /// <summary>
        /// load info from xml file
        /// </summary>
        /// <param name="xmldoc"></param>
        /// <param name="node"></param>
        public void LoadFromXmlNode(XmlDocument xmldoc, XmlNode node)
        {
            // A missing "verifinfo" stops the load early, and CertInfoSet keeps whatever it held
            // before.
            XmlNode xmlnode = VSXml.OpenSubnode(node, "verifinfo");
            if (xmlnode == null) return;
            VSXml.LoadVInfoFromXml(xmldoc, xmlnode, info_ts);
            //----
            xmlnode = VSXml.OpenSubnode(node, "cert_list");
            // A missing "cert_list" leaves CertInfoSet unchanged. When the node is present, the
            // list is cleared before it is filled.
            if (xmlnode == null) return;
            VSXml.LoadVInfoListFromXml(xmldoc, xmlnode, CertInfoSet);
        }

        #region IDisposable Members

        public void Dispose()
        {
            // The Name and item list are cleared inside info_ts.Dispose, and the field is then set
            // to null, so a second Dispose skips it.
            if (info_ts != null) { info_ts.Dispose(); info_ts = null; }
            if (CertInfoSet != null)
            {
                // The list stays non-null and empty after Dispose, so a later Save writes an empty
                // "cert_list" without throwing.
                foreach (CertVerifyInfo item in this.CertInfoSet) item.Dispose();
                CertInfoSet.Clear();
            }
        }

        #endregion
    }
    //*************************************
    /// <summary>
    /// Kompletní verifikace podepsaného PDF souboru
    ///   info_sg ... zda je podpis OK podle Adobe Readeru
    ///   CertInfoSet ... kompletní interní info o ověřeném certifikátu    Class CertVerifyInfo
    /// Interpretace:
    ///               info_sg.IsValid - zda je podpis OK podle Adobe Readeru
    /// </summary>
    public class VSignatureVerifyInfo : IDisposable
    {
        /// <summary>
        /// zda je podpis OK 
        /// </summary>
        public VerifyInfo info_sg = new VerifyInfo(false,
            Telvovio.General.GResources.GetResourceText(23420002));

        /// <summary>
        /// informace o certifikátech - seznam pro SG
        /// </summary>
        public List<CertVerifyInfo> CertInfoSet = new List<CertVerifyInfo>();

        /// <summary>
        /// Informace o časových razítcích
        /// </summary>
        public List<VTimestampVerifyInfo> TsInfoSet = new List<VTimestampVerifyInfo>();


        /// <summary>
        /// Informace o čas.platnosti seznamu zneplatněných certifikatů CRL
        /// </summary>
        public List<CRLInfo> CRLsInfoSet = new List<CRLInfo>();

        //****
        public GPdfSign.SignatureTypeEnum SgnType;

        /// <summary>
        /// Both SaveToXmlNode and LoadFromXmlNode use the element name "virifinfo" with this
        /// spelling. Changing it on one side only breaks reading files saved by the other.
        /// </summary>
        public void SaveToXmlNode(XmlDocument xmldoc, XmlNode parentnode, string nodename)
        {
            XmlNode xmlnode = VSXml.AddSubnode(xmldoc, parentnode, nodename, null);
            // SgnType is written as its enum name, so renaming an enum member makes older files
            // load as Unknown.
            VSXml.AddAttribute(xmldoc, xmlnode, "sgntype", SgnType.ToString()); 
            //---------
            VSXml.SaveVInfoToXml(xmldoc, xmlnode, "virifinfo", info_sg);
            VSXml.SaveVInfoListToXml(xmldoc, xmlnode, "cert_list", "cert", CertInfoSet);
            VSXml.SaveVInfoListToXml(xmldoc, xmlnode, "crl_list", "crl", CRLsInfoSet);
            // "ts_list" is always written, even when empty, and each timestamp goes into its own
            // "ts" child.
            XmlNode tsnode = VSXml.AddSubnode(xmldoc, xmlnode, "ts_list",null);
            foreach (VTimestampVerifyInfo item in TsInfoSet)
            {
                item.SaveToXmlNode(xmldoc, tsnode, "ts");
            }
        }
        public void LoadFromXmlNode(XmlDocument xmldoc, XmlNode parentnode)
        {
            // A missing attribute gives "", which makes Enum.Parse throw. The catch then maps that
            // to Unknown.
            string sgntypestr = VSXml.ReadAttribute(parentnode, "sgntype", "");
            try
            {
                SgnType = (GPdfSign.SignatureTypeEnum)Enum.Parse(typeof(GPdfSign.SignatureTypeEnum), sgntypestr);
            }
            catch { SgnType = GPdfSign.SignatureTypeEnum.Unknown; }
            //*******
            XmlNode xmlnode = VSXml.OpenSubnode(parentnode, "virifinfo");
            // Each missing section stops the load. Later sections are not read, even when they are
            // present in the file.
            if (xmlnode == null) return;
            VSXml.LoadVInfoFromXml(xmldoc, xmlnode, info_sg);
            //----
            xmlnode = VSXml.OpenSubnode(parentnode, "cert_list");
            // If "cert_list" is missing, CRLs and timestamps are skipped as well, because of the
            // early return.
            if (xmlnode == null) return;
            VSXml.LoadVInfoListFromXml(xmldoc, xmlnode, CertInfoSet);
            //---------
            xmlnode = VSXml.OpenSubnode(parentnode, "crl_list");
            if (xmlnode == null) return;
            VSXml.LoadVInfoListFromXml(xmldoc, xmlnode, CRLsInfoSet);
            //-------
            XmlNode tslistnode = VSXml.OpenSubnode(parentnode, "ts_list");
            if (tslistnode == null) return;
            // The list is cleared only after all earlier sections were found. An earlier return
            // leaves the old timestamps in place.
            TsInfoSet.Clear();
            // Every child node is read as a timestamp, without checking its name. This includes
            // whitespace or comment nodes if they were kept when the file was loaded.
            foreach (XmlNode item in tslistnode.ChildNodes)
            {
                VTimestampVerifyInfo nfo = new VTimestampVerifyInfo();
                nfo.LoadFromXmlNode(xmldoc, item);
                TsInfoSet.Add(nfo);
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Every list is disposed item by item and then cleared, but the list references stay
            // non-null.
            if (info_sg != null) { info_sg.Dispose(); info_sg = null; }
            if (CertInfoSet != null)
            {
                foreach (CertVerifyInfo item in this.CertInfoSet) item.Dispose();
                CertInfoSet.Clear();
            }
            if (TsInfoSet != null)
            {
                foreach (VTimestampVerifyInfo item in this.TsInfoSet) item.Dispose();
                TsInfoSet.Clear();
            }
            if (CRLsInfoSet != null)
            {
                foreach (CRLInfo item in this.CRLsInfoSet) item.Dispose();
                CRLsInfoSet.Clear();
            }
        }

        #endregion
    }
    //*************************************
    /// <summary>
    /// Kompletní verifikace podepsaného PDF souboru.
    /// Obsahuje seznam informací o jednotlivých podpisech. 
    /// Obsahuje i informace o přiložených time-stampech.
    /// Obsahuje časová razítka a certifikáty pro časová razítka
    /// </summary>
    public class VSignatureVerifyInfoSet : IDisposable
    {
        /// <summary>
        /// The numeric values are not saved. The XML stores the member name through ToString, so
        /// only renaming a member affects old files.
        /// </summary>
        public enum SgnTypeEnum
        {
            Signature = 0,
            Timestamp = 1,
            PDFDocument = 2,
            NotDefined = 3
        }

        public SgnTypeEnum SgnType = SgnTypeEnum.NotDefined;

        /// <summary>
        /// Název verifikovaného souboru pokud není prázný
        /// </summary>
        public string Name = "";

        /// <summary>
        /// The empty name is kept until a load replaces it with the saved "name" attribute.
        /// </summary>
        public VerifyInfo info = new VerifyInfo(false, "");

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="aSgnType">Typ</param>
        /// <param name="tag"></param>
        public VSignatureVerifyInfoSet(SgnTypeEnum aSgnType, object tag)
        {
            SgnType = aSgnType;
            // Ownership of tag passes to info. VerifyInfo.Dispose disposes it if it is
            // IDisposable.
            info.Tag = tag; 
        }

        /// <summary>
        /// Informace o jednotlivých podpisech v tomto souboru
        /// </summary>
        public List<VSignatureVerifyInfo> SignInfoSet = new List<VSignatureVerifyInfo>();

        /// <summary>
        /// Informace o timastampech
        /// </summary>
        public List<VTimestampVerifyInfo> TStampInfoSet = new List<VTimestampVerifyInfo>();

        /// <summary>
        /// An existing file with this name is overwritten by XmlDocument.Save.
        /// </summary>
        public void SaveToXmlDoc(string xmldocfilename)
        {
            XmlDocument xmldoc = new XmlDocument();
            //-------------------------
            XmlNode rootnode = VSXml.AddSubnode(xmldoc, xmldoc, "SignatureVerifyInfoSet",null);
            VSXml.AddAttribute(xmldoc, rootnode, "name", Name);
            VSXml.AddAttribute(xmldoc, rootnode, "sgntype", SgnType.ToString()); 
            //---------
            VSXml.SaveVInfoToXml(xmldoc, rootnode, "verifinfo", info);
            //-- signaturelist
            XmlNode sglistnode = VSXml.AddSubnode(xmldoc, rootnode, "signature_list",null);
            // Each signature saves its own certificate, CRL and timestamp lists under one "sign"
            // element.
            foreach (VSignatureVerifyInfo item in SignInfoSet) item.SaveToXmlNode(xmldoc, sglistnode, "sign");
            //-- tsmapstamplist
            XmlNode tslistnode = VSXml.AddSubnode(xmldoc, rootnode,"tstamp_list", null);
            foreach (VTimestampVerifyInfo item in TStampInfoSet) item.SaveToXmlNode(xmldoc, tslistnode,"ts");

            xmldoc.Save(xmldocfilename); 
        }
        public void LoadFromXmlDoc(string xmldocfilename)
        {
            XmlDocument xmldoc = new XmlDocument();
            // A missing file or malformed XML throws from Load. No exception is caught in this
            // method.
            xmldoc.Load(xmldocfilename);
            XmlNode rootnode = VSXml.OpenSubnode(xmldoc, "SignatureVerifyInfoSet");
            // If the root element has another name, nothing is changed and the method returns
            // quietly.
            if (rootnode == null) return;
            //----------------
            Name = VSXml.ReadAttribute(rootnode,"name","");
            string sgntypestr = VSXml.ReadAttribute(rootnode, "sgntype", "");
            try 
            {
                // An empty or unknown sgntype falls back to NotDefined instead of throwing.
                SgnType = (SgnTypeEnum)Enum.Parse(typeof(SgnTypeEnum), sgntypestr);
            }
            catch { SgnType = SgnTypeEnum.NotDefined; }
            //*******
            XmlNode xmlnode = VSXml.OpenSubnode(rootnode, "verifinfo");
            // Without "verifinfo", neither the signatures nor the timestamps are loaded, and the
            // existing lists are kept.
            if (xmlnode == null) return;
            VSXml.LoadVInfoFromXml(xmldoc, xmlnode, info);
            //---------
            xmlnode = VSXml.OpenSubnode(rootnode, "signature_list");
            if (xmlnode == null) return;
            // Clearing here drops the old entries without disposing them, so any Tag objects they
            // held are not disposed.
            SignInfoSet.Clear();
            foreach (XmlNode item in xmlnode.ChildNodes)
            {
                VSignatureVerifyInfo nfo = new VSignatureVerifyInfo();
                nfo.LoadFromXmlNode(xmldoc, item);
                SignInfoSet.Add(nfo);
            }
            //*******/
            XmlNode tslistnode = VSXml.OpenSubnode(rootnode, "tstamp_list");
            // If "tstamp_list" is missing, the signatures loaded above are kept and TStampInfoSet
            // keeps its earlier contents.
            if (tslistnode == null) return;
            TStampInfoSet.Clear();
            foreach (XmlNode item in tslistnode.ChildNodes)
            {
                VTimestampVerifyInfo nfo = new VTimestampVerifyInfo();
                nfo.LoadFromXmlNode(xmldoc, item);
                TStampInfoSet.Add(nfo);
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            // CRLs belong to each VSignatureVerifyInfo, so this set has no CRL list of its own to
            // dispose.
            if (info != null) { info.Dispose(); info = null; }
            if (this.SignInfoSet != null)
            {
                foreach (VSignatureVerifyInfo item in SignInfoSet) item.Dispose();
                SignInfoSet.Clear();
            }
            if (this.TStampInfoSet != null)
            {
                foreach (VTimestampVerifyInfo item in TStampInfoSet) item.Dispose();
                TStampInfoSet.Clear();
            }
        }

        #endregion
    }
}
