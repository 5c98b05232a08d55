using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Evz.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Telvovio.Evz.Server
{
	using GBaseAppLogicService = GAppLogicService<GVepsevzDto, GVepsevzFilter>;
	/**
	* Vepsevz
	*/
	public class GVepsevz : GBaseAppLogicService, IGVepsevz, ELDENIAServerGenerator482
	{
		// SELECT pro tuto tabulku
		private GSelectBuilder Select(IGAppLogicDataRequest rq)
		{
			GSelectBuilder sel = new GSelectBuilder<GVepsevzDto>();
			sel.Distinct(); //pridani distinct
			sel
 
			.Add("vepsevz.ixs_pri")
			.Add("vepsevz.cis_vz")
			.Add("vepsevz.ico")
			.Add("vepsevz.rok")
			.Add("vepsevz.cislo")
			.Add("vepsevz.cis_plan")
			.Add("vepsevz.ixs_poz")
			.Add("vepsevz.cis_poz")
			.Add("vepsevz.m_vz", "mnozstvi")
			.Add("vepsevz.m_vz_sml")
			.Add("vepsevz.m_vz_obj_sml")
			.Add("vepsevz.m_fak")
			.Add("vepsevz.m_maj")
			.Add("vepsevz.c_vz", "castka")
			.Add("vepsevz.c_vz_sml")
			.Add("vepsevz.c_vz_obj_sml")
			.Add("vepsevz.c_fak")
			.Add("vepsevz.c_maj")
			.Add("vepsevz.skp")
			.Add("vepsevz.mat_cis")
			.Add("vepsevz.nazev_skp")
			.Add("vepsevz.nazev")
			.Add("vepsevz.skupina_id")
			.Add("vepsevz.drh_id")
			.Add("vepsevz.mj")
			.Add("vepsevz.vyr_cis")
			.Add("vepsevz.kod_pol")
			.Add("vepsevz.ucs")
			.Add("vepsevz.nks")
			.Add("vepsevz.nks_zad")
			.Add("vepsevz.duvod_poz")
			.Add("vepsevz.drh_poz")
			.Add("vepsevz.aktivita")
			.Add("vepsevz.dat_zmena")
			.Add("vepsevz.zmenu_prov")
			.Add("vepsevz.inv_cis")
			.Add("vepsevz.popis")
			.Add("vepsevz.ixs_dup")
			.Add("vepsevz.znam")
			.Add("vepsevz.vp_stav")

			.Add("(SELECT vepsdup.nazev FROM vas.vepsdup vepsdup WHERE (vepsdup.ixs_dup = vepsevz.ixs_dup)) ixs_dup_txt " )

			.Add("(select vepcstp.vp_stav_txt FROM vas.vepcstp vepcstp WHERE (vepcstp.vp_stav = vepsevz.vp_stav)) vp_stav_txt " )
			.Add("(select gincmej.mj_txt FROM vas.gincmej gincmej WHERE (gincmej.mj = vepsevz.mj)) mj_nazev " )
			.From("vas.vepsevz vepsevz");

			return sel;
		}

		/**
		* Zakladni funkce pro transakci SELECT
		* 
		* @param  : GServiceReadRequest<GVepsevzDto> rq
		* @returns: GServiceSaveResponse<GVepsevzDto>
		*/
		private GServiceSaveResponse<GVepsevzDto> Trans_Read(GServiceReadRequest<GVepsevzDto> rq)
		{
			GVepsevzDto dto = rq.Data;

			try
			{
				GServiceReadResponse<GVepsevzDto> rs = this.Select(null).Where("ixs_pri", OperatorEnum.Equals, dto.ixs_pri).Where("cis_vz", OperatorEnum.Equals, dto.cis_vz)
				.ExecuteRequest<GVepsevzDto>(this, rq);
				rs.Data.TrimValues();
				rs.Data.Permissions = Permissions(rs.Data, false);

				return rs;

			}
			catch (GException exc)
			{
				throw new GException(26600100, 26600264, exc);
			}
		}


		/**
		* Zakladni funkce pro LIST transakci LIST
		* 
		* @param  : GServiceListRequest<GVepsevzFilter> rq
		* @returns: GServiceListResponse<GVepsevzDto>
		*/
		public GServiceListResponse<GVepsevzDto> Trans_List(GServiceListRequest<GVepsevzFilter> rq)
		{
			GEvzFiltrVecnyProfilDto seFiltr = rq.FilterDto as GEvzFiltrVecnyProfilDto;

			bool l_readOnly = false;
			// zpracovani WHERE
			GWhereBuilder where = new GWhereBuilder();
			foreach (GFilter<GVepsevzFilter> filter in rq.Filters)
			{
				GWhere wh = new GWhere(filter);

				switch (filter.FilterId)
				{
				case  GVepsevzFilter.ixs_pri:
				case  GVepsevzFilter.cis_vz:
					wh.Column = "vepsevz." + filter.FilterId.ToString();
					break;
				case  GVepsevzFilter.ReadOnly:
					l_readOnly = GBoolean.Parse(filter.Value);
					wh.Enabled = false;
					break;
				}
				where.Add(wh);
			}

			try
			{
				GServiceListResponse<GVepsevzDto> rs = this.Select(rq).Where(where)
					.OrderBy("ixs_pri,cis_vz")
					.WithPermissions((GVepsevzDto f) => { return Permissions(f, l_readOnly); })
					.ExecuteRequest<GVepsevzDto>(this, rq)
					.WithServicePermissions(ServicePermissions(l_readOnly));

				foreach (GVepsevzDto row in rs.Data)
				{
					row.TrimValues();
					KorekceNullHodnot(row);
				}

				return rs;
			}
			catch (GException exc)
			{
				throw new GException(26600101, 26600265, exc);
			}
		}

		private GVepsevzPermissions ServicePermissions(bool readOnly)
		{
			GVepsevzPermissions ret = new GVepsevzPermissions();

			if (!readOnly)
			{
				ret = NastavPermissions(""
															, 	"aaaaa"																		// lzeNovy | lzeEvidovat | lzeSchvalit | lzeStornovat | lzeZrusitStorno
															);
			}
			else
			{
				ret = NastavPermissions(GResources.GetResourceText(26600266)
															, 	"eeeee"																		// lzeNovy | lzeEvidovat | lzeSchvalit | lzeStornovat | lzeZrusitStorno
															);
			}

			return ret;
		}

		private GVepsevzPermissions Permissions(GVepsevzDto row, bool readOnly)
		{
			GVepsevzPermissions ret = new GVepsevzPermissions();

			if (readOnly)
			{
				ret = NastavPermissions(GResources.GetResourceText(26600266)
															, 	"eeeee"																		// lzeNovy | lzeEvidovat | lzeSchvalit | lzeStornovat | lzeZrusitStorno
															);
			}
			else
			{
				switch (row.vp_stav.Value)
				{

					case 90:		// Vyřazeno
						ret = NastavPermissions(GResources.GetResourceText(26600267)
									, 	"aeeea"																		// lzeNovy | lzeEvidovat | lzeSchvalit | lzeStornovat | lzeZrusitStorno
									);
						break;

					case 10:
					case 20:		// Neevidováno

						ret = NastavPermissions(GResources.GetResourceText(26600268)
								, 	"aaaae"																		// lzeNovy | lzeEvidovat | lzeSchvalit | lzeStornovat | lzeZrusitStorno
								);
						break;

					case 30:
						ret = NastavPermissions(GResources.GetResourceText(26600269)
				, 	"aeeae"																		// lzeNovy | lzeEvidovat | lzeSchvalit | lzeStornovat | lzeZrusitStorno
				);
						break;

				}
			}
			return ret;
		}

		private GVepsevzPermissions NastavPermissions(GString text
															, string kam
														)
		{
			GVepsevzPermissions ret = new GVepsevzPermissions();

			for (short i = 0; i < 5; i++)
			{
				switch (i)
				{
					case 0:
						ret.lzeNovy				 		= kam[i] == 'a' ? GPermission.Permit : GPermission.DenyWithReason(text);
						break;

					case 1:
						ret.lzeEvidovat		= kam[i] == 'a' ? GPermission.Permit : GPermission.DenyWithReason(text);
						break;

					case 2:
						ret.lzeSchvalit		= kam[i] == 'a' ? GPermission.Permit : GPermission.DenyWithReason(text);
						break;

					case 3:
						ret.lzeStornovat	= kam[i] == 'a' ? GPermission.Permit : GPermission.DenyWithReason(text);
						break;

					case 4:
						ret.lzeZrusitStorno	= kam[i] == 'a' ? GPermission.Permit : GPermission.DenyWithReason(text);
						break;

				}

			}
			ret.lzeDetail						= GPermission.Permit;

			return ret;
		}


		/**
		*ksm12.inc 
		*/
		public GServiceReadResponse<GVepsevzDto> CreateNewDefaultItem(GString ixs_pri)
		{
			GInt32 cis_vz = SelectImmediateInt32("select max(cis_vz) from vas.vepsevz WHERE ixs_pri = ? ", ixs_pri);

			if (cis_vz.IsNull)
			{
				cis_vz = 0;
			}

			cis_vz = cis_vz + 1;

			return new GServiceReadResponse<GVepsevzDto>(new GVepsevzDto
			{
				ixs_pri				= ixs_pri
				,cis_vz				= cis_vz
				,ixs_poz = ""
				,cis_poz = 0
				,ico = EkoParams.Ico
				,rok = EkoParams.Rok
				,cislo = ""
				,cis_plan = 0
				,ucs                 = EkoParams.Ucs
				,nks                 = EkoParams.NksVl.Trim()
				,nks_zad             = ""
				,inv_cis             = ""
				,vyr_cis             = ""
				,popis               = ""
				,kod_pol             = ""
				,mat_cis             = ""
				,skp                 = ""
				,nazev_skp           = ""
				,nazev               = ""
				,skupina_id          = 0
				,drh_id              = 0
				,mj                  = ""
				,m_fak               = 0
				,m_maj               = 0
				,c_fak               = 0
				,c_maj               = 0
				,ixs_dup             = "0000ACA00004"
				,vp_stav             = 20			// Neevidováno
				,drh_poz             = 12
				,aktivita            = 100
				,mnozstvi            = 0
				,m_vz_sml            = 0
				,m_vz_obj_sml        = 0
				,castka              = 0
				,c_vz_sml            = 0
				,c_vz_obj_sml        = 0
				,duvod_poz           = 0
				,vp_stav_txt         = "Neevidováno"
				,Permissions		= NastavPermissions(GResources.GetResourceText(26600270)
							, 	"aaeee"																		// lzeNovy | lzeEvidovat | lzeSchvalit | lzeStornovat | lzeZrusitStorno
								)

			});
		}

		private GVepsevzDto KorekceNullHodnot(GVepsevzDto dto)
		{
			if (dto.ixs_pri == null) dto.ixs_pri = GString.Null;
			if (dto.cis_vz == null) dto.cis_vz = 0;
			if (dto.ico == null) dto.ico = EkoParams.Ico;
			if (dto.rok == null) dto.rok = EkoParams.Rok;
			if (dto.cislo == null) dto.cislo = GString.Null;
			if (dto.cis_plan == null) dto.cis_plan = 0;
			if (dto.ixs_poz == null) dto.ixs_poz = GString.Null;
			if (dto.cis_poz == null) dto.cis_poz = GInt32.Null;
			if (dto.mnozstvi == null) dto.mnozstvi = 0;
			if (dto.m_vz_sml == null) dto.m_vz_sml = 0;
			if (dto.m_vz_obj_sml == null) dto.m_vz_obj_sml = 0;
			if (dto.m_fak == null) dto.m_fak = 0;
			if (dto.m_maj == null) dto.m_maj = 0;
			if (dto.castka == null) dto.castka = 0;
			if (dto.c_vz_sml == null) dto.c_vz_sml = 0;
			if (dto.c_vz_obj_sml == null) dto.c_vz_obj_sml = 0;
			if (dto.c_fak == null) dto.c_fak = 0;
			if (dto.c_maj == null) dto.c_maj = 0;
			if (dto.skp == null) dto.skp = GString.Null;
			if (dto.mat_cis == null) dto.mat_cis = GString.Null;
			if (dto.nazev_skp == null) dto.nazev_skp = GString.Null;
			if (dto.nazev == null) dto.nazev = GString.Null;
			if (dto.skupina_id == null) dto.skupina_id = GInt16.Null;
			if (dto.drh_id == null) dto.drh_id = GInt16.Null;
			if (dto.mj == null) dto.mj = GString.Null;
			if (dto.vyr_cis == null) dto.vyr_cis = GString.Null;
			if (dto.kod_pol == null) dto.kod_pol = GString.Null;
			if (dto.ucs == null) dto.ucs = EkoParams.Ucs;
			if (dto.nks == null) dto.nks = GString.Null;
			if (dto.nks_zad == null) dto.nks_zad = GString.Null;
			if (dto.duvod_poz == null) dto.duvod_poz = GInt16.Null;
			if (dto.drh_poz == null) dto.drh_poz = GInt16.Null;
			if (dto.aktivita == null) dto.aktivita = GInt16.Null;
			if (dto.dat_zmena == null) dto.dat_zmena = GDateTime.Null;
			if (dto.zmenu_prov == null) dto.zmenu_prov = GString.Null;
			if (dto.inv_cis == null) dto.inv_cis = GString.Null;
			if (dto.popis == null) dto.popis = GString.Null;
			if (dto.ixs_dup == null) dto.ixs_dup = GString.Null;
			if (dto.znam == null) dto.znam = 1;
			if (dto.vp_stav == null) dto.vp_stav = GInt16.Null;
			return dto;
		}
		/**
		* ksm12.inc 
		*/
		public GServiceSaveResponse<GVepsevzDto> Trans_Commit_Upsert(GServiceSaveRequest<GVepsevzDto> rq)
		{
			GVepsevzDto dto = rq.Data;

			GInt32 count = SelectImmediateInt32("Select count(*) from vas.vepsevz where ixs_pri = ? and cis_vz = ?", dto.ixs_pri, dto.cis_vz);

			if (count == 0)
			{
				return Create(rq);
			}

			return Update(rq);

		}

		/**
		* ksm12.inc 
		*/
		private GServiceSaveResponse<GVepsevzDto> Trans_Commit_Create(GServiceSaveRequest<GVepsevzDto> rq)
		{
			GVepsevzDto dto = KorekceNullHodnot(rq.Data);
			dto.TrimValues();

			if (dto.cis_plan == 0)
			{
				GInt32 cis_plan = SelectImmediateInt32("select max(cis_plan) from vas.vepsevz WHERE ixs_pri = ? ", dto.ixs_pri);

				if (cis_plan.IsNull)
				{
					cis_plan = 0;
				}

				dto.cis_plan = cis_plan + 1;
			}

			if (dto.cis_vz == 0)
			{
				GInt32 cis_vz = SelectImmediateInt32("select max(cis_vz) from vas.vepsevz WHERE ixs_pri = ? ", dto.ixs_pri);

				if (cis_vz.IsNull)
				{
					cis_vz = 0;
				}

				dto.cis_vz = cis_vz + 1;
			}

			InsUpd(dto, "insert");

			return new GServiceSaveResponse<GVepsevzDto>(Read(dto).Data);
		}


		/**
		* ksm12.inc 
		*/
		private void InsUpd(GVepsevzDto l_oDto, GString akce)
		{
			GInsertUpdateBuilder iub = new GInsertUpdateBuilder();

			iub.AddKey("ixs_pri", l_oDto.ixs_pri);
			iub.AddKey("cis_vz", l_oDto.cis_vz);

			iub.Add("ico", l_oDto.ico);
			iub.Add("rok", l_oDto.rok);
			iub.Add("cislo", l_oDto.cislo);
			iub.Add("cis_plan", l_oDto.cis_plan);
			iub.Add("ixs_poz", l_oDto.ixs_poz);
			iub.Add("cis_poz", l_oDto.cis_poz);
			iub.Add("m_vz", l_oDto.mnozstvi);
			iub.Add("m_vz_sml", l_oDto.m_vz_sml);
			iub.Add("m_vz_obj_sml", l_oDto.m_vz_obj_sml);
			iub.Add("m_fak", l_oDto.m_fak);
			iub.Add("m_maj", l_oDto.m_maj);
			iub.Add("c_vz", l_oDto.castka);
			iub.Add("c_vz_sml", l_oDto.c_vz_sml);
			iub.Add("c_vz_obj_sml", l_oDto.c_vz_obj_sml);
			iub.Add("c_fak", l_oDto.c_fak);
			iub.Add("c_maj", l_oDto.c_maj);
			iub.Add("skp", l_oDto.skp);
			iub.Add("mat_cis", l_oDto.mat_cis);
			iub.Add("nazev_skp", l_oDto.nazev_skp);
			iub.Add("nazev", l_oDto.nazev);
			iub.Add("skupina_id", l_oDto.skupina_id);
			iub.Add("drh_id", l_oDto.drh_id);
			iub.Add("mj", l_oDto.mj);
			iub.Add("vyr_cis", l_oDto.vyr_cis);
			iub.Add("kod_pol", l_oDto.kod_pol);
			iub.Add("ucs", l_oDto.ucs);
			iub.Add("nks", l_oDto.nks);
			iub.Add("nks_zad", l_oDto.nks_zad);
			iub.Add("duvod_poz", l_oDto.duvod_poz);
			iub.Add("drh_poz", l_oDto.drh_poz);
			iub.Add("aktivita", l_oDto.aktivita);

			iub.Add("inv_cis", l_oDto.inv_cis);
			iub.Add("popis", l_oDto.popis);
			iub.Add("ixs_dup", l_oDto.ixs_dup);
			iub.Add("znam", l_oDto.znam);
			iub.Add("vp_stav", l_oDto.vp_stav);

			iub.AddDZ();

			if (akce == "insert")
			{
				iub.RunInsert(this.ServerContext.Database, "vas.vepsevz");
			}
			else
			{
				iub.RunUpdate(this.ServerContext.Database, "vas.vepsevz", true, false); //neni potreba incrementovat dz_modifikace ani zamek na datove vrstve
			}
		}

		/**
		* ksm13.inc 
		*/
		private GServiceSaveResponse<GVepsevzDto> Trans_Commit_Update(GServiceSaveRequest<GVepsevzDto> rq)
		{
			GVepsevzDto l_oDto = KorekceNullHodnot(rq.Data);
			l_oDto.TrimValues();

			InsUpd(l_oDto, "update");

			return new GServiceSaveResponse<GVepsevzDto>(Read(l_oDto).Data);
		}

		/**
		* ksm14.inc - STATUS METODY 
		*/
		public GServiceSaveResponse<GVepsevzDto> Trans_Commit_Schvalit(GServiceSaveRequest<GVepsevzDto> rq)
		{
			GVepsevzDto dto = rq.Data;

			GInsertUpdateBuilder iub = new GInsertUpdateBuilder();

			iub.AddKey("ixs_pri", dto.ixs_pri);
			iub.AddKey("cis_vz", dto.cis_vz);

			iub.Add("vp_stav", new GInt16(30));			// Schválena

			iub.AddDZ();

			iub.RunUpdate(this.ServerContext.Database, "vas.vepsevz", true, false); //neni potreba incrementovat dz_modifikace ani zamek na datove vrstve

			return Read(dto);
		}

		/**
		* ksm15.inc - STATUS METODY
		*/
		public GServiceSaveResponse<GVepsevzDto> Trans_Commit_Delete(GServiceSaveRequest<GVepsevzDto> rq)
		{
			GVepsevzDto dto = rq.Data;

			GInsertUpdateBuilder iub = new GInsertUpdateBuilder();

			iub.AddKey("ixs_pri", dto.ixs_pri);
			iub.AddKey("cis_vz", dto.cis_vz);

			iub.Add("vp_stav", new GInt16(90));			// Vyřazeno

			iub.AddDZ();

			iub.RunUpdate(this.ServerContext.Database, "vas.vepsevz", true, false); //neni potreba incrementovat dz_modifikace ani zamek na datove vrstve

			return Read(dto);
		}

		/**
		* ksm16.inc - STATUS METODY 
		*/
		public GServiceSaveResponse<GVepsevzDto> Trans_Commit_Undelete(GServiceSaveRequest<GVepsevzDto> rq)
		{
			GVepsevzDto dto = rq.Data;

			GInsertUpdateBuilder iub = new GInsertUpdateBuilder();

			iub.AddKey("ixs_pri", dto.ixs_pri);
			iub.AddKey("cis_vz", dto.cis_vz);

			iub.Add("vp_stav", new GInt16(20));			// Neevidováno

			iub.AddDZ();

			iub.RunUpdate(this.ServerContext.Database, "vas.vepsevz", true, false); //neni potreba incrementovat dz_modifikace ani zamek na datove vrstve

			return Read(dto);
		}


		/**
		* Zakladni funkce pro Trans_CheckMassPermissionsBeforeOperation
		*/
		public GServiceGroupResponse<GVepsevzDto> Trans_CheckMassPermissionsBeforeOperation(GServiceGroupRequest<GVepsevzMassUpsertDto> rq)
		{
			var rsGlobalnich = new GServiceGroupResponse<GVepsevzDto>();

			foreach (GVepsevzDto rsm in rq.Data.dtos)
			{
				GVepsevzDto rs = Trans_Read(new GServiceReadRequest<GVepsevzDto> { Data = new GVepsevzDto { ixs_pri = rsm.ixs_pri, cis_vz = rsm.cis_vz } }).Data;

				if (rs == null)
				{
					rsGlobalnich.AddError(rsm, "Záznam nenalezen v databázi");
					continue;
				}

				bool aplikuj = false;
				switch (rq.Data.operace.Value)
				{

					case 90:
						if ((rs.vp_stav == 20) || (rs.vp_stav == 30))
						{
							aplikuj = true;
						}
						break;

					case 91:
						if (rs.vp_stav == 90)
						{
							aplikuj = true;
						}
						break;

					case 30:
						if (rs.vp_stav == 20)
						{
							aplikuj = true;
						}
						break;
				}

				if (aplikuj)
				{
					rsGlobalnich.AddSuccess(rs, "Povoleno");					
				}
				else
				{
					rsGlobalnich.AddError(rs, GResources.GetResourceText(26600271));		// neni povoleno
				}
			}

			return rsGlobalnich;
		}

		/**
		* Zakladni funkce pro Trans_Commit_MassOperation
		*/
		public GServiceGroupResponse<GVepsevzDto> Trans_Commit_MassOperation(GServiceGroupRequest<GVepsevzMassUpsertDto> rq)
		{
			var rsGlobalnich = new GServiceGroupResponse<GVepsevzDto>();

			foreach (GVepsevzDto rsm in rq.Data.dtos)
			{
				try
				{
					GServiceSaveRequest<GVepsevzDto> rqs = new GServiceSaveRequest<GVepsevzDto> { Data = new GVepsevzDto { ixs_pri = rsm.ixs_pri, cis_vz = rsm.cis_vz } };

					switch (rq.Data.operace.Value)
					{
						case 90:
							this.Delete(rqs);
							break;

						case 91:
							this.Undelete(rqs);
							break;

						case 30:
							this.Schvalit(rqs);
							break;
					}
					rsGlobalnich.AddSuccess(rsm, "Provedeno");

				}
				catch (GNonFatalException exc)
				{
					if (exc is GValidationException || exc is GNonFatalSplException)
					{
						rsGlobalnich.AddError(rsm, exc);
					}
				}
			}

			return rsGlobalnich;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		public GServiceSaveResponse<GVepsevzDto> Read(GServiceReadRequest<GVepsevzDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				return Trans_Read(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw base.GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		GServiceListResponse<GVepsevzDto> IGVepsevz.List(GServiceListRequest<GVepsevzFilter> rq)
		{
			return List(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		public GServiceListResponse<GVepsevzDto> List(GServiceListRequest<GVepsevzFilter> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				return Trans_List(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw base.GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		GServiceSaveResponse<GVepsevzDto> IGVepsevz.Upsert(GServiceSaveRequest<GVepsevzDto> rq)
		{
			return Upsert(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		public GServiceSaveResponse<GVepsevzDto> Upsert(GServiceSaveRequest<GVepsevzDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				GServiceSaveResponse<GVepsevzDto> rs = Trans_Commit_Upsert(rq);
				if (newTransaction)
				{
					base.Commit();
				}
				return rs;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw;
			}
			catch (Exception exc)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw base.GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		public GServiceSaveResponse<GVepsevzDto> Create(GServiceSaveRequest<GVepsevzDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				GServiceSaveResponse<GVepsevzDto> rs = Trans_Commit_Create(rq);
				if (newTransaction)
				{
					base.Commit();
				}
				return rs;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw;
			}
			catch (Exception exc)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw base.GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		public GServiceSaveResponse<GVepsevzDto> Update(GServiceSaveRequest<GVepsevzDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				GServiceSaveResponse<GVepsevzDto> rs = Trans_Commit_Update(rq);
				if (newTransaction)
				{
					base.Commit();
				}
				return rs;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw;
			}
			catch (Exception exc)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw base.GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		GServiceSaveResponse<GVepsevzDto> IGVepsevz.Schvalit(GServiceSaveRequest<GVepsevzDto> rq)
		{
			return Schvalit(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		public GServiceSaveResponse<GVepsevzDto> Schvalit(GServiceSaveRequest<GVepsevzDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				GServiceSaveResponse<GVepsevzDto> rs = Trans_Commit_Schvalit(rq);
				if (newTransaction)
				{
					base.Commit();
				}
				return rs;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw;
			}
			catch (Exception exc)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw base.GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		GServiceSaveResponse<GVepsevzDto> IGVepsevz.Delete(GServiceSaveRequest<GVepsevzDto> rq)
		{
			return Delete(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		public GServiceSaveResponse<GVepsevzDto> Delete(GServiceSaveRequest<GVepsevzDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				GServiceSaveResponse<GVepsevzDto> rs = Trans_Commit_Delete(rq);
				if (newTransaction)
				{
					base.Commit();
				}
				return rs;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw;
			}
			catch (Exception exc)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw base.GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		GServiceSaveResponse<GVepsevzDto> IGVepsevz.Undelete(GServiceSaveRequest<GVepsevzDto> rq)
		{
			return Undelete(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		public GServiceSaveResponse<GVepsevzDto> Undelete(GServiceSaveRequest<GVepsevzDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				GServiceSaveResponse<GVepsevzDto> rs = Trans_Commit_Undelete(rq);
				if (newTransaction)
				{
					base.Commit();
				}
				return rs;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw;
			}
			catch (Exception exc)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw base.GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		GServiceGroupResponse<GVepsevzDto> IGVepsevz.CheckMassPermissionsBeforeOperation(GServiceGroupRequest<GVepsevzMassUpsertDto> rq)
		{
			return CheckMassPermissionsBeforeOperation(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		public GServiceGroupResponse<GVepsevzDto> CheckMassPermissionsBeforeOperation(GServiceGroupRequest<GVepsevzMassUpsertDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				return Trans_CheckMassPermissionsBeforeOperation(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw base.GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		GServiceGroupResponse<GVepsevzDto> IGVepsevz.MassOperation(GServiceGroupRequest<GVepsevzMassUpsertDto> rq)
		{
			return MassOperation(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		public GServiceGroupResponse<GVepsevzDto> MassOperation(GServiceGroupRequest<GVepsevzMassUpsertDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				GServiceGroupResponse<GVepsevzDto> rs = Trans_Commit_MassOperation(rq);
				if (newTransaction)
				{
					base.Commit();
				}
				return rs;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw;
			}
			catch (Exception exc)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw base.GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
	}
}
