using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server
{
	public class GGinspso : GAppLogic, Telvovio.ControlsLogic.Interface.IGGinspso, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "")
		{
			return new GSelectBuilder<Interface.GGinspsoDto>()
				.Add("ginspso.stat")
				.Add("ginspso.psc")
				.Add("ginspso.obec")
				.Add("ginspso.id_okres")
				.Add("szrsobe.obec_kod", "obec_kod")
				.Add("ginspso.aktivita")
				.Add("ginspso.cast_obce")
				.Add("ginspso.okres_txt")
			.From("vas.ginspso ginspso")
			.Join("vas.szrsobe szrsobe", "ginspso.obec=szrsobe.obec_nazev AND ginspso.id_okres=szrsobe.okres_kod")
			.Where(new GWhere("szrsobe.aktivita", OperatorEnum.Equals, new GInt16(100)));
		}

		public GServiceListResponse<Interface.GGinspsoDto> Trans_List(GServiceListRequest<Interface.FilterGinspso> rq)
		{
			return
				Select()
				.Where(VytvorWhere("ginspso", rq.Filters))
				.ExecuteRequest<Interface.GGinspsoDto>(this, rq);
		}

		private GWhereBuilder VytvorWhere(string tableName, GFilter<Interface.FilterGinspso>[] filters)
		{
			GWhereBuilder result = new GWhereBuilder();
			foreach (GFilter<Interface.FilterGinspso> filter in filters)
			{
				GWhere where = new GWhere(filter);
				string tabAlias = tableName;
				if (filter.FilterId == Interface.FilterGinspso.obec_kod)
				{
					tabAlias = "szrsobe";
				}
				where.Column = tabAlias + "." + filter.FilterId.ToString();
				result.Add(where);
			}
			return result;
		}

		public IList<Interface.GGinspsoDto> Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterGinspso>[] filters)
		{
			GWhereBuilder where = VytvorWhere("ginspso", filters);
			where.Add(new GWhere("szrsobe.aktivita", OperatorEnum.Equals, new GInt16(100)));
			where.Add(new GWhere("ginspso.obec = szrsobe.obec_nazev"));
			where.Add(new GWhere("ginspso.id_okres = szrsobe.okres_kod"));

			return FillDto<Interface.GGinspsoDto>
							(
							@"SELECT ginspso.stat, ginspso.psc, ginspso.obec, ginspso.id_okres, szrsobe.obec_kod AS obec_kod, ginspso.aktivita, ginspso.cast_obce, ginspso.okres_txt FROM vas.ginspso ginspso, vas.szrsobe szrsobe WHERE ",
							 where
							);
		}

		#region "List" method overload

		[GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		GServiceListResponse<Interface.GGinspsoDto> Interface.IGGinspso.List(GServiceListRequest<Interface.FilterGinspso> rq)
		{
			return List(rq, true);
		}

		[GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		public GServiceListResponse<Interface.GGinspsoDto> List(GServiceListRequest<Interface.FilterGinspso> rq, Boolean newTransaction = false)
		{
			try
			{
				if (true == newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_List(rq);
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

		#region "GetData" method overload

		[GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		IList<Interface.GGinspsoDto> Interface.IGGinspso.GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterGinspso>[] filters)
		{
			return GetData(filters, true);
		}

		[GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		public IList<Interface.GGinspsoDto> GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterGinspso>[] filters, Boolean newTransaction = false)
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
