/*
 * Runs the inbox server against a module test database built from gin.sql and pdu.sql. Each test
 * puts session info into the context, so calls run for office 0000SU000001 with LogPorCislo 12,
 * and then obtains IGSpisinb. One test inserts packages, lists the quarantine, takes a package in
 * and checks its state, its history row and the refusal of a repeat. The other sends bytes that
 * are refused as an NDK package and checks that nothing is stored.
 */
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Pdu.Interface;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Pdu.Server.Tests
{
	/// <summary>
	/// The Pdu inbox (065 IGSpisinb → activation → 066 GSpisinb) on the site's pdu.sql. A package enters the inbox through
	/// the procedure spg_gdu_inb_in_02, which only the database server holds, so the test puts the row there as that
	/// procedure leaves it (state 0, checked OK).
	/// </summary>
	[Collection("NLog")]
	public class InboxTests
	{
		private static IGSpisinb Inbox(ModuleSession s)
		{
			// IxsSu is the office the quarantine list is expected to filter on.
			s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsRef = (GString)"0000SR000100", IxsFun = (GString)"0000SF000100",
				IxsZmp = (GString)"0000ZM000100", IxsSu = (GString)"0000SU000001", LogPorCislo = 12 });
			return s.Server<IGSpisinb>();
		}

		/// <summary>The row spg_gdu_inb_in_02 leaves for a received package (state 0, check result 10 OK).</summary>
		private static void Prijmout(ModuleSession s, string ixbSip, string ixsSu)
		{
			// The three parameters fill ixb_sip, ixs_su_isu and id_sip_root_ent (ID- plus the
			// package key); every other column is a fixed literal, with state 0 and check result
			// 10.
			s.Sql("INSERT INTO vas.spisinb (ixb_sip, ixs_isu, ixs_su_isu, ixs_fun_isu, zpusob_dor, stav_sip_inb, popis, id_sip_root_ent, typ_root_ent,"
				+ " spis_pl, spis_znak, skar_znak, skar_lhuta, dat_prij_sip, dat_overeni, vysl_overeni, priz_verif, stav_verif, priz_verif_c, stav_verif_c,"
				+ " dat_mpd, dat_zmena, zmenu_prov, ixs_lpc, verze_sip) VALUES (?, '0000IS000001', ?, '0000SF000100', 1, 0, 'Spis', ?, 1, 'P1', '1.1', 'V', 5,"
				+ " '2026-01-05 10:00:00', '2026-01-05 10:01:00', 10, 0, 0, 0, 0, '2026-01-05 10:00:00', '2026-01-05 10:01:00', '0000ZM000100', '0000LP000001', 2101)",
				(GString)ixbSip, (GString)ixsSu, (GString)("ID-" + ixbSip));
		}

		[Fact]
		public void ACheckedPackageIsListedForItsOfficeAndTakenIn_AndOneNoLongerInQuarantineIsRefused()
		{
			using (ModuleSession s = new ModuleSession("gin.sql", "pdu.sql"))
			{
				IGSpisinb inbox = Inbox(s);
				// Two packages for two offices; only the one for the session's office is expected
				// in the list.
				Prijmout(s, "0000IB000001", "0000SU000001");
				Prijmout(s, "0000IB000002", "0000SU000002");

				GSpisinbDataSet.spisinbDataTable seznam = inbox.SeznamKaranteny();
				Assert.Equal(1, seznam.Count);
				Assert.Equal("0000IB000001", seznam[0].ixb_sip.BaseValueTrimmed);

				((GSpisinb)inbox).StahnoutBalicekPredZpracovanim((GString)"0000IB000001");

				// Taking in is expected to move the package from state 0 to 60, set dat_zpracovani
				// and write exactly one spihinb row.
				GSpisinbDataSet.spisinbRow balicek = inbox.DetailSip((GString)"0000IB000001");
				Assert.Equal(60, balicek.stav_sip_inb.BaseValue);
				Assert.False(balicek.dat_zpracovani.IsNull);
				GInt32 historie = new GInt32();
				s.Db.SQL.SelectImmediate("SELECT COUNT(*) FROM vas.spihinb WHERE ixb_sip = '0000IB000001'", historie);
				Assert.Equal(1, historie.BaseValue);

				// Repeating the take-in on the package, which has now left quarantine, must fail
				// with code 29500016.
				GException odmitnuti = Assert.ThrowsAny<GException>(() => ((GSpisinb)inbox).StahnoutBalicekPredZpracovanim((GString)"0000IB000001"));
				Assert.Equal(29500016, odmitnuti.Code);
			}
		}

		[Fact]
		public void AnNdkPackageIsRefusedAtTheInboxWithItsReason()
		{
			using (ModuleSession s = new ModuleSession("gin.sql", "pdu.sql"))
			{
				IGSpisinb inbox = Inbox(s);
				string duvod;

				// The refusal comes back as an empty key plus a reason in duvod, not as an
				// exception.
				GString ixb = inbox.VlozitSipDoKaranteny(TypSipBalicku.NdkSip, new MemoryStream(new byte[] { 80, 75, 5, 6 }), new GInt16(1), (GString)"psp", out duvod, true);

				Assert.True(ixb.IsNullOrEmpty);
				Assert.StartsWith("80: ", duvod);
				GInt32 pocet = new GInt32();
				s.Db.SQL.SelectImmediate("SELECT COUNT(*) FROM vas.spisinb", pocet);
				// A refused package leaves no spisinb row.
				Assert.Equal(0, pocet.BaseValue);
			}
		}
	}
}
