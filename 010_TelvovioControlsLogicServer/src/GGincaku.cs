namespace Telvovio.ControlsLogic.Server
{
	using System;
	using Interface;
	using General;
	using General.ApplicationInterface;
	using General.ApplicationServer;
	using System.Data;


	public class GGincaku : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGGincaku, IGAppLogic
	{
		#region GGincakuDataSet GetData()

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GGincakuDataSet.SeznamDataTable IGGincaku.GetData(GFilter<FilterGincaku>[] filters)
    {
      return GetData(filters, true);
    }


		[System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GGincakuDataSet.SeznamDataTable GetData(GFilter<FilterGincaku>[] filters, bool newTransaction = false)
		{
			try
			{
        if(newTransaction)
          ReinitServerContext();

				return this.Trans_GetData(filters);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception exc)
			{
				throw GetUnexpectedException(exc);
			}
			finally
			{
        if(newTransaction)
          CondDbDisconnect();
			}
		}


		public GGincakuDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGincaku>[] filters)
		{
		  if(filters == null) throw new GArgumentNullException(23400316);

			GGincakuDataSet.SeznamDataTable ret = new GGincakuDataSet.SeznamDataTable();

			FillDataTable(ret,
            "SELECT gincaku.typ_aku,gincaku.typ_aku_txt, gincaku.aktivita, gincaku.vyk_kod " +
            "FROM vas.gincaku gincaku WHERE ", 
            this.ConstructWhere(filters),
            " ORDER BY gincaku.typ_aku");

			return ret;
		}


		private GWhereBuilder ConstructWhere(GFilter<FilterGincaku>[] filters)
		{
			GWhereBuilder where = new GWhereBuilder();

			GWhere where_item = null;

			foreach(GFilter<FilterGincaku> filter in filters)
			{
				if(filter.FilterId == FilterGincaku.licensed_only)
				{
					if(((GBoolean)filter.Value).BaseValue)
					{
						where_item = new GWhere(filter);

						where_item.SetTextWhereWithQM(
                      "gincaku.typ_aku IN (SELECT a.typ_aku FROM vas.gincaku a WHERE a.typ_aku NOT IN " +
                      "(SELECT DISTINCT b.typ_aku FROM vas.gincvak b) " +
                      "UNION " +
                      "SELECT DISTINCT c.typ_aku FROM vas.gincvak c,vas.ginslic d WHERE d.pol = c.pol AND d.ppol = c.ppol AND d.lic = (SELECT e.lic FROM vas.ginscfd e) AND d.dat_od < " + Database.DBConst.Sysdate + " AND d.dat_do > " + Database.DBConst.Sysdate + ")");

						where.Add(where_item);
					}				
				}
				else
				{
					where_item = new GWhere(filter);
					where_item.Column = "gincaku."+filter.FilterId;

					where.Add(where_item);
				}
			}

			return where;
		}

		#endregion
	}
}
