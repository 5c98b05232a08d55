/*
 * Builds and saves the admin detail forms for several record kinds (ginsins, ginssbu, spisspi,
 * spivmis, ginstre) inside the generic detail factory. A Make_detail_* method creates the entity
 * and fills a detail response through MakeDetailResponse. Most of them then seed defaults when the
 * request is for a new record, and each sets which fields are mandatory, read-only or visible. A
 * Save_detail_* method puts the entity into the shared MainDto field, copies the request's
 * detail_data into it with SetValues, saves it, and passes its own Make_detail_* method to
 * GetSaveDetailSuccessResponse so the saved record can be reloaded on request. SetValues must run
 * before DbSave, and GetPkValues is read only after the save.
 */
using System;
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.Gin.Server;

namespace Telvovio.Adm.Server
{
	#region Implementace
	public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable
		where TDtoResp: class, IGDto, new()
		where TDtoReq: class, IGDto, new()
	{
		#region IDisposable
		protected virtual void Dispose(bool disposing)
		{
			// The flag is all this method maintains: the first call sets it and any later call
			// finds it set and does nothing.
			if (!disposedValue)
			{
				disposedValue = true;
			}
		}

		public void Dispose()
		{
			// Neměňte prosím tento kód. Umístěte kód pro vyčištění předchozí metody Dispose(disposing As Boolean).
			Dispose(true);
			// Tells the runtime not to run a finalizer for this object once Dispose has run.
			GC.SuppressFinalize(this);
		}
		#endregion

		private GSaveDetailResponse<TDtoResp, TDtoReq> GetSaveDetailSuccessResponse(Make_detail<TDtoResp, TDtoReq> a_make_function, GSaveDetailRequest<TDtoReq> a_pozadavek, GDbTypeDictionary a_pk_values)
		{
			GSaveDetailResponse<TDtoResp, TDtoReq> resp = null;

			// With ReturnNewData off, the response carries only the success flag; with it on, the
			// detail is rebuilt from the primary key values.
			if (a_pozadavek.ReturnNewData)
			{
				// The key values come from MainDto.GetPkValues after DbSave, so the rebuilt detail
				// addresses the record just stored.
				GDetailRequest<TDtoReq> req = new GDetailRequest<TDtoReq>(a_pozadavek.detail_name, a_pk_values);

				if (a_make_function != null)
				{
					req.priz_log_view = false;

					var dResp = a_make_function(req);
									
					// The reloaded detail goes through the same customization hook before it is
					// wrapped in the save response.
					this.DoCustomizationDataDetailResponse(dResp);
					resp = new GSaveDetailResponse<TDtoResp, TDtoReq>(dResp);
				}
				else
				{
					// Without a make function the caller still gets an empty detail response
					// rather than none.
					resp = new GSaveDetailResponse<TDtoResp, TDtoReq>(new GDetailResponse<TDtoResp, TDtoReq>());
				}
			}
			else
				resp = new GSaveDetailResponse<TDtoResp, TDtoReq>();

			// Success is marked on whichever of the three responses was built.
			resp.SetSaveSuccess();

			return resp;
		}

		/// <summary>
		/// Metodika implementace 6.0 - administrace základní data
		/// Make_detail
		/// </summary>
		internal GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsins_full(GDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinsins ginsins = new GGinsins();
			GDetailResponse<TDtoResp, TDtoReq> detail = MakeDetailResponse(a_pozadavek, ginsins);
			
			// Defaults apply only to a new record whose full data is an instance read DTO; an
			// existing record keeps its stored values.
			if (detail.detail_full_data is GProgramovaInstanceReadDto instRespDto
				&& a_pozadavek.priz_new)
			{			
				instRespDto.aktivita = 100;
				// Validity runs from now to the same moment 100 years later, e.g. a record created
				// today stays valid for a century unless edited.
				instRespDto.dat_od = new GDate(DateTime.Now);
				instRespDto.dat_do = new GDate(DateTime.Now.AddYears(100));
			}
			
			detail.SetFieldsMandatory(false, "dat_zmena", "zmenu_prov", "aktivita", "dat_od", "dat_do");
			detail.SetFieldsMandatory(true, "nazev,faze");
			// ixs_ext is editable only when creating, though it is also hidden two lines below.
			detail.SetFieldsReadOnly(!a_pozadavek.priz_new, "ixs_ext");
			detail.SetFieldsReadOnly(true, "typ_ag_ext");
			detail.SetFieldsVisible(false, "ixs_ext");

			if (a_pozadavek.priz_new)
			{
				detail.SetFieldsVisible(false, "ixs_ins,dat_zmena,zmenu_prov");
			}
			
			// The audit fields and ixs_ins are hidden only on a new record, but are read-only in
			// both cases.
			detail.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov,ixs_ins");
			
			if (!a_pozadavek.priz_new)
			{
				// faze can be chosen only when the record is created.
				detail.SetFieldsReadOnly(true, "faze");
			}

			detail.TryRemoveFields("ixs_lpc,arw,lic");

			return detail;
		}

		/// <summary>
		/// Metodika implementace 6.0 - administrace základní data
		/// Save_detail
		/// </summary>
		internal GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsins_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinsins ginsins = new GGinsins();
			// MainDto is replaced on every save, so it refers to the entity of the latest save.
			MainDto = ginsins;

			MainDto.SetValues(a_pozadavek.detail_data);
			MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

			// Passing this factory's own Make_detail method means a reloaded detail gets the same
			// field rules as a freshly opened one.
			return GetSaveDetailSuccessResponse(Make_detail_ginsins_full, a_pozadavek, MainDto.GetPkValues());
		}

		/// <summary>
		/// Metodika implementace 6.0 - administrace základní data
		/// Make_detail
		/// </summary>
		internal GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginssbu_full(GDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinssbu ginssbu = new GGinssbu();
			GDetailResponse<TDtoResp, TDtoReq> detail = MakeDetailResponse(a_pozadavek, ginssbu, new List<string>() { "segment_naz" });

			if (detail.detail_full_data is GAdmSegmentBudovyReadDto respSegDto
				&& a_pozadavek.priz_new)
			{
				// A new building segment starts active at 100 with use code, segment kind and area
				// all zero.
				respSegDto.aktivita = 100;
				respSegDto.kod_vyu = 0;
				respSegDto.segment_druh = 0;
				respSegDto.plocha = 0;
			}

			detail.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
			detail.SetFieldsMandatory(true, "segment_naz");

			if (a_pozadavek.priz_new)
			{
				detail.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
			}

			detail.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
			
			if (!a_pozadavek.priz_new)
			{
				// On an existing segment the three key parts are fixed.
				detail.SetFieldsReadOnly(true, "ico,budova_kod,segment_kod");
			}
			else
			{
				detail.SetFieldsVisible(false, "ixs_esu_uziv,ixs_esu_spr");
				// On a new record the key parts are first unlocked, then each part the entity
				// already holds is locked again; with ico filled and the rest empty, only
				// budova_kod and segment_kod stay editable.
				detail.SetFieldsReadOnly(false, "ico,budova_kod,segment_kod");

				if (ginssbu.ico.HasValue())
				{
					detail.SetFieldsReadOnly(true, "ico");
				}

				if (ginssbu.budova_kod.HasValue())
				{
					detail.SetFieldsReadOnly(true, "budova_kod");
				}

				if (ginssbu.segment_kod.HasValue())
				{
					detail.SetFieldsReadOnly(true, "segment_kod");
				}
			}

			return detail;
		}


		/// <summary>
		/// Metodika implementace 6.0 - administrace základní data
		/// Save_detail
		/// </summary>
		internal GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginssbu_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinssbu ginssbu = new GGinssbu();
			MainDto = ginssbu;

			MainDto.SetValues(a_pozadavek.detail_data);

			// If the full data is not a segment save DTO, DbSave is skipped and a success response
			// is still returned.
			if (a_pozadavek.detail_full_data is IGDtoForSave
				&& a_pozadavek.detail_full_data is GAdmSegmentBudovySaveDto)
			{
				IGDtoForSave saveDto = (IGDtoForSave)a_pozadavek.detail_full_data;

                // A new record whose key already exists in the database is rejected with a
                // non-fatal exception before saving; an unset NewRecord skips this check.
                if (saveDto.NewRecord.HasValue() && saveDto.NewRecord == true && ginssbu.DbTestExists())
                {
                    throw new GNonFatalException(33000674, 33000004);
                }
                
				MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
			}
		
			return GetSaveDetailSuccessResponse(Make_detail_ginssbu_full, a_pozadavek, MainDto.GetPkValues());
		}

		/// <summary>
		/// Metodika implementace 6.0 - administrace základní data
		/// Make_detail
		/// </summary>
		internal GDetailResponse<TDtoResp, TDtoReq> Make_detail_spisspi_full(GDetailRequest<TDtoReq> a_pozadavek)
		{
			GSpisspi spisspi = new GSpisspi();
			GDetailResponse<TDtoResp, TDtoReq> detail = MakeDetailResponse(a_pozadavek, spisspi);
			
			if (detail.detail_full_data is GAdmSpisovnaReadDto respSpiDto
				&& a_pozadavek.priz_new)
			{
				respSpiDto.aktivita = 100;
				// Both new file-mark formats start from the same pattern string.
				respSpiDto.format_zn_zup = "#SPI#P7R/#ROK";
				respSpiDto.format_zn_vyl = "#SPI#P7R/#ROK";
			}

			// An extra read-only string field is appended with its caption taken from the resource
			// texts.
			detail.detail_fields.Add(new GDataFieldDescription()
			{
				field_base_type = GFieldBaseTypeEnum.String,
				field_caption = GResources.GetResourceText(33000054),
				field_mandatory = false,
				field_name = "ixs_isu_adresa",
				field_readonly = true,
				field_type = TypeCode.String,
				field_visible = true,
				field_is_pk = false
			});

			// ixs_su stays editable only when the entity allows its change.
			if (!spisspi.IsPovolZmenaSpisUzel())
			{
				detail.SetFieldsReadOnly(true, "ixs_su");
			}

			detail.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
			
			if (a_pozadavek.priz_new)
			{
				// On a new record ixs_spi is hidden and not required.
				detail.SetFieldsVisible(false, "dat_zmena,zmenu_prov,ixs_spi");
				detail.SetFieldsMandatory(false, "ixs_spi");									
			}

			detail.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

			if (!a_pozadavek.priz_new)
			{
				detail.SetFieldsReadOnly(true, "ixs_spi");
			}
			else
			{
				// ixs_spi is unlocked for a new record, then locked again if the entity already
				// holds a value for it.
				detail.SetFieldsReadOnly(false, "ixs_spi");

				if (spisspi.ixs_spi.HasValue())
				{
					detail.SetFieldsReadOnly(true, "ixs_spi");
				}
			}
			
			return detail;
		}

		/// <summary>
		/// Metodika implementace 6.0 - administrace základní data
		/// Save_detail
		/// </summary>
		internal GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_spisspi_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			GSpisspi spisspi = new GSpisspi();
			MainDto = spisspi;

			MainDto.SetValues(a_pozadavek.detail_data);
			MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

			return GetSaveDetailSuccessResponse(Make_detail_spisspi_full, a_pozadavek, MainDto.GetPkValues());
		}

		/// <summary>
		/// Metodika implementace 6.0 - administrace základní data
		/// Make_detail
		/// </summary>
		internal GDetailResponse<TDtoResp, TDtoReq> Make_detail_spivmis_full(GDetailRequest<TDtoReq> a_pozadavek)
		{
			GSpivmis spivmis = new GSpivmis();
			GDetailResponse<TDtoResp, TDtoReq> detail = MakeDetailResponse(a_pozadavek, spivmis,
				new List<string>() { "ixs_spi", "ico", "budova_kod", "segment_kod", "mistnost_kod" });

			detail.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

			if (a_pozadavek.priz_new)
			{
				detail.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
			}

			detail.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

			if (!a_pozadavek.priz_new)
			{
				// An existing record has all five key fields fixed; a new one unlocks them and
				// relocks each one that already has a value.
				detail.SetFieldsReadOnly(true, "ixs_spi,ico,budova_kod,segment_kod,mistnost_kod");
			}
			else
			{
				detail.SetFieldsReadOnly(false, "ixs_spi,ico,budova_kod,segment_kod,mistnost_kod");

				if (spivmis.ixs_spi.HasValue())
				{
					detail.SetFieldsReadOnly(true, "ixs_spi");
				}

				if (spivmis.ico.HasValue())
				{
					detail.SetFieldsReadOnly(true, "ico");
				}

				if (spivmis.budova_kod.HasValue())
				{
					detail.SetFieldsReadOnly(true, "budova_kod");
				}

				if (spivmis.segment_kod.HasValue())
				{
					detail.SetFieldsReadOnly(true, "segment_kod");
				}

				if (spivmis.mistnost_kod.HasValue())
				{
					detail.SetFieldsReadOnly(true, "mistnost_kod");
				}
			}

			return detail;
		}

		/// <summary>
		/// Metodika implementace 6.0 - administrace základní data
		/// Save_detail
		/// </summary>
		internal GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_spivmis_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			GSpivmis spivmis = new GSpivmis();
			MainDto = spivmis;

			MainDto.SetValues(a_pozadavek.detail_data);
			MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

			return GetSaveDetailSuccessResponse(Make_detail_spivmis_full, a_pozadavek, MainDto.GetPkValues());
		}


		#region STŘEDISKO - individuální konfigurace

		/// <summary>
		/// Metodika implementace 6.0 - administrace základní data
		/// Make_detail
		/// </summary>
		private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginstre_full(GDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinstre ginstre = new GGinstre();
			GDetailResponse<TDtoResp, TDtoReq> detail = MakeDetailResponse(a_pozadavek, ginstre);

			// The flag defaults to 1, which is what a new record gets.
			GInt16 no_ssl_cfg_cen = new GInt16(1);

			if (detail.detail_full_data is GStrediskoSpisovychUzluDto sslDto)
			{
				if (!a_pozadavek.priz_new)
				{
					// For an existing record the flag is 1 when any of the five configuration
					// fields differs from a null GString, else 0; e.g. only spis_pl filled gives
					// 1.
					sslDto.no_ssl_cfg_cen = (sslDto.spis_pl != new GString((string)null) || sslDto.spis_znak != new GString((string)null) || sslDto.spis_znak_spis != new GString((string)null) ||
						sslDto.spis_znak_kopie != new GString((string)null) || sslDto.ixs_fun_pod != new GString((string)null)) ? new GInt16(1) : new GInt16(0);
					 no_ssl_cfg_cen = sslDto.no_ssl_cfg_cen;

					// The external identification is read from the entity by its ixs_tre.
					sslDto.externi_identifikace = ginstre.GetExterniIdentifikace(ginstre.ixs_tre);					
				}
				else
				{
					sslDto.no_ssl_cfg_cen = no_ssl_cfg_cen;
				}			
			}

			// Data access rights are recomputed from the entity's ico and GpcIco.
			detail.data_right = Make_DataAccessRightByIco((string)ginstre.ico, GpcIco, detail.data_right);

			// The blanket calls come first so the specific mandatory and read-only settings after
			// them are not overwritten.
			detail.SetAllFieldsMandatory(false);
			detail.SetFieldsMandatory(true, "nazev", "ixs_isu");
			
			detail.SetAllFieldsReadOnly(false);
			detail.SetFieldsReadOnly(true, "ixs_tre", "zmenu_prov", "dat_zmena", "ico");

			// The flag is shown as a boolean field, true when its value equals 1.
			detail.AddField("no_ssl_cfg_cen", no_ssl_cfg_cen == new GInt16((short)1) ? true : false, "Individuální konfigurace", true, false, false);

			return detail;
		}

		/// <summary>
		/// Metodika implementace 6.0 - administrace základní data
		/// Save_detail
		/// </summary>
		private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginstre_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinstre ginstre = new GGinstre();
			MainDto = ginstre;

			// When the flag is present and not 1, the five configuration fields are nulled so
			// switching off the individual configuration clears them; the flag itself is removed
			// before SetValues so it is not passed to the entity.
			if (a_pozadavek.detail_data.ContainsKey("no_ssl_cfg_cen"))
			{
				if (!(bool)((GInt16)a_pozadavek.detail_data["no_ssl_cfg_cen"] == new GInt16(1)))
				{
					a_pozadavek.detail_data.Set("spis_pl", new GDbTypeNull());
					a_pozadavek.detail_data.Set("spis_znak", new GDbTypeNull());
					a_pozadavek.detail_data.Set("spis_znak_spis", new GDbTypeNull());
					a_pozadavek.detail_data.Set("spis_znak_kopie", new GDbTypeNull());
					a_pozadavek.detail_data.Set("ixs_fun_pod", new GDbTypeNull());
				}

				a_pozadavek.detail_data.Remove("no_ssl_cfg_cen");
			}
		
			MainDto.SetValues(a_pozadavek.detail_data);
			MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);


			if (a_pozadavek.detail_full_data is GStrediskoSpisovychUzluDto strSaveDto)
			{
				// The external identification is stored after DbSave, keyed by the entity's
				// ixs_tre.
				ginstre.SetExterniIdentifikace(strSaveDto.externi_identifikace, ginstre.ixs_tre, false);
			}


			return GetSaveDetailSuccessResponse(Make_detail_ginstre_full, a_pozadavek, MainDto.GetPkValues());
		}
		#endregion

	}
	#endregion
}
