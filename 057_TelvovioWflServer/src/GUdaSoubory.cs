/*
 * Reads the file records for one detail identified by ixs_ulo and por_cislo, and copies records
 * into a history table. SelectSouboryDetailuDnp tries a query over vas.udespri first and falls
 * back to vas.wfldude only when that returns nothing. Its out value tells the caller which query
 * supplied the rows. Historie copies rows between tables through an insert-select.
 */
using System;
using Telvovio.Wfl.Interface;
using Telvovio.General;

namespace Telvovio.Wfl.Server
{
	public class GUdaSoubory : GUdaBase, IGUdaSoubory
	{
    public UdaSeznamPrilohDataSet.SeznamPrilohDataTable SelectSouboryDetailuDnp(GString ixs_ulo, GInt32 por_cislo, out int verzeZaznamu) {
      try
      {
        UdaSeznamPrilohDataSet.SeznamPrilohDataTable tab = new UdaSeznamPrilohDataSet.SeznamPrilohDataTable();
        // Set before the first query so callers get 2 whenever that query returns rows.
        verzeZaznamu = 2;

        // Inner joins mean a vas.udespri row is dropped when it has no matching vas.wflhixb file
        // or vas.ginszmp change record.
        Database.SQL.FillDataTable(tab, RemoveTabs(@"select
						udespri.ixs_ulo,
						udespri.por_cislo,
						udespri.ixs_ulo_pri,
						udespri.poznamka,
						wflhixb.soubor,
						wflhixb.velikost,
						wflhixb.soubor_pri,
						udespri.poradi,
                        udespri.ixb,
                        udespri.ser_cislo
					from
						vas.udespri udespri, 
						vas.wflhixb wflhixb, 
						vas.ginszmp ginszmp
					where
						udespri.ixs_ulo = ?
						and udespri.por_cislo = ?
						and udespri.aktivita = 100
						and wflhixb.ixb = udespri.ixb
						and wflhixb.ser_cislo = udespri.ser_cislo
						and ginszmp.ixs_zmp = udespri.zmenu_prov
					order by
						udespri.poradi"), ixs_ulo, por_cislo);
        // The fallback fills the same table only if the first query returned no rows.
        if (tab.Rows.Count == 0)
        {
          verzeZaznamu = 1;
          Database.SQL.FillDataTable(tab, RemoveTabs(@"select
							wfldude.ixs_ulo,
							wfldude.por_cislo,
							wfldude.soubor,
							wflhixb.velikost,
							wflhixb.soubor_pri,
                            wflhixb.ixb,
                            wflhixb.ser_cislo
						from
							vas.wfldude wfldude,
							vas.wflhixb wflhixb
						where
							wfldude.ixs_ulo = ?
							and wfldude.por_cislo = ?
							and wflhixb.ixs_ulo = wfldude.ixs_ulo
                            and wfldude.aktivita = 100
							and wflhixb.aktivita = 100"), ixs_ulo, por_cislo);
        }
        // Both queries came back empty, so a non-fatal exception is raised instead of returning an
        // empty table.
        if (tab.Rows.Count == 0)
        {
          throw new GNonFatalException(24400002, 24450002);
        }
        return tab;
      }
      catch (GNonFatalException) {
        throw;
      }
      catch (Exception e) {
        throw new GWflServerException ( 24400003, 24450003, e, new string[] { ixs_ulo.BaseValueTrimmed, por_cislo.BaseValue.ToString () } );
      }
    }

		internal void Historie(GString ixs_ulo, GInt32 por_cislo, GString ixs_ulo_pri)
    {
			try
      {
				// The same column string is used for the insert and the select, so values line up
				// column by column.
				string _columns = GetSameColumns("vas.udespri", "vas.udehpri", ", ");
				// Copies only the rows matching all three keys.
				string _strQuery = "INSERT INTO vas.udehpri (" + _columns + ") \r\nSELECT " + _columns + " FROM vas.udespri WHERE ixs_ulo = ? AND por_cislo = ? AND ixs_ulo_pri = ?";
				Database.SQL.Execute(_strQuery, ixs_ulo, por_cislo, ixs_ulo_pri);
			}
			catch (Exception e)
			{
				throw new GWflServerException(24400004, 24450004, e, new string[] { ixs_ulo.BaseValueTrimmed, por_cislo.BaseValue.ToString(), ixs_ulo_pri.BaseValueTrimmed });
			}
		}
  }
}
