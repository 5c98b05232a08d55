/*
 * Builds and saves detail records for several record kinds in this partial generic factory, with
 * each kind getting a Make_detail and Save_detail pair. A Make method fills a detail response from
 * its record object, sets defaults for new records, and marks which fields are mandatory, visible
 * and read-only. A Save method assigns its record object to MainDto, copies the request values
 * into it, checks for duplicates and then calls DbSave. It returns a success response built by
 * handing the matching Make method and the saved primary key to GetSaveDetailSuccessResponse.
 * Because MainDto is shared state, each Save method must assign MainDto before calling SetValues,
 * DbSave or GetPkValues.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.Immutable;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using Telvovio.Support.AdtScriptEngine;
using Telvovio.Support.AdtEvaluationEngine;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;

namespace Telvovio.Adm.Server
{
	public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable
		where TDtoResp : class, IGDto, new()
		where TDtoReq : class, IGDto, new()
	{
		GDetailResponse <TDtoResp, TDtoReq> Make_detail_szrvfar_full (GDetailRequest <TDtoReq> a_pozadavek)
		{
			// d is passed to MakeDetailResponse, and afterwards its key fields are read to decide
			// which ones a new record may still edit.
			GSzrvfar d= new GSzrvfar();
			var resp= MakeDetailResponse (a_pozadavek, d, new List <string> { "ixs_fun_txt", "agenda", "agendova_role" }, null);
			// This is the only Make method here that sets data_right, using the access right for
			// the Ginsfun object kind.
			resp.data_right= Make_DataAccessRight (GGincobjEnumShort.Ginsfun.Value);
			// Only a new record whose full data is the expected read DTO gets the aktivita default
			// of 100; existing records keep their loaded value.
			if (resp.detail_full_data is GAdmAgendovaRoleFunkceReadDto AdmAgendovaRoleFunkceReadDto && a_pozadavek.priz_new)
			{
				AdmAgendovaRoleFunkceReadDto.aktivita= 100;
			}
			// The change date and change author fields, plus aktivita, are never mandatory. For
			// new records the change fields are hidden, and they are always read-only.
			resp.SetFieldsMandatory (false, "dat_zmena,zmenu_prov,aktivita"); 
			if (a_pozadavek.priz_new)
				resp.SetFieldsVisible (false, "dat_zmena,zmenu_prov");
			resp.SetFieldsReadOnly (true, "dat_zmena,zmenu_prov");
			// On an existing record the key fields are locked. On a new record they are first
			// unlocked, and then each one that d already holds is locked again. For example, a new
			// record opened with agenda preset leaves ixs_fun and agendova_role editable but
			// agenda read-only.
			if (!a_pozadavek.priz_new)
				resp.SetFieldsReadOnly (true, "ixs_fun,agenda,agendova_role");
			else
			{
				resp.SetFieldsReadOnly (false, "ixs_fun,agenda,agendova_role");
				if (d.ixs_fun.HasValue ())
					resp.SetFieldsReadOnly (true, "ixs_fun");
				if (d.agenda.HasValue ())
					resp.SetFieldsReadOnly (true, "agenda");
				if (d.agendova_role.HasValue ())
					resp.SetFieldsReadOnly (true, "agendova_role");
			}
			return resp;
		}
		//------------------------------------------------------------------------------
		GSaveDetailResponse <TDtoResp, TDtoReq> Save_detail_szrvfar_full (GSaveDetailRequest <TDtoReq> a_pozadavek)
		{
			GSzrvfar d= new GSzrvfar();
			// MainDto is given d before SetValues, so the later d.DbTestExists check sees the
			// values copied from the request.
			MainDto= d;
			MainDto.SetValues (a_pozadavek.detail_data);
			// The duplicate check runs only when the save DTO reports NewRecord as exactly true;
			// null or false skips it. A new record whose key already exists raises a
			// GNonFatalException with the two codes.
			if (a_pozadavek.detail_full_data is IGDtoForSave AdmAgendovaRoleFunkceSaveDto && a_pozadavek.detail_full_data is GAdmAgendovaRoleFunkceSaveDto && AdmAgendovaRoleFunkceSaveDto.NewRecord.HasValue () && AdmAgendovaRoleFunkceSaveDto.NewRecord == true && d.DbTestExists ())
			{
				throw new GNonFatalException (33000410, 33000004);
			}
			// Unlike the other Save methods here, DbSave runs whether or not detail_full_data
			// matched the save DTO types.
			MainDto.DbSave (a_pozadavek.detail_rezim, a_pozadavek.request_context);
			// The success response is built by re-running this kind's Make method, which is passed
			// as a delegate, for the saved primary key.
			return GetSaveDetailSuccessResponse (Make_detail_szrvfar_full, a_pozadavek, MainDto.GetPkValues ());
		}
		//------------------------------------------------------------------------------
		GDetailResponse <TDtoResp, TDtoReq> Make_detail_sslvstu_full (GDetailRequest <TDtoReq> a_pozadavek)
		{
			GSslvstu d= new GSslvstu();
			// The same pattern applies here, with the key fields sslden and st_utaj_id.
			var resp= MakeDetailResponse (a_pozadavek, d, new List <string> { "sslden", "st_utaj_id" }, null);
			if (resp.detail_full_data is GAdmDenikSslStupenUtajeniReadDto AdmDenikSslStupenUtajeniReadDto && a_pozadavek.priz_new)
			{
				AdmDenikSslStupenUtajeniReadDto.aktivita= 100;
			}
			resp.SetFieldsMandatory (false, "dat_zmena,zmenu_prov,aktivita"); 
			if (a_pozadavek.priz_new)
				resp.SetFieldsVisible (false, "dat_zmena,zmenu_prov");
			resp.SetFieldsReadOnly (true, "dat_zmena,zmenu_prov");
			if (!a_pozadavek.priz_new)
				resp.SetFieldsReadOnly (true, "sslden,st_utaj_id");
			else
			{
				resp.SetFieldsReadOnly (false, "sslden,st_utaj_id");
				if (d.sslden.HasValue ())
					resp.SetFieldsReadOnly (true, "sslden");
				if (d.st_utaj_id.HasValue ())
					resp.SetFieldsReadOnly (true, "st_utaj_id");
			}
			return resp;
		}
		//------------------------------------------------------------------------------
		GSaveDetailResponse <TDtoResp, TDtoReq> Save_detail_sslvstu_full (GSaveDetailRequest <TDtoReq> a_pozadavek)
		{
			GSslvstu d= new GSslvstu();
			MainDto= d;
			MainDto.SetValues (a_pozadavek.detail_data);
			// If detail_full_data is not the expected save DTO, DbSave is skipped, but a success
			// response is still returned below.
			if (a_pozadavek.detail_full_data is IGDtoForSave AdmDenikSslStupenUtajeniSaveDto && a_pozadavek.detail_full_data is GAdmDenikSslStupenUtajeniSaveDto)
			{
				if (AdmDenikSslStupenUtajeniSaveDto.NewRecord.HasValue () && AdmDenikSslStupenUtajeniSaveDto.NewRecord == true && d.DbTestExists ())
				{
					throw new GNonFatalException (33000288, 33000004);
				}
				MainDto.DbSave (a_pozadavek.detail_rezim, a_pozadavek.request_context);
			}
			return GetSaveDetailSuccessResponse (Make_detail_sslvstu_full, a_pozadavek, MainDto.GetPkValues ());
		}
		//------------------------------------------------------------------------------
		GDetailResponse <TDtoResp, TDtoReq> Make_detail_wflcdrz_full (GDetailRequest <TDtoReq> a_pozadavek)
		{
			GWflcdrz d= new GWflcdrz();
			var resp= MakeDetailResponse (a_pozadavek, d, new List <string> { "druh_zas_txt" }, null);
			// favorite_komb starts at 1 and drops to 0 only for an existing record whose povol_sl
			// matches no komb_sluzeb among the Wflsksl rows.
			TDtoResp Dto= resp.detail_full_data;
			if (Dto is GAdmDruhZasilkyReadDto AdmDruhZasilkyReadDto)
			{
				AdmDruhZasilkyReadDto.favorite_komb= 1;
				if (a_pozadavek.priz_new)
				{
					AdmDruhZasilkyReadDto.aktivita= 100;
					// A new record starts with druh_zas at 0, and that field is hidden further
					// down.
					AdmDruhZasilkyReadDto.druh_zas= 0;
				}
				else
				{
					// All rows are read with an empty filter array and then searched in memory for
					// the first komb_sluzeb equal to povol_sl.
					if (CreateServer <GReaderWflsksl> ().GetData (new GFilter <GReaderFilterWflsksl> [0], false).Find (obl => obl.komb_sluzeb== AdmDruhZasilkyReadDto.povol_sl) == null)
					{
						AdmDruhZasilkyReadDto.favorite_komb= 0;
					}
				}
				// The three fields are added together so that exactly one of povol_sl_komb and
				// povol_sl_multi stays editable. With favorite_komb at 1, the combination field is
				// editable and the multi field is read-only; with 0 it is the other way round.
				resp.AddField ("favorite_komb", AdmDruhZasilkyReadDto.favorite_komb, GResources.GetResourceText (33000023), true);
				resp.AddField ("povol_sl_komb", 1, GResources.GetResourceText (33000024), true, a_field_readonly: AdmDruhZasilkyReadDto.favorite_komb== 0);
				resp.AddField ("povol_sl_multi", 1, GResources.GetResourceText (33000025), true, a_field_readonly: AdmDruhZasilkyReadDto.favorite_komb== 1);
			}
			// post_sluzba is also optional here, alongside the usual change fields and aktivita.
			resp.SetFieldsMandatory (false, "post_sluzba,dat_zmena,zmenu_prov,aktivita"); 
			if (a_pozadavek.priz_new)
				resp.SetFieldsVisible (false, "dat_zmena,zmenu_prov");
			resp.SetFieldsReadOnly (true, "dat_zmena,zmenu_prov");
			// druh_zas is read-only on existing records and hidden on new ones.
			if (!a_pozadavek.priz_new)
				resp.SetFieldsReadOnly (true, "druh_zas");
			else
			{
				resp.SetFieldsVisible (false, "druh_zas");
			}
			return resp;
		}
		//------------------------------------------------------------------------------
		GSaveDetailResponse <TDtoResp, TDtoReq> Save_detail_wflcdrz_full (GSaveDetailRequest <TDtoReq> a_pozadavek)
		{
			GWflcdrz d= new GWflcdrz();
			MainDto= d;
			MainDto.SetValues (a_pozadavek.detail_data);
			// Both patterns must match: DtoForSave gives NewRecord, and the concrete DTO gives
			// druh_zas.
			if (a_pozadavek.detail_full_data is IGDtoForSave DtoForSave && a_pozadavek.detail_full_data is GAdmDruhZasilkySaveDto AdmDruhZasilkySaveDto)
			{
				if (DtoForSave.NewRecord.HasValue () && DtoForSave.NewRecord == true && d.DbTestExists ())
				{
					throw new GNonFatalException (33000078, 33000004);
				}
				// A druh_zas below 1500 is accepted only on a new record. An existing record with
				// druh_zas 1200 throws code 33000079, while one with 1500 or a null druh_zas
				// passes on to DbSave.
				if (!AdmDruhZasilkySaveDto.druh_zas.IsNull && AdmDruhZasilkySaveDto.druh_zas < 1500)
				{
					if (!DtoForSave.NewRecord.HasValue () || !(DtoForSave.NewRecord == true))
					{
						throw new GNonFatalException (33000079, 33000022);
					}
				}
				MainDto.DbSave (a_pozadavek.detail_rezim, a_pozadavek.request_context);
			}
			return GetSaveDetailSuccessResponse (Make_detail_wflcdrz_full, a_pozadavek, MainDto.GetPkValues ());
		}
		//------------------------------------------------------------------------------
		GDetailResponse <TDtoResp, TDtoReq> Make_detail_sslvrfu_full (GDetailRequest <TDtoReq> a_pozadavek)
		{
			GSslvrfu d= new GSslvrfu();
			var resp= MakeDetailResponse (a_pozadavek, d, new List <string> { "ixs_fun", "sslden" }, null);
			if (resp.detail_full_data is GAdmFunkcniMistoDenikSslReadDto AdmFunkcniMistoDenikSslReadDto && a_pozadavek.priz_new)
			{
				AdmFunkcniMistoDenikSslReadDto.aktivita= 100;
				// Besides aktivita, a new record gets subrada 1, so subrada normally counts as
				// present and is locked below unless d lacks it.
				AdmFunkcniMistoDenikSslReadDto.subrada= 1;
			}
			resp.SetFieldsMandatory (false, "dat_zmena,zmenu_prov,aktivita"); 
			if (a_pozadavek.priz_new)
				resp.SetFieldsVisible (false, "dat_zmena,zmenu_prov");
			resp.SetFieldsReadOnly (true, "dat_zmena,zmenu_prov");
			if (!a_pozadavek.priz_new)
				resp.SetFieldsReadOnly (true, "ixs_fun,sslden,subrada");
			else
			{
				// subrada is handled like the two key fields: it is locked on existing records and
				// on new ones once d holds a value.
				resp.SetFieldsReadOnly (false, "ixs_fun,sslden,subrada");
				if (d.ixs_fun.HasValue ())
					resp.SetFieldsReadOnly (true, "ixs_fun");
				if (d.sslden.HasValue ())
					resp.SetFieldsReadOnly (true, "sslden");
				if (d.subrada.HasValue ())
					resp.SetFieldsReadOnly (true, "subrada");
			}
			return resp;
		}
		//------------------------------------------------------------------------------
		GSaveDetailResponse <TDtoResp, TDtoReq> Save_detail_sslvrfu_full (GSaveDetailRequest <TDtoReq> a_pozadavek)
		{
			GSslvrfu d= new GSslvrfu();
			MainDto= d;
			MainDto.SetValues (a_pozadavek.detail_data);
			if (a_pozadavek.detail_full_data is IGDtoForSave AdmFunkcniMistoDenikSslSaveDto && a_pozadavek.detail_full_data is GAdmFunkcniMistoDenikSslSaveDto)
			{
				if (AdmFunkcniMistoDenikSslSaveDto.NewRecord.HasValue () && AdmFunkcniMistoDenikSslSaveDto.NewRecord == true && d.DbTestExists ())
				{
					throw new GNonFatalException (33000279, 33000004);
				}
				MainDto.DbSave (a_pozadavek.detail_rezim, a_pozadavek.request_context);
			}
			return GetSaveDetailSuccessResponse (Make_detail_sslvrfu_full, a_pozadavek, MainDto.GetPkValues ());
		}
		//------------------------------------------------------------------------------
		internal GDetailResponse <TDtoResp, TDtoReq> Make_detail_spivspi_full (GDetailRequest <TDtoReq> a_pozadavek)
		{
			GSpivspi d= new GSpivspi();
			var resp= MakeDetailResponse (a_pozadavek, d, new List <string> { "ixs_spi", "ixs_fun" }, null);
			if (resp.detail_full_data is GAdmFunkcniMistoSpisovnaReadDto AdmFunkcniMistoSpisovnaReadDto)
			{
				// The display texts for ixs_fun and ixs_spi are loaded through d for both new and
				// existing records, before the aktivita default.
				AdmFunkcniMistoSpisovnaReadDto.ixs_fun_txt = d.DbLoad_ginsfun ();
				AdmFunkcniMistoSpisovnaReadDto.ixs_spi_txt= d.DbLoad_spisspi ();
				if (a_pozadavek.priz_new)
				{
					AdmFunkcniMistoSpisovnaReadDto.aktivita= 100;
				}
			}
		resp.SetFieldsMandatory (false, "dat_zmena,zmenu_prov,aktivita"); 
			if (a_pozadavek.priz_new)
				resp.SetFieldsVisible (false, "dat_zmena,zmenu_prov");
			resp.SetFieldsReadOnly (true, "dat_zmena,zmenu_prov");
			if (!a_pozadavek.priz_new)
				resp.SetFieldsReadOnly (true, "ixs_spi,ixs_fun");
			else
			{
				// As in the other Make methods, a new record keeps ixs_spi or ixs_fun editable
				// only while d has no value for it.
				resp.SetFieldsReadOnly (false, "ixs_spi,ixs_fun");
				if (d.ixs_spi.HasValue ())
					resp.SetFieldsReadOnly (true, "ixs_spi");
				if (d.ixs_fun.HasValue ())
					resp.SetFieldsReadOnly (true, "ixs_fun");
			}
			return resp;
		}
		//------------------------------------------------------------------------------
		internal GSaveDetailResponse <TDtoResp, TDtoReq> Save_detail_spivspi_full (GSaveDetailRequest <TDtoReq> a_pozadavek)
		{
			GSpivspi d= new GSpivspi();
			MainDto= d;
			MainDto.SetValues (a_pozadavek.detail_data);
			// Only IGDtoForSave is tested here, so any save DTO that reports NewRecord reaches the
			// duplicate check and DbSave.
			if (a_pozadavek.detail_full_data is IGDtoForSave AdmFunkcniMistoSpisovnaSaveDto)
			{
				if (AdmFunkcniMistoSpisovnaSaveDto.NewRecord.HasValue () && AdmFunkcniMistoSpisovnaSaveDto.NewRecord == true && d.DbTestExists ())
				{
					throw new GNonFatalException (33000136, 33000004);
				}
				MainDto.DbSave (a_pozadavek.detail_rezim, a_pozadavek.request_context);
			}
			return GetSaveDetailSuccessResponse (Make_detail_spivspi_full, a_pozadavek, MainDto.GetPkValues ());
		}
		//------------------------------------------------------------------------------
		GDetailResponse <TDtoResp, TDtoReq> Make_detail_szrsage_full (GDetailRequest <TDtoReq> a_pozadavek)
		{
			GSzrsage d= new GSzrsage();
			// No name list is passed to MakeDetailResponse for this kind.
			var resp= MakeDetailResponse (a_pozadavek, d, null, null);
			if (resp.detail_full_data is GAdmIszrAgendaReadDto AdmIszrAgendaReadDto && a_pozadavek.priz_new)
			{
				AdmIszrAgendaReadDto.aktivita= 100;
			}
			// sezn_udaju_aiseop stays visible only when ServerContext.TestMinDbVersion(390, 4, 35)
			// succeeds; otherwise it is hidden.
			if (!ServerContext.TestMinDbVersion (390, 4, 35))
			{
				resp.SetFieldsVisible (false, "sezn_udaju_aiseop");
			}
			resp.SetFieldsMandatory (false, "dat_zmena,zmenu_prov,aktivita"); 
			if (a_pozadavek.priz_new)
				resp.SetFieldsVisible (false, "dat_zmena,zmenu_prov");
			resp.SetFieldsReadOnly (true, "dat_zmena,zmenu_prov");
			// agenda is the single key field here, and it follows the same rule: locked on
			// existing records, and on new ones only once d holds it.
			if (!a_pozadavek.priz_new)
				resp.SetFieldsReadOnly (true, "agenda");
			else
			{
				resp.SetFieldsReadOnly (false, "agenda");
				if (d.agenda.HasValue ())
					resp.SetFieldsReadOnly (true, "agenda");
			}
			return resp;
		}
		//------------------------------------------------------------------------------
		GSaveDetailResponse <TDtoResp, TDtoReq> Save_detail_szrsage_full (GSaveDetailRequest <TDtoReq> a_pozadavek)
		{
			GSzrsage d= new GSzrsage();
			MainDto= d;
			MainDto.SetValues (a_pozadavek.detail_data);
			// The save follows the generic pattern: a duplicate check on new records, DbSave only
			// for an IGDtoForSave payload, and then a response rebuilt by
			// Make_detail_szrsage_full.
			if (a_pozadavek.detail_full_data is IGDtoForSave AdmIszrAgendaSaveDto)
			{
				if (AdmIszrAgendaSaveDto.NewRecord.HasValue () && AdmIszrAgendaSaveDto.NewRecord == true && d.DbTestExists ())
				{
					throw new GNonFatalException (33000392, 33000004);
				}
				MainDto.DbSave (a_pozadavek.detail_rezim, a_pozadavek.request_context);
			}
			return GetSaveDetailSuccessResponse (Make_detail_szrsage_full, a_pozadavek, MainDto.GetPkValues ());
		}
		//------------------------------------------------------------------------------
	}
}
