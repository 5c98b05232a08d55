/*
 * Gives GZasilkaService operations a pair of overloads: the short one passes newTransaction true,
 * and the long one runs the matching Trans_ method. Most long overloads go through InTransaction.
 * Where the called method is named Trans_Commit_, the body also calls Commit, but only when
 * newTransaction is true, so a caller sharing a transaction commits it itself. KontrolaZasilekHP
 * and SetSDorSXSObalNad handle the context reset, error mapping and disconnect by hand. The
 * private helpers call their Trans_ methods directly in whatever transaction is current.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	// Generovana cast GZasilkaService (v prvnim commitu chybi): metody IGZasilkaService nad Trans_ metodami,
	// s newTransaction v nove transakci (Trans_Commit_ potvrdi).
	public partial class GZasilkaService
	{
		public GServiceReadResponse<GZasilkaDto> Read(GServiceReadRequest<GZasilkaReadRequestDto> rq)
		{
			return Read(rq, true);
		}

		public GServiceReadResponse<GZasilkaDto> Read(GServiceReadRequest<GZasilkaReadRequestDto> rq, bool newTransaction)
		{
			// Unlike the other reads here, Read commits, because it calls Trans_Commit_Read. The
			// result is kept, the commit runs when the transaction is owned, and then the result
			// is returned.
			return InTransaction(newTransaction, () => { var result = Trans_Commit_Read(rq); if (newTransaction) Commit(); return result; });
		}

		public GServiceListResponse<GZasilkaListDto> List(GServiceListRequest<FilterZasilka> rq)
		{
			return List(rq, true);
		}

		public GServiceListResponse<GZasilkaListDto> List(GServiceListRequest<FilterZasilka> rq, bool newTransaction)
		{
			// No commit on this path.
			return InTransaction(newTransaction, () => Trans_List(rq));
		}

		public GServiceReadResponse<GWfllmaiDto> ReadWfllmai(GServiceReadRequest<GWfllmaiReadRequestDto> rq)
		{
			return ReadWfllmai(rq, true);
		}

		public GServiceReadResponse<GWfllmaiDto> ReadWfllmai(GServiceReadRequest<GWfllmaiReadRequestDto> rq, bool newTransaction)
		{
			return InTransaction(newTransaction, () => Trans_ReadWfllmai(rq));
		}

		public GServiceListResponse<GWfllmaiDto> ListWfllmai(GServiceListRequest<FilterWfllmai> rq)
		{
			return ListWfllmai(rq, true);
		}

		public GServiceListResponse<GWfllmaiDto> ListWfllmai(GServiceListRequest<FilterWfllmai> rq, bool newTransaction)
		{
			return InTransaction(newTransaction, () => Trans_ListWfllmai(rq));
		}

		public GServiceListResponse<GWfllevnDto> ListWfllevn(GServiceListRequest<FilterWfllevn> rq)
		{
			return ListWfllevn(rq, true);
		}

		public GServiceListResponse<GWfllevnDto> ListWfllevn(GServiceListRequest<FilterWfllevn> rq, bool newTransaction)
		{
			return InTransaction(newTransaction, () => Trans_ListWfllevn(rq));
		}

		public GServiceListResponse<GWflvdorDto> ListWflvdor(GServiceListRequest<FilterWflvdor> rq)
		{
			return ListWflvdor(rq, true);
		}

		public GServiceListResponse<GWflvdorDto> ListWflvdor(GServiceListRequest<FilterWflvdor> rq, bool newTransaction)
		{
			return InTransaction(newTransaction, () => Trans_ListWflvdor(rq));
		}

		public GServiceListResponse<GWfllmabDto> ListWfllmab(GServiceListRequest<FilterWfllmab> rq)
		{
			return ListWfllmab(rq, true);
		}

		public GServiceListResponse<GWfllmabDto> ListWfllmab(GServiceListRequest<FilterWfllmab> rq, bool newTransaction)
		{
			return InTransaction(newTransaction, () => Trans_ListWfllmab(rq));
		}

		/// <summary>
		/// Takes a read request but returns a list response.
		/// </summary>
		public GServiceListResponse<GZasilkaIdSXSDto> GetSxsIdDorucenky(GServiceReadRequest<GZasilkaIdSXSDto> rq)
		{
			return GetSxsIdDorucenky(rq, true);
		}

		public GServiceListResponse<GZasilkaIdSXSDto> GetSxsIdDorucenky(GServiceReadRequest<GZasilkaIdSXSDto> rq, bool newTransaction)
		{
			return InTransaction(newTransaction, () => Trans_GetSxsIdDorucenky(rq));
		}

		/// <summary>
		/// This List differs from the one above only in using GZasilkyFilter and returning
		/// GZasilkaIdSXSDto rows. C# picks between them by the request's generic argument.
		/// </summary>
		public GServiceListResponse<GZasilkaIdSXSDto> List(GServiceListRequest<GZasilkyFilter> rq)
		{
			return List(rq, true);
		}

		public GServiceListResponse<GZasilkaIdSXSDto> List(GServiceListRequest<GZasilkyFilter> rq, bool newTransaction)
		{
			return InTransaction(newTransaction, () => Trans_List(rq));
		}

		public GZasilkaDto GetDataZasilky(GSxs _sxs, TypDatZasilky _typ)
		{
			return GetDataZasilky(_sxs, _typ, true);
		}

		public GZasilkaDto GetDataZasilky(GSxs _sxs, TypDatZasilky _typ, bool newTransaction)
		{
			return InTransaction(newTransaction, () => Trans_GetDataZasilky(_sxs, _typ));
		}

		public GWflvdorDto[] GetDataWflvdor(GSxs _sxs)
		{
			return GetDataWflvdor(_sxs, true);
		}

		public GWflvdorDto[] GetDataWflvdor(GSxs _sxs, bool newTransaction)
		{
			return InTransaction(newTransaction, () => Trans_GetDataWflvdor(_sxs));
		}

		public GWfllmaiDto GetDataPredpisuDigitalniZasilky(GWfllmaiReadRequestDto _dto)
		{
			return GetDataPredpisuDigitalniZasilky(_dto, true);
		}

		public GWfllmaiDto GetDataPredpisuDigitalniZasilky(GWfllmaiReadRequestDto _dto, bool newTransaction)
		{
			return InTransaction(newTransaction, () => Trans_GetDataPredpisuDigitalniZasilky(_dto));
		}

		public GString GenerujIdDorucenky()
		{
			return GenerujIdDorucenky(true);
		}

		public GString GenerujIdDorucenky(bool newTransaction)
		{
			// The commit happens after Trans_Commit_GenerujIdDorucenky returns and before the
			// value goes back to the caller.
			return InTransaction(newTransaction, () => { var result = Trans_Commit_GenerujIdDorucenky(); if (newTransaction) Commit(); return result; });
		}

		/// <summary>
		/// Has no short overload and does not use InTransaction, because out parameters cannot be
		/// used inside a lambda, so the steps are written out. It never calls Commit or Rollback.
		/// </summary>
		public bool KontrolaZasilekHP(GInt16 _zpusobDor, GInt16 _druhZas, GString _kombSluzeb, GString _ixsEsu, GInt16 _prizUredni, out GString _typVyplatneho, out GString _kodHP, out string _hlaska, out bool _uredniPsani, bool newTransaction)
		{
			try
			{
				// Only a call that owns the transaction resets the server context and later
				// disconnects. With false, the caller's context and connection are left as they
				// are.
				if (newTransaction)
					ReinitServerContext();
				var result = Trans_KontrolaZasilekHP(_zpusobDor, _druhZas, _kombSluzeb, _ixsEsu, _prizUredni, out _typVyplatneho, out _kodHP, out _hlaska, out _uredniPsani);
				return result;
			}
			catch (GException)
			{
				// A GException passes through unchanged. Any other exception is replaced by the
				// result of GetUnexpectedException.
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				// The finally block runs on success and on every exception, so an owned connection
				// always reaches CondDbDisconnect.
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Passes the out parameters straight through to Trans_GetInfoEsu, running in the caller's
		/// current transaction.
		/// </summary>
		private void GetInfoEsu(GString _ixsEsu, out GInt16 _stat, out GInt16 _svetadil, out GInt16 _prizEU)
		{
			Trans_GetInfoEsu(_ixsEsu, out _stat, out _svetadil, out _prizEU);
		}

		/// <summary>
		/// Written out by hand like KontrolaZasilekHP, but it commits after
		/// Trans_Commit_SetSDorSXSObalNad when it owns the transaction. On an exception the commit
		/// is skipped and CondDbDisconnect still runs.
		/// </summary>
		public void SetSDorSXSObalNad(GString _ixp, GString _lic, GInt32 _por_cislo, GSxs _sxs_obal_nad, bool newTransaction)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				Trans_Commit_SetSDorSXSObalNad(_ixp, _lic, _por_cislo, _sxs_obal_nad);
				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				// GException passes through; other exceptions are mapped by
				// GetUnexpectedException.
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public bool JeZasilka(GZasilkaIdSXSDto _param)
		{
			return JeZasilka(_param, true);
		}

		public bool JeZasilka(GZasilkaIdSXSDto _param, bool newTransaction)
		{
			// Returns the Trans_JeZasilka answer without committing.
			return InTransaction(newTransaction, () => Trans_JeZasilka(_param));
		}

		public GServiceActionResponse<GPovoleneSluzbyResponseDto> GetPovoleneSluzbyByZpusobDoruc(GServiceActionRequest<GZpusobDoruceniRequestDto> rq)
		{
			return GetPovoleneSluzbyByZpusobDoruc(rq, true);
		}

		public GServiceActionResponse<GPovoleneSluzbyResponseDto> GetPovoleneSluzbyByZpusobDoruc(GServiceActionRequest<GZpusobDoruceniRequestDto> rq, bool newTransaction)
		{
			return InTransaction(newTransaction, () => Trans_GetPovoleneSluzbyByZpusobDoruc(rq));
		}

		public GServiceActionResponse<GZasilkaVypraveniActionResponseDto> VypravZasilku(GServiceActionRequest<GZasilkaVypraveniRequestDto> rq)
		{
			return VypravZasilku(rq, true);
		}

		public GServiceActionResponse<GZasilkaVypraveniActionResponseDto> VypravZasilku(GServiceActionRequest<GZasilkaVypraveniRequestDto> rq, bool newTransaction)
		{
			// VypravZasilku, StornujZasilku, OpravZasilovouAdresu and OdeslatZasilku all follow
			// the Trans_Commit_ pattern: the result is kept, committed only when the transaction
			// is owned, and then returned.
			return InTransaction(newTransaction, () => { var result = Trans_Commit_VypravZasilku(rq); if (newTransaction) Commit(); return result; });
		}

		public GServiceActionResponse<GZasilkaStornoActionResponseDto> StornujZasilku(GServiceActionRequest<GZasilkaStornoRequestDto> rq)
		{
			return StornujZasilku(rq, true);
		}

		public GServiceActionResponse<GZasilkaStornoActionResponseDto> StornujZasilku(GServiceActionRequest<GZasilkaStornoRequestDto> rq, bool newTransaction)
		{
			return InTransaction(newTransaction, () => { var result = Trans_Commit_StornujZasilku(rq); if (newTransaction) Commit(); return result; });
		}

		public GServiceSaveResponse<GZasilkaOpravZasilovouAdresunResponseDto> OpravZasilovouAdresu(GServiceSaveRequest<GZasilkaOpravZasilovouAdresuRequestDto> request)
		{
			return OpravZasilovouAdresu(request, true);
		}

		public GServiceSaveResponse<GZasilkaOpravZasilovouAdresunResponseDto> OpravZasilovouAdresu(GServiceSaveRequest<GZasilkaOpravZasilovouAdresuRequestDto> request, bool newTransaction)
		{
			// The response type name is used exactly as declared by the interface.
			return InTransaction(newTransaction, () => { var result = Trans_Commit_OpravZasilovouAdresu(request); if (newTransaction) Commit(); return result; });
		}

		public GServiceSaveResponse<GZasilkaOdeslatZasilkuResponseDto> OdeslatZasilku(GServiceSaveRequest<GZasilkaOdeslatZasilkuRequestDto> request)
		{
			return OdeslatZasilku(request, true);
		}

		public GServiceSaveResponse<GZasilkaOdeslatZasilkuResponseDto> OdeslatZasilku(GServiceSaveRequest<GZasilkaOdeslatZasilkuRequestDto> request, bool newTransaction)
		{
			return InTransaction(newTransaction, () => { var result = Trans_Commit_OdeslatZasilku(request); if (newTransaction) Commit(); return result; });
		}

		/// <summary>
		/// Private and without a transaction of its own, so it depends on a context the calling
		/// method has already set up.
		/// </summary>
		private GInt32 KontrolaPoctuOdeslanychZasilek(GInt32 zpusob_dor)
		{
			return Trans_KontrolaPoctuOdeslanychZasilek(zpusob_dor);
		}
	}
}
