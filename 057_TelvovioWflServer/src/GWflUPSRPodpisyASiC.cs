// using Telvovio.Core.Support; (a namespace no part holds)
using Telvovio.DocConv.Common;
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Security.Service;
// using Telvovio.Security.Service.PODPISY; (a namespace no part holds)
using Telvovio.Support.Sign;
// using GWF = Telvovio.Gin.Server.WorkFlow; (a namespace no part holds; not used)
using System;
using System.Security;
using System.Text;
using System.Xml.Linq;
using System.Xml;
using System.IO;
using Telvovio.Adm.Interface;
using Telvovio.Psr.Server;

namespace Telvovio.Wfl.Server
{
    public class GWflUPSRPodpisyASiC : GAppLogic
    {
        GWflLog wflLog = new GWflLog();

        /// <summary>
        /// Upravuje configuraci pres security komponentu pridanim slovensky Policy a SignatureProperties.
        /// </summary>
        /// <param name="SgnConfig">konfigurace vytvoreni podpisu</param>
        public void UpravConfigProSKPodpisyASIC(ref GSignCreateConfig SgnConfig)
        {
            if (SgnConfig is null)
                throw new GArgumentNullException(31958049);

            try
            {
                PrepareFileConfig(SgnConfig.FileToSign);

                // A null or empty list of other files is skipped; only the main file is then
                // prepared.
                if (!(SgnConfig.OtherFilesToSign is null) && SgnConfig.OtherFilesToSign.Count > 0)
                {
                    for (int i = 0; i < SgnConfig.OtherFilesToSign.Count; i++)
                    {
                        PrepareFileConfig(SgnConfig.OtherFilesToSign[i]);
                    }
                }

                // The policy and properties are added after the files, and the properties are
                // added on every call, so calling twice duplicates them.
                AddSignaturePolicy(ref SgnConfig);
                AddSignedProperties(ref SgnConfig);
            }
            catch (GException ex)
            {
                throw new GException(31958051, 31956037, ex);
            }
            catch (Exception ex)
            {
                throw new GException(31958052, 31956037, ex);
            }
        } 

        /// <summary>
        /// Nastavuje potrebne hodnoty fileConfigu
        /// </summary>
        /// <param name="fileConfig">konfigurace GFileToSign</param>
        public void PrepareFileConfig(GFileToSign fileConfig)
        {
            // The extension is passed without its dot, so "a.pdf" yields "pdf"; a null name gives
            // a null extension and leaves the file unchanged.
            string extension = Path.GetExtension(fileConfig.FileName);

            if (extension != null)
            {
                SetDescriptionAndObjectIdentifier(ref fileConfig, extension.TrimStart('.'));
            }
        }

        /// <summary>
        /// Nastavuje ObjectIdentifier a Description podle predane pripony.
        /// </summary>
        /// <param name="fileConfig">konfigurace GFileToSign</param>
        /// <param name="extension">pripona GString</param>
        public void SetDescriptionAndObjectIdentifier(ref GFileToSign fileConfig, GString extension)
        {
            switch (extension.Value.ToLower())
            {
                case "pdf":
                    fileConfig.ObjectIdentifier = "http://schemas.gov.sk/attachment/pdf";
                    fileConfig.Description = "PDF";
                    break;

                case "png":
                    fileConfig.ObjectIdentifier = "http://schemas.gov.sk/attachment/png";
                    fileConfig.Description = "PNG";
                    break;

                case "txt":
                    fileConfig.ObjectIdentifier = "http://schemas.gov.sk/attachment/txt";
                    fileConfig.Description = "TXT";
                    break;

                case "xml":
                    RozeberDescriptionZXML(ref fileConfig);
                    break;

                // Other file types keep whatever identifier and description they already had.
                default:
                    break;
            }
        }

        /// <summary>
        /// Cte data ze zmenseneho souboru a vyklube boza a posp_ver, podle kterych se nastavi spravne ObjectIdentifier a Description
        /// </summary>
        /// <param name="fileConfig">konfigurace GFileToSign</param>
        /// <exception cref="GException"></exception>
        public void RozeberDescriptionZXML(ref GFileToSign fileConfig)
        {
            // Form data must be loaded before parsing, otherwise there is no XML to read the form
            // id and version from.
            if (!fileConfig.IsSet())
            {
                throw new GException(GMessageWflNodesUPSR.PehCUPnHodZmensSo, GMessageWflNodesUPSR.PehCUPnNaplOIZ);
            }

            GString posp_id = GString.Null;
            GString posp_ver = GString.Null;
            // The bytes are decoded as UTF-8 before parsing.
            using (TextReader reader = new StringReader(Encoding.UTF8.GetString(fileConfig.GetFileData())))
            {
                GPsrEFormXmlUtils.FindPospIdAndPospVersionFromXmlnsNode(XDocument.Load(reader).Root, ref posp_id, ref posp_ver);
            }

            // The id and version fill the URI template; for example id "X" and version "2" give
            // ".../form/X/2/form.xsd".
            fileConfig.ObjectIdentifier = "http://schemas.gov.sk/form/typXX/verzeXX/form.xsd".Replace("typXX", posp_id).Replace("verzeXX", posp_ver);

            // The description is the form name from the database row matching this id and version.
            GWflsfskDto FormRowFromDB = new GPsrEFormProvaider().GetFormRowFromDb(posp_id, posp_ver, true);
            fileConfig.Description = FormRowFromDB.nazev;


        }

        /// <summary>
        /// Pridava PolicyI
        /// </summary>
        /// <param name="SgnConfig">konfigurace vytvoreni podpisu</param>
        public void AddSignaturePolicy(ref GSignCreateConfig SgnConfig)
        {
            // The URL is used as the description too, so both carry the same text.
            SgnConfig.SignaturePolicy = new GSignaturePolicy()
            {
                OID = "urn:oid:1.3.158.36061701.1.2.2",
                Url = "http://ep.nbusr.sk/trusted_data/20161002000000zsignaturepolicy.der",  // takejto tento UPVS datel a vo verejnej dokumentacii VS.
                Description = "http://ep.nbusr.sk/trusted_data/20161002000000zsignaturepolicy.der"
            };
        }

        /// <summary>
        /// Pridava signatureProperties - ProductInfo, SignatureVersion, Namespaces
        /// </summary>
        /// <param name="SgnConfig">konfigurace vytvoreni podpisu</param>
        public void AddSignedProperties(ref GSignCreateConfig SgnConfig)
        {
            // pridat podle API (S.3.2.1.1.2 Parametre odkazovaných služieb):

            XmlDocument ProductInfos = new XmlDocument();
            ProductInfos.LoadXml(@"<xzep:ProductInfos xmlns:xzep=""http://www.ditec.sk/ep/signature_formats/xades_zepbp/v1.0""><xzep:ProductInfo><xzep:ProductName>GINIS</xzep:ProductName><xzep:ProductVersion>382</xzep:ProductVersion></xzep:ProductInfo></xzep:ProductInfos>");
            //verze elektronického podpisu založeného na XML
            XmlDocument SignatureVersion = new XmlDocument();
            SignatureVersion.LoadXml(@"<xzep:SignatureVersion xmlns:xzep=""http://www.ditec.sk/ep/signature_formats/xades_zepbp/v1.0"">http://www.ditec.sk/ep/signature_formats/xades_zepbp/v1.0</xzep:SignatureVersion>");

            // Both parts use the same xzep namespace, which is registered once below as prefix
            // then namespace.
            SgnConfig.SignatureProperties.Add(ProductInfos);
            SgnConfig.SignatureProperties.Add(SignatureVersion);

            // Nejprve prefix, potom namespace
            SgnConfig.SignaturePropertiesNamespaces.Add(new SignaturePropertyNamespace("xzep", "http://www.ditec.sk/ep/signature_formats/xades_zepbp/v1.0"));
        }
    }
}
