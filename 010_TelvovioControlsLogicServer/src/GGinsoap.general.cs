using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationServer;


namespace Telvovio.ControlsLogic.Server
{
	public class GGinsoap : GAppLogic, Telvovio.ControlsLogic.Interface.IGGinsoap, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		private List<Interface.GGinsoapDto> Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterGinsoap>[] filters)
		{
			GWhereBuilder where = CreateWhere(filters);
			return FillDto<Interface.GGinsoapDto>
							(
							@"SELECT 
                ixs_oap, nazev, dat_od, dat_do, tenant_id, typ_cloudu, clie_id, o365_url, typ_aut_oauth, aktivita, poznamka
                FROM vas.ginsoap WHERE " + where.WhereQM + @"
                   ",
							 where.WhereValues
							);
		}

		private GWhereBuilder CreateWhere(GFilter<Telvovio.ControlsLogic.Interface.FilterGinsoap>[] filters)
		{
			GWhereBuilder wheres = new GWhereBuilder();
			foreach (GFilter<Interface.FilterGinsoap> filter in filters)
			{
				GWhere where = new GWhere(filter);

				switch (filter.FilterId)
				{
					case Interface.FilterGinsoap.pouzePlatne:
						if (filter.Value is GBoolean && filter.Value as GBoolean == new GBoolean(true))
						{
							GDateTime now = new GDateTime(System.DateTime.Now);
							wheres.Add("ginsoap.dat_od", OperatorEnum.EqualsOrLessThan, now);
							wheres.Add("ginsoap.dat_do", OperatorEnum.GreaterThanOrEquals, now);
						}
						break;

					default:
						if (filter.FilterId >= 0 && filter.FilterId < Interface.FilterGinsoap.pouzePlatne)
						{
							where.Column = string.Format("ginsoap.{0}", filter.FilterId);
							wheres.Add(where);
						}
						break;
				}
			}
			return wheres;
		}

		#region "GetData" method overload

		[GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		List<Interface.GGinsoapDto> Interface.IGGinsoap.GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterGinsoap>[] filters)
		{
			return GetData(filters, true);
		}

		[GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		public List<Interface.GGinsoapDto> GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterGinsoap>[] filters, Boolean newTransaction = false)
		{
			try
			{
				if (true == newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GetData(filters);
			}
			catch (GException) { throw; }
			catch (System.Exception ex) { throw GetUnexpectedException(ex); }
			finally
			{
				if (true == newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion



	}



}
