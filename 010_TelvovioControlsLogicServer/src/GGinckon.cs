namespace Telvovio.ControlsLogic.Server
{
	using System;
	using Interface;
	using General;
	using General.ApplicationInterface;
	using General.ApplicationServer;
	using System.Data;

	public class GGinckon : Telvovio.General.ApplicationServer.GAppLogic, IGGinckon, IGAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		private GGinckonDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinckon>[] filters)
		{
			GGinckonDataSet.SeznamDataTable ret = new GGinckonDataSet.SeznamDataTable();

			FillDataTable(
				ret,
				"SELECT typ_koch, typ_koch_txt, ixs_alv, typ_aku, k_v " +
				"FROM vas.ginckon ginckon " +
				"WHERE ",

				ConstructWhere(filters));

			return ret;
		}

		private GWhereBuilder ConstructWhere(GFilter<FilterGinckon>[] filters)
		{
			GWhereBuilder where = new GWhereBuilder();

			GWhere where_item = null;

			foreach(GFilter<FilterGinckon> filter in filters)
			{
				if(filter.FilterId == FilterGinckon.existing_alv_only)
				{
					if(((GBoolean)filter.Value).BaseValue)
					{
						where_item = new GWhere(filter);

						where_item.SetTextWhereWithQM(String.Format("ginckon.ixs_alv IN (SELECT ixs_alv FROM vas.ginsalv WHERE aktivita = 100)",filter.Value));

						where.Add(where_item);
					}
				}
				else
				{
					where_item = new GWhere(filter);
					where_item.Column = "ginckon."+filter.FilterId;

					where.Add(where_item);
				}
			}

			return where;
		}

		#region GGinckonDataSet GetData()

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GGinckonDataSet.SeznamDataTable IGGinckon.GetData(GFilter<FilterGinckon>[] filters)
    {
      return GetData(filters, true);
    }


		[System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GGinckonDataSet.SeznamDataTable GetData(GFilter<FilterGinckon>[] filters, bool newTransaction = false)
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
