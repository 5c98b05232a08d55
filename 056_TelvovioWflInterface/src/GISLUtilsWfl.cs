/*
 * Static rule helpers that decide whether work on a task or on its attachment is allowed, using
 * the task's fields, database parameters read through IGConfiguration, and the current session.
 * Most checks are overload chains. The outer overloads take a task DTO, an input interface or a
 * configuration, unpack it (often with null-conditional access) and pass the values to an inner
 * overload that holds the rule. The PDF conversion checks reuse the external-system match and the
 * editing-right checks. The post-closing edit check combines the deletion, active-work and
 * ownership checks. Missing required inputs throw GArgumentNullException, and each throw site has
 * its own code.
 */
using System;
//using Telvovio.ControlsLogic.Interface.Dto; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ele.Interface.Docs; // namespace declared by no part
using Telvovio.Ele.Interface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Wfl.Interface
{
	public static class GISLUtilsWfl
	{

		/// <summary>
		/// Reads gin_rad_konvv with 1 as the second argument and the module's IxsExt, then applies
		/// the core rule; configuration is used without a null check, so it must be set.
		/// </summary>
		public static bool JeShodnyExterniSystemAJePovolenaAktivniPrace(GString ixsExt, IGConfiguration configuration)
		{
			return JeShodnyExterniSystemAJePovolenaAktivniPrace(ixsExt: ixsExt, gin_rad_konvv: configuration.GetDatabaseParameter("gin_rad_konvv", 1), modulIxsExt: configuration.IxsExt);
		}

		/// <summary>
		/// A null item gives a null ixsExt, which the core overload treats as a match.
		/// </summary>
		public static bool JeShodnyExterniSystemAJePovolenaAktivniPrace(IGWflspidDto item, IGConfiguration configuration)
		{
			return JeShodnyExterniSystemAJePovolenaAktivniPrace(ixsExt: item?.ixs_ext, configuration: configuration);
		}

		public static bool JeShodnyExterniSystemAJePovolenaAktivniPrace(IJeShodnyExterniSystemAJePovolenaAktivniPrace2Input input)
		{
			return JeShodnyExterniSystemAJePovolenaAktivniPrace(ixsExt: input.ixsExt, gin_rad_konvv: input.gin_rad_konvv, modulIxsExt: input.modulIxsExt);
		}

		/// <summary>
		/// Returns false only when the mode is 1 or 2 and a non-blank ixsExt differs from the
		/// module's id. Example: mode 1, blank module id and an ixsExt equal to the fixed default
		/// id gives true; any other non-blank ixsExt gives false.
		/// </summary>
		public static bool JeShodnyExterniSystemAJePovolenaAktivniPrace(GString ixsExt, int gin_rad_konvv, string modulIxsExt)
		{
			// Null counts as a match here, like a blank value in the later check.
			if (ixsExt == null)
				return true;
			// Any mode other than 1 or 2 turns the comparison off, so every value passes.
			if (gin_rad_konvv != 1 && gin_rad_konvv != 2)
				return true;
			if (ixsExt == null || ixsExt.IsNullOrWhiteSpace)
				return true;
			// A blank module id is replaced by a fixed default id before the comparison.
			if (string.IsNullOrWhiteSpace(modulIxsExt))
				modulIxsExt = "0000AIE00006";
			// Plain string equality, so the match is exact and case-sensitive.
			return ixsExt.Value == modulIxsExt;
		}

		/// <summary>
		/// Extension form; a null document passes null on, which makes the core overload throw.
		/// </summary>
		public static bool JeSmazany(this IGWflspidDto dokument)
		{
			return JeSmazany(dokument?.typ_duv_del);
		}

		/// <summary>
		/// Any deletion reason other than Nesmazano counts as deleted; a null value throws
		/// instead of returning false.
		/// </summary>
		public static bool JeSmazany(GWflctddEnum typDuvDel)
		{
			if (typDuvDel == null || typDuvDel.IsNull)
				throw new GArgumentNullException(32175003, 32175104, GThisAssembly.Assembly);
			return typDuvDel.Value != GWflctddEnum.Enum.Nesmazano;
		}

		/// <summary>
		/// Active work counts as allowed only when gin_rad_konao equals 1; a null configuration
		/// throws first.
		/// </summary>
		public static bool JePovolenaAktivniPraceParametrem(IGConfiguration configuration)
		{
			if (configuration == null)
				throw new GArgumentNullException(32175005, 32175104, GThisAssembly.Assembly);
			return configuration.GetDatabaseParameter("gin_rad_konao", 1) == 1;
		}

		/// <summary>
		/// Unpacks the task; a null wflspid makes every field null, and the core overload rejects
		/// that by throwing.
		/// </summary>
		public static bool LzeEditovatSpousteciUdalostPoUzavreni(IGWflspidDto wflspid, IGConfiguration configuration, IGSessionInfo sessionInfo, string ixsSpuSpisZnak)
		{
			return LzeEditovatSpousteciUdalostPoUzavreni(typAg: wflspid?.typ_ag, typDuvDel: wflspid?.typ_duv_del, stavPis: wflspid?.stav_pis, prizVBaliku: wflspid?.PrizVBaliku, ixsSpu: wflspid?.ixs_spu, ixsSuAkt: wflspid?.ixs_su_akt, ixsFunAkt: wflspid?.ixs_fun_akt, configuration: configuration, sessionInfo: sessionInfo, ixsSpuSpisZnak: ixsSpuSpisZnak);
		}

		/// <summary>
		/// Every argument is required. The task must not be deleted, must have PrizVBaliku 0 and
		/// must be in one of three states, and either ixsSpu or ixsSpuSpisZnak must equal a fixed
		/// id. Example: typAg not listed in ssl_dok_editfun and ixsSuAkt equal to the session's
		/// node gives true even if the function differs.
		/// </summary>
		public static bool LzeEditovatSpousteciUdalostPoUzavreni(GInt16 typAg, GWflctddEnum typDuvDel, GWflcstpEnum stavPis, GInt32 prizVBaliku, GString ixsSpu, GString ixsSuAkt, GString ixsFunAkt, IGConfiguration configuration, IGSessionInfo sessionInfo, string ixsSpuSpisZnak)
		{
			if (typAg == null || typAg.IsNull
				|| typDuvDel == null || typDuvDel.IsNull
				|| stavPis == null || stavPis.IsNull
				|| prizVBaliku == null || prizVBaliku.IsNull
				|| ixsSpu == null || ixsSpu.IsNullOrWhiteSpace
				|| ixsSuAkt == null || ixsSuAkt.IsNullOrWhiteSpace
				|| ixsFunAkt == null || ixsFunAkt.IsNullOrWhiteSpace
				|| sessionInfo == null
				|| configuration == null)
			{
				throw new GArgumentNullException(32175006, 32175104, GThisAssembly.Assembly);
			}

			// These checks run after the null check above, so JeSmazany cannot throw here.
			if (JePovolenaAktivniPraceParametrem(configuration)
				&& !JeSmazany(typDuvDel)
				&& prizVBaliku.Value == 0
				&& (stavPis.Value == GWflcstpEnum.Enum._stav_po_vse
				|| stavPis.Value == GWflcstpEnum.Enum._stav_po_zal
				|| stavPis.Value == GWflcstpEnum.Enum._stav_po_uvz))
			{
				// Aktivní práce s úkolem "Uzavření úkolu (Aktivity)" je povolena jenom pro AW
				if (ixsSpu == "0000AW800019"
					|| ixsSpuSpisZnak == "0000AW800019")
				{
					// The two branches exclude each other: one needs KontrolovatVlastnikaFunkci
					// false (the node must own the task), the other needs it true (the function
					// must own it).
					return (VlastniDokumentUzlu(ixsSuAkt: ixsSuAkt, configuration: configuration, sessionInfo: sessionInfo)
						&& !KontrolovatVlastnikaFunkci(typAg: typAg, configuration: configuration))
						|| (VlastniDokumentFunkce(ixsFunAkt: ixsFunAkt, sessionInfo: sessionInfo)
						&& KontrolovatVlastnikaFunkci(typAg: typAg, configuration: configuration));
				}
			}
			// Reached when active work is off, the task is deleted or in a package, the state is
			// not one of the three, or neither id matches.
			return false;
		}

		public static bool KontrolovatVlastnikaFunkci(IGWflspidDto wflspid, IGConfiguration configuration)
		{
			return KontrolovatVlastnikaFunkci(typAg: wflspid?.typ_ag, configuration: configuration);
		}

		/// <summary>
		/// Returns true only when typAg appears in the comma-separated list in ssl_dok_editfun; an
		/// empty list gives false.
		/// </summary>
		public static bool KontrolovatVlastnikaFunkci(GInt16 typAg, IGConfiguration configuration)
		{
			if (typAg == null || typAg.IsNull || configuration == null)
				throw new GArgumentNullException(32175009, 32175104, GThisAssembly.Assembly);
			bool result = false;
			var listEditFunkce = configuration.GetDatabaseParameter("ssl_dok_editfun").Trim();
			if (!string.IsNullOrEmpty(listEditFunkce))
			{
				// Surrounding the list with commas lets every entry match ",value,"; for list "5, 12" and
				// typAg 12 the search text is ",5,12,".
				listEditFunkce = "," + listEditFunkce + ",";
				listEditFunkce = listEditFunkce.Replace(" ", "");
				string typAgWithSeparator = "," + typAg + ",";
				// Both separators are searched, so a typ_ag of 2 does not match inside ",12,".
				if (listEditFunkce.IndexOf(typAgWithSeparator) != -1)
				{
					result = true;
				}
			}
			return result;
		}

		public static bool VlastniDokumentUzlu(IGWflspidDto wflspid, IGConfiguration configuration, IGSessionInfo sessionInfo)
		{
			return VlastniDokumentUzlu(ixsSuAkt: wflspid?.ixs_su_akt, configuration: configuration, sessionInfo: sessionInfo);
		}

		/// <summary>
		/// Node ownership: the task's active node id must equal the session's IxsSu value exactly.
		/// </summary>
		public static bool VlastniDokumentUzlu(GString ixsSuAkt, IGConfiguration configuration, IGSessionInfo sessionInfo)
		{
			if (ixsSuAkt == null || ixsSuAkt.IsNullOrWhiteSpace
				|| configuration == null
				|| sessionInfo == null)
			{
				throw new GArgumentNullException(32175007, 32175104, GThisAssembly.Assembly);
			}
			bool result = (ixsSuAkt.Value == sessionInfo.IxsSu.Value);

			configuration.GetDatabaseParameter("ssl_checklic", 0);
			return result;
		}

		public static bool VlastniDokumentFunkce(IGWflspidDto wflspid, IGSessionInfo sessionInfo)
		{
			return VlastniDokumentFunkce(ixsFunAkt: wflspid?.ixs_fun_akt, sessionInfo: sessionInfo);
		}

		/// <summary>
		/// Function ownership: compares the task's active function id with the session's IxsFun.
		/// </summary>
		public static bool VlastniDokumentFunkce(GString ixsFunAkt, IGSessionInfo sessionInfo)
		{
			if (ixsFunAkt == null || ixsFunAkt.IsNullOrWhiteSpace
				|| sessionInfo == null)
			{
				throw new GArgumentNullException(32175008, 32175104, GThisAssembly.Assembly);
			}
			return ixsFunAkt == sessionInfo.IxsFun;
		}

		/// <summary>
		/// Divides by 1024 while the value exceeds 1000, moving one unit up each time. Example:
		/// 1,500,000 becomes 1464.84, then 1.43, giving "1.43 MB". 1010 bytes gives "0.99 kB"
		/// because the threshold is 1000 but the divisor is 1024.
		/// </summary>
		public static string GetFileSizeTxt(long fileSize)
		{
			string[] suf = { "B", "kB", "MB", "GB", "TB" };
			int i = 0;
			double dblSByte = fileSize;
			while (dblSByte > 1000)
			{
				dblSByte /= 1024;
				i++;
			}
			// A decimal comma from the current culture is replaced, so the output always uses a
			// dot.
			return String.Format("{0} {1}", dblSByte.ToString("0.##").Replace(",", "."), suf[i]);
		}

		/// <summary>
		/// Null or 0 gives false; any other value, negative included, gives true.
		/// </summary>
		public static bool IsZastupnaOsoba(GInt16 porZast)
		{
			if (porZast == null || porZast.IsNull || porZast.Value == 0)
				return false;
			return true;
		}

		/// <summary>
		/// A null ixbRow passes a null PRONOM id on, so the id plays no part in the pdfSoucast
		/// test.
		/// </summary>
		public static bool LzePrilohuKonvertovatDoPdf
		(
			IGWflspidDto dokument,
			IGConfiguration configuration,
			GWflPristupInfo pristup,
			string priponaPrilohy,
			string konvTypSoub,
			GInt16 prizRo, 
			GInt16 aktivitaWflspri,
			GFileIXBGorDatasetDataSet.WFL_IXBRow ixbRow = null
		)
		{
			return LzePrilohuKonvertovatDoPdf(dokument, configuration, pristup, priponaPrilohy, konvTypSoub, prizRo, aktivitaWflspri, ixbRow?.PRONOM_ID);
		}
		/// <summary>
		/// Reads gin_ele_priro, gin_pdf_konpdf and gin_pdf_povolen with 0, gin_rad_konvv with 1,
		/// plus the module id, and takes the rest from the task; configuration must be non-null.
		/// </summary>
		public static bool LzePrilohuKonvertovatDoPdf
		(
			IGWflspidDto dokument,
			IGConfiguration configuration,
			GWflPristupInfo pristup,
			string priponaPrilohy,
			string konvTypSoub,
			GInt16 prizRo, 
			GInt16 aktivitaWflspri,
			GInt16 ixbPronomId
		)
		{
			return LzePrilohuKonvertovatDoPdf(
				dokument?.s_prij, 
				dokument?.stav_pis, 
				dokument?.Doruceni?.ixb_epod,
				configuration.GetDatabaseParameter("gin_ele_priro", 0), 
				configuration.GetDatabaseParameter("gin_pdf_konpdf", 0), 
				configuration.GetDatabaseParameter("gin_pdf_povolen", 0),
				dokument?.ixs_ext,
				configuration.GetDatabaseParameter("gin_rad_konvv", 1),
				configuration.IxsExt,
				pristup,
				priponaPrilohy,
				konvTypSoub,
				prizRo,
				aktivitaWflspri,
				ixbPronomId);
		}
		/// <summary>
		/// Variant without a PRONOM id; pdfSoucast then depends on konvTypSoub alone.
		/// </summary>
		public static bool LzePrilohuKonvertovatDoPdf
		(
			GWflcsprEnum s_prij,
			GWflcstpEnum stav_pis,
			GString ixb_epod,
			int gin_ele_priro,
			int gin_pdf_konpdf,
			int gin_pdf_povolen,
			GString ixsExt,
			int gin_rad_konvv,
			string modulIxsExt,
			GWflPristupInfo pristup,
			string priponaPrilohy,
			string konvTypSoub,
			GInt16 prizRo, 
			GInt16 aktivitaWflspri
		)
		{
			return LzePrilohuKonvertovatDoPdf(s_prij, stav_pis, ixb_epod, gin_ele_priro, gin_pdf_konpdf, gin_pdf_povolen, ixsExt, gin_rad_konvv, modulIxsExt, pristup, priponaPrilohy, konvTypSoub, prizRo, aktivitaWflspri, null);
		}
		/// <summary>
		/// Variant without konvTypSoub; pdfSoucast then depends on the PRONOM id alone.
		/// </summary>
		public static bool LzePrilohuKonvertovatDoPdf
		(
			GWflcsprEnum s_prij,
			GWflcstpEnum stav_pis,
			GString ixb_epod,
			int gin_ele_priro,
			int gin_pdf_konpdf,
			int gin_pdf_povolen,
			GString ixsExt,
			int gin_rad_konvv,
			string modulIxsExt,
			GWflPristupInfo pristup,
			string priponaPrilohy,
			GInt16 prizRo, 
			GInt16 aktivitaWflspri,
			GInt16 ixbRowPronomId
		)
		{
			return LzePrilohuKonvertovatDoPdf(s_prij, stav_pis, ixb_epod,gin_ele_priro, gin_pdf_konpdf, gin_pdf_povolen, ixsExt, gin_rad_konvv, modulIxsExt, pristup, priponaPrilohy, null, prizRo, aktivitaWflspri, ixbRowPronomId);
		}
		/// <summary>
		/// All conditions must hold: the external system matches, editing is allowed, prizRo is not
		/// 3, stav_pis is in neither excluded state, aktivitaWflspri is 100, and gin_pdf_povolen is
		/// 1, or 2 with ixbEpodNull true. priponaPrilohy, s_prij and stav_pis are dereferenced
		/// without checks, so callers must supply them.
		/// </summary>
		public static bool LzePrilohuKonvertovatDoPdf
		(
			GWflcsprEnum s_prij,
			GWflcstpEnum stav_pis,
			GString ixb_epod,
			int gin_ele_priro,
			int gin_pdf_konpdf,
			int gin_pdf_povolen,
			GString ixsExt,
			int gin_rad_konvv,
			string modulIxsExt,
			GWflPristupInfo pristup,
			string priponaPrilohy,
			string konvTypSoub,
			GInt16 prizRo, 
			GInt16 aktivitaWflspri,
			GInt16 ixbRowPronomId
		)
		{
			// && binds tighter than ||. With gin_ele_priro 0 the general editing right decides;
			// with 1 the attachment editing right decides, together with prizRo not 3. Any other
			// value gives false.
			var elEditace = LzeElEditaceBezKontrolyStavuUzavreno(pristup)
				&& gin_ele_priro == 0
				|| gin_ele_priro == 1 && LzeElEditacePrilohBezKontrolyStavuUzavreno(pristup) && prizRo != 3;
			// Example: extension "pdf" with PRONOM id 1265 makes pdfSoucast true even when
			// konvTypSoub is null; other ids count only when konvTypSoub is "PDF-A".
			var pdfSoucast = priponaPrilohy.ToUpper() == "PDF"
				&& (!string.IsNullOrEmpty(konvTypSoub) && konvTypSoub.ToUpper() == "PDF-A"
				|| ixbRowPronomId != null && !ixbRowPronomId.IsNull && (ixbRowPronomId == 1100 || (ixbRowPronomId >= 1263 && ixbRowPronomId <= 1268)));
			int konPdf = gin_pdf_konpdf;
			bool ixbEpodNull = false;
			// Internal tasks always count as having no ixb_epod; delivered ones only when it is
			// null or empty. Other s_prij values leave false, which blocks conversion when
			// gin_pdf_povolen is 2.
			if (s_prij.Value == GWflcsprEnum.Enum.interni)
			{
				ixbEpodNull = true;
			}
			if (s_prij.Value == GWflcsprEnum.Enum.doruceny)
			{
				ixbEpodNull = ixb_epod == null || ixb_epod.IsNullOrEmpty;
			}
			// Example: a PDF attachment with gin_pdf_konpdf 1 passes these tests when pdfSoucast
			// is false, but fails when pdfSoucast is true, because that case needs exactly 2.
			var v = JeShodnyExterniSystemAJePovolenaAktivniPrace(ixsExt, gin_rad_konvv, modulIxsExt)
				&& ((priponaPrilohy.ToUpper() == "PDF" && konPdf != 0) || priponaPrilohy.ToUpper() != "PDF")
				&& (pdfSoucast ? konPdf == 2 : true)
				&& elEditace
				&& prizRo != 3
				&& stav_pis.Value != GWflcstpEnum.Enum._stav_po_vod
				&& stav_pis.Value != GWflcstpEnum.Enum._stav_po_uvg
				&& aktivitaWflspri == 100
				&& (gin_pdf_povolen == 1
				|| (gin_pdf_povolen == 2 && ixbEpodNull));

			return v;
		}

		public static bool LzeElEditaceBezKontrolyStavuUzavreno(ILzeElEditaceBezKontrolyStavuUzavrenoInput input)
		{
			return LzeElEditaceBezKontrolyStavuUzavreno(input?.pristup);
		}

		/// <summary>
		/// A null pristup throws rather than returning false; the input-interface overload above
		/// sends a null input the same way.
		/// </summary>
		public static bool LzeElEditaceBezKontrolyStavuUzavreno(GWflPristupInfo pristup)
		{
			if (pristup == null)
				throw new GArgumentNullException(32175010, 32175104, GThisAssembly.Assembly);
			return pristup.VlastnikElEditaceBezKontrolyUzavreni;
		}

		public static bool LzeElEditacePrilohBezKontrolyStavuUzavreno(ILzeElEditacePrilohBezKontrolyStavuUzavrenoInput input)
		{
			return LzeElEditacePrilohBezKontrolyStavuUzavreno(input?.pristup);
		}

		public static bool LzeElEditacePrilohBezKontrolyStavuUzavreno(GWflPristupInfo pristup)
		{
			if (pristup == null)
				throw new GArgumentNullException(32175011, 32175104, GThisAssembly.Assembly);
			return pristup.VlastnikElEditacePrilohyBezKontrolyUzavreni;
		}

		/// <summary>
		/// Conversion check without attachment details; configuration is used without a check, so
		/// it must be non-null.
		/// </summary>
		public static bool LzeKonvertovatDoPdf(IGWflspidDto dokument,
			IGConfiguration configuration,
			GWflPristupInfo pristup)
		{
			return LzeKonvertovatDoPdf(dokument?.s_prij, dokument?.stav_pis, dokument?.Doruceni?.ixb_epod, 
				configuration.GetDatabaseParameter("gin_pdf_povolen", 0),
				pristup, dokument?.ixs_ext, configuration.GetDatabaseParameter("gin_rad_konvv", 1), configuration.IxsExt);
		}

		public static bool LzeKonvertovatDoPdf(ILzeKonvertovatDoPdfInput input)
		{
			return LzeKonvertovatDoPdf(s_prij: input.s_prij, stav_pis: input.stav_pis, ixb_epod: input.ixb_epod, gin_pdf_povolen: input.gin_pdf_povolen, pristup: input.pristup, ixsExt: input.ixsExt, gin_rad_konvv: input.gin_rad_konvv, modulIxsExt: input.modulIxsExt);
		}

		/// <summary>
		/// Unlike the attachment overloads, a missing s_prij or stav_pis returns false here instead
		/// of failing.
		/// </summary>
		public static bool LzeKonvertovatDoPdf(GWflcsprEnum s_prij, GWflcstpEnum stav_pis, GString ixb_epod,
			int gin_pdf_povolen,
			GWflPristupInfo pristup, GString ixsExt, int gin_rad_konvv, string modulIxsExt)
		{
			if (s_prij == null || s_prij.IsNull || stav_pis == null || stav_pis.IsNull)
				return false;
			bool ixbEpodNull = false;
			if (s_prij.Value == GWflcsprEnum.Enum.interni)
			{
				ixbEpodNull = true;
			}
			else if (s_prij.Value == GWflcsprEnum.Enum.doruceny)
			{
				ixbEpodNull = ixb_epod == null || ixb_epod.IsNullOrEmpty;
			}
			// Short-circuit order matters: pristup is checked, and a null pristup throws, only
			// after the external-system match has passed.
			var v = JeShodnyExterniSystemAJePovolenaAktivniPrace(ixsExt, gin_rad_konvv, modulIxsExt)
				&& LzeElEditaceBezKontrolyStavuUzavreno(pristup)
				&& stav_pis.Value != GWflcstpEnum.Enum._stav_po_vod
				&& stav_pis.Value != GWflcstpEnum.Enum._stav_po_uvg
				&& (gin_pdf_povolen == 1
				|| (gin_pdf_povolen == 2 && ixbEpodNull));
			return v;
		}

		public static bool LzeEditovatDilciTermin(IGConfiguration configuration)
		{
			if (configuration == null)
				throw new GArgumentNullException(32175012, 32175104, GThisAssembly.Assembly);
			return LzeEditovatDilciTermin(configuration.GetDatabaseParameter("ssl_term_pouz", 0));
		}

		/// <summary>
		/// Only values 2, 3 and 4 allow editing; 0, 1 and any other value give false.
		/// </summary>
		public static bool LzeEditovatDilciTermin(int ssl_term_pouz)
		{
			bool control =
				ssl_term_pouz == 2
				|| ssl_term_pouz == 3
				|| ssl_term_pouz == 4;

			return control;
		}
	}
}
