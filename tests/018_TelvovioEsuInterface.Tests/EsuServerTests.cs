/*
 * Tests the Esu server classes as another server logic creates them. GVolajici is a GAppLogic over
 * the session database, and any server it creates through CreateServer works in that same
 * database. The constructor seeds two vas.ginsesu rows with the same ico. ESU000000001 is inactive
 * (aktivita 0), and its ixs_prev points at ESU000000002, which is active (aktivita 100). The tests
 * follow that chain to the current record, look subjects up by data box id, read the typed subject
 * list, and write GDPR history rows into vas.ginhesu.
 */
using System;
using System.Data;

using Telvovio.Esu.Interface;
using Telvovio.Esu.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Esu.Interface.Tests
{
	/// <summary>
	/// The Esu server as the Wfl server calls it (CreateServer under the calling logic) on a SQLite database made from the
	/// site's core.sql and esu.sql, in a signed-in session.
	/// </summary>
	public sealed class EsuServerTests : IDisposable
	{
		private readonly ModuleSession m_session = new ModuleSession("core.sql", "esu.sql");
		/// <summary>
		/// This is the same database the constructor seeds and the tests query directly, for
		/// example vas.ginhesu in the last test.
		/// </summary>
		private readonly GDatabase m_db;

		/// <summary>The calling logic (as 057's services): the servers it creates work in its database.</summary>
		private class GVolajici : GAppLogic
		{
			public GVolajici(GDatabase db) : base(db) { }
			/// <summary>
			/// Lets the tests get any GAppLogic server created under this calling logic, so it
			/// works in this logic's database.
			/// </summary>
			public T Server<T>() where T : GAppLogic, new() { return CreateServer<T>(); }
		}

		public EsuServerTests()
		{
			// Both rows share ico 25596641 and have different data box ids. The lookups can only
			// tell them apart by ixs_prev and aktivita.
			m_db = m_session.Db;
			// an old record of a firm (ixs_prev points at the record that replaced it) and the current one
			m_session.Sql("INSERT INTO vas.ginsesu (ixs_esu, ixs_prev, typ_esu, nazev, ico, id_ds, stat, esu_txt, aktivita) VALUES (?,?,?,?,?,?,?,?,?)",
				new GString("ESU000000001"), new GString("ESU000000002"), new GInt16(10), new GString("Stavby Brno s.r.o."),
				new GString("25596641"), new GString("abc2def"), new GInt16(42), new GString("Stavby Brno s.r.o., Brno"), new GInt16(0));
			// This row has no ixs_prev, so it is the end of the successor chain.
			m_session.Sql("INSERT INTO vas.ginsesu (ixs_esu, typ_esu, nazev, ico, id_ds, stat, esu_txt, aktivita) VALUES (?,?,?,?,?,?,?,?)",
				new GString("ESU000000002"), new GInt16(10), new GString("Stavby Morava a.s."), new GString("25596641"),
				new GString("xyz9abc"), new GInt16(42), new GString("Stavby Morava a.s., Brno"), new GInt16(100));
		}

		public void Dispose()
		{
			m_session.Dispose();
		}

		[Fact]
		public void SubjectIsFollowedToItsCurrentRecordAndReadThere_AnUnknownOneIsRefused()
		{
			GDetGinsesu esu = new GVolajici(m_db).Server<GDetGinsesu>();

			// as GZasilkaService: the recipient is replaced by its successor before its detail is read
			GString ixs = esu.IxsPrevSubjektu(new GString("ESU000000001"));
			// ESU000000001 is followed through its ixs_prev to ESU000000002.
			Assert.Equal("ESU000000002", ixs.BaseValueTrimmed);
			// Asking again with the current record returns that record itself, because it has no
			// successor.
			Assert.Equal("ESU000000002", esu.IxsPrevSubjektu(ixs).BaseValueTrimmed);
			Assert.Equal("25596641", esu.GetIco(ixs).BaseValueTrimmed);
			// The data box id comes from the current record ("xyz9abc"), not from the replaced one
			// ("abc2def").
			Assert.Equal("xyz9abc", esu.GetIdDs(ixs, false).BaseValueTrimmed);

			// Every ref argument starts as null, and ReadGinsesuDetail fills them in the order it
			// declares them.
			GString id = null, nazev = null, zkratka = null, poz = null, psc = null, obec = null, cast = null, ulice = null, cor = null,
				cpop = null, kod = null, pobox = null, tel = null, mail = null, fax = null, ob = null, ico = null, dic = null, rc = null,
				jm = null, pr = null, tp = null, tz = null, s0 = null, s1 = null, s2 = null, s3 = null, s4 = null, s5 = null, s6 = null,
				s7 = null, txt = null, url = null, oso = null, zp = null, uptxt = null, upurl = null, nad = null, gs = null, gd = null,
				oc = null, rp = null, mn = null, prez = null, zam = null, ds = null, gex = null, eko = null;
			GInt16 typ = null, sv = null, stat = null, torg = null, urp = null, dph = null, neakt = null, akt = null, sp = null,
				umr = null, poh = null, rs = null, tadr = null, pint = null;
			GDate dn = null, du = null; GDecimal bio = null; GInt32 kodo = null, pco = null; GDateTime dz = null, dads = null;
			// Reads the successor's record. The name, stat and aktivita asserted below come from
			// the second seeded row.
			esu.ReadGinsesuDetail(ixs, ref id, ref typ, ref nazev, ref zkratka, ref poz, ref sv, ref stat, ref psc, ref obec, ref cast,
				ref ulice, ref cor, ref cpop, ref kod, ref pobox, ref tel, ref mail, ref fax, ref ob, ref torg, ref ico, ref dic, ref rc,
				ref jm, ref pr, ref tp, ref tz, ref s0, ref s1, ref s2, ref s3, ref s4, ref s5, ref s6, ref s7, ref urp, ref txt, ref dph,
				ref neakt, ref url, ref dn, ref bio, ref kodo, ref pco, ref oso, ref akt, ref dz, ref zp, ref uptxt, ref upurl, ref nad,
				ref sp, ref gs, ref gd, ref umr, ref du, ref oc, ref poh, ref rs, ref tadr, ref rp, ref mn, ref prez, ref zam, ref ds,
				ref gex, ref dads, ref eko, ref pint, true);
			Assert.Equal("Stavby Morava a.s.", nazev.BaseValueTrimmed);
			Assert.Equal((short)42, stat.Value);
			// The akt argument receives aktivita, which is 100 for the current record.
			Assert.Equal((short)100, akt.Value);
			Assert.Equal("xyz9abc", ds.BaseValueTrimmed);

			// A key that has no row is refused with a GException carrying code 23300101, not with
			// an empty result.
			GException refused = Assert.ThrowsAny<GException>(() => esu.GetIco(new GString("ESU000000099")));
			Assert.Equal(23300101, refused.Code);
		}

		[Fact]
		public void SubjectIsFoundByItsDataBoxId_AnInactiveRecordsBoxFindsNone()
		{
			GDetGinsesu esu = new GVolajici(m_db).Server<GDetGinsesu>();
			GString txt;
			bool nalezen;

			// as GWfldprj's confirmation mail: the sending subject by the data box of gin_hkp_ds
			GString ixs = esu.NajdiEsuDleIdDs(new GString("xyz9abc"), new GString("", true), false, false, false, false, out txt, out nalezen, false);
			// "xyz9abc" belongs to the active row, so the lookup finds it and also returns its
			// esu_txt.
			Assert.True(nalezen);
			Assert.Equal("ESU000000002", ixs.BaseValueTrimmed);
			Assert.Equal("Stavby Morava a.s., Brno", txt.BaseValueTrimmed);

			// "abc2def" belongs only to the inactive row. Nothing is found and the returned key is
			// empty, even though that row has an active successor.
			ixs = esu.NajdiEsuDleIdDs(new GString("abc2def"), new GString("", true), false, false, false, false, out txt, out nalezen, false);
			Assert.False(nalezen);
			Assert.True(ixs.IsNullOrEmpty);
		}

		[Fact]
		public void SubjectListOfTheRegisterTakesTheFilteredSubjectsTyped_AsTheDispatchReadsItsSender()
		{
			// as 057 GWflHp: the sender by its key, its name and address from the list's typed columns
			SeznamExternichSubjektuDataSet.SeznamExternichSubjektuDataTable tab = new GVolajici(m_db).Server<GDetGinsesu>().SeznamExternichSubjektu(
				true, new GString("PID000000007"), "", false, FavouriteCriteria.External,
				new GFilter<ColGinsesu>(ColGinsesu.IXS_ESU, OperatorEnum.Equals, new GString("ESU000000002"))).SeznamExternichSubjektu;

			// The filter on IXS_ESU leaves exactly one row, and its nazev and stat come through as
			// typed columns.
			Assert.Equal("Stavby Morava a.s.", Assert.Single(tab).nazev.BaseValueTrimmed);
			Assert.Equal((short)42, tab[0].stat.Value);
			// No ulice was seeded, so the typed column reports null rather than an empty string.
			Assert.True(tab[0].ulice.IsNull);
		}

		[Fact]
		public void GdprHistoryIsWrittenForTheListedSubjectsOnly()
		{
			// The list passed to ZalogujGdprCommit needs ixs_esu, typ_esu and ixp columns. ixp is
			// the value written back as the history row's ixp.
			DataTable list = new DataTable();
			list.Columns.Add("ixs_esu", typeof(string));
			list.Columns.Add("typ_esu", typeof(short));
			list.Columns.Add("ixp", typeof(string));
			list.Rows.Add("ESU000000002", (short)10, "PID000000007");
			// This row has no subject, so no history is written for it; that is why exactly one
			// row is expected below.
			list.Rows.Add(DBNull.Value, DBNull.Value, "PID000000008");

			new GVolajici(m_db).Server<GGinhesu>().ZalogujGdprCommit(list, EsuZmenaHistorie.NahledEsuVSeznamu, "", "", "", "lic_zast",
				"por_zast", "typ_zo", "", "AEJNP", "");

			DataTable written = m_db.SQL.GetDataTable("SELECT ixs_esu, zmena_esu, ixp, zmenu_prov FROM vas.ginhesu");
			Assert.Equal(1, written.Rows.Count);
			Assert.Equal("PID000000007", written.Rows[0]["ixp"].ToString().Trim());
			Assert.Equal((int)EsuZmenaHistorie.NahledEsuVSeznamu, Convert.ToInt32(written.Rows[0]["zmena_esu"]));
			// zmenu_prov is the acting user's key, 0000ZM000100. The list does not carry it, so it
			// comes from the session.
			Assert.Equal("0000ZM000100", written.Rows[0]["zmenu_prov"].ToString().Trim());
		}
	}
}
