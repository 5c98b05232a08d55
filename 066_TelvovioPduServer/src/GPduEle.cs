using System;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using Telvovio.Esu.Server;
using Telvovio.Ele.Server;
using Telvovio.Ele.Interface;
using Telvovio.Pdu.Interface;
using Telvovio.Support.Antivirus;

namespace Telvovio.Pdu.Server
{
    #region asociované exceptions
    /// <summary>
    /// Exception pro server aplikace PDU
    /// </summary>
    [Serializable]
    public partial class GPduServerException : GException
    {
        /// <summary>
        /// Konstruktor nutný pro serializaci
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected GPduServerException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :
            base(info, context)
        {
        }   
    }
    #endregion asociované exceptions
    #region asociované třídy

    /// <summary>
    /// Exception pro GPduOvereni
    /// </summary>
    [Serializable]
    public partial class GPduOvereniException : GException
    {
        /// <summary>
        /// Konstruktor nutný pro serializaci
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected GPduOvereniException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :
            base(info, context)
        {
        }   
    }
    #endregion asociované třídy
        
    /// <summary>
    /// Komponenty server-side části pro parametrizovaný útvar ePodatelna (eléktronická podatelna)
    /// </summary>
    public class GPduEle : GAppLogic, IGPduEle
    {
        #region konstruktor
        /// <summary>
        /// There is no state; each call creates its own helper objects.
        /// </summary>
        public GPduEle()
        {
        }
        #endregion konstruktor
        #region metody
        /// <summary>
        /// Uloží balíček na disk
        /// </summary>
        /// <param name="ixb">identifikátor balíčku</param>
        /// <returns>nick dokumentu</returns>
        [Obsolete("Pouzijte novou metodu UlozitBalicekNaDisk(GString, out string, out string).", false)]
        public string UlozitBalicek(GString ixb)
        {
            try
            {
                GString ixdokuk = "";
                GWflEle oWflEle = new GWflEle();
                // The second argument is passed as a null integer to GWflEle.
                return oWflEle.OtevriEDokumentDoSouboru(ixb, GInt32.Null);
            }
            catch (Exception exc)
            {
                // Any failure is wrapped together with the package id so the error shows which
                // package failed.
                throw new GPduServerException(29500018, 29550009, exc, new string[] { (string)ixb });
            }
        }

        /// <summary>
        /// Uloží balíček na disk - na jméno formátu roku
        /// </summary>
        /// <param name="ixb">identifikátor balíčku</param>
        /// <returns>nick dokumentu</returns>
        public string UlozitBalicekNaDisk(GString ixb, out string xmlFileName, out string sipTempPath)
        {
            // All the work is done by GGduCommon; this class only exposes it through the IGPduEle
            // interface.
            return new GGduCommon().UlozitBalicekNaDisk(ixb, out xmlFileName, out sipTempPath);
        }

        /// <summary>
        /// Vrací MemoryStream do balíčku SIP
        /// </summary>
        /// <param name="ixb">identifikátor balíčku</param>
        /// <param name="fileName">jméno souboru</param>
        /// <returns>MemoryStream do balíčku SIP</returns>
        public System.IO.MemoryStream StahnoutSipBalicek(GString ixb, out GString fileName)
        {
            // The caller owns the returned stream and must dispose of it.
            return new GGduCommon().StahnoutSipBalicek(ixb, out fileName);
        }
       
        #endregion metody
    }
}
