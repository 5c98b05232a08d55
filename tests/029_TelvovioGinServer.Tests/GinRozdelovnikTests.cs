/*
 * Walks an ESU distribution list through its life. The test takes a key from GenerujIxsRzd,
 * creates the list, adds one subject and lists it, has a repeated add refused, switches the
 * entry's activity off, and adds the subject again. The steps must run in this order, because
 * every call after creation uses the returned ixsRzd and the state left by the call before.
 */
using System.Data;
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// An ESU distribution list as the app server runs it (028 IGGinRozdelovnikyEsu → 029 GGinRozdelovnikyEsu on
	/// GGinsrzd) on the SQLite database of site/db/core.sql, gin.sql and esu.sql.
	/// </summary>
	[Collection("NLog")]
	public class GinRozdelovnikTests
	{
		[Fact]
		public void ListIsMadeAndHoldsItsSubject_ARepeatIsRefused_ARemovedOneComesBack()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "gin.sql", "esu.sql"))
			{
				// The RZ counter row under licence TLV1 holds max_int 4, so the generated list key
				// is asserted as TLV1RZ000005.
				s.Sql("INSERT INTO vas.ginrrzd (lic, ix, max_int) VALUES ('TLV1', 'RZ', 4)");
				// This ESU subject row is the one added to, removed from and re-added to the list
				// below.
				s.Sql("INSERT INTO vas.ginsesu (ixs_esu, typ_esu, esu_txt, lic, aktivita) VALUES ('00A1ES000001', 20, 'Novák Jan, Brno', '00A1', 100)");
				IGGinRozdelovnikyEsu rozdelovniky = s.Server<IGGinRozdelovnikyEsu>();
				GString esu = (GString)"00A1ES000001";

				GString ixsRzd = rozdelovniky.ZalozNovyRozdelovnikEsu(rozdelovniky.GenerujIxsRzd(), (GString)"Zastupitelé", GString.Null, new GInt16(1), GString.Null);
				rozdelovniky.VlozSubjektDoRozdelovnikuEsu(ixsRzd, esu, new GInt16(0), new GInt16(1), GString.Null);

				Assert.Equal("TLV1RZ000005", ixsRzd.BaseValueTrimmed);
				// The listing is asked for activity 100. That is why it shows the entry here but
				// is empty after the entry's activity is set to 0.
				DataTable seznam = rozdelovniky.SeznamSubjektuVRozdelovniku(GString.Null, false, ixsRzd, new GInt16(100)).SeznamSubjektuVRozdelovniku;
				Assert.Equal("00A1ES000001", ((DataRow)Assert.Single(seznam.Rows))["ixs_esu"].ToString().Trim());
				Assert.Equal("Zastupitelé", ((DataRow)Assert.Single(rozdelovniky.SeznamRozdelovnikuEsu().Rows))["nazev"].ToString().Trim());
				// Adding a subject whose entry is already active throws GGinDataException.
				Assert.Throws<GGinDataException>(() => rozdelovniky.VlozSubjektDoRozdelovnikuEsu(ixsRzd, esu, new GInt16(0), new GInt16(1), GString.Null));

				// Setting activity to 0 hides the entry without losing it. Adding it again then
				// restores activity 100, as AktivitaUlozeniSubjektuVRozdelovnikuEsu confirms.
				rozdelovniky.NastavAktivituUlozeniSubjektuVRozdelovniku(ixsRzd, esu, new GInt16(0), new GInt16(0));
				Assert.Empty(rozdelovniky.SeznamSubjektuVRozdelovniku(GString.Null, false, ixsRzd, new GInt16(100)).SeznamSubjektuVRozdelovniku.Rows);
				rozdelovniky.VlozSubjektDoRozdelovnikuEsu(ixsRzd, esu, new GInt16(0), new GInt16(1), GString.Null);
				Assert.Equal((short)100, rozdelovniky.AktivitaUlozeniSubjektuVRozdelovnikuEsu(ixsRzd, esu, new GInt16(0)).Value);
			}
		}
	}
}
