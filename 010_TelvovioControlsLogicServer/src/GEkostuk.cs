using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public class GEkostuk: GAppLogic, IGEkostuk, ELDENIAServerGenerator482
	{
		public GEkostukDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEkostuk>[] filters)
		{
			if (filters==null) throw new GArgumentNullException((int)ErrId.Id_24400021);
			GEkostukDataSet.SeznamDataTable dtResult=new GEkostukDataSet.SeznamDataTable();
			GWhereBuilder where=VytvorWhere("ekostuk", filters);
			FillDataTable(dtResult, "SELECT ekostuk.ixs_tuk, ekostuk.nazev, ekostuk.zkratka, ekostuk.aktivita, ekostuk.ktg_tuk, ekostuk.typ_kuk, ekostuk.typ_oduk, ekostuk.dat_zmena, ekostuk.zmenu_prov FROM vas.ekostuk ekostuk WHERE ", where);
            // dtResult sort
            dtResult.DefaultView.Sort = dtResult.nazevColumn.ColumnName;
            GEkostukDataSet.SeznamDataTable sortedTable = new GEkostukDataSet.SeznamDataTable();
            foreach (DataRowView rowView in dtResult.DefaultView)
            {
                sortedTable.ImportRow(rowView.Row);
            }
            sortedTable.AcceptChanges();
            return sortedTable;
        }
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GEkostukDataSet.SeznamDataTable IGEkostuk.GetData(GFilter<FilterEkostuk>[] filters)
		{
			return GetData(filters, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GEkostukDataSet.SeznamDataTable GetData(GFilter<FilterEkostuk>[] filters, bool newTransaction=false)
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
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}
    }
}
