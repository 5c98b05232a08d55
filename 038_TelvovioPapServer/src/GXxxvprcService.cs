/*
 * Serves list, update and create for GXxxvprcDto rows, and the generated wrappers call the Trans_
 * methods inside commit and rollback handling. Listing goes to GPapSezXxxVprc. An update with
 * aktivita 900 is blocked with a resource message while non-90 spol rows still reference the
 * record. Otherwise, and on every create, GPapCommon.UpdVprc writes the record, using mode 0 for
 * update and 3 for create. For rza, both paths then run FcevpfProcedure with session and EkoParams
 * values.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.General.GeneratedBy;
using System.Collections.Generic;
using System.ServiceModel;
using Telvovio.Pap.Server.Procedures;


namespace Telvovio.Pap.Server
{
	[GGALServiceMarker(typeof(IGPapPolozkyPlanHl))]
	[GGALService(typeof(IGPapPolozkyPlanHl), typeof(FilXxxvprc))]
	public partial class GXxxvprcService : GAppLogicService<GXxxvprcDto, FilXxxvprc>, IGPapPolozkyPlanHl, ELDENIAServerGenerator482
	{
		
        #region Model

		/// <summary>
		/// Vrací množinu položek plánu.
		/// </summary>
		public GServiceListResponse<GXxxvprcDto> Trans_List(GServiceListRequest<FilXxxvprc> rq)
		{
			return new GPapSezXxxVprc().List(rq);
		}

		public GServiceSaveResponse<GXxxvprcDto> Trans_Commit_Update(GServiceSaveRequest<GXxxvprcDto> rq)
		{
			var response = new GXxxvprcDto();
			if((GInt16)rq.Data.aktivita == 900)
			{
				// If CountFin finds two rows for this ixs_pri, rok and cislo, only hlas is set,
				// and the returned DTO carries just that message.
				if(CountFin(rq.Data) > 0)
				{
					response.hlas = GResources.GetResourceText(26650186);
				}
			}

			if(response.hlas == null || response.hlas.IsNullOrEmpty)
			{
				response = new GPapCommon().UpdVprc(rq.Data, 0);
			}

			var agenda = new GPapServer().VratAgendu();
			// This branch runs whether or not UpdVprc was skipped above.
			if(agenda == "rza") UpdInsVprc(rq.Data);
			return new GServiceSaveResponse<GXxxvprcDto>(response);
		}

		public GServiceSaveResponse<GXxxvprcDto> Trans_Commit_Create(GServiceSaveRequest<GXxxvprcDto> rq)
		{
			var response = new GXxxvprcDto();
			response = new GPapCommon().UpdVprc(rq.Data, 3);

			var agenda = new GPapServer().VratAgendu();
			if(agenda == "rza") UpdInsVprc(rq.Data);

			return response;
		}

		private void UpdInsVprc(GXxxvprcDto zaznam)
		{
			var sp = new FcevpfProcedure(Database);
			sp.SetInParams(SessionInfo.LogPorCislo, 0, zaznam.ixs_pri, SessionInfo.IxsLpc, new GIkc(), SessionInfo.IxsFun, SessionInfo.IxsSu, SessionInfo.TypAg, EkoParams.Rok, SessionInfo.IxsZmp);
			sp.Execute();
		}

		private GInt32 CountFin(GXxxvprcDto zaznam)
		{
			var agenda = new GPapCommon().VratAgendu();
			var identif = agenda == "rza" ? "ixs_zak" : "ixs_pri";
			// Rows with up_stav 90 are not counted, and rza filters on ixs_zak instead of ixs_pri.
			return SelectImmediateInt32("Select count(*) from vas." + agenda + "spol where " + identif +" = ?" +
			                            " and rok = ? and cis_pol_pla = ?" +
			                            " and up_stav <> 90", new IGDbType[] { zaznam.ixs_pri, zaznam.rok, zaznam.cislo });
		}

		private bool Kontrola(GString ixs_pri, Int16 akce)
		{
			var provest = false;
			var parametry = new GPapPolozkyPlanuConstDto();
			var papCommon = new GPapCommon();
			parametry.ixs_fun = SessionInfo.IxsFun;
			parametry.xxx_rad_eppbro = papCommon.NactiParam("xxx_rad_eppbro");
			parametry.jeVprc = papCommon.VratVprc(ixs_pri);
			parametry.vlastnik = papCommon.GetVlastnikWfl(ixs_pri);
			// A delete (akce 1) requested by the owner becomes an edit. The method throws
			// GException unless the session function owns the case and xxx_rad_eppbro is not "0",
			// and any akce outside 0 to 3 also throws.
			if(akce == 1 && parametry.vlastnik == parametry.ixs_fun )
				akce = 0;

			if (parametry.vlastnik == parametry.ixs_fun && parametry.xxx_rad_eppbro != "0")
				switch (akce)
				{	//editace plánu
					case 0: 
						provest = true;
						break;

					//mazání plánu
					case 1:
						provest = parametry.xxx_rad_eppbro != "0";
						break;
					
					//přidání plánu
					case 2:
					case 3:
						provest = true;
						break;
				}

			if (!provest)
				throw new GException(26600008, 26650027);
			
			return provest;
		}
		
		#endregion Model
	}
}
