using Telvovio.DocConv.Common;
using Telvovio.Security.Service;
using System;
using System.Net;
using System.Xml.Serialization;
//using uStd; // nothing used from it: the delegates are the verifier's own (GSignVerifyDelegates.cs)

namespace Telvovio.Support.SignVerify
{

    /// <summary>
    /// Zakladni config pro verifikaci podpisu, specialni pro PDF, XML, PKI atd. se
    /// pak uzije rozsireni t.j. derivace
    /// </summary>
    [System.Serializable()]
    public class GSignatureVerifyConfigBase : GVerifyCertConfig 
    {
        /// <summary>
        /// Default of 24 hours. This is printed by ToString and is not read elsewhere in this
        /// class.
        /// </summary>
        public int CrlPublishIntervalHours { get; set; } = 24;

        /// <summary>
        /// soubezne (maximalni) overovani certifikatu
        /// </summary>
        public int MaxParallelCertificateVerifications = 48;

        /// <summary>
        /// konstruktor
        /// </summary>
        public GSignatureVerifyConfigBase(DateTime verificationTime, DateTime? verifyToTime, IsAuthorityTrustedDelegate isAuthTrustedDel)
        {
            this.VerificationTime = verificationTime;
            this.IsAuthorityTrustedDel = isAuthTrustedDel;

            // The time goes through the converting setter, so a Local time passed in is stored as
            // UTC. Null is kept as null and is resolved only by GetVerifyToTime.
            this.VerifyToTimeUtc = verifyToTime;
            // Verification by signing time is off unless a caller turns it on after construction.
            VerifyToSigningTimeEnabled = false;
        }

        /// <summary>
        /// navrati cas s kterym se ma pracovat (konvertuje null na now.UTC)
        /// </summary>
        /// <returns></returns>
        public DateTime GetVerifyToTime()
        {
          // Treats both a missing value and any year before 1950 as "not set", so a
          // default-constructed or otherwise unset date also falls back to the current time.
          if (!VerifyToTimeUtc.HasValue || VerifyToTimeUtc.Value.Year < 1950)
          {
            // The fallback is written back into the property, so later calls return the same
            // instant rather than a fresh current time. For example, two calls a second apart both
            // return the time taken on the first call.
            this.VerifyToTimeUtc = DateTime.Now.ToUniversalTime();
          }
          return VerifyToTimeUtc.Value;
        }

        /// <summary>
        /// v prubehu verifikace v momente kdy je CRL expirovano
        /// a je volan GetCrlForVerifDelegate tak si lze muzeme nastavit priznak pro
        /// pouziti posledniho CRL a to na libovolnem cyklu, napr. na prvnim cyklu to
        /// muzeme nastavit na true ---> tim povolim pouziti posledniho CRL v pripade ze
        /// se ho nepodari downloadnout
        /// </summary>
        public bool CanVerifyUsingLastCrl { get; set; }
        

        /// <summary>
        /// pokud je true, pak pro overovani se pouzije cas podpisu. Tato 
        /// vlastnost se vyuziva pro maily s SMIME.
        /// </summary>
        public bool VerifyToSigningTimeEnabled { get; set; }

        private DateTime? m_VerifyToTime = null;

        [Obsolete("Pouzijte promennou VerifyToTimeUtc a naplnte ji casem se specifikovanym typem (DateTime.Kind)")]
        public DateTime? VerifyToTime
        {
            get { return m_VerifyToTime; }
            set
            {
                m_VerifyToTime = value;
                // The obsolete setter and VerifyToTimeUtc share one field. Going through the UTC
                // setter here means a Local value is still stored as UTC, and the assignment above
                // is then overwritten.
                VerifyToTimeUtc = value;
            }       
        }

        public DateTime? VerifyToTimeUtc
        {
            get { return m_VerifyToTime; }
            set
            {
                // Only a Local kind is converted. Utc and Unspecified values are stored unchanged,
                // so an Unspecified time is read as if it were already UTC.
                if (value.HasValue && value.Value.Kind == DateTimeKind.Local)
                {
                    m_VerifyToTime = value.Value.ToUniversalTime();
                }
                else
                {
                    m_VerifyToTime = value;
                }
            }
        }


        /// <summary>
        /// typ verifikovaneho casu
        /// </summary>
        public GVerifiedToTimeType VerifyToTimeType { get; set; }

        /// <summary>
        /// cas provedeni verifikace
        /// </summary>
        public DateTime VerificationTime { get; set; }

        public bool OcspEnabled { get; set; }

        /// <summary>
        /// metoda pro ziskani dalsi url pro OCSP validaci
        /// </summary>
        [XmlIgnore]
        public GetAdditionalOcspUrlsDelegate AdditionalOcspUrlsDel { get; set; }

        /// <summary>
        /// metoda pro ziskani CRL pro verifikaci
        /// </summary>
        [XmlIgnore]
        public GetCrlForVerifDelegate GetCrlForVerifDel { get; set; }

        /// <summary>
        /// metoda pro urceni zda je po urcitem typu certifikace dana instituce povazovana za
        /// duveryhodnou
        /// </summary>
        [XmlIgnore]
        public IsAuthorityTrustedDelegate IsAuthorityTrustedDel { get; set; }

        /// <summary>
        /// logger pro verifikaci
        /// </summary>
        [XmlIgnore]
        public IGDocConvLog Logger { get; set; }

        /// <summary>
        /// pokud je true pak se muze vzit posledni staticky CRL (free), standardne je tato volba
        /// vypnuta a posledni staticky CRL se pouzije pouze v pripade nejakych vyjimek, napr. je
        /// nejak uplne spatne stazeny CRL
        /// </summary>
        public bool UseXHourOldCrl { get; set; }


        /// <summary>
        /// thumbprint certifikatu pouzivaneho pro login na service
        /// </summary>
        public string WsLoginCertificateThumbprint { get; set; }

        
    /// <summary>
    /// Builds one line per setting for logging. The last line has no trailing line break.
    /// </summary>
    public override string ToString()
    {
      System.Text.StringBuilder m = new System.Text.StringBuilder();

      // Delegates and the proxy are reported only as assigned or null, because their own string
      // form tells nothing useful.
      m.AppendFormat("AdditionalOcspUrlsDel = {0}", AdditionalOcspUrlsDel == null ? "null" : "assigned"); m.AppendLine();
      m.AppendFormat("Url = {0}", URL == null ? "null" : URL); m.AppendLine();
      m.AppendFormat("User = {0}", User == null ? "null" : User); m.AppendLine();
      // The password text is never printed, only whether it exists, so the output can go into logs
      // without exposing it.
      m.AppendFormat("Password {0}", Password == null ? "null" : ((Telvovio.General.IExistable)Password).Exists.ToString()); m.AppendLine();
      m.AppendFormat("CanVerifyUsingLastCrl = {0}", CanVerifyUsingLastCrl); m.AppendLine();
      m.AppendFormat("CrlPublishIntervalHours = {0}", CrlPublishIntervalHours); m.AppendLine();
      m.AppendFormat("GetCrlForVerifDel = {0}", GetCrlForVerifDel == null ? "null" : "assigned"); m.AppendLine();
      m.AppendFormat("IsAuthorityTrustedDel = {0}", IsAuthorityTrustedDel == null ? "null" : "assigned"); m.AppendLine();
      m.AppendFormat("OcspEnabled = {0}", OcspEnabled); m.AppendLine();
      m.AppendFormat("RevFlag = {0}", RevocationFlag); m.AppendLine();
      m.AppendFormat("RevMode = {0}", RevocationMode); m.AppendLine();
      m.AppendFormat("UseXHourOldCrl = {0}", UseXHourOldCrl); m.AppendLine();
      m.AppendFormat("VerificationMethod = {0}", VerifyMethod); m.AppendLine();
      m.AppendFormat("VerificationTime = {0}", VerificationTime); m.AppendLine();
      m.AppendFormat("VerifyToTimeUtc = {0}", VerifyToTimeUtc); m.AppendLine();
      m.AppendFormat("VerifyToSigningTimeEnabled = {0}", VerifyToSigningTimeEnabled); m.AppendLine();
      m.AppendFormat("WebProxy = {0}", Proxy == null ? "null" : "assigned"); m.AppendLine();
      m.AppendFormat("WsLoginCertificateThumbprint = {0}", WsLoginCertificateThumbprint == null ? "null" : WsLoginCertificateThumbprint);

      return m.ToString();
    }



    }
}
