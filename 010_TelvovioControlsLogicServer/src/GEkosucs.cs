/*
 * Serves two reads for the IGEkosucs interface: a filtered list of vas.ekosucs rows, and the nazev
 * of one row found by ico and ucs. Each read has an explicit interface member that passes
 * newTransaction as true. Each also has a public overload that reinitialises the server context
 * and disconnects only in that case. Trans_GetData passes its from clause to VytvorWhere by
 * reference, and VytvorWhere may append vas.ekovnks to it along with the join conditions, so the
 * statement is assembled only after that call.
 */
using System;
using System.Data;
using System.Linq;

using Telvovio.General;
using Telvovio.General.GeneratedBy;

using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;

#pragma warning disable 618

namespace Telvovio.ControlsLogic.Server
{
    public class GEkosucs : GAppLogic, ELDENIAServerGenerator482, IGEkosucs
    {
		///////////////////////////////////////////////////////////////////////
		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
		GEkosucsDataSet.SeznamDataTable IGEkosucs.GetData(GFilter<FilterEkosucs>[] filters)
		{
			return GetData(filters, true);
		}

		///////////////////////////////////////////////////////////////////////
		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
		public GEkosucsDataSet.SeznamDataTable GetData(GFilter<FilterEkosucs>[] filters, bool newTransaction = false)
		{
			try
			{				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		///////////////////////////////////////////////////////////////////////
		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
		GString IGEkosucs.NazevUcs(GString ico, GString ucs)
		{
			// Forwarding with true gives each interface call its own context and disconnect.
			return NazevUcs(ico, ucs, true);
		}

		///////////////////////////////////////////////////////////////////////
		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
		public GString NazevUcs(GString ico, GString ucs, bool newTransaction = false)
		{
			try
			{				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_NazevUcs(ico, ucs);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

        #region User code

        /// <summary>
        /// The joined vas.ekovnks table and its conditions are added only when a vazbaNksNaEkovnks filter is
        /// present; the select string is left as passed.
        /// </summary>
        private GWhereBuilder VytvorWhere(GFilter<FilterEkosucs>[] filters, ref string select, ref string from)
		{
			GWhereBuilder where = new GWhereBuilder();
			// existRezimUct records whether any vazbaNksNaEkovnks filter was seen; the second loop
			// checks it before accepting rezim_fin or rezim_uct.
			bool existRezimUct = false;

			foreach(var f in filters)
			{
				if(f.FilterId == FilterEkosucs.vazbaNksNaEkovnks)
				{
					existRezimUct = true;

					// If vazbaNksNaEkovnks appears twice, the table is joined again under the same alias,
					// which gives invalid SQL.
					from += ",vas.ekovnks vnks";

					where.Add("vnks.ico = sucs.ico");
					where.Add("vnks.ucs = sucs.ucs");


					// pokud neexistuje aktivita, vyhledavam v aktivnich
					GFilter<FilterEkosucs> p = filters.Find(FilterEkosucs.aktivita);
					// An aktivita filter is applied here to vnks and again to sucs by the second
					// loop's default branch; without one, only vnks rows with aktivita=100 are
					// joined.
					if(p != null)
						where.Add(new GWhere("vnks.aktivita", p));
					else
						where.Add("vnks.aktivita=100");

					// podminka omezujici ziskani radku na zaklade z roku do
					GFilter<FilterEkosucs> rokOd = filters.Find(FilterEkosucs.rok_od);
					// rok_od and rok_do likewise end up on both tables: here on vnks, and as sucs
					// columns in the second loop.
					if (rokOd != null)
					{
						where.Add(new GWhere("vnks.rok_od", rokOd));
					}

					GFilter<FilterEkosucs> rokDo = filters.Find(FilterEkosucs.rok_do);
					if (rokDo != null)
					{
						where.Add(new GWhere("vnks.rok_do", rokDo));
					}
				}

			}

			// The second pass needs existRezimUct from the first, so rezim_fin or rezim_uct without
			// vazbaNksNaEkovnks are rejected whatever their order.
			foreach (var f in filters)
			{
				GWhere g = new GWhere(f);

				switch (f.FilterId)
				{
					// The vazbaNksNaEkovnks value itself becomes a condition on vnks.nks.
					case FilterEkosucs.vazbaNksNaEkovnks: g.Column = "vnks.nks"; break;
					case FilterEkosucs.rezim_fin:
						if (!existRezimUct)
							throw new GArgumentException(21000020, 23420025); 
						g.Column = "vnks.rezim_fin"; 
						break;
					case FilterEkosucs.rezim_uct:
						if (!existRezimUct)
							throw new GArgumentException(21000019, 23420026);
						g.Column = "vnks.rezim_uct"; 
						break;
					// All other filters, including aktivita, rok_od and rok_do, become sucs
					// columns named after the enum member.
					default: g.Column = "sucs." + f.FilterId.ToString(); break;
				}

				where.Add(g);
			}

			return where;
		}
		#endregion User code

		public GEkosucsDataSet.SeznamDataTable Trans_GetData(GFilter<FilterEkosucs>[] filters)
		{
			if (filters == null)
				throw new GArgumentNullException(23400252); // filters jsou povinné parametry (Ekosucs.Trans_GetData)

			GEkosucsDataSet.SeznamDataTable table = new GEkosucsDataSet.SeznamDataTable();

			string select = "SELECT sucs.ico," +
				 "sucs.ucs," +
				 "sucs.aktivita," +
				 "sucs.poznamka," +
				 "sucs.dat_od," +
				 "sucs.dat_do," +
				 "sucs.nazev," +
				 "sucs.zkratka," +
				 "sucs.dat_zmena," +
				 "sucs.zmenu_prov," +
				 "sucs.rok_od," +
				 "sucs.rok_do," +
				 "sucs.akt_prohl";

			string from = "FROM vas.ekosucs sucs";

			GWhereBuilder where = VytvorWhere(filters, ref select, ref from);

			// Rows are ordered by sucs.ico and sucs.ucs. When ekovnks is joined, one ekosucs row
			// can appear once for each matching ekovnks row.
			FillDataTable(table, select + " " + from + " WHERE ",
				  where, "ORDER BY sucs.ico, sucs.ucs");

			return table;
		}

		public GString Trans_NazevUcs(GString ico, GString ucs)
		{
			// Both keys are required: null and empty values are rejected with the parameter's name
			// before the database is queried.
			if (ico == null || ico.IsNullOrEmpty)
				throw new GArgumentNullException(23400085, "ico");

			if (ucs == null || ucs.IsNullOrEmpty)
				throw new GArgumentNullException(23400086, "ucs");

			GString nazev = new GString(50);

			// The placeholders are positional, so the parameter array lists ucs before ico to
			// match the statement; nazev is the output that SelectImmediate fills.
			Database.SQL.SelectImmediate("SELECT nazev FROM vas.ekosucs WHERE ucs = ? and ico = ?", new IGDbType[] { ucs, ico }, new IGDbType[] { nazev });

			return nazev;
        }     
	}
}
