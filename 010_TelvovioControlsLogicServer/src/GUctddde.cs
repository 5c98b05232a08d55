/*
 * Reads subseries rows from two tables, vas.uctddde and vas.rozddde, into tables of one schema.
 * Each row gets a literal typ of 0 or 1 that shows which table it came from. VytvorWhere turns the
 * filters into one where builder that both queries share, and it hands back the value of the typ
 * filter through a ref parameter. That value decides which of the two queries run. GetData wraps
 * the call with optional server context setup and disconnect.
 */
using System;
using System.Data;
using System.Data.SqlClient; 
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.Support.Database.SqlClient; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
//using Telvovio.Gin.BO; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;

namespace Telvovio.ControlsLogic.Server
{
	public class GUctddde : GAppLogic, IGUctddde, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		#region Serverové transakční metody

		#region Trans_GetData

		public GRozUctSubradyDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterUctddde>[] filters)
		{
			// Stays 0 when no typ filter is given.
			GInt16 typ = 0;
			#region Přdbžná validace
			if (filters == null)
			{
				throw new GArgumentNullException(21000006);
			}
			#endregion
			// Both tables use the same builder, which is why VytvorWhere writes column names
			// without a table prefix.
			GWhereBuilder where = this.VytvorWhere(filters,ref typ);
			GRozUctSubradyDataSet.SeznamDataTable rozSeznamDataTable = new GRozUctSubradyDataSet().Seznam;
			// The uctddde query is skipped only when typ equals UsnesenySchemaRozp. The rozddde
			// query below is skipped only for SchvaleneRozpocty, so any other typ value runs both.
			if (typ.BaseValue != (int)RozddeTyp.UsnesenySchemaRozp)
			{
				this.FillDataTable(rozSeznamDataTable, "SELECT 0 typ,uctddde.rok,uctddde.ico,uctddde.subrada,uctddde.zkratka," +
                    "uctddde.nazev,uctddde.aktivita,uctddde.ac_cislo_do,uctddde.ac_cislo_od,uctddde.mesic_od " +
                    "FROM vas.uctddde uctddde", where,
					"ORDER BY uctddde.subrada");
			}
			if (typ.BaseValue != (int)RozddeTyp.SchvaleneRozpocty)
			{
				GRozUctSubradyDataSet.SeznamDataTable uctddeSeznamDataTable = new GRozUctSubradyDataSet().Seznam;
				this.FillDataTable(uctddeSeznamDataTable, "SELECT 1 typ,rozddde.rok,rozddde.ico,rozddde.subrada,rozddde.zkratka," +
                    "rozddde.nazev,rozddde.aktivita,rozddde.ac_cislo_do,rozddde.ac_cislo_od,rozddde.mesic_od " +
                    "FROM vas.rozddde rozddde", where,
					"ORDER BY rozddde.subrada");
				// If the first query returned rows, the rozddde rows are merged into that table;
				// otherwise the rozddde table replaces it. Each query is ordered by subrada on its
				// own, and the merged result is not sorted again.
				if (rozSeznamDataTable.Rows.Count > 0)
				{
					rozSeznamDataTable.Merge(uctddeSeznamDataTable);
				}
				else
					rozSeznamDataTable = uctddeSeznamDataTable;
			}
			return rozSeznamDataTable;
		}
		
		#endregion

		#endregion
		#region Funkce, které nejsou volány automaticky
        /// <summary>
        /// Column names carry no table prefix so that the same conditions fit both the uctddde and
        /// the rozddde query. The typ filter is read out here instead of becoming a condition.
        /// </summary>
        public GWhereBuilder VytvorWhere(GFilter<FilterUctddde>[] filters,ref GInt16 typ)
        {
            GWhereBuilder builder = new GWhereBuilder();
            foreach (GFilter<FilterUctddde> filter in filters)
            {
                switch (filter.FilterId)
                {
                    case FilterUctddde.typ:
                        // When several typ filters are given, the last one wins.
                        typ = GInt16.Parse(filter.Value);
                        break;
                    case FilterUctddde.filtrCisloOd:
                        GWhere whereCisloOd = new GWhere(filter);
                        // The filtrCisloOd value is compared with ac_cislo_od.
                        whereCisloOd.Column = "ac_cislo_od";
                        builder.Add(whereCisloOd);
                        break;
                    case FilterUctddde.filtrCisloDo:
                        GWhere whereCisloDo = new GWhere(filter);
                        whereCisloDo.Column = "ac_cislo_do";
                        builder.Add(whereCisloDo);
                        break;

                    case FilterUctddde.subrada:
                        //test jestli se nejedná o seznam, pokud je to seznam tak nechceme do wherebuilderu přidat like
                        GWhere w;
						// An empty subrada filter adds no condition, and continue moves on to the
						// next filter.
						if (filter.IsEmpty)
						{
							continue;
						}
						else if (filter.Values.Length > 1 || filter.Operator != OperatorEnum.Like || filter.Value.IsBlank(true))
						{
							w = new GWhere("subrada", filter);
						}
						else
						{
							// A single non-blank Like value is matched against subrada cast to
							// varchar(50), so the pattern applies to its text form.
							w = new GWhere("CAST(subrada AS varchar(50))", filter);
						}
                        builder.Add(w);
                        break;

                    // Any other filter id is used as the column name as it stands.
                    default:
                        GWhere where = new GWhere(filter);
                        where.Column = filter.FilterId.ToString();
                        builder.Add(where);
                        break;
                }
            }
            return builder;
        }
		#endregion

        GRozUctSubradyDataSet.SeznamDataTable IGUctddde.GetData(GFilter<FilterUctddde>[] filters)
        {
            // Passing true makes each interface call set up and later disconnect its own server
            // context.
            return GetData(filters, true);
        }

        public GRozUctSubradyDataSet.SeznamDataTable GetData(GFilter<FilterUctddde>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Exceptions that are not GException are wrapped by GetUnexpectedException.
                // GException instances are rethrown unchanged.
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
