/*
 * Lists sslstyp entries (ixs_typ, nazev) with aktivita 100 whose ktg_typ appears in vas.ginckat
 * with typ_ag 110, sorted by name. Every incoming filter becomes a plain column condition through
 * VytvorWhere, and GetData wraps Trans_GetData with optional context reinitialisation and
 * disconnect, like the other selectors.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
/// <summary>
/// Výběr,enum: FilterSslstypSml
/// </summary>
	public class GPapVybSslstypSml : /*gengen1*/GPapServer, IGPapVybSslstypSml, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482/*gengen1*/ 
	{

		public List<GSslstypDto> Trans_GetData(params GFilter<FilterSslstypSml>[]/*mgroup=enum*/ filters)
		{
			// The fixed activity and category conditions are added after the filter conditions,
			// and no filter can switch them off.
			GWhereBuilder where = VytvorWhere(filters);
			where.Add("sslstyp.aktivita = 100 and sslstyp.ktg_typ in (SELECT ktg_typ FROM vas.ginckat WHERE typ_ag = 110) ");
			string select = @" SELECT sslstyp.ixs_typ,   
		                             sslstyp.nazev  
                                FROM vas.sslstyp sslstyp";
			return FillDto<GSslstypDto>(select, where, "ORDER BY sslstyp.nazev ASC");
		}

		private GWhereBuilder VytvorWhere(GFilter<FilterSslstypSml>[] filters) {
			GWhereBuilder where_builder = new GWhereBuilder();
			foreach (GFilter<FilterSslstypSml> filter in filters)/*mgroup=enum*//*mgroup=sgroup*/
			{
				GWhere where = new GWhere(filter);
				FilterSslstypSml filterId = filter.FilterId;
				// The switch has only a default branch, so each filter id maps directly to the
				// sslstyp column of the same name.
				switch (filterId)/*mgroup=enum*/
				{
					default:
						where.Column = "sslstyp."+filter.FilterId.ToString();
						break;
				}
				where_builder.Add(where);
			}
			return where_builder;
		}

		/// <summary>
		/// Interface calls always run with newTransaction true.
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]List<GSslstypDto> IGPapVybSslstypSml.GetData(GFilter<FilterSslstypSml>[] filters) => GetData(filters, true);

		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]public List<GSslstypDto> GetData(GFilter<FilterSslstypSml>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _e___)
			{
				throw GetUnexpectedException(_e___);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}
	}
}
