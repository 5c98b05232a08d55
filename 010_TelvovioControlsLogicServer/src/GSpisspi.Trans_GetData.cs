/*
 * Loads filing nodes from vas.spisspi ordered by name, with the type text looked up from
 * vas.spictsp. VytvorFiltry turns each filter into a WHERE part and returns the access filter
 * through its out parameter. Trans_GetData then joins vas.spivspi when that filter is present.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	using DS = GSpisspiDataSet;

	/// <summary>
	/// Asynchronni logika tabulky: GSpiSspi
	/// </summary>
	public partial class GSpisspi
	{
		/// <summary>
		/// Vrati data - Select
		/// </summary>
		/// <param name="filters">Postupne se v kazde polozce pole filtruji data podle filteru dane polozky. Pri <c>null</c> se filtr nepouzije.</param>
		public DS.SeznamDataTable Trans_GetData(params GFilter<FilterSpisspi>[] filters)
		{
			// A null array is rejected up front because VytvorFiltry walks it with foreach.
			if (filters == null) throw new GArgumentNullException(23400296);
			DS.SeznamDataTable ds = new DS.SeznamDataTable();

			GFilter<FilterSpisspi> filterPristupProIxsFun;
			var where = VytvorFiltry(filters, out filterPristupProIxsFun);

			// When the access filter has a value, a row must have an active (aktivita 100) spivspi
			// link for the function named in that value.
			if (filterPristupProIxsFun != null)
			{
				where.Add(new GWhere("spivspi.ixs_spi = spisspi.ixs_spi"));
				where.Add(new GWhere("spivspi.ixs_fun", filterPristupProIxsFun));
				where.Add(new GWhere("spivspi.aktivita = ?", new GInt16(100)));
			}

			// vas.spivspi is added to FROM only together with the conditions above, so queries
			// without the access filter never use that alias.
			FillDataTable(ds, "SELECT spisspi.ixs_spi, spisspi.zkratka, spisspi.ixs_su, spisspi.typ_spi, spisspi.nazev, spisspi.aktivita, (SELECT spictsp.typ_spi_txt FROM vas.spictsp spictsp WHERE spisspi.typ_spi = spictsp.typ_spi) AS typ_spi_txt FROM vas.spisspi spisspi " + (filterPristupProIxsFun == null ? string.Empty : ", vas.spivspi spivspi ") + "WHERE ", where, " ORDER BY spisspi.nazev");
			return ds;
		}


		private GWhereBuilder VytvorFiltry(GFilter<FilterSpisspi>[] filters, out GFilter<FilterSpisspi> filterPristupProIxsFun)
		{
			filterPristupProIxsFun = null;
			GWhereBuilder whereBuilder = new GWhereBuilder();
			foreach (GFilter<FilterSpisspi> baseFilter in filters)
			{
				GWhere where = new GWhere(baseFilter);
				switch (baseFilter.FilterId)
				{
					// The filter is disabled so it is not applied to a spisspi column;
					// Trans_GetData uses its value instead.
					case FilterSpisspi.PrizPristupProIxsFun:
						if (where.HasValue)
						{
							filterPristupProIxsFun = baseFilter;
							where.Enabled = false;
						}
						break;
					case FilterSpisspi.PrizZobrazitSpisoveUzlyZnackyKlice:
						// Only a true value swaps in the fixed condition; false or empty disables
						// the filter.
						if (!where.IsEmpty && where.FirstOperatorValue.Value as GBoolean == true)
						{
							where.Enabled = true;
							where = new GWhere("((spisspi.aktivita = 100 and spisspi.typ_spi = 20) OR (spisspi.aktivita = 500))");
						}
						else
						{
							where.Enabled = false;
						}
						break;
					case FilterSpisspi.PrizZobrazitSpisoveUzlyZnackyKliceNaDatumAJenZnackyPlatneKDnesuVcetne:
						GString ixsSpi;
						// The string value becomes a parameter, so that node is listed along with
						// the fixed set.
						if (!where.IsEmpty && (ixsSpi = where.FirstOperatorValue.Value as GString) != null)
						{
							where.Enabled = true;
							where = new GWhere("((spisspi.aktivita IN (100,500) AND spisspi.typ_spi = 20) OR (spisspi.aktivita = 500) OR (spisspi.ixs_spi = ?))", ixsSpi);
						}
						else
						{
							where.Enabled = false;
						}
						break;						
					// The centre restriction goes straight into whereBuilder, so this filter's own
					// condition is always disabled.
					case FilterSpisspi.ZkratkaVceStredisku:
						if (!where.IsEmpty && where.FirstOperatorValue.Value as GBoolean == true)
						{
							new Telvovio.Gin.Server.GGinspod().PridejFiltrNaStredidkoSpisovychUzlu("spisspi.ixs_su", ref whereBuilder);
						}
						where.Enabled = false;
						break;

					// Any other filter is matched against the spisspi column whose name is its
					// FilterId.
					default:
						where.Column = ("spisspi." + baseFilter.FilterId.ToString());
						break;
				}

				whereBuilder.Add(where);
			}

			return whereBuilder;
		}

	}
}
