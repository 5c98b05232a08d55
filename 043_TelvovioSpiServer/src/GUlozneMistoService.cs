using System;
using System.Linq;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.Spi.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.General;
using Telvovio.Wfl.Server;


namespace Telvovio.Spi.Server
{
	public class GUlozneMistoService : GAppLogicService<GUlozneMistoDto, GUlozneMistoFilter>, IGUlozneMisto, ELDENIAServerGenerator482
	{
        private GWflGlobal m_GWflGlobal = null;

        public GWflGlobal WflGlobalInst
        {
            get
            {
                if (m_GWflGlobal == null)
                {
                    m_GWflGlobal = CreateServer<GWflGlobal>();
                }
                return m_GWflGlobal;
            }
        }

        private GUloznaMista m_GUloznaMistaInst = null;

        protected GUloznaMista UloznaMistaInst
        {
            get
            {
                if (m_GUloznaMistaInst == null)
                {
                    m_GUloznaMistaInst = CreateServer<GUloznaMista>();
                }
                return m_GUloznaMistaInst;
            }
        }

		private GServiceReadResponse<GUlozneMistoDto> Trans_Read(GServiceReadRequest<GUlozneMistoReadRequestDto> rq)
		{
			if (rq.Data == null || rq.Data.ixs_ulm == null)
			{
				throw new GArgumentNullException(23900471);
			}

			GServiceReadResponse<GUlozneMistoDto> rsp = new GServiceReadResponse<GUlozneMistoDto>(new GUlozneMistoDto());

			if (!rq.Data.ixs_ulm.IsNullOrEmpty)
			{
				//Sql to load detail;
				GSelectBuilder<GUlozneMistoDto> sql = new GSelectBuilder<GUlozneMistoDto>();
				sql.Add("spisulm.ixs_ulm");
				sql.Add("spisulm.budova_kod");
				sql.Add("spisulm.segment_kod");
				sql.Add("spisulm.kod_tyu");
				sql.Add("spisulm.mistnost_kod");
				sql.Add("spisulm.ixs_ulm_nad_2");
				sql.Add("spisulm.ixs_ulm_nad_3");
				sql.Add("spisulm.ixs_ulm_nad_4");
				sql.Add("spisulm.ixs_ulm_nad_5");
				sql.Add("spisulm.priz_nad");
				sql.Add("spisulm.paprsek");
				sql.Add("spisulm.police");
				sql.Add("spisulm.vlhkost");
				sql.Add("spisulm.bm");
				sql.Add("spisulm.kubatura");
				sql.Add("spisulm.nosnost");
				sql.Add("spisulm.bm_plne");
				sql.Add("spisulm.kubatura_plne");
				sql.Add("spisulm.nosnost_plne");
				sql.Add("spisulm.bm_c");
				sql.Add("spisulm.kubatura_c");
				sql.Add("spisulm.nosnost_c");
				sql.Add("spisulm.bm_plne_c");
				sql.Add("spisulm.kubatura_plne_c");
				sql.Add("spisulm.nosnost_plne_c");
				sql.Add("spisulm.bm_p");
				sql.Add("spisulm.kubatura_p");
				sql.Add("spisulm.nosnost_p");
				sql.Add("spisulm.bm_plne_p");
				sql.Add("spisulm.kubatura_plne_p");
				sql.Add("spisulm.nosnost_plne_p");
				sql.Add("spisulm.ixs_spi");
				sql.Add("spisulm.ixs_fun");
				sql.Add("spisulm.popis");
				sql.Add("spisulm.aktivita");
				sql.AddSubselect(SqlTrim("gincakt.aktivita_txt"), "vas.gincakt gincakt", "gincakt.aktivita = spisulm.aktivita ", "aktivita_ulm_txt");
				sql.Add("spisulm.ico");
				sql.Add("spisulm.uroven");
				sql.Add("spisulm.uroven_pod");
				sql.AddSubselect(SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su"), "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = spisulm.zmenu_prov ", "nazev_zmenu_prov_add");
				sql.Add("spisulm.kapacita_krabic");
				sql.Add("spisulm.dat_zmena");
				sql.From("vas.spisulm spisulm");

				GWhereBuilder wear = new GWhereBuilder();
				wear.Add("spisulm.ixs_ulm", OperatorEnum.Equals, rq.Data.ixs_ulm);
				sql.Where(wear);
				rsp = sql.ExecuteRequest(this, rq);

				if (rsp.Data == null)
				{
					throw new GNonFatalException(GResources.GetResourceText(23420078));
				}

				GString gssAktualnKod = GString.Null;
				switch (rsp.Data.uroven.Value)
				{
					case 1:
						gssAktualnKod = GString.Null;
						break;
					case 2:
						gssAktualnKod = rsp.Data.ixs_ulm_nad_2;
						break;
					case 3:
						gssAktualnKod = rsp.Data.ixs_ulm_nad_3;
						break;
					case 4:
						gssAktualnKod = rsp.Data.ixs_ulm_nad_4;
						break;
					case 5:
						gssAktualnKod = rsp.Data.ixs_ulm_nad_5;
						break;
					default:
						break;
				}
				rsp.Data.ixs_ulm_nad = gssAktualnKod;
			}
			else 
			{
				rsp.Data.ixs_ulm = UloznaMistaInst.GenerateIxsUlm();
				if (rq.Data.ixs_ulm_nad != null && !rq.Data.ixs_ulm_nad.IsNullOrEmpty)
					rsp.Data.ixs_ulm_nad = rq.Data.ixs_ulm_nad;
				rsp.Data.aktivita = new GInt16(100);
				rsp.Data.ixs_fun = this.SessionInfo.IxsFun;
				rsp.Data.ico = new GWflServerBase().AktualniIco;
			}
			if (rsp.Data.ixs_ulm_nad != null && !rsp.Data.ixs_ulm_nad.IsNullOrEmpty)
			{
				GUlozneMistoDto _aktualnNadrazene = CreateServer<GUlozneMistoService>().Read(new GServiceReadRequest<GUlozneMistoReadRequestDto>(new GUlozneMistoReadRequestDto() { ixs_ulm = rsp.Data.ixs_ulm_nad })).Data;
				rsp.Data.aktivita_ulm_nad_txt = _aktualnNadrazene.aktivita_ulm_txt;
				rsp.Data.kod_tyu_nad = _aktualnNadrazene.kod_tyu;
			}
			rsp.Data.rozsireny_mod = (Configuration.GetDatabaseParameter("spi_kon_vol_ulm", 0) == 0) ? false : true;
			rsp.Data.TrimValues();
			// Compute permissions
			if (rq.Fragments != null && rq.Fragments.Contains("FRAGMENT_PERMISSIONS"))
			{
				rsp.Data.Permissions = CreatePermissions(rsp.Data);
			}
			return rsp;
		}

		private GUlozneMistoDtoPermissionsDto CreatePermissions(GUlozneMistoDto l_oDto)
		{
			return new GUlozneMistoDtoPermissionsDto()
			{
				CanCreate = GPermission.Deny,
				CanEdit = GPermission.Permit
			};
		}



		private GServiceSaveResponse<GUlozneMistoDto> Trans_Commit_Create(GServiceSaveRequest<GUlozneMistoDto> rq)
		{
			if (rq == null || rq.Data == null)
			{
				throw new GArgumentNullException(23900468, 32145001);
			}

			GDtoValidator.Validate(rq.Data, new string[] { "VALIDATION_GROUP_CREATE" });
			rq.Data.RemoveNulls();
			if (rq.Data.budova_kod.IsNullOrEmpty || rq.Data.segment_kod.IsNullOrEmpty || rq.Data.mistnost_kod.IsNullOrEmpty)
			{
				throw new GNonFatalException(GResources.GetResourceText(23920108));
			}
			if (rq.Data.budova_kod.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900489, "budova_kod");
			}
			if (rq.Data.segment_kod.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900490, "segment_kod");
			}
			if (rq.Data.mistnost_kod.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900491, "mistnost_kod");
			}

			if (rq.Data.ixs_ulm.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900469, "ixs_ulm");
			}
			if (rq.Data.ixs_fun.IsNullOrEmpty)
			{
				rq.Data.ixs_fun = this.SessionInfo.IxsFun;
			}
			if (rq.Data.ico.IsNullOrEmpty)
			{
				rq.Data.ico = this.SessionInfo.Ico;
			}
			if (rq.Data.priz_nad.IsNull)
			{
				rq.Data.priz_nad = new GInt16(rq.Data.ixs_ulm_nad.IsNullOrEmpty ? 0 : 20);
			}
			if (rq.Data.bm.IsNull)
			{
				rq.Data.bm = new GInt16(0);
			}
			UloznaMistaInst.NoveUlozneMisto(rq.Data);

			return GetUpdatedAfterSave(rq.Data.ixs_ulm);
		}

		private GServiceSaveResponse<GUlozneMistoDto> Trans_Commit_Zneaktivnit(GServiceReadRequest<GUlozneMistoReadRequestDto> rq)
		{
			return ZmenaAktivity(rq, new GInt16(500));
		}

		private GServiceSaveResponse<GUlozneMistoDto> Trans_Commit_Zaktivnit(GServiceReadRequest<GUlozneMistoReadRequestDto> rq)
		{
			return ZmenaAktivity(rq, new GInt16(100));
		}

		private GServiceSaveResponse<GUlozneMistoDto> ZmenaAktivity(GServiceReadRequest<GUlozneMistoReadRequestDto> rq, GInt16 aktivita)
		{
			if (rq == null || rq.Data == null)
			{
				throw new GArgumentNullException(23900472, 32145001);
			}
			if (rq.Data.ixs_ulm == null || rq.Data.ixs_ulm.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900473, 32145001);
			}
			if (rq.Data.priz_nad == null || rq.Data.priz_nad.IsNull)
			{
				throw new GArgumentNullException(23900474, 32145001);
			}
			if (rq.Data.dat_zmena == null || rq.Data.dat_zmena.IsNull)
			{
				throw new GArgumentNullException(23900475, 32145001);
			}

			UloznaMistaInst.ZmenaAktivityUloznehoMista(rq.Data.ixs_ulm, rq.Data.priz_nad, aktivita, rq.Data.dat_zmena);

			return GetUpdatedAfterSave(rq.Data.ixs_ulm);
		}

		private GServiceSaveResponse<GUlozneMistoDto> GetUpdatedAfterSave(GString _ixs_ulm)
		{
			GServiceReadRequest<GUlozneMistoReadRequestDto> rqRead = new GServiceReadRequest<GUlozneMistoReadRequestDto>(new GUlozneMistoReadRequestDto() { ixs_ulm = _ixs_ulm });
			rqRead.Fragments = new string[] {"ULOZNE_MISTO", "FRAGMENT_BALIK_PERMISSIONS"};
			return new GServiceSaveResponse<GUlozneMistoDto>(CreateServer<GUlozneMistoService>().Read(rqRead).Data);
		}

		private GServiceSaveResponse<GUlozneMistoDto> Trans_Commit_Update(GServiceSaveRequest<GUlozneMistoDto> rq)
		{
			if (rq == null || rq.Data == null)
			{
				throw new GArgumentNullException(23900470, 32145001);
			}
			GDtoValidator.Validate(rq.Data, new string[] { "VALIDATION_GROUP_UPDATE" });
			rq.Data.RemoveNulls();
			UloznaMistaInst.ZmenaUloznehoMista(rq.Data);

			return GetUpdatedAfterSave(rq.Data.ixs_ulm);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceReadResponse<GUlozneMistoDto> IGUlozneMisto.Read(GServiceReadRequest<GUlozneMistoReadRequestDto> rq)
		{
			return Read(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceReadResponse<GUlozneMistoDto> Read(GServiceReadRequest<GUlozneMistoReadRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_Read(rq);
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
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GUlozneMistoDto> IGUlozneMisto.Create(GServiceSaveRequest<GUlozneMistoDto> rq)
		{
			return Create(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GUlozneMistoDto> Create(GServiceSaveRequest<GUlozneMistoDto> rq, bool newTransaction = false)
		{
			return RunSave(() => Trans_Commit_Create(rq), newTransaction);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GUlozneMistoDto> IGUlozneMisto.Zneaktivnit(GServiceReadRequest<GUlozneMistoReadRequestDto> rq)
		{
			return Zneaktivnit(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GUlozneMistoDto> Zneaktivnit(GServiceReadRequest<GUlozneMistoReadRequestDto> rq, bool newTransaction = false)
		{
			return RunSave(() => Trans_Commit_Zneaktivnit(rq), newTransaction);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GUlozneMistoDto> IGUlozneMisto.Zaktivnit(GServiceReadRequest<GUlozneMistoReadRequestDto> rq)
		{
			return Zaktivnit(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GUlozneMistoDto> Zaktivnit(GServiceReadRequest<GUlozneMistoReadRequestDto> rq, bool newTransaction = false)
		{
			return RunSave(() => Trans_Commit_Zaktivnit(rq), newTransaction);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GUlozneMistoDto> IGUlozneMisto.Update(GServiceSaveRequest<GUlozneMistoDto> rq)
		{
			return Update(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GUlozneMistoDto> Update(GServiceSaveRequest<GUlozneMistoDto> rq, bool newTransaction = false)
		{
			return RunSave(() => Trans_Commit_Update(rq), newTransaction);
		}

		private GServiceSaveResponse<GUlozneMistoDto> RunSave(Func<GServiceSaveResponse<GUlozneMistoDto>> action, bool newTransaction)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				GServiceSaveResponse<GUlozneMistoDto> rsp = action();
				if (newTransaction)
				{
					Commit();
				}
				return rsp;
			}
			catch (GException)
			{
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
					this.CondDbDisconnect();
				}
			}
		}
	}
}
