/*
 * Describes a certificate used for remote signing or sealing, and encodes which signing web
 * service it belongs to as brace-wrapped tags in front of the thumbprint string. The static
 * helpers read those tags back: GetSgnWebServiceType collects every tag to pick a service type,
 * and GetThumbprintWithoutPrefix strips them. GRemoteSignInfo is filled from a thumbprint, a data
 * row of signing settings or a certificate DTO, and CertThumbWithPrefix builds the tagged string
 * again from WebServiceType. GTimestampLogItem is a separate serializable holder of a note and an
 * integer status.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.Security.Service;

namespace Telvovio.Support.Sign
{
	#region typy

	#region structure

	[Serializable()]
	public class GRemoteSignInfo
	{
		/// <summary>
		/// Caches the tag chosen by CertThumbWithPrefix; as a field of a [Serializable] class it is
		/// serialized with the object.
		/// </summary>
		private string m_Prefix = string.Empty;

		/// <summary>
		/// Keeps only the text after the last "}", so "{EZ}{EZT}ABC" gives "ABC"; a string with no
		/// "}" comes back unchanged.
		/// </summary>
		public static string GetThumbprintWithoutPrefix(string thumbprint)
        {
			var lastind = thumbprint.LastIndexOf("}");

            return lastind >= 0 ? thumbprint.Substring(lastind + 1, thumbprint.Length - lastind - 1) : thumbprint;
        }

        public const string RemoteSignThumbprintPrefix = "{EZ}";
        public const string RemoteSignTemplatePrefix = "{EZT}"; //sablona pro vytvareni podepisovaneho PDF na dalku - Zdigitu
        public const string IcaRemoteSealPrefix = "{ICARS}"; //ica sealed cert
        public const string MonetRemoteSealPrefix = "{MONRS}"; //monet sealed cert
        public const string S602SecuSignPrefix = "{S602}"; //S602SecuSign sealed cert

        /// <summary>
        /// Returns null when no recognised tag is present, for example for a plain thumbprint with
        /// no braces.
        /// </summary>
        public static GSgnWebserviceType? GetSgnWebServiceType(string thumbprint)
        {
            var parts = new List<string>();
            var currentKey = thumbprint;
            var opening = -1;

            // Each pass cuts one "{...}" group out of the remaining text and continues after its
            // "}", so "{EZ}{EZT}ABC" yields the parts "{EZ}" and "{EZT}" and leaves "ABC", which
            // ends the loop.
            do
            {
                opening = currentKey.IndexOf("{");
                if (opening >= 0)
                {
                    var closing = currentKey.IndexOf("}");
                    var subKey = currentKey.Substring(opening, closing - opening + 1);

                    parts.Add(subKey);
                    currentKey = currentKey.Substring(closing + 1);
                }
            } while (opening >= 0);

            // Order matters: "{EZ}" together with "{EZT}" means Zdigitu and must be tested before
            // "{EZ}" alone, which means ESignro; after that Monet, S602 and I.CA are tried in that
            // order.
            if (parts.Contains(RemoteSignThumbprintPrefix) && parts.Contains(RemoteSignTemplatePrefix))
                return GSgnWebserviceType.Zdigitu;
            if (parts.Contains(RemoteSignThumbprintPrefix))
                return GSgnWebserviceType.ESignro;
            if (parts.Contains(MonetRemoteSealPrefix))
                return GSgnWebserviceType.Monet_RemoteSeal;
            if (parts.Contains(S602SecuSignPrefix))
                return GSgnWebserviceType.S602;

            return parts.Contains(IcaRemoteSealPrefix) ? GSgnWebserviceType.Ica_RemoteSeal : (GSgnWebserviceType?)null;
        }

        /// <summary>
        /// Public and writable, but once CertThumbWithPrefix has been read, changing it no longer
        /// changes the cached tag.
        /// </summary>
        public GSgnWebserviceType WebServiceType;
        /// <summary>
        /// Stays null unless the certificate DTO constructor sets it from NeedsToEnterPassword.
        /// </summary>
        public bool? PasswordProtected;

        /// <summary>
        /// Returns true whenever the string contains any "}", and sets prefix to all text before
        /// the first one; otherwise prefix is empty.
        /// </summary>
        public static bool HasRemoteSignPrefix(string thumbprint, out string prefix)
        {
            var lastind = thumbprint.IndexOf("}");
            if (lastind >= 0)
            {
                prefix = thumbprint.Substring(0, lastind);
                return true;
            }
            else
            {
                prefix = string.Empty;
                return false;
            }
        }

        public GCertificateInfoDTO CertificateInfo;
		
		#region CertThumb

		/// <summary>
		/// These get-only values are set only by the data row constructor and stay empty for the
		/// other constructors.
		/// </summary>
		public string PdfSgnType { get; } = string.Empty;

        public string TemplateCol { get; } = string.Empty;

        public string TypeCol { get; } = string.Empty;

        public string CertId;

        public string CertSerialNumber;

        public string Subject = string.Empty;

        public string Issuer = string.Empty;
		
        public string Organization = string.Empty;

        /// <summary>
        /// DateTime.MinValue marks a validity date that was not given or could not be parsed.
        /// </summary>
        public DateTime DateFrom = DateTime.MinValue;

        public DateTime DateTo = DateTime.MinValue;
		
		public string CertThumb { get; } = string.Empty;

        #endregion

        public GRemoteSignInfo(string certThumbprint, GSgnWebserviceType webServiceType)
		{
			CertThumb = certThumbprint;
            WebServiceType = webServiceType;
        }

        /// <summary>
        /// Every named column must exist in the row or the indexer throws; a DBNull value turns
        /// into an empty string through ToString, so the text fields become empty.
        /// </summary>
        public GRemoteSignInfo(DataRow row, GSgnWebserviceType webServiceType)
        {
            WebServiceType = webServiceType;
            TemplateCol = row["templatecol"].ToString();
            TypeCol = row["typecol"].ToString();
            PdfSgnType = row["PdfSgnType"].ToString();
            // bool.TryParse accepts only "True" or "False" in any letter case, so "1" or an empty
            // cell leaves AddTS false; Detached follows the same rule.
            if (bool.TryParse(row["CreateTS"].ToString(), out var addTS))
                AddTS = addTS;
		    if (bool.TryParse(row["Detached"].ToString(), out var detached))
                Detached = detached;
            Subject = row["signingcert_subject"].ToString();
            Issuer = row["signingcert_issuer"].ToString();
            Organization = row["signingcert_organization"].ToString();
            CertSerialNumber = row["signingcert_id"].ToString();
            CertThumb = row["signingcert_thumbprint"].ToString();
            // Parsed with the current culture; a value that does not parse keeps
            // DateTime.MinValue.
            if (DateTime.TryParse(row["signingcert_from"].ToString(), out var dateFrom))
                DateFrom = dateFrom;
            if (DateTime.TryParse(row["signingcert_to"].ToString(), out var dateTo))
                DateTo = dateTo;
        }

        /// <summary>
        /// The same with a service type of 041's generation (GCertificateInfoDTO's, 029 GWflsdpo's), taken
        /// over by its meaning (ToSgnWebServiceType).
        /// </summary>
        public GRemoteSignInfo(string certThumbprint, Telvovio.Security.Service.GSgnWebserviceType webServiceType)
            : this(certThumbprint, ToSgnWebServiceType(webServiceType))
        {
        }

        public GRemoteSignInfo(DataRow row, Telvovio.Security.Service.GSgnWebserviceType webServiceType)
            : this(row, ToSgnWebServiceType(webServiceType))
        {
        }

        /// <summary>
        /// A certificate that a signing service offers (029 GGinSecurity.GetCertificateAvailableOnGts), with its info.
        /// </summary>
        public GRemoteSignInfo(GCertificateInfoDTO certificate, Telvovio.Security.Service.GSgnWebserviceType webServiceType)
            : this(certificate.Thumbprint, webServiceType)
        {
            // The chained constructor has already set CertThumb and WebServiceType; the remaining
            // fields are copied from the DTO, while the data row values stay empty.
            CertificateInfo = certificate;
            Subject = certificate.Subject;
            Issuer = certificate.Issuer;
            Organization = certificate.Organization;
            CertSerialNumber = certificate.SerialNumber;
            DateFrom = certificate.ValidFrom;
            DateTo = certificate.ValidTo;
            PasswordProtected = certificate.NeedsToEnterPassword;
        }

        /// <summary>
        /// 041's service type as this one: both SecuSign kinds are S602, I.CA v2 is Ica_RemoteSeal, RemSig
        /// (whose certificates the GTS lists and signs) is Gts01; 0-4 have the same codes in both.
        /// </summary>
        public static GSgnWebserviceType ToSgnWebServiceType(Telvovio.Security.Service.GSgnWebserviceType type)
        {
            // Both SecuSign variants fall into one case, so they map to the same S602 value.
            switch (type)
            {
                case Telvovio.Security.Service.GSgnWebserviceType.S602_SecuSign:
                case Telvovio.Security.Service.GSgnWebserviceType.S602_SecuSign_NET: return GSgnWebserviceType.S602;
                case Telvovio.Security.Service.GSgnWebserviceType.Cesyp: return GSgnWebserviceType.CESYP;
                case Telvovio.Security.Service.GSgnWebserviceType.Ica_RemoteSeal_v2: return GSgnWebserviceType.Ica_RemoteSeal;
                case Telvovio.Security.Service.GSgnWebserviceType.UPVS: return GSgnWebserviceType.Upvs;
                case Telvovio.Security.Service.GSgnWebserviceType.RemSig: return GSgnWebserviceType.Gts01;
                // Any other value is carried over by its integer code; a code with no named member
                // here still casts without error and gives an unnamed enum value.
                default: return (GSgnWebserviceType)(int)type;
            }
        }
		
        public override string ToString()
        {
            // Only Zdigitu adds the template and type columns; all other types end the text with
            // the trailing ", ".
            if (WebServiceType == GSgnWebserviceType.Zdigitu)
			    return $"{Subject}, {Issuer} [{CertThumb}], {TemplateCol} - {TypeCol}";

            return $"{Subject}, {Issuer} [{CertThumb}], ";

        }


        public bool AddTS { get; }

        public bool Detached { get; }

        /// <summary>
        /// Example: WebServiceType Ica_RemoteSeal and CertThumb "ABC" give "{ICARS}ABC".
        /// </summary>
        public string CertThumbWithPrefix
        {
            get
            {
                // The tag is picked once and kept in m_Prefix, so later reads reuse it without
                // looking at WebServiceType again.
                if (string.IsNullOrEmpty(m_Prefix))
                {
                    switch (WebServiceType)
                    {
                        case GSgnWebserviceType.Ica_RemoteSeal: m_Prefix = IcaRemoteSealPrefix; break;
                        case GSgnWebserviceType.Monet_RemoteSeal: m_Prefix = MonetRemoteSealPrefix; break;
                        case GSgnWebserviceType.S602: m_Prefix = S602SecuSignPrefix; break;
                        // Every type without its own tag, Zdigitu and ESignro among them, gets
                        // "{EZ}", which GetSgnWebServiceType reads back as ESignro.
                        default: m_Prefix = RemoteSignThumbprintPrefix; break;
                    }
                }

                return m_Prefix + CertThumb;
            }
        }
        
	}

	/// <summary>
	/// Only public fields and no logic; as [Serializable] both fields travel with the object.
	/// </summary>
	[Serializable()]
	public class GTimestampLogItem
	{
		public string Note;
		public int CallStatus;
	}
	#endregion

	#endregion
}
