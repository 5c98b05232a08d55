using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Pap.Interface;
using Xunit;

namespace Telvovio.Pap.Server.Tests
{
	/// <summary>
	/// NEN import: 037 contract IGPapNen → 038 GPapNenService. A staged batch of suppliers downloaded from NEN
	/// (vas.mzatdod, one dat_zmena) is processed (Zpracovat → ZiskejDavkuExe → InsUpdDodavatele): the suppliers land
	/// in vas.mzasdod, one is paired with its subject by ICO, and the batch is cleared. A tender download without a
	/// NEN user is refused before NEN is called.
	/// </summary>
	[Collection("NLog")]
	public class PapNenImportTests
	{
		[Fact]
		public void AStagedSupplierBatchLandsPairedByIco_ADownloadWithoutANenUserIsRefused()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "controlslogic.sql", "pap.sql"))
			{
				s.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { TypAg = (GInt16)510 });
				GDateTime davka = new GDateTime(new DateTime(2026, 3, 2, 10, 0, 0));
				s.Sql("INSERT INTO vas.ginsesu (ixs_esu, nazev, cs_nazev, ico, ur_pri, aktivita) VALUES ('0000ES000042', 'Alfa', 'ALFA', '12345678', 1, 100)");
				s.Sql("INSERT INTO vas.mzatdod (log_por_cislo, ikc, dat_zmena, id_dod_ci, ured_nazev, ico_dod, obec) VALUES (1, 1, ?, 'd-1', 'Alfa s.r.o.', '12345678', 'Brno')", davka);
				s.Sql("INSERT INTO vas.mzatdod (log_por_cislo, ikc, dat_zmena, id_dod_ci, ured_nazev, ico_dod, obec) VALUES (1, 2, ?, 'd-2', 'Beta a.s.', '87654321', 'Praha')", davka);
				IGPapNen nen = s.Server<IGPapNen>();

				GMzaArchivOutDto vysledek = nen.Zpracovat(new GZpracovatInp { service = (GString)"dodavatele", dat_zmena = davka, zobrazitData = (GInt16)1 });
				Assert.True(vysledek.navrat.ok, (string)vysledek.navrat.hlas);
				Assert.Equal(2, vysledek.dodavatele.Count);
				Assert.Equal(1, s.Db.SQL.SelectCount("SELECT COUNT(*) FROM vas.mzasdod WHERE id_dod_ci = 'd-1' AND ixs_esu = '0000ES000042' AND obec = 'Brno'"));
				Assert.Equal(1, s.Db.SQL.SelectCount("SELECT COUNT(*) FROM vas.mzasdod WHERE id_dod_ci = 'd-2' AND ixs_esu IS NULL"));
				Assert.Equal(0, s.Db.SQL.SelectCount("SELECT COUNT(*) FROM vas.mzatdod"));

				// no NEN user (neither the person's nor gin_nen_uzivid): the tender is not downloaded
				GZpOutDto zp = nen.ZiskejZp(new GZpInp { id_nen = (GString)"N006/26/V00000001", zpracovatData = (GInt16)1, zobrazitData = (GInt16)0 });
				Assert.False(zp.navrat.ok);
				Assert.StartsWith("#26650293", (string)zp.navrat.hlas);
			}
		}
	}
}
