/*
 * Reads vas.uctsroz rows together with a type text looked up in vas.uctcrzv, then returns them
 * copied into a new table in order of nazev. The filters are turned into conditions by
 * VytvorWhere, called with the table name uctsroz. GetData adds optional server context setup and
 * disconnect.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
//using Telvovio.Support.Database.SqlClient; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
//using Telvovio.Gin.BO; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;

namespace Telvovio.ControlsLogic.Server
{
	public class GUctsroz : GAppLogic, IGUctsroz, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		#region Serverové transakèní metody

        public GUctsrozDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterUctsroz>[] filters)
        {
            if (filters == null)
            {
                // A null filter array is rejected before any query runs.
                throw new GArgumentNullException(23300009);
            }

            var dataSet = new GUctsrozDataSet.SeznamDataTable();
            GWhereBuilder where = this.VytvorWhere("uctsroz", filters);

            // The scalar subquery fills typ_rzv_txt from the uctcrzv row with the same typ_rzv. No
            // sort text is passed here, so the order comes from the view below.
            this.FillDataTable(dataSet, "SELECT uctsroz.ixs_roz, uctsroz.lic, uctsroz.aktivita, uctsroz.arw, uctsroz.poznamka, " +
                "uctsroz.dat_od, uctsroz.dat_do, uctsroz.dat_zmena, uctsroz.zmenu_prov, uctsroz.zkratka, " +
                "uctsroz.nazev, uctsroz.typ_rzv, uctsroz.rok, uctsroz.dat_mpd0, " +
                "(SELECT uctcrzv.typ_rzv_txt FROM vas.uctcrzv uctcrzv WHERE uctcrzv.typ_rzv = uctsroz.typ_rzv) AS typ_rzv_txt FROM vas.uctsroz uctsroz WHERE " 
                , where);



            var sortedSchema = new GUctsrozDataSet.SeznamDataTable();
            // Sorting the default view by nazev and importing the rows in view order produces a
            // new table whose rows are stored in name order.
            dataSet.DefaultView.Sort = dataSet.nazevColumn.ColumnName;
            foreach (DataRowView dataView in dataSet.DefaultView)
            {
                sortedSchema.ImportRow(dataView.Row);
            }
            // ImportRow keeps each row's state, so AcceptChanges marks every copied row as
            // unchanged before it is returned.
            sortedSchema.AcceptChanges();

            return sortedSchema;
        }
	#endregion

        GUctsrozDataSet.SeznamDataTable IGUctsroz.GetData(GFilter<FilterUctsroz>[] filters)
        {
            // Passing true gives each interface call its own server context, which is disconnected
            // afterwards.
            return GetData(filters, true);
        }

        public GUctsrozDataSet.SeznamDataTable GetData(GFilter<FilterUctsroz>[] filters, bool newTransaction = false)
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
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // Only a context opened by this call is disconnected.
                    CondDbDisconnect();
                }
            }
        }
	}
}
