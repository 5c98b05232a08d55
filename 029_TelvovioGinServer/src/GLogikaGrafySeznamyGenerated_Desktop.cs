using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Support.Database;
//using Telvovio.Support.AdtIns;
using Telvovio.Gin.Interface;


namespace Telvovio.Gin.Server
{
	public partial class GGinsgrf
		: GAppLogic
		, IGGinsgrf
	{
		#region Generated Methods History

//@@#GenMethodImpl(PoleSeznamu, VSEchny, false)

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		[GTransactionException(29500071, 29550054, typeof(GException))]
		GGrafyDS.GinsgrfDataTable IGGinsgrf.SeznamGrafu(params GFilter<GGrafyDS.ColGinsgrf>[] filtry)
		{
			return SeznamGrafu(filtry, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		[GTransactionException(29500071, 29550054, typeof(GException))]
		public GGrafyDS.GinsgrfDataTable SeznamGrafu(GFilter<GGrafyDS.ColGinsgrf>[] filtry, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				return Trans_SeznamGrafu(filtry);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw new GException(29500071, 29550054, exc);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

//@@#GenMethodImpl(Uprava, VSEchny, false)

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		public void UpravaGrafu(GGrafyDS.GinsgrfRow zaznam, bool insert, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				Trans_UpravaGrafu(zaznam, insert);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

//@@#GenMethodImpl(Commit, NaplnitDataProGraf, Duplicitni()+Index)

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		void IGGinsgrf.NaplnitDataProGraf(GString ixsGrf)
		{
			NaplnitDataProGraf(ixsGrf, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		public void NaplnitDataProGraf(GString ixsGrf, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				Trans_Commit_NaplnitDataProGraf(ixsGrf);
				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();

				throw;
			}
			catch (Exception exc)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
	}


	public partial class GGindgrt
		: GAppLogic
		, IGGindgrt
	{
		#region Generated Methods History

//@@#GenMethodImpl(PoleSeznamu, VSEchny, false)

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		GGrafyDS.GindgrtDataTable IGGindgrt.SeznamUseku(GString ixsGrt, params GFilter<GGrafyDS.ColGindgrt>[] filtry)
		{
			return SeznamUseku(ixsGrt, filtry, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		public GGrafyDS.GindgrtDataTable SeznamUseku(GString ixsGrt, GFilter<GGrafyDS.ColGindgrt>[] filtry, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				return Trans_SeznamUseku(ixsGrt, filtry);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

//@@#GenMethodImpl(Commit, NaplnitUsekyMeritka, Duplicitni())

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		void IGGindgrt.NaplnitUsekyMeritka(GString ixsGrt)
		{
			NaplnitUsekyMeritka(ixsGrt, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		public void NaplnitUsekyMeritka(GString ixsGrt, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				Trans_Commit_NaplnitUsekyMeritka(ixsGrt);
				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();

				throw;
			}
			catch (Exception exc)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
	}


	public class GGinsgrt
		: GAppLogic
		, IGGinsgrt
	{
		#region Generated Methods History

//@@#GenMethodImpl(PoleSeznamu, VSEchny, false)

		public GGrafyDS.GinsgrtDataTable Trans_SeznamMeritek(params GFilter<GGrafyDS.ColGinsgrt>[] filtry)
		{
			var data = new GGrafyDS.GinsgrtDataTable();
			var where = VytvorWhere("ginsgrt", filtry);
			const string QUERY =
				@"SELECT  ixs_grt,  nazev,  poznamka,  dat_od,  dat_do,  grt_jednotka,  grt_krok,  aktivita,  dat_zmena,  zmenu_prov  FROM vas.ginsgrt ginsgrt WHERE ";
			FillDataTable(data, QUERY, where);
			return data;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		GGrafyDS.GinsgrtDataTable IGGinsgrt.SeznamMeritek(params GFilter<GGrafyDS.ColGinsgrt>[] filtry)
		{
			return SeznamMeritek(filtry, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		public GGrafyDS.GinsgrtDataTable SeznamMeritek(GFilter<GGrafyDS.ColGinsgrt>[] filtry, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				return Trans_SeznamMeritek(filtry);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
	}
}
