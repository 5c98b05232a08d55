using System;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System.Data;
using System.Reflection;

namespace Telvovio.ControlsLogic.Server
{
	public class GGinssoz : GAppLogic, Telvovio.ControlsLogic.Interface.IGGinssoz, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{

		private Boolean m_bIncludeNotSpecified;
		public Boolean IncludeNotSpecified
		{
			get
			{
				return m_bIncludeNotSpecified;
			}
			set
			{
				m_bIncludeNotSpecified = value;
			}
		}

		static private Assembly ThisAssembly
		{
			get
			{
				return typeof(GGinssoz).Assembly;
			}
		}

		public Telvovio.ControlsLogic.Interface.GGinssozDataSet.SeznamDataTable Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterGinssoz>[] filters)
		{
			if (filters == null)
			{
				throw new GArgumentNullException(23300004);
			}

			Telvovio.ControlsLogic.Interface.GGinssozDataSet.SeznamDataTable Results = new Telvovio.ControlsLogic.Interface.GGinssozDataSet.SeznamDataTable();

			if (true == IncludeNotSpecified)
			{
				Results.AddSeznamRow(
					GString.Null,
					(GString)GResources.GetResourceText(ThisAssembly, 23220001, true),
					(GString)GResources.GetResourceText(ThisAssembly, 23220002, true),
					GString.Null,
					new GInt16(100),
					GDateTime.Null,
					GString.Null);
			}

			GWhereBuilder where = VytvorWhere<Telvovio.ControlsLogic.Interface.FilterGinssoz>("ginssoz", filters);
			FillDataTable(Results, @"SELECT ginssoz.faze, ginssoz.ip_adr, ginssoz.nazev, ginssoz.poznamka, ginssoz.aktivita, ginssoz.dat_zmena, ginssoz.zmenu_prov FROM vas.ginssoz ginssoz WHERE ",
							where, " ORDER BY faze,ip_adr");
			return Results;
		}

		#region "GetData" method overload

		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		Telvovio.ControlsLogic.Interface.GGinssozDataSet.SeznamDataTable Interface.IGGinssoz.GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterGinssoz>[] filters)
		{
			return GetData(filters, true);
		}

		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		public Telvovio.ControlsLogic.Interface.GGinssozDataSet.SeznamDataTable GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterGinssoz>[] filters, Boolean newTransaction = false)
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
