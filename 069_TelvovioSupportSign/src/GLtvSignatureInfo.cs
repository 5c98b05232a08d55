using Telvovio.Security.Service;
using System;

namespace Telvovio.Support.Sign
{
    /// <summary>
    /// Informace o doplnění podpisu
    /// </summary>
    [Serializable]
    public class GLtvSignatureInfo
    {
        /// <summary>
        /// Podpis byl zkompletován
        /// </summary>
        public bool Completed { get => m_Zkompletovano; set => m_Zkompletovano = value; }

        /// <summary>
        /// Pořadové číslo podpisu v souboru
        /// </summary>
        public Int32 SignatureNumber { get => m_SignatureNumber; set => m_SignatureNumber = value; }

        /// <summary>
        /// Thumbprint podepisovacího certifikátu
        /// </summary>
        public String SgnCertThumbprint { get => m_SgnCertThumbprint; set => m_SgnCertThumbprint = value; }

        /// <summary>
        /// Datum a čas podpisu
        /// </summary>
        public DateTime SigningDate { get => m_SgnDate; set => m_SgnDate = value; }

        /// <summary>
        /// Bylo ověřeno 
        /// </summary>
        public Boolean Verified { get => m_Verified; set => m_Verified = value; }

        /// <summary>
        /// Zpráva při ověřování validity certifikátu
        /// </summary>
        public String OverErrMsg { get => m_OverErrMsg; set => m_OverErrMsg = value; }

        /// <summary>
        /// Backing fields keep the property values for serialization; the string fields start empty
        /// rather than null.
        /// </summary>
        private Boolean m_Zkompletovano;
        private Int32 m_SignatureNumber;
        private String m_SgnCertThumbprint = String.Empty;
        private DateTime m_SgnDate;
        private Boolean m_Verified;
        private String m_OverErrMsg = String.Empty;

        /// <summary>
        ///c'tor
        /// </summary>
        public GLtvSignatureInfo(GCertificate cert, Int32 porcis, Boolean result)
        {
            // A null certificate leaves the thumbprint as an empty string.
            if (cert != null)
            {
                m_SgnCertThumbprint = cert.Thumbprint;
            }

            m_Zkompletovano = result;
            // porcis is stored as SignatureNumber, the order of the signature in the file.
            m_SignatureNumber = porcis;
        }

        /// <summary>
        /// Prepared for Serialization
        /// </summary>
        [Obsolete("Only for serialization purpose")]
        public GLtvSignatureInfo() { }
    }
}
