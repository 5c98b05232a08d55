namespace Telvovio.ControlsLogic.Server
{
	using System;
	using Interface;
	using General;
	using General.ApplicationInterface;
	using General.ApplicationServer;
	using System.Data;

	public class GGincuda : Telvovio.General.ApplicationServer.GAppLogic, IGGincuda, IGAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public GGincudaDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGincuda>[] filters)
		{
      if(filters == null) throw new GArgumentNullException(23400317);

			GGincudaDataSet.SeznamDataTable ret = new GGincudaDataSet.SeznamDataTable();

			FillDataTable(ret,
            "SELECT gincuda.id_uda, " +
            "gincuda.id_uda_txt, " +
            "gincuda.ktg_uda, " +
            "gincuda.priorita_uda, " +
            "gincuda.poznamka, " +
            "gincuda.aktivita, " +
            "gincuda.submodel, " +
            "gincuda.dat_zmena, " +
            "gincuda.priz_odloz, " +
            "gincuda.priz_unik, " +
            "gincuda.priz_plan, " +
            "gincuda.comp_name, " +
            "gincuda.zmenu_prov " +
            "FROM vas.gincuda gincuda WHERE ", 
            this.ConstructWhere(filters),
            " ORDER BY gincuda.id_uda");

			return ret;
		}


		private GWhereBuilder ConstructWhere(GFilter<FilterGincuda>[] filters)
		{
			GWhereBuilder where = new GWhereBuilder();

			GWhere where_item = null;

			foreach(GFilter<FilterGincuda> filter in filters)
			{
				if(filter.FilterId == FilterGincuda.licensed_only)
				{
					if(((GBoolean)filter.Value).BaseValue)
					{
						where_item = new GWhere(filter);						
						where_item.SetTextWhereWithQM("gincuda.id_uda NOT IN (SELECT DISTINCT id_uda FROM vas.ginsaku WHERE typ_aku IN " +
                      "(SELECT DISTINCT typ_aku FROM vas.gincvak WHERE typ_aku NOT IN (SELECT DISTINCT a.typ_aku FROM vas.gincvak a,vas.ginslic b  " +
                      "WHERE b.pol = a.pol AND b.ppol = a.ppol AND b.lic = (SELECT c.lic FROM vas.ginscfd c) AND b.pocet > 0 AND b.dat_od < " + Database.DBConst.Sysdate + " AND b.dat_do > " + Database.DBConst.Sysdate + ")) AND aktivita = 100)");
						where.Add(where_item);
					}				
				}

				else
				{
					where_item = new GWhere(filter);
					where_item.Column = "gincuda."+filter.FilterId;

					where.Add(where_item);
				}
			}

			return where;
		}

		#region GGincudaDataSet GetData()

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
    GGincudaDataSet.SeznamDataTable IGGincuda.GetData(GFilter<FilterGincuda>[] filters)
    {
      return GetData(filters, true);
    }


		[System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
    public GGincudaDataSet.SeznamDataTable GetData(GFilter<FilterGincuda>[] filters, bool newTransaction = false)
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
		#endregion
	}
}
