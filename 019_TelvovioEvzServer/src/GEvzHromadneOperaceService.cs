using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Pap.Interface; 
using Telvovio.Pap.Server; 
using Telvovio.Eko.Server; 
using Telvovio.Wfl.Server; 
using Telvovio.Wfl.Interface; 
using Telvovio.Gin.Interface; 
using Telvovio.Gin.Server; 
using Telvovio.Ele.Interface; 
using Telvovio.Evz.Interface; 
//using Telvovio.Ssl.Interface; // namespace declared by no part
//using Telvovio.Ssl.Server; // namespace declared by no part

namespace Telvovio.Evz.Server
{
	///<summary>
	///Interface pro obsluhu hromadných operací.
	///</summary>
	public class GEvzHromadneOperaceService : GAppLogicService<GPapStruDto, FilNavrhy>, IGEvzHromadneOperace
	{

		#region Privátní akce

		/// <summary>
		/// Implementace pro kontrolu podmínek hromadné operace
		/// </summary>
		/// <param name="rq">Identifikátor procesu a identifikátory subjektů, pro které mají být provedeny operace</param>
		/// <param name="akce">Provedený akce (identifikátor operace)</param>
		/// <returns>true - podmínky splněny, false - jednotlivé nesplněné podmínky jsou zobrazeny</returns>
		private GServiceReadResponse<GCommonReturnDto> Trans_KontrolaHO(GServiceReadRequest<GPapStruDto> rq, GString akce)
		{ 
			GPapStruDto rqData = rq.Data;
			GCommonReturnDto returnInfo;

			// Only the two finishing actions have checks, and both are delegated with the constant
			// 10. Any other action gets resource message 26600226 and ok left at its default.
			if (akce == "ukonceniUkon" || akce == "odukonceniUkon")
			{
				returnInfo = new GPapUkonceniService().ZkontrolujPredUkoncenimHO(rqData, akce, 10);
			}
			else
			{
				returnInfo = new GCommonReturnDto();
				returnInfo.hlas = GResources.GetResourceText(26600226);
			}
			return returnInfo;
		}

		/// <summary>
		/// Implementace pro provedení HO
		/// </summary>
		/// <param name="rq">Identifikátor procesu a identifikátory subjektů</param>
		/// <param name="akce">Provedený akce (identifikátor operace)</param>
		/// <returns>true - proveden úspěšně</returns>
		private GServiceReadResponse<GCommonReturnDto> Trans_Commit_ProvedeniHO(GServiceReadRequest<GPapStruDto> rq, GString akce)
		{
			// Only "preevidenceSubj" is carried out. Every other action returns message 26600226
			// without touching data.
			GPapStruDto rqData = rq.Data;
			GCommonReturnDto returnInfo = new GCommonReturnDto();
			if (akce == "preevidenceSubj")
			{
				// Moving a subject to the case it is already in is refused with message 26600229
				// before any write.
				if (rq.Data.pripadNovy == rq.Data.pripad)
				{
					returnInfo = new GCommonReturnDto();
					returnInfo.hlas = GResources.GetResourceText(26600229);
				}
				else if (new GVerejneZakazky().PreevidenceEsu(rqData.pripadNovy, rqData.identifikator, false) == "1")
				{
					returnInfo.ok = true;
				}
				else
				{
					returnInfo.hlas = GResources.GetResourceText(26600230);
				}
			}
			else
			{
				returnInfo = new GCommonReturnDto();
				returnInfo.hlas = GResources.GetResourceText(26600226);
			}
			return returnInfo;
		}

		#endregion

		GServiceReadResponse<GCommonReturnDto> IGEvzHromadneOperace.KontrolaHO(GServiceReadRequest<GPapStruDto> rq, GString akce)
		{
			return KontrolaHO(rq, akce, true);
		}

		/// <summary>
		/// Kontrola podmínek hromadné operace
		/// </summary>
		public GServiceReadResponse<GCommonReturnDto> KontrolaHO(GServiceReadRequest<GPapStruDto> rq, GString akce, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_KontrolaHO(rq, akce);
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

		GServiceReadResponse<GCommonReturnDto> IGEvzHromadneOperace.ProvedeniHO(GServiceReadRequest<GPapStruDto> rq, GString akce)
		{
			return ProvedeniHO(rq, akce, true);
		}

		/// <summary>
		/// Provedení hromadné operace
		/// </summary>
		public GServiceReadResponse<GCommonReturnDto> ProvedeniHO(GServiceReadRequest<GPapStruDto> rq, GString akce, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				// Commit only when this call owns the transaction. Otherwise the caller decides
				// whether the bulk operation is kept.
				GServiceReadResponse<GCommonReturnDto> response = Trans_Commit_ProvedeniHO(rq, akce);
				if (newTransaction)
				{
					Commit();
				}
				return response;
			}
			catch (GException)
			{
				// Rollback covers both exception kinds, but only for a transaction opened here.
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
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
