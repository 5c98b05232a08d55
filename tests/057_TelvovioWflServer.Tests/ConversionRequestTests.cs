/*
 * Seeds a session identity, one electronic document, two action types and three conversion
 * requests, then lists the requests of one document through IGSeznamZadostiOKonverzi. The
 * unfiltered list returns both requests of that document with the action text, the input
 * document's name and two bitmap columns. A second call with a stav_zadosti filter of 10 keeps
 * only the first request.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class ConversionRequestTests
	{
		[Fact]
		public void ConversionRequestsOfADocumentAreListedWithTheirIcons_TheStateFilterKeepsThePendingRequestsOnly()
		{
			using (ModuleSession session = new ModuleSession("gin.sql", "wfl.sql"))
			{
				// The session info gives the calling reference, function and change record key;
				// the same function key 0000SF000100 appears as requester and current function of
				// the pending rows.
				session.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { IxsRef = (GString)"0000SR000100", IxsFun = (GString)"0000SF000100",
					IxsZmp = (GString)"0000ZM000100", LogPorCislo = 12, VerzeDb = new GInt32(525), SubVerzeDb = new GInt32(1) });
				session.Sql("INSERT INTO vas.wflspid (ixp, nazev, akt_znacka, s_ele) VALUES (?, ?, ?, ?)", (GString)"0000DOK00001", (GString)"Smlouva", (GString)"CJ-1/2026", new GInt16(1));
				session.Sql("INSERT INTO vas.rakctra (typ_ak, typ_ak_txt) VALUES (?, ?)", new GInt16(60), (GString)"Žádost o konverzi do DZ");
				session.Sql("INSERT INTO vas.rakctra (typ_ak, typ_ak_txt) VALUES (?, ?)", new GInt16(20), (GString)"Konverze do listiny");
				session.Sql("INSERT INTO vas.ginsfun (ixs_fun, nazev, nazev_ref) VALUES (?, ?, ?)", (GString)"0000SF000100", (GString)"referent", (GString)"Novák");
				// All requests share aktivita 100 and one timestamp. They differ in action type,
				// requester and current function, input document and attachment flag.
				string insert = "INSERT INTO vas.rakspid (ixp_rak, typ_ak, por_cislo, aktivita, dat_zmena, zmenu_prov, ixs_fun_zad, ixs_fun_akt, ixp_vstup, s_npj_na_vstup, s_priloha, por_cislo_pri)"
					+ " VALUES (?, ?, ?, 100, ?, '0000ZM000100', ?, ?, ?, 0, ?, 0)";
				GDateTime kdy = new GDateTime(new System.DateTime(2026, 3, 2, 9, 0, 0));
				session.Sql(insert, (GString)"0000RAK00001", new GInt16(60), new GInt64(1), kdy, (GString)"0000SF000100", (GString)"0000SF000100", (GString)"0000DOK00001", new GInt16(0));
				// Second request: type 20, no requester or current function, attachment flag 1;
				// the state-10 filter drops it.
				session.Sql(insert, (GString)"0000RAK00002", new GInt16(20), new GInt64(2), kdy, GString.Null, GString.Null, (GString)"0000DOK00001", new GInt16(1));
				// Third request points at another document, so neither list for 0000DOK00001
				// contains it.
				session.Sql(insert, (GString)"0000RAK00003", new GInt16(60), new GInt64(3), kdy, (GString)"0000SF000100", (GString)"0000SF000100", (GString)"0000DOK00002", new GInt16(0));
				IGSeznamZadostiOKonverzi seznam = session.Server<IGSeznamZadostiOKonverzi>();

				GSeznamZadostiOKonverziDataSet vse = seznam.SeznamZadostiOKonverziProDokument((GString)"0000DOK00001", GString.Null, IxsTypeEnum.IxsFun);
				Assert.Equal(2, vse.Seznam.Count);
				// The row order is not asserted, so the row is picked by key.
				GSeznamZadostiOKonverziDataSet.SeznamRow zadost = vse.Seznam[0].ixp_rak.BaseValueTrimmed == "0000RAK00001" ? vse.Seznam[0] : vse.Seznam[1];
				Assert.Equal("Žádost o konverzi do DZ", zadost.typ_ak_txt.BaseValueTrimmed);
				Assert.Equal("Smlouva", zadost.nazev_vstup.BaseValueTrimmed);
				// Type 60 with attachment flag 0 shows as ZadostOKonverziDoPdf for the action and
				// ListinnyOriginal for the input, each as a short bitmap.
				Assert.Equal((short)TypKonverzeBitmap.ZadostOKonverziDoPdf, zadost.aktype_bitmap.Value);
				Assert.Equal((short)TypVstupuKonverzeBitmap.ListinnyOriginal, zadost.inputtype_bitmap.Value);

				GSeznamZadostiOKonverziDataSet cekajici = seznam.SeznamZadostiOKonverziProDokument((GString)"0000DOK00001", GString.Null, IxsTypeEnum.IxsFun,
					new GFilter<FiltrSeznamAutKonverzi>(FiltrSeznamAutKonverzi.stav_zadosti, new GInt16(10)));
				Assert.Equal("0000RAK00001", ((GSeznamZadostiOKonverziDataSet.SeznamRow)Assert.Single(cekajici.Seznam)).ixp_rak.BaseValueTrimmed);
			}
		}
	}
}
