/*
 * Exercises the verification history service for unsaved files over vas.wflhsop. Two rows are
 * inserted by SQL and listed back through a filter on por_cislo_hver. A DTO built by Overeni is
 * then upserted with its number set to null, and the service must throw a GException for it.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class SignatureVerificationHistoryTests
	{
		/// <summary>
		/// Builds a fully populated DTO for one fixed ixs_ulo and hash pair, so a test can change a
		/// single field and let that field alone decide the outcome.
		/// </summary>
		private static GUnsavedFilesSignatureVerificationHistoryDto Overeni(int porCislo, string ixsCer)
		{
			return new GUnsavedFilesSignatureVerificationHistoryDto
			{
				por_cislo_hver = porCislo, ixs_ulo = (GString)"0000ULO00001", soubor_orig_hash = (GString)"AB12", soubor_podp_hash = (GString)"CD34",
				ixs_cer = (GString)ixsCer, dat_podpisu = new GDateTime(new DateTime(2026, 5, 4, 9, 30, 0)), dat_over_k_typ = new GInt16(1),
				typ_sgn = new GInt16(1), priz_verif = new GInt16(1), stav_verif = new GInt16(10), hu_sajn = new GInt16(0), priz_crl_akt = new GInt16(1),
				zpus_over = new GInt16(1), over_plugin = new GInt16(0), stav_ltv = new GInt16(0), typ_ltv = new GInt16(0), aktivita = new GInt16(100)
			};
		}

		[Fact]
		public void TheVerificationsOfUnsavedFilesAreListedByTheirNumber_ARecordWithoutNumberIsRefused()
		{
			using (ModuleSession session = new ModuleSession("gin.sql", "wfl.sql"))
			{
				IGUnsavedFilesSignatureVerificationHistoryService historie = session.Server<IGUnsavedFilesSignatureVerificationHistoryService>();
				// Each value is bound twice, once as the number and once appended to the ixs_cer
				// prefix. Row 7 therefore gets 0000CER00007 and row 8 gets 0000CER00008, which
				// lets the assertion tell the rows apart.
				foreach (int porCislo in new[] { 7, 8 })
					session.Sql("INSERT INTO vas.wflhsop (por_cislo_hver, ixs_ulo, dat_zmena, zmenu_prov, soubor_orig_hash, soubor_podp_hash, ixs_cer, dat_podpisu, dat_over_k_typ, typ_sgn, priz_verif, stav_verif, hu_sajn, priz_crl_akt, zpus_over, over_plugin, stav_ltv, typ_ltv, aktivita)"
						+ " VALUES (?, '0000ULO00001', '2026-05-04 10:00:00', '0000ZM000001', 'AB12', 'CD34', '0000CER0000' || ?, '2026-05-04 09:30:00', 1, 1, 1, 10, 0, 1, 1, 0, 0, 0, 100)", new GInt32(porCislo), new GInt32(porCislo));

				var nalezene = historie.List(new GServiceListRequest<GUnsavedFilesSignatureVerificationHistoryFilter>(
					new GFilter<GUnsavedFilesSignatureVerificationHistoryFilter>(GUnsavedFilesSignatureVerificationHistoryFilter.por_cislo_hver, new GInt32(7)))).Data;
				Assert.Single(nalezene);
				Assert.Equal("0000CER00007", nalezene[0].ixs_cer.BaseValueTrimmed);

				// The number and certificate passed here do not matter; the refusal rests on
				// por_cislo_hver being set to null on the next line.
				GUnsavedFilesSignatureVerificationHistoryDto bezCisla = Overeni(9, "0000CER00004");
				bezCisla.por_cislo_hver = GInt32.Null;
				Assert.ThrowsAny<GException>(() => historie.Upsert(new GServiceSaveRequest<GUnsavedFilesSignatureVerificationHistoryDto> { Data = bezCisla }));
			}
		}
	}
}
