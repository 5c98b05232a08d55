/*
 * Supplies vas.wflcfor rows as a GWflcforDataSet.SeznamDataTable and lets other queries join this
 * table. Trans_GetData filters the table from GetDataCached with ApplyClientFilter. GetDataCached
 * queries the database only when ServerContext.TestMinDbVersion passes for its four arguments;
 * otherwise it returns an empty table. LinkTo builds a select over the same four columns with an
 * alias chosen by the caller and hands it, together with the join condition, to the link's
 * SimpleLink.
 */
using System;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
	public class GWflcfor : GAppLogic, IGWflcfor, ELDENIAServerGenerator482
	{
		/// <summary>
		/// Serves as the key for FillDataTableCached, and as the table name and default alias in
		/// CreateSelectBuilder.
		/// </summary>
		public const string TABLE_NAME = "wflcfor";

		public GWflcforDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcfor>[] filters)
		{
			return ApplyClientFilter(GetDataCached(), filters);
		}

		protected virtual GWflcforDataSet.SeznamDataTable GetDataCached()
		{
			// When the version test fails, callers get an empty table of the right type rather
			// than an error.
			if (ServerContext.TestMinDbVersion("388XXX003x69", "388XXX004T13", "389XXX000x07", "389XXX001T07"))
			{
				return FillDataTableCached<GWflcforDataSet.SeznamDataTable>(TABLE_NAME, "SELECT forma_prilohy, forma_prilohy_txt, k_v, typ_prilohy FROM vas.wflcfor ");
			}
			return new GWflcforDataSet.SeznamDataTable();
		}

		#region LinkTo

		/// <summary>
		/// A blank or whitespace alias falls back to TABLE_NAME. With the alias "f", the FROM part
		/// becomes "vas.wflcfor f".
		/// </summary>
		private GSelectBuilder CreateSelectBuilder(string tableAlias = "")
		{
			if (string.IsNullOrWhiteSpace(tableAlias)) tableAlias = TABLE_NAME;
			var select = new GSelectBuilder<GWflcforDto>()
				.Add(tableAlias + ".forma_prilohy")
				.Add(tableAlias + ".forma_prilohy_txt")
				.Add(tableAlias + ".k_v")
				.Add(tableAlias + ".typ_prilohy")
				.From("vas." + TABLE_NAME + " " + tableAlias);
			return select;
		}

		public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string forma_prilohyCol, string tableAlias)
		{
			// All three arguments are checked together, so a null link or any blank name throws
			// GArgumentNullException before a builder is made. As a result, CreateSelectBuilder's
			// default alias is never used from here.
			if (link == null || string.IsNullOrWhiteSpace(tableAlias) || string.IsNullOrWhiteSpace(forma_prilohyCol))
			{
				throw new GArgumentNullException(23300020);
			}

			var args = link;
			var multSelect = CreateSelectBuilder(tableAlias);
			// For tableAlias "f" and forma_prilohyCol "d.forma", the condition is "f.forma_prilohy
			// = d.forma".
			var sqlLink = new GWhereBuilder
				{
					tableAlias + ".forma_prilohy = " + forma_prilohyCol
				}.ToString();
			args.SimpleLink(multSelect, sqlLink);
		}
		#endregion

		#region IComponentService Members

		GWflcforDataSet.SeznamDataTable IGWflcfor.GetData(GFilter<FilterWflcfor>[] filters)
		{
			return GetData(filters, true);
		}

		#endregion

        public GWflcforDataSet.SeznamDataTable GetData(GFilter<FilterWflcfor>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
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
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
