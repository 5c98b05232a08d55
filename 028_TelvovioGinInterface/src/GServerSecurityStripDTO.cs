/*
 * Declares data-transfer types that attributes map onto the tables ginsovp, wflscer and
 * SeznamVlastnosti, marking their key, required and length-limited fields. It also declares
 * GGinCertificateInfo, which wraps a certificate DTO with trust flags and an optional authority
 * certificate. Its GetInformation turns every failed check into one line of resource text.
 */
namespace Telvovio.Gin.Interface {
	using System;

	using Telvovio.General;
	using Telvovio.Security.Service;
	using Telvovio.Support.DataMessage;

	#region "GGinsovpDto"

	[GTable("ginsovp", DbRefresh = false, DbFromVersion = "384.04.08.")]
	public class GGinsovpDto : IGDto {
		[GKey]
		[GRequired]
		[GLength(12, 0)]
		public GString ixs_ovp;

		[GRequired]
		[GLength(100, 0)]
		public GString nazev;

		[GLength(255, 0)]
		public GString oid;

		[GLength(255, 0)]
		public GString url;

		[GLength(255, 0)]
		public GString popis;

		[GRequired]
		public GInt16 typ_ovp;

		[GLength(12, 0)]
		public GString ixb;

		[GRequired]
		public GInt16 aktivita;

		[GRequired]
		public GDateTime dat_zmena;

		[GRequired]
		[GLength(12, 0)]
		public GString zmenu_prov;
	}
	#endregion

	#region "GCertInfo"

	/// <summary>
	/// Informace o certifikátu doplněné o informace o důvěře v certifikát.
	/// </summary>
	[Serializable]
	public class GGinCertificateInfo {
		public bool JeNavazanyNaReferenta;
		public bool JeAdministrovany;
		public bool JeAutoritaMeziAkreditovanymi;
		public bool PromptForPassword;

		/// <summary>
		/// Only the certificate is set here, so the trust flags start false and CertifikatAutority
		/// starts null. Until callers set them, GetInformation reports the referent, administration
		/// and authority messages.
		/// </summary>
		public GGinCertificateInfo(GCertificateInfoDTO cert) {
			this.Certificate = cert;
		}

		/// <summary>
		/// Both bounds are exclusive, so a time equal to ValidFrom or ValidTo counts as inactive;
		/// for example, ValidTo 10:00 checked at 10:00 gives false.
		/// </summary>
		public bool IsActive(DateTime time) {
			return (this.Certificate.ValidFrom < time && this.Certificate.ValidTo > time);
		}


		public bool Zahrnout { get; set; }
		public GCertificateInfoDTO Certificate;
		public GCertificateInfoDTO CertifikatAutority;

		/// <summary>
		/// Appends one resource line, each ended by Environment.NewLine, for every failed check,
		/// and returns an empty GString when all checks pass. Certificate must be non-null because
		/// HasPrivateKey and the validity dates are read unconditionally.
		/// </summary>
		public GString GetInformation(DateTime time) {
			string res = "";
			if (!Certificate.HasPrivateKey) {
				res += GResources.GetResourceText(29550001) + Environment.NewLine;
			}

			if (!IsActive(time)) {
				res += GResources.GetResourceText(29550002,Certificate.ValidFrom.ToString(), Certificate.ValidTo.ToString()) + Environment.NewLine;
			}

			if (!JeNavazanyNaReferenta) {
				res += GResources.GetResourceText(29550003) + Environment.NewLine;
				// The administration message is added only when the certificate is also not bound
				// to a referent.
				if (!JeAdministrovany) {
					res += GResources.GetResourceText(29550004) + Environment.NewLine;
				}
			}

			if (CertifikatAutority == null) {
				res += GResources.GetResourceText(29550005) + Environment.NewLine;
			}

			// With no authority and JeAutoritaMeziAkreditovanymi false, both 29550005 and 29550007
			// are appended. With an authority present, its SubjectSimpleName fills 29550006
			// instead.
			if (!JeAutoritaMeziAkreditovanymi) {
				if (CertifikatAutority != null) {
					res += GResources.GetResourceText(29550006, this.CertifikatAutority.SubjectSimpleName) + Environment.NewLine;
				} else {
					res += GResources.GetResourceText(29550007) + Environment.NewLine;
				}
			}

			return new GString(res);
		}
	}
	#endregion

	/// <summary>
	/// Adds no members: its fields come from GWflscerDto, and this attribute maps them to wflscer.
	/// </summary>
	[GTable("wflscer", DbRefresh = false, DbFromVersion = "384.04.08.")]
	public class GCertificateDto : GWflscerDto {
	}

	#region "SeznamVlastnosti"
	/// <summary>
	/// Unlike the other mappings, this GTable sets only the name, so DbRefresh and DbFromVersion
	/// keep their defaults.
	/// </summary>
	[GTable("SeznamVlastnosti")]
	public class SeznamVlastnostiDto : IGDto {
		[GRequired]
		public GString ixs_pro;
		[GRequired]
		public GString nazev_pro;
		[GRequired]
		public GString ixs_stv;

		[GRequired]
		public GString nazev_stv;

		[GRequired]
		public GString ixs_vla;

		[GRequired]
		public GString nazev_vla;
		[GRequired]
		public GInt16 por_cislo;


		[GRequired]
		public GInt16 radek;

		[GRequired]
		public GInt16 aktivita;
		[GRequired]
		public GString hovla;
		[GRequired]
		public GString hovla_txt;
		[GRequired]
		public GString hovla_txt2;

		[GRequired]
		public GString cs_hovla_txt;
		[GRequired]
		public GString ix;

		[GRequired]
		public GInt16 typ_ag;

		[GRequired]
		public GString kod;

		[GRequired]
		public GDateTime dat_zmena;

		[GRequired]
		public GString zmenu_prov;

		[GRequired]
		public GString nazev_zmenu_prov;

		[GRequired]
		public GInt32 k_v_pro;
		[GRequired]
		public GInt32 k_v_stv;
		[GRequired]
		public GInt32 k_v_vla;
		[GRequired]
		public GString nazev;

		[GRequired]
		public GString zkratka;

		[GRequired]
		public GInt16 aktivita1;

		[GRequired]
		public GInt16 priz_edit;
		[GRequired]
		public GInt16 priz_add;
		[GRequired]
		public GInt16 typ_vla;
		[GRequired]
		public GString typ_vla_txt;
		[GRequired]
		public GInt16 dat_typ;
		[GRequired]
		public GInt16 velikost;

		[GRequired]
		public GString maska;
		[GRequired]
		public GString kod_pro;
		[GRequired]
		public GString kod_stv;
		[GRequired]
		public GString kod_vla;

		[GRequired]
		public GInt16 priz_pov_stv;
		[GRequired]
		public GInt16 priz_edit_stv;
		[GRequired]
		public GInt16 priz_vir_stv;
		[GRequired]
		public GInt16 priz_vir_pro;

		[GRequired]
		public GInt16 uroven_vla; 

		[GRequired]
		public GString barva;

		[GRequired]
		public GInt16 s_view_detail;
		[GRequired]
		public GString ixs_cis;
	}
	#endregion
}
