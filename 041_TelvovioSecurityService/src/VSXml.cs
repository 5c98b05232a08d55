/*
 * Saves verification results to XML and reads them back, plus small helpers for creating elements
 * and reading attributes or element text with a fallback value. SaveVInfoToXml writes one
 * VerifyInfo as an element holding a name attribute, an "isvalid" flag and an "item_list" of
 * name/value pairs. LoadVInfoFromXml reads that layout back into an existing object. The list
 * overloads wrap these two calls for plain, certificate and CRL results.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Pomocné funkce pro ukládání výpisu verifikace do XML souboru
    ///  a nalačtení z XML souboru
    /// </summary>
    public class VSXml
    {

        #region Add a Open XMLnode
        /// <summary>
        /// Content is assigned as InnerText, so a value holding "&lt;" or "&amp;" is stored as
        /// escaped text and is not parsed as markup. Blank or whitespace-only
        /// content leaves the element empty.
        /// </summary>
        public static XmlNode AddSubnode(XmlDocument xmldoc, XmlNode parentnode, string nodename, string content)
        {
            XmlNode node = xmldoc.CreateElement(nodename);
            if (content != null && content.Trim().Length > 0) node.InnerText = content;
            parentnode.AppendChild(node);
            return node;
        }

        public static void AddAttribute(XmlDocument xmldoc, XmlNode xmln, string name, string value)
        {
            XmlAttribute attr = xmldoc.CreateAttribute(name);
            attr.Value = value;
            // XmlAttributeCollection.Append replaces an attribute of the same name that is already
            // present, so calling this twice with one name keeps only the last value.
            xmln.Attributes.Append(attr);
        }

        public static XmlNode OpenSubnode(XmlNode parentnode, string nodename)
        {
            // nodename is an XPath expression relative to parentnode, and only the first match is
            // returned; null means no match.
            return parentnode.SelectSingleNode(nodename);
        }
        public static string SubnodeContent(XmlNode parentnode, string nodename, string defvalue)
        {
            XmlNode node = OpenSubnode(parentnode, nodename);
            if (node == null) return defvalue;
            // An element that exists but is empty returns "", not defvalue.
            return node.InnerText;
        }
        public static string ReadAttribute(XmlNode parentnode, string attrname, string defvalue)
        {
            XmlAttribute atr = parentnode.Attributes[attrname];
            if (atr != null) return atr.Value;
            return defvalue;
        }
        #endregion

        #region Save and Load VInfo
        /// <summary>
        /// Zápis verifikačního výpisu do XML souboru
        /// </summary>
        /// <param name="xmldoc"></param>
        /// <param name="parentNode"></param>
        /// <param name="VInfo"></param>
        public static void SaveVInfoToXml(XmlDocument xmldoc, XmlNode parentNode, string defname, VerifyInfo VInfo)
        {
            XmlNode vinfo = VSXml.AddSubnode(xmldoc, parentNode, defname, null);
            AddAttribute(xmldoc, vinfo, "name", VInfo.Name); 
            //------------
            VSXml.AddSubnode(xmldoc, vinfo, "isvalid", VInfo.IsValid ? "TRUE" : "FALSE");
            XmlNode itemlist = VSXml.AddSubnode(xmldoc, vinfo, "item_list", null);
            // Info entries are expected in the "name |value" form that VerifyInfo.Add builds, and
            // they are split at '|'.
            foreach (string item in VInfo.Info)
            {
                string name = "";
                string text = "";
                // Only the first two pieces are kept. For "a|b|c", name is "a", text is "b" and
                // "c" is dropped. An entry with no '|' gets an empty value.
                string[] arr = item.Split('|');
                // For an entry "Issuer |X", name is "Issuer " with its trailing space, so on
                // reload VerifyInfo.Add appends "|X" directly and rebuilds "Issuer |X".
                if (arr.Length > 0) name = arr[0];
                if (arr.Length > 1) text = arr[1];
                XmlNode subitem = VSXml.AddSubnode(xmldoc, itemlist, "item",null);
                VSXml.AddSubnode(xmldoc, subitem, "name", name);
                VSXml.AddSubnode(xmldoc, subitem, "value", text);
            }
        }
        public static void LoadVInfoFromXml(XmlDocument xmldoc, XmlNode vinfonode, VerifyInfo VInfo)
        {
            // The target is reset before anything is read, so a null node or a missing part leaves
            // it nameless, invalid and without items rather than holding old data.
            VInfo.Name = "";
            VInfo.IsValid = false;
            VInfo.Info.Clear();
            if (vinfonode == null) return;
            VInfo.Name = VSXml.ReadAttribute(vinfonode, "name", "");
            // The flag is compared after ToUpper, so "true" and "TRUE" both count as valid. A
            // missing element defaults to "FALSE".
            VInfo.IsValid = VSXml.SubnodeContent(vinfonode, "isvalid", "FALSE").ToUpper() == "TRUE";
            XmlNode itemlist = VSXml.OpenSubnode(vinfonode, "item_list");
            if (itemlist == null) return;
            foreach (XmlNode item in itemlist.ChildNodes)
            {
                // Only children named "item" (in any letter case) become entries. Any other child
                // of item_list is skipped.
                if (item.Name.ToUpper().Trim() == "ITEM")
                {
                    string name = VSXml.SubnodeContent(item, "name", "");
                    string text = VSXml.SubnodeContent(item, "value", "");
                    // A value element left empty on save returns "" here. Add then stores "name |"
                    // rather than the bare name.
                    VInfo.Add(name, text); 
                }
            }
        }
        /// <summary>
        /// Uložení kolekce VerifyInfo do XML stromu
        /// </summary>
        public static void SaveVInfoListToXml(XmlDocument xmldoc, XmlNode parentNode, string groupname, string defname, List<VerifyInfo> VInfoList)
        {
            // The group element is written even when the list is empty, so a reader finds an empty
            // group rather than none.
            XmlNode xmlNode = VSXml.AddSubnode(xmldoc, parentNode, groupname, null);
            foreach (VerifyInfo vinfo in VInfoList)
            {
                VSXml.SaveVInfoToXml(xmldoc, xmlNode, defname, vinfo); 
            }
        }
        public static void SaveVInfoListToXml(XmlDocument xmldoc, XmlNode parentNode, string groupname, string defname, List<CertVerifyInfo> CVInfoList)
        {
            XmlNode xmlNode = VSXml.AddSubnode(xmldoc, parentNode, groupname, null);
            // The loop variable is the base type. Certificate results are written in exactly the
            // same layout as plain ones.
            foreach (VerifyInfo vinfo in CVInfoList)
            {
                VSXml.SaveVInfoToXml(xmldoc, xmlNode, defname, vinfo);
            }
        }
        public static void SaveVInfoListToXml(XmlDocument xmldoc, XmlNode parentNode, string groupname, string defname, List<CRLInfo> CRLInfoList)
        {
            XmlNode xmlNode = VSXml.AddSubnode(xmldoc, parentNode, groupname, null);
            foreach (VerifyInfo vinfo in CRLInfoList)
            {
                VSXml.SaveVInfoToXml(xmldoc, xmlNode, defname, vinfo);
            }
        }

        public static void LoadVInfoListFromXml(XmlDocument xmldoc, XmlNode listrootnode, List<VerifyInfo> VInfoList)
        {
            // The list is cleared first. Each child of listrootnode then becomes one entry, and
            // child element names are not checked.
            VInfoList.Clear();
            foreach (XmlNode item in listrootnode.ChildNodes)
            {
                VerifyInfo vinfo = new VerifyInfo();
                VSXml.LoadVInfoFromXml(xmldoc, item, vinfo);
                VInfoList.Add(vinfo);
            }
        }
        public static void LoadVInfoListFromXml(XmlDocument xmldoc, XmlNode listrootnode, List<CertVerifyInfo> CVInfoList)
        {
            CVInfoList.Clear();
            foreach (XmlNode item in listrootnode.ChildNodes)
            {
                // The name given by this constructor is overwritten by LoadVInfoFromXml with the
                // saved name attribute, or "" if that attribute is missing.
                CertVerifyInfo vinfo = new CertVerifyInfo(false);
                VSXml.LoadVInfoFromXml(xmldoc, item, vinfo);
                CVInfoList.Add(vinfo);
            }
        }
        public static void LoadVInfoListFromXml(XmlDocument xmldoc, XmlNode listrootnode, List<CRLInfo> CRLVInfoList)
        {
            CRLVInfoList.Clear();
            foreach (XmlNode item in listrootnode.ChildNodes)
            {
                CRLInfo vinfo = new CRLInfo(false);
                VSXml.LoadVInfoFromXml(xmldoc, item, vinfo);
                CRLVInfoList.Add(vinfo);
            }
        }
        #endregion
    }
}
