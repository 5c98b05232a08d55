/*
 * Builds and saves admin detail forms for ginsisu, ginsusr, data-box ginsmbx and ginsfun records.
 * Make_detail_* methods get a response from MakeDetailResponse, then set mandatory, read-only and
 * visible flags, captions and extra form fields. Most Save_detail_* methods rewrite request
 * detail_data, copy it into a new DTO, set MainDto, call DbSave and return
 * GetSaveDetailSuccessResponse with the matching Make method and the saved key. Form-only keys
 * such as noexp, pdb1 or login_txt are turned into stored columns and then removed before
 * SetValues. Two ginsfun operations, the document count and the move to another node, build their
 * responses by hand from loaded data.
 */
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.AdmIsl.Interface;
using System.Collections.Generic;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
	partial class GAdmDetailFactory<TDtoResp, TDtoReq>
	{
		#region Save_detail_ginsisu_full

		/// <summary>
		/// A numeric priz_main of 1 replaces ixs_nad with Ginsisu.IxsNeurceno. For example,
		/// priz_main 1 with ixs_nad "X" saves IxsNeurceno, while priz_main 0 or a non-numeric value
		/// keeps "X".
		/// </summary>
		private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsisu_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinsisu main_dto = new GGinsisu();
			this.MainDto = main_dto;
			IGDbType priz_main;
			if(a_pozadavek.detail_data.TryGetValue("priz_main", out priz_main)) {
				IGDbTypeNumber value = priz_main as IGDbTypeNumber;
				if(value != null && value.ToInt32() == 1) {
					a_pozadavek.detail_data.Set<string>("ixs_nad", GGincobjEnumShort.Ginsisu.IxsNeurceno);
				}
			}
			// priz_main is dropped whatever its value, so SetValues never receives it as a column.
			a_pozadavek.detail_data.TryRemove("priz_main");
			main_dto.SetValues(a_pozadavek.detail_data);

			main_dto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

			return GetSaveDetailSuccessResponse(Make_detail_ginsisu_full, a_pozadavek, main_dto.GetPkValues());
		}

		#endregion

		#region Make_detail_ginsusr_full

		private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsusr_full(GDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinsusr main_dto = new GGinsusr(false);

			GDetailResponse<TDtoResp, TDtoReq> response = MakeDetailResponse(a_pozadavek, main_dto);

			// Access rights by ico are applied only from database version 386.2.36 on.
			if(ServerContext.TestMinDbVersion(386, 2, 36)) {
				response.data_right = Make_DataAccessRightByIco(main_dto.ico, this.GpcIco, response.data_right);
			}
			response.SetFieldsMandatory(true, "nazev");
			response.SetFieldsMandatory(false, "ixs_usr", "zkratka", "poznamka", "dat_od", "dat_do", "aktivita", "dat_zmena", "zmenu_prov");
			response.SetFieldsReadOnly(true, "ixs_usr,dat_zmena,zmenu_prov,ico");
			// New records have no change stamp yet, so the change date and author fields are
			// hidden.
			if(a_pozadavek.priz_new) {
				response.SetFieldsVisible(false, "dat_zmena", "zmenu_prov");
			}

			// This check passes two version triples, 386.2.30 and 386.3.4. When it and the earlier
			// check both succeed, the rights are computed again from the first result.
			if(ServerContext.TestMinDbVersion(386, 2, 30, 386, 3, 4)) {
				response.data_right = Make_DataAccessRightByIco(main_dto.ico, this.GpcIco, response.data_right);
			}

			return response;
		}

		#endregion

		#region Save_detail_ginsusr_full

		private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsusr_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinsusr main_dto = new GGinsusr(false);

			MainDto = main_dto;

			// The default 0 is set only when the key is absent. A key sent with a null value is
			// left as it is.
			if(!a_pozadavek.detail_data.ContainsKey("typ_usr")) {
				a_pozadavek.detail_data.Set<short?>("typ_usr", (short)0);
			}

			main_dto.SetValues(a_pozadavek.detail_data);
			main_dto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

			return GetSaveDetailSuccessResponse(Make_detail_ginsusr_full, a_pozadavek, main_dto.GetPkValues());
		}

		#endregion

		#region Make_detail_ginsmbx_ds

		/// <summary>
		/// For an existing record, password fields are blanked and login_txt mirrors login. For a
		/// new one, defaults are filled in. The flags that follow depend on priz_new, priz_main and
		/// the gin_upsr_povol database parameter.
		/// </summary>
		private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsmbx_ds(GDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinsmbx main_dto = new GGinsmbx(GGincobjEnumShort.GinsmbxDs);

			GDetailResponse<TDtoResp, TDtoReq> response = MakeDetailResponse(a_pozadavek, main_dto);

			GAdmDatovaSchrankaReadDto full_dto = response.detail_full_data as GAdmDatovaSchrankaReadDto;

			if(full_dto != null) {
				if(!a_pozadavek.priz_new) {

					// This value is overwritten below from dat_exp, so for existing records noexp
					// finally follows dat_exp alone. For example, dat_exp Null gives 1.
					full_dto.noexp = (GInt16)((main_dto.dat_chpasswd == new GDateTime()) ? 1 : 0);
					full_dto.pdb1 = EmptyPassword;
					full_dto.pdb2 = EmptyPassword;
					full_dto.login_txt = main_dto.login;
					full_dto.change_passwd = 0;

					// When zpusob_ulozeni_hesla is 20, pdb is copied to password_map before pdb is
					// cleared; clearing first would lose the value.
					if(full_dto.zpusob_ulozeni_hesla == 20) {
						full_dto.password_map = full_dto.pdb;
					}
					full_dto.pdb = "";

					//pokud zadane datum je prazdne je pripustna neomezena platnost hesla
					full_dto.noexp = (GInt16)(full_dto.dat_exp == GDateTime.Null ? 1 : 0);

				} else {
					full_dto.noexp = (GInt16)((main_dto.dat_chpasswd == new GDateTime())  ? 1 : 0);

					// When gin_upsr_povol is 1, typ_mbx starts empty and stays editable below.
					// Otherwise it is fixed at 30 and made read-only.
					full_dto.typ_mbx = Configuration.GetDatabaseParameter("gin_upsr_povol", 0) == 1 ? GInt16.Null : new GInt16(30); //mbxtr
					full_dto.typ_aute = (short) 0; 
					full_dto.change_passwd = 1;
					full_dto.priz_main = (short) 0;
					full_dto.zpusob_ulozeni_hesla = (short) 0;
					// The earlier noexp assignment is overwritten, so new records always start
					// with noexp 1.
					full_dto.noexp = 1; 

				}
				response.SetField("ico", main_dto.ico);
				response.SetField("ixs_su_main", main_dto.ixs_su_main == null ? new GString("") : main_dto.ixs_su_main);
			}

			// These fields are added even when full_dto is not a GAdmDatovaSchrankaReadDto. Here
			// noexp comes from dat_chpasswd equal to a default GDateTime, not from dat_exp.
			response.AddField("noexp", main_dto.dat_chpasswd == new GDateTime() ? true : false, GResources.GetResourceText(21300281));
			response.AddField("change_passwd", 0, GResources.GetResourceText(21300282));
			response.AddField("pdb1", EmptyPassword, GResources.GetResourceText(21300283));
			response.AddField("pdb2", EmptyPassword, GResources.GetResourceText(21300284));
			response.AddField("login_txt", main_dto.login.ToString(), "Přihlašovací jméno");
			
			response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
			response.SetFieldsMandatory(true, "mailbox,nazev,ixs_su");
			if(a_pozadavek.priz_new) {
				response.SetFieldsVisible(false, "dat_zmena,zmenu_prov,db_name,typ_db,servername32");
			}
			// ixs_su_main is shown only when priz_main is exactly 1.
			if(main_dto.priz_main != (short) 1) {
				response.SetFieldsVisible(false, "ixs_su_main");
			}
			response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

			if(!a_pozadavek.priz_new) {
				response.SetFieldsReadOnly(true, "ico,mailbox,db_name,typ_db,servername32");
			} else {
				response.SetFieldsReadOnly(true, "db_name,typ_db,servername32,ico");
			}

			if(a_pozadavek.priz_new) {
				if(Configuration.GetDatabaseParameter("gin_upsr_povol", 0) == 1) {
					response.SetFieldsReadOnly(false, "typ_mbx");
				} else {
					response.SetFieldsReadOnly(true, "typ_mbx");
				}
			} else {
				response.SetFieldsReadOnly(true, "typ_mbx");
			}

			// This re-opens mailbox for new records; existing records had it locked above.
			if(a_pozadavek.priz_new) {
				response.SetFieldsReadOnly(false, "mailbox");
			}

			response.SetFieldCaption("mailbox", GResources.GetResourceText(33000281));
			response.SetFieldCaption("ixs_su", GResources.GetResourceText(33000093));
			response.SetFieldCaption("ixs_su_main", GResources.GetResourceText(33000094));
			response.SetFieldCaption("priz_main", GResources.GetResourceText(33000095));
			response.SetFieldCaption("priz_master", GResources.GetResourceText(33000096));

			response.SetFieldCaption("ixs_cer", GResources.GetResourceText(21300285));

			response.SetFieldCaption("ldb", GResources.GetResourceText(21300286));

			return response;
		}

		#endregion

		#region Save_detail_ginsmbx_ds

		/// <summary>
		/// All the work runs only when detail_full_data is both IGDtoForSave and
		/// GAdmDatovaSchrankaSaveDto. Otherwise nothing is saved, but a success response is still
		/// built from the new DTO's key values.
		/// </summary>
		private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsmbx_ds(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinsmbx main_dto = new GGinsmbx(GGincobjEnumShort.GinsmbxDs);

			MainDto = main_dto;
			var full_dto = a_pozadavek.detail_full_data as IGDtoForSave;
			if(full_dto != null) {

				var priv_dto = a_pozadavek.detail_full_data as GAdmDatovaSchrankaSaveDto;
				if(priv_dto != null) {

					// noexp 1 stores an empty dat_exp, which the detail form reads back as
					// unlimited password validity.
					if(priv_dto.noexp == 1) {
						a_pozadavek.detail_data.Set<GDateTime>("dat_exp", GDateTime.Null);
					}
					GString login;
					// The password is written only when change_passwd is 1; any other value
					// leaves passwd out of detail_data, so the stored password is kept.
					if(priv_dto.change_passwd == 1) {
						// Storage mode 10 writes an empty passwd, and mode 20 writes the network
						// password_map value. Any other mode takes the typed password pair.
						if(priv_dto.zpusob_ulozeni_hesla == (short) 10) { //systemova DB
							a_pozadavek.detail_data.Set("passwd", "");
						} else if(priv_dto.zpusob_ulozeni_hesla == (short) 20) { //heslo na siti
							a_pozadavek.detail_data.Set("passwd", priv_dto.password_map.BaseValue);
						} else { //heslo ulozene v ginisdb
							GString pdb1, pdb2;
							// passwd is set only when both pdb1 and pdb2 are present. Different
							// values throw GDataInvalidException, and equal values are decoded
							// with FromGinisCoverString before storing.
							if(a_pozadavek.detail_data.TryGetValue("pdb1", out pdb1) && a_pozadavek.detail_data.TryGetValue("pdb2", out pdb2)) {
								if(pdb1 != pdb2) {
									throw new GDataInvalidException(21300730, 21300287);
								}
								a_pozadavek.detail_data.Set<string>("passwd", GWin32.FromGinisCoverString(pdb1));
							}
						}
					}
					// The editable login_txt field is copied into the stored login column.
					if(a_pozadavek.detail_data.TryGetValue("login_txt", out login)) {
						a_pozadavek.detail_data.Set<GString>("login", login);
					}

					// These keys were needed only by the steps above and are removed afterwards,
					// so SetValues receives only stored columns.
					a_pozadavek.detail_data.TryRemove("password_map");
					a_pozadavek.detail_data.TryRemove("noexp");
					a_pozadavek.detail_data.TryRemove("change_passwd");

					a_pozadavek.detail_data.TryRemove("pdb1");
					a_pozadavek.detail_data.TryRemove("pdb2");
					a_pozadavek.detail_data.TryRemove("login_txt");

					main_dto.SetValues(a_pozadavek.detail_data);
					// The existence check runs after SetValues so the key is filled in. A new
					// record whose key already exists stops with GNonFatalException before DbSave.
					if(full_dto.NewRecord.HasValue() && (bool)full_dto.NewRecord == true && main_dto.DbTestExists()) {
						throw new GNonFatalException(33000291, 33000004);
					}

					main_dto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
				}
			}

			return GetSaveDetailSuccessResponse(Make_detail_ginsmbx_ds, a_pozadavek, main_dto.GetPkValues());
		}

		#endregion

		#region Make_detail_ginsfun_full

		/// <summary>
		/// Existing function places get their agendas, roles, filing nodes, external identifiers
		/// and permitted stations loaded into full_dto. New ones get priz_ip_adr 0.
		/// </summary>
		private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsfun_full(GDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinsfun main_dto = new GGinsfun();

			GDetailResponse<TDtoResp, TDtoReq> response = MakeDetailResponse(a_pozadavek, main_dto);

			var full_dto = response.detail_full_data as GAdmFunkcniMistoDto;

			if(full_dto != null) {
				if(!a_pozadavek.priz_new) {
					full_dto.agendy = main_dto.GetAgendyFunkce();
					full_dto.agendove_role = main_dto.GetAgendoveRoleFunkce();
					full_dto.spisove_uzly = main_dto.GetSpisoveUzlyFunkce();
					full_dto.externi_identifikace = main_dto.GetExterniIdentifikace(main_dto.ixs_fun);
					full_dto.povolene_stanice = main_dto.GetPovoleneStanice();
				} else {
					full_dto.priz_ip_adr = (short) 0;

				}
			}



			// Unlike the ginsusr detail, access rights by ico are applied here with no database
			// version check.
			response.data_right = Make_DataAccessRightByIco(main_dto.ico, this.GpcIco, response.data_right);

			response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita,dat_od,dat_do,ixs_fun");
			response.SetFieldsMandatory(true, "nazev,ofic_nazev");
			response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov,ixs_fun,ico");
			if(a_pozadavek.priz_new) {
				response.SetFieldsVisible(false, "dat_zmena,zmenu_prov,ixs_fun");
			}
			// These fields are removed from the response entirely rather than only hidden.
			response.TryRemoveFields("lic,arw,cs_nazev,dat_mpd,z_int,ixs_lpc");
			response.SetFieldToolTip("nazev", "Zkrácená podoba pojmenování funkčního místa. Má sloužit pro rychlou orientaci uživatelů. Není určen pro oficiální tisky.");
			return response;
		}

		#endregion

		#region Make_detail_ginsfun_PocetDokumentuFunkcnihoMista

		/// <summary>
		/// The record is loaded by its primary key, and only ixs_fun, its name and the document
		/// count are returned. The same three values are copied into a new TDtoResp.
		/// </summary>
		private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsfun_PocetDokumentuFunkcnihoMista(GDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinsfun main_dto = new GGinsfun();
			main_dto.SetValues(a_pozadavek.detail_pk_fields);
			main_dto.DbLoad();
			this.MainDto = main_dto;
			
			GInt32 pocet_dok = main_dto.GetPocetDokumentuFunkcniMisto();

			GDetailResponse<TDtoResp, TDtoReq> response = new GDetailResponse<TDtoResp, TDtoReq>();
			response.detail_data.Add("ixs_fun", (GString)main_dto.ixs_fun);
			response.detail_data.Add("pocet_dokumentu", (GInt32)pocet_dok);
			response.detail_data.Add("ixs_fun_txt", (GString)main_dto.nazev);

			response.detail_full_data = new TDtoResp();
			response.detail_full_data.SetValues(response.detail_data);

			return response;
		}

		#endregion

		#region Save_detail_ginsfun_PresunFunkcniMistoSpisovyUzel

		/// <summary>
		/// ixs_su_new and mode are read and then removed before SetValues, so they are not applied
		/// as columns. The old node and its text are taken before ixs_su is overwritten and saved,
		/// and the new node text is read after the save.
		/// </summary>
		private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsfun_PresunFunkcniMistoSpisovyUzel(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinsfun main_dto = new GGinsfun();

			GString ixs_su_new = GString.Null, ixs_su_old = GString.Null, ixs_su_old_txt = GString.Null;
			GBoolean mode = new GBoolean(false);

			ixs_su_new = (GString)a_pozadavek.detail_data["ixs_su_new"];
			mode = (GBoolean)a_pozadavek.detail_data["mode"];
			a_pozadavek.detail_data.Remove("ixs_su_new");
			a_pozadavek.detail_data.Remove("mode");

			main_dto.SetValues(a_pozadavek.detail_data);

			main_dto.DbLoad();
			ixs_su_old = main_dto.ixs_su;
			ixs_su_old_txt = (GString)main_dto.DbLoadIxsSuTxt(main_dto.ixs_su);
			GSaveDetailResponse<TDtoResp, TDtoReq> response = new GSaveDetailResponse<TDtoResp, TDtoReq>();

			response.detail_data.Add("ixs_fun", (GString)main_dto.ixs_fun);
			response.detail_data.Add("ixs_fun_txt", (GString)main_dto.nazev);
			response.detail_data.Add("ixs_su_old", (GString)ixs_su_old);
			response.detail_data.Add("ixs_su_old_txt", (GString)ixs_su_old_txt);

			// mode is passed to the DTO along with the new node before DbSave.
			main_dto.ixs_su = ixs_su_new;
			main_dto.mode = mode;
			main_dto.DbSave(GRezimObjEnum.save);

			response.detail_data.Add("ixs_su_new", (GString)ixs_su_new);
			response.detail_data.Add("ixs_su_new_txt", (GString)main_dto.DbLoadIxsSuTxt(main_dto.ixs_su));

			response.detail_full_data = new TDtoResp();
			response.detail_full_data.SetValues(response.detail_data);

			return response;
		}

		#endregion

		#region Save_detail_ginsfun_full

		/// <summary>
		/// The main record is saved first, and the linked collections are then written using
		/// main_dto.ixs_fun, but only when full data is a GAdmFunkcniMistoDto.
		/// </summary>
		private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsfun_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinsfun main_dto = new GGinsfun();

			MainDto = main_dto;
			main_dto.SetValues(a_pozadavek.detail_data);
			main_dto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
			var full_dto = a_pozadavek.detail_full_data as GAdmFunkcniMistoDto;
			if(full_dto != null) {
				//Uložit i role
				main_dto.SaveAgendyAgendoveRole(full_dto.agendy, full_dto.agendove_role);
				main_dto.SaveSpisoveUzly(full_dto.spisove_uzly);
				main_dto.SetExterniIdentifikace(full_dto.externi_identifikace, main_dto.ixs_fun, false);
				main_dto.SavePovoleneStanice(full_dto.povolene_stanice);
			}
			return GetSaveDetailSuccessResponse(Make_detail_ginsfun_full, a_pozadavek, main_dto.GetPkValues());
		}

		#endregion

		#region Save_detail_ginsfun_DeleteAppUserSettings
		/// <summary>
		/// AusContext is set before SetValues and the delete. No Make method is passed, so the
		/// response echoes the request's full data and detail_name with the key values.
		/// </summary>
		private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsfun_DeleteAppUserSettings(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinsfun main_dto = new GGinsfun();
			MainDto = main_dto;

			main_dto.AusContext = a_pozadavek.request_context;
			main_dto.SetValues(a_pozadavek.detail_data);
			main_dto.DbDeleteAppUserSettings();
			GSaveDetailResponse<TDtoResp, TDtoReq> resp = GetSaveDetailSuccessResponse(null, a_pozadavek, main_dto.GetPkValues());
			resp.detail_full_data = a_pozadavek.detail_full_data as TDtoResp;
			resp.detail_pk_fields = main_dto.GetPkValues();
			resp.detail_name = a_pozadavek.detail_name;
			return resp;
		}
		#endregion
	}
}
