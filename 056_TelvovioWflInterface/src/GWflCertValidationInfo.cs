/*
 * Holds the result of checking a certificate: a pass/fail flag, numeric and text codes for
 * validity and reason, a CRL id and two CRL dates. Every member is a plain get/set property except
 * CertInfo, which rebuilds a summary string from the certificate on each read. Callers fill these
 * values and read them back.
 */
using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GWflCertValidationInfo : IGObject
    {
        #region private variables
        private Security.Service.GCertificate _Certificate;
        /// <summary>
        /// Keeps the last string CertInfo built successfully, and starts empty.
        /// </summary>
        private string _CertInfo = string.Empty;
        private string _CertValidityText = string.Empty;
        private int _CrlId;
        private int _ReasonNr;
        private string _ReasonText = string.Empty;
        private int _CertValidityNr;
        /// <summary>
        /// Starts true, so an instance nobody updates reports success.
        /// </summary>
        private bool _Result = true;
        /// <summary>
        /// Both CRL dates start at a fixed early value rather than DateTime.MinValue until a caller
        /// sets them.
        /// </summary>
        private DateTime _NextCrlDate = new DateTime(1900,1,1);
        private DateTime _KnownCrlDate = new DateTime(1900,1,1);
        #endregion
        #region public properties
        public bool Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        public Security.Service.GCertificate Certificate
        {
            get { return _Certificate; }
            set { _Certificate = value; }
        }        
        public string CertValidityText
        {
            get { return _CertValidityText; }
            set { _CertValidityText = value; }
        }    
        public string ReasonText
        {
            get { return _ReasonText; }
            set { _ReasonText = value; }
        }        
        public int CrlId
        {
            get { return _CrlId; }
            set { _CrlId = value; }
        }        
        public int CertValidityNr
        {
            get { return _CertValidityNr; }
            set { _CertValidityNr = value; }
        }        
        public int ReasonNr
        {
            get { return _ReasonNr; }
            set { _ReasonNr = value; }
        }        
        public string CertInfo
        {
            get
            {
                try
                {
                    // If _Certificate is null or a member throws, the empty catch keeps the
                    // previous _CertInfo. The first read then returns an empty string, and later
                    // reads return the last good summary.
                    _CertInfo = string.Format("{0}, {1}-{2}, {3}", _Certificate.Subject,
                        _Certificate.NotBefore, _Certificate.NotAfter, _Certificate.Thumbprint);
                }
                catch
                {
                }
                return _CertInfo;
            }
        }

        public DateTime NextCrlDate
        {
            get { return _NextCrlDate; }
            set { _NextCrlDate = value; }
        }

        public DateTime KnownCrlDate
        {
            get { return _KnownCrlDate; }
            set { _KnownCrlDate = value; }
        }
        #endregion
    }
}
