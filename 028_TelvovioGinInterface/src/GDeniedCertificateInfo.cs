/*
 * Holds one denied certificate's subject, issuer, thumbprint, validity window, numeric type and
 * reason. It can be built from loose values, or from a GCertificate whose fields are copied and
 * which is then kept as the object itself.
 */
namespace Telvovio.Gin.Interface {
	using System;

	using Telvovio.General;
	using Telvovio.Security.Service;

	/// <summary>
	/// Popisuje certifikat na odmítacím seznamu
	/// </summary>
	[Serializable]
	public class GDeniedCertificateInfo {
		/// <summary>
		/// Reads cert's properties to chain to the value constructor, then stores cert; with the
		/// value constructor, Certificate stays null.
		/// </summary>
		public GDeniedCertificateInfo(int typ, GCertificate cert, string reason) : this(typ, cert.Subject, cert.Issuer, cert.Thumbprint,
			reason, cert.NotBefore, cert.NotAfter) {
			this.Certificate = cert;
		}

		public GDeniedCertificateInfo(int typ, string subject, string issuer, string thumbprint, string reason, DateTime validFrom,
			DateTime validTo) {
			this.Subject = subject;
			this.Thumbprint = thumbprint;
			this.Issuer = issuer;
			this.Reason = reason;
			this.ValidFrom = validFrom;
			this.ValidTo = validTo;
			this.Type = typ;
		}

		public string Subject;
		public string Thumbprint;
		public string Issuer;
		public string Reason;

		public DateTime ValidFrom;

		public DateTime ValidTo;
		public int Type;

		public GCertificate Certificate;
	}
}
