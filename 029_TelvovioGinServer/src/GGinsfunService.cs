using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Gin.Server
{
    public class GGinsfunService : GAppLogicService<GFunkcniMistoDto, GFunkcniMistoFilter>, IGFunkcniMisto, ELDENIAServerGenerator482
    {
        //==================================================
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixs_funCol, string tableAlias = "")
        {
            if (string.IsNullOrEmpty(tableAlias)) tableAlias = "ginsfun";
            link.SimpleLink(Select(tableAlias), tableAlias + ".ixs_fun=" + ixs_funCol);
        }//LinkTo

        private GSelectBuilder Select(string tableAlias = "")
        {
            if (string.IsNullOrEmpty(tableAlias)) tableAlias = "ginsfun";

            return new GSelectBuilder<GFunkcniMistoDto>()
                .FromDtoTable(tableAlias)
                .AddMemberDynamicAlias(tableAlias, "ixs_fun", null, required: true)
                .AddMemberDynamicAlias(tableAlias, "lic", null)
                .AddMemberDynamicAlias(tableAlias, "aktivita", null)
                .AddMemberDynamicAlias(tableAlias, "arw", null)
                .AddMemberDynamicAlias(tableAlias, "poznamka", null)
                .AddMemberDynamicAlias(tableAlias, "dat_od", null)
                .AddMemberDynamicAlias(tableAlias, "dat_do", null)
                .AddMemberDynamicAlias(tableAlias, "dat_zmena", null)
                .AddMemberDynamicAlias(tableAlias, "zmenu_prov", null)
                .AddMemberDynamicAlias(tableAlias, "ixs_su", null)
                .AddMemberDynamicAlias(tableAlias, "nazev_su", null)
                .AddMemberDynamicAlias(tableAlias, "zkratka", null)
                .AddMemberDynamicAlias(tableAlias, "nazev", null)
                .AddMemberDynamicAlias(tableAlias, "uroven_fun", null)
                .AddMemberDynamicAlias(tableAlias, "priorita_max", null)
                .AddMemberDynamicAlias(tableAlias, "fc", null)
                .AddMemberDynamicAlias(tableAlias, "ixs_nad", null)
                .AddMemberDynamicAlias(tableAlias, "ixs_ref", null)
                .AddMemberDynamicAlias(tableAlias, "nazev_ref", null)
                .AddMemberDynamicAlias(tableAlias, "ixs_orj", null)
                .AddMemberDynamicAlias(tableAlias, "nazev_orj", null)
                .AddMemberDynamicAlias(tableAlias, "mistnost_kod", null)
                .AddMemberDynamicAlias(tableAlias, "ur_hod", null)
                .AddMemberDynamicAlias(tableAlias, "tel", null)
                .AddMemberDynamicAlias(tableAlias, "mail", null)
                .AddMemberDynamicAlias(tableAlias, "fax", null)
                .AddMemberDynamicAlias(tableAlias, "ofic_nazev", null)
                .AddMemberDynamicAlias(tableAlias, "status_fun", null)
                .AddMemberDynamicAlias(tableAlias, "pri_fun", null)
                .AddMemberDynamicAlias(tableAlias, "ixs_zmp", null)
                .AddMemberDynamicAlias(tableAlias, "num_pod", null)
                .AddMemberDynamicAlias(tableAlias, "dat_mpd", null)
                .AddMemberDynamicAlias(tableAlias, "nazev_rf", null)
                .AddMemberDynamicAlias(tableAlias, "zkratka_su", null)
                .AddMemberDynamicAlias(tableAlias, "url", null)
                .AddMemberDynamicAlias(tableAlias, "z_int", null)
                .AddMemberDynamicAlias(tableAlias, "aktuz", null)
                .AddMemberDynamicAlias(tableAlias, "poradi_log", null)
                .AddMemberDynamicAlias(tableAlias, "ixs_ose", null)
                .AddMemberDynamicAlias(tableAlias, "priz_servis", null)
                .AddMemberDynamicAlias(tableAlias, "ixs_lpc", null)
                .AddMemberDynamicAlias(tableAlias, "ixs_su_navrh", null)
                .AddMemberDynamicAlias(tableAlias, "barva", null)
                .AddMemberDynamicAlias(tableAlias, "ico", null)
                .AddMemberDynamicAlias(tableAlias, "ixs_zap", null)
                .WithPermissions(CollectPermissions<GFunkcniMistoPermissions>)
                .Link("Referent", l =>
                        new GGinsrefService().LinkTo(l, tableAlias + ".ixs_ref", tableAlias == "ginsfun" ? "ginsref" : tableAlias + "r")
                );
        }//Select

         //==================================================
        private GSelectBuilder SelectZmp()
        {
            return new GSelectBuilder<GFunkcniMistoDto>()
                .Add("ginsfun.ixs_fun")
                .Add("ginsfun.aktivita")
                .Add("ginsfun.ixs_su")
                .Add("ginsfun.nazev_su")
                .Add("ginsfun.ixs_orj")
                .Add("ginsfun.nazev_orj")
                .Add("ginsfun.nazev_fun nazev")
                .Add("ginsfun.ixs_ref")
                .Add("ginsfun.nazev_ref")
                .Add("ginsfun.ixs_zmp")
                .Add("ginsfun.nazev_rf")
                .From("vas.ginszmp ginsfun")
                .WithPermissions(CollectPermissions<GFunkcniMistoPermissions>)
                .Link("Referent", l =>
                        new GGinsrefService().LinkTo(l, "ginsfun.ixs_ref")
                );
        }//SelectZmp

        #region [Read]
        //==================================================
        GServiceReadResponse<GFunkcniMistoDto> Trans_Read(GServiceReadRequest<GFunkcniMistoDto> rq)
        {
            return Select().Where("ixs_fun", OperatorEnum.Equals, rq.Data.ixs_fun)
                .ExecuteRequest(this, rq, true);
        }//Trans_Read
        #endregion [Read]

        #region [List]
        //==================================================
        GServiceListResponse<GFunkcniMistoDto> Trans_List(GServiceListRequest<GFunkcniMistoFilter> rq)
        {
            var sel = Select();
            sel.Where(VytvorWhere(rq.Filters));
            return sel.ExecuteRequest(this, rq).WithServicePermissions(CollectPermissions<GFunkcniMistoPermissions>());
        }//Trans_List

         //==================================================
        GServiceListResponse<GFunkcniMistoDto> Trans_ListZmp(GServiceListRequest<GFunkcniMistoFilter> rq)
        {
            var sel = SelectZmp();
            sel.Where(VytvorWhere(rq.Filters));
            return sel.ExecuteRequest(this, rq).WithServicePermissions(CollectPermissions<GFunkcniMistoPermissions>());
        }//Trans_ListZmp

        //==================================================
        GWhereBuilder VytvorWhere(GFilter<GFunkcniMistoFilter>[] filters)
        {
            GWhereBuilder wb = new GWhereBuilder();
            GWhere w;

            filters.ForEach(f =>
            {
                w = new GWhere(f);
                switch (f.FilterId)
                {
                    case GFunkcniMistoFilter.ReferentJmeno:
                        w.Column = "ginsref.jmeno";
                        break;
                    case GFunkcniMistoFilter.ReferentPrijmeni:
                        w.Column = "ginsref.prijmeni";
                        break;

                    case GFunkcniMistoFilter.ReferentTitPred:
                        w.Column = "ginsref.tit_pred";
                        break;

                    case GFunkcniMistoFilter.ReferentTitZa:
                        w.Column = "ginsref.tit_za";
                        break;

                    case GFunkcniMistoFilter.ReferentLoginName:
                        w.Column = "ginsref.login_name";
                        break;

                    case GFunkcniMistoFilter.ReferentMail:
                        w.Column = "ginsref.mail";
                        break;

                    case GFunkcniMistoFilter.ReferentLoginNameExt:
                        w.Column = "ginsref.login_name_ext";
                        break;

                    case GFunkcniMistoFilter.LoginNameNeboNameExt:
                        GString loginNameNeboLoginNameExt = GString.Parse(f.Value);
                        w.SetTextWhereWithQM("(ginsref.login_name = ? OR ginsref.login_name2 = ?)",
                            loginNameNeboLoginNameExt, loginNameNeboLoginNameExt);

                        break;

                    case GFunkcniMistoFilter.sCsExpression:
                        wb.AddCsExpression("ginsfun.cs_nazev", f.Value.ToString());
                        return;

                    default:
                        w.Column = "ginsfun." + f.FilterId;
                        break;

                }

                wb.Add(w);

            });
            return wb;
        }//VytvorWhere
        #endregion [List]

        #region [Create,Update,Upsert]
        //----------------------------------------------------------------
        public GPermission CanCreate()
        {
            GAppLogicDto.ValidatorActionAccess(Configuration, true, null, null,
                                    GGincobjEnumShort.Ginsfun
                                    );
            return GPermission.Permit;
        }//CanCreate

        //----------------------------------------------------------------
        public GPermission CanUpdate()
        {
            GAppLogicDto.ValidatorActionAccess(Configuration, false, null, null,
                                    GGincobjEnumShort.Ginsfun
                                    );
            return GPermission.Permit;
        }//CanUpdate

        //==================================================
        GServiceSaveResponse<GFunkcniMistoDto> Trans_Commit_Create(GServiceSaveRequest<GFunkcniMistoDto> rq)
        {
            GAppLogicDto.ValidatorActionAccess(Configuration, true, "ixs_fun", null,
                                    GGincobjEnumShort.Ginsfun
                                    );

            if (!rq.Data.ixs_fun.IsBlank())
            {
                //neplatný Ixs
                throw new GDataInvalidException(21000004,
                    "ixs_fun");
            }

            SetDefaultValue(rq.Data);
            SetComputeValue(rq.Data);
            GDtoValidator.Validate(rq.Data);

            rq.Data.ixs_fun = GenerateIxx_NoCommit(GGincobjEnumShort.Ginsfun.RTabName);
            Sql.DbInsert(rq.Data);
            DbUpdate_ginsfun_num_pod();
            DbSave_ginhobj(true);

            return new GServiceSaveResponse<GFunkcniMistoDto>(rq);
        }//Trans_Commit_Create

        //----------------------------------------------------------------
        internal void SetDefaultValue(GFunkcniMistoDto d)
        {
            //Načíst pole pro ginsfun (default counstrains)
            d.lic = SessionInfo.LicAdr;
            if (!d.aktivita.HasValue()) d.aktivita = (Int16)GGincaktEnumShort.Aktivni;
            d.arw = 111;
            if (!d.poznamka.HasValue()) d.poznamka = " ";
            if (!d.dat_od.HasValue()) d.dat_od = (GDate)new GGinscas().GetServerDateTime();
            if (!d.dat_do.HasValue()) d.dat_do = d.dat_od.BaseValue.AddYears(100);
            if (!d.ixs_su.HasValue()) d.ixs_su = GGincobjEnumShort.Ginspod.IxsNeurceno;
            if (!d.zkratka.HasValue()) d.zkratka = " ";
            if (!d.ofic_nazev.HasValue()) d.ofic_nazev = d.nazev;
            if (!d.uroven_fun.HasValue()) d.uroven_fun = 0;
            if (!d.priorita_max.HasValue()) d.priorita_max = 0;
            if (!d.mistnost_kod.HasValue()) d.mistnost_kod = " ";
            if (!d.ur_hod.HasValue()) d.ur_hod = " ";
            if (!d.status_fun.HasValue()) d.status_fun = 0;
            if (!d.pri_fun.HasValue()) d.pri_fun = 10;
            if (!d.num_pod.HasValue()) d.num_pod = 0;
            if (!d.z_int.HasValue()) d.z_int = 0;
            if (!d.aktuz.HasValue()) d.aktuz = 0;
            if (!d.poradi_log.HasValue()) d.poradi_log = 0;
            if (!d.ixs_ose.HasValue()) d.ixs_ose = GString.Null;
            if (!d.priz_servis.HasValue()) d.priz_servis = 0;
            if (!d.barva.HasValue()) d.barva = GString.Null;

            if (!d.ixs_nad.HasValue()) d.ixs_nad = GGincobjEnumShort.Ginsfun.IxsNezarazeno;
            if (!d.ixs_orj.HasValue()) d.ixs_orj = GGincobjEnumShort.Ginsorj.IxsNezarazeno;
            if (!d.ixs_su.HasValue()) d.ixs_su = GGincobjEnumShort.Ginspod.IxsNezarazeno;
            if (!d.ixs_ref.HasValue()) d.ixs_ref = GGincobjEnumShort.Ginsref.IxsNeurceno;

            if (!d.ico.HasValue()) d.ico = "00000000";

            d.dat_mpd = new GDateTimeCurrent();

        }//SetDefaultValue

        //----------------------------------------------------------------
        internal void SetComputeValue(GFunkcniMistoDto d)
        {
            //Načíst n_položky (compute counstrains)
            if (d.ixs_su.HasValue())
            {
                d.nazev_su = new GString();
                d.zkratka_su = new GString();
                Sql.DbSelect(21300335,
                    "select nazev, zkratka " +
                    "FROM vas.ginspod WHERE ixs_su = :ixs_su",
                    new { ixs_su = d.ixs_su },
                    new { nazev = d.nazev_su, zkratka = d.zkratka_su });
            }

            if (d.ixs_ref.HasValue())
            {
                d.nazev_ref = new GString();
                Sql.DbSelect(21300336,
                    "select nazev " +
                    "FROM vas.ginsref WHERE ixs_ref = :ixs_ref",
                    new { ixs_ref = d.ixs_ref },
                    new { nazev = d.nazev_ref });

                if (d.nazev != null)
                {
                    d.nazev_rf = d.nazev_ref + ", " + d.nazev;
                }
                else
                {
                    d.nazev_rf = d.nazev_ref;
                }
            }

            if (d.ixs_orj.HasValue())
            {
                d.nazev_orj = new GString();
                Sql.DbSelect(21300337,
                    "select nazev " +
                    "FROM vas.ginsorj WHERE ixs_orj = :ixs_orj",
                    new { ixs_orj = d.ixs_orj },
                    new { nazev = d.nazev_orj });
            }

            if (d.nazev != null)
            {
                d.cs_nazev = MakeCs(d.nazev);
            }

            d.dat_zmena = new GDateTimeCurrent();
            d.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            d.ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
        }

        //==================================================
        GServiceSaveResponse<GFunkcniMistoDto> Trans_Commit_Update(GServiceSaveRequest<GFunkcniMistoDto> rq)
        {
            GAppLogicDto.ValidatorActionAccess(Configuration, false, "ixs_fun", rq.Data.ixs_ref,
                                    GGincobjEnumShort.Ginsfun
                                    );

            if (rq.Data.ixs_fun == GGincobjEnumShort.Ginsfun.IxsNeurceno || rq.Data.ixs_fun == GGincobjEnumShort.Ginsfun.IxsNezarazeno)
            {
                throw new GDataAccessDeniedException(21000005);
            }
            var RAD = Read(rq.Data, false).Data;
            rq.Data = (GFunkcniMistoDto)RAD.MergeValues(rq.Data);

            SetComputeValue(rq.Data);
            GDtoValidator.Validate(rq.Data);

            if (rq.Data.dat_od > rq.Data.dat_do)
                throw new GValidationException(21000006, "dat_od");

            DbLoad_num_pod(rq.Data);
            Sql.DbUpdate(rq.Data);
            DbUpdate_ginsfun_num_pod();
            DbSave_ginhobj(true);

            return new GServiceSaveResponse<GFunkcniMistoDto>(rq);
        }//Trans_Commit_Update

        //----------------------------------------------------------------
        private void DbLoad_num_pod(GFunkcniMistoDto d)
        {
            d.num_pod = DbLoad_num_pod(d.ixs_fun);
        }

        //----------------------------------------------------------------
        private GInt16 DbLoad_num_pod(GString a_ixs_fun)
        {
            string command =
            @"
                SELECT Count(*) 
				  FROM vas.ginsfun
				 WHERE ixs_nad = :ixs_fun";

            return new GInt16(Sql.DbSelectCount(21300338, command, new { ixs_fun = a_ixs_fun }));
        }

        //----------------------------------------------------------------
        private void DbUpdate_ginsfun_num_pod()
        {
        }

        //----------------------------------------------------------------
        private void DbSave_ginhobj(bool a_insert)
        {
        }

        #endregion [Create,Update,Upsert]

        #region [Upsert]
        //==================================================
        GServiceSaveResponse<GFunkcniMistoDto> Trans_Commit_Upsert(GServiceSaveRequest<GFunkcniMistoDto> rq)
        {
            if (rq.Data.ixs_fun.IsBlank())
            {
                return Create(rq, false);
            }
            else
            {
                return Update(rq, false);
            }
        }//Trans_Commit_Upsert

        #endregion [Upsert]

        #region [Delete]
        //==================================================
        GServiceSaveResponse<GFunkcniMistoDto> Trans_Commit_Delete(GServiceSaveRequest<GFunkcniMistoDto> rq)
        {
            Sql.AddKey("ixs_fun", rq.Data.ixs_fun)
                .AddDZ((GInt16)900)
                .RunUpdate(Database, "ginsfun", true, false);

            return Read(rq, false);
        }//Trans_Commit_Delete

        #endregion [Delete]

        #region [TestPlatnyLoginZastupuProFunkci,LoginReferentaVeFunkci,TestPlatnyZastupFunkce,VratFunDleIdo,JmenoReferentaVeFunkciANazevFunkce,IxsRefReferentaNaFunkci,NazevFunkce,IxsNadrizeneFunkce,IxpNadrizenychFunkci,IxpPodrizenychFunkci]
        //==================================================
        GString Trans_TestPlatnyLoginZastupuProFunkci(GString ixsFun, GString loginName, GString passwd)
        {
            return new GGinsfun().TestPlatnyLoginZastupuProFunkci(ixsFun, loginName, passwd);
        }//Trans_TestPlatnyLoginZastupuProFunkci

        //==================================================
        public GString Trans_LoginReferentaVeFunkci(GString ixsFun)
        {
            return new GGinsfun().LoginReferentaVeFunkci(ixsFun);
        }//Trans_LoginReferentaVeFunkci

        //==================================================
        public void Trans_TestPlatnyZastupFunkce(GString ixsFun,
            GString ixsRef, out bool zastupFunkce)
        {
            //nad touto funkci nevita nevalidita
            new GGinsfun().TestPlatnyZastupFunkce(ixsFun, ixsRef, out zastupFunkce);
        }//Trans_TestPlatnyZastupFunkce

        //==================================================
        public GString Trans_VratFunDleIdo(GString Idk, GString ixsFun, bool zastup)
        {
            return new GGinsfun().VratFunDleIdo(Idk, ixsFun, zastup);
        }//Trans_VratFunDleIdo

        //==================================================
        public GString Trans_JmenoReferentaVeFunkciANazevFunkce(GString ixsFun)
        {
            return new GGinsfun().JmenoReferentaVeFunkciANazevFunkce(ixsFun);
        }//Trans_JmenoReferentaVeFunkciANazevFunkce

        //==================================================
        public GString Trans_IxsRefReferentaNaFunkci(GString ixsFun)
        {
            return new GGinsfun().IxsRefReferentaNaFunkci(ixsFun);
        }//Trans_IxsRefReferentaNaFunkci

        //==================================================
        public GString Trans_NazevFunkce(GString ixsFun)
        {
            return new GGinsfun().NazevFunkce(ixsFun);
        }//Trans_NazevFunkce

        //==================================================
        public void NazvyReferentaFunkceUzluOrj(GString ixsFun,
            out GString nazevRef, out GString nazevFun, out GString nazevOrj, out GString nazevSu)
        {
            //nad touto funkci nevita nevalidita
            new GGinsfun().NazvyReferentaFunkceUzluOrj(ixsFun, out nazevRef, out nazevFun,
                out nazevOrj, out nazevSu);
        }//NazvyReferentaFunkceUzluOrj

        //==================================================
        public GString Trans_IxsNadrizeneFunkce(GString ixsFun)
        {
            return new GGinsfun().IxsNadrizeneFunkce(ixsFun);
        }//Trans_IxsNadrizeneFunkce

        //==================================================
        public GString[] Trans_IxpNadrizenychFunkci(GString ixsFun)
        {
            return new GGinsfun().IxpNadrizenychFunkci(ixsFun);
        }//Trans_IxpNadrizenychFunkci

        //==================================================
        public GString[] Trans_IxpPodrizenychFunkci(GString ixsFun)
        {
            return new GGinsfun().IxpPodrizenychFunkci(ixsFun);
        }//Trans_IxpPodrizenychFunkci

        //==================================================
        public bool ExistujeFunkce(GString ixsFun)
        {
            return new GGinsfun().ExistujeFunkce(ixsFun);
        }//ExistujeFunkce
        #endregion [TestPlatnyLoginZastupuProFunkci,LoginReferentaVeFunkci,TestPlatnyZastupFunkce,VratFunDleIdo,JmenoReferentaVeFunkciANazevFunkce,IxsRefReferentaNaFunkci,NazevFunkce,IxsNadrizeneFunkce,IxpNadrizenychFunkci,IxpPodrizenychFunkci]

        #region [Service entry points]
        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GServiceReadResponse<GFunkcniMistoDto> IGFunkcniMisto.Read(GServiceReadRequest<GFunkcniMistoDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GServiceReadResponse<GFunkcniMistoDto> Read(GServiceReadRequest<GFunkcniMistoDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }//Read

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GServiceListResponse<GFunkcniMistoDto> IGFunkcniMisto.List(GServiceListRequest<GFunkcniMistoFilter> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GServiceListResponse<GFunkcniMistoDto> List(GServiceListRequest<GFunkcniMistoFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_List(rq);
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }//List

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GServiceListResponse<GFunkcniMistoDto> IGFunkcniMisto.ListZmp(GServiceListRequest<GFunkcniMistoFilter> rq)
        {
            return ListZmp(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GServiceListResponse<GFunkcniMistoDto> ListZmp(GServiceListRequest<GFunkcniMistoFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_ListZmp(rq);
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }//ListZmp

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GServiceSaveResponse<GFunkcniMistoDto> IGFunkcniMisto.Create(GServiceSaveRequest<GFunkcniMistoDto> rq)
        {
            return Create(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GServiceSaveResponse<GFunkcniMistoDto> Create(GServiceSaveRequest<GFunkcniMistoDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                GServiceSaveResponse<GFunkcniMistoDto> response = Trans_Commit_Create(rq);
                if (newTransaction) Commit();
                return response;
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }//Create

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GServiceSaveResponse<GFunkcniMistoDto> IGFunkcniMisto.Update(GServiceSaveRequest<GFunkcniMistoDto> rq)
        {
            return Update(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GServiceSaveResponse<GFunkcniMistoDto> Update(GServiceSaveRequest<GFunkcniMistoDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                GServiceSaveResponse<GFunkcniMistoDto> response = Trans_Commit_Update(rq);
                if (newTransaction) Commit();
                return response;
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }//Update

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GServiceSaveResponse<GFunkcniMistoDto> IGFunkcniMisto.Upsert(GServiceSaveRequest<GFunkcniMistoDto> rq)
        {
            return Upsert(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GServiceSaveResponse<GFunkcniMistoDto> Upsert(GServiceSaveRequest<GFunkcniMistoDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                GServiceSaveResponse<GFunkcniMistoDto> response = Trans_Commit_Upsert(rq);
                if (newTransaction) Commit();
                return response;
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }//Upsert

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GServiceSaveResponse<GFunkcniMistoDto> IGFunkcniMisto.Delete(GServiceSaveRequest<GFunkcniMistoDto> rq)
        {
            return Delete(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GServiceSaveResponse<GFunkcniMistoDto> Delete(GServiceSaveRequest<GFunkcniMistoDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                GServiceSaveResponse<GFunkcniMistoDto> response = Trans_Commit_Delete(rq);
                if (newTransaction) Commit();
                return response;
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }//Delete

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GString IGFunkcniMisto.TestPlatnyLoginZastupuProFunkci(GString ixsFun, GString loginName, GString passwd)
        {
            return TestPlatnyLoginZastupuProFunkci(ixsFun, loginName, passwd, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GString TestPlatnyLoginZastupuProFunkci(GString ixsFun, GString loginName, GString passwd, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_TestPlatnyLoginZastupuProFunkci(ixsFun, loginName, passwd);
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }//TestPlatnyLoginZastupuProFunkci

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GString IGFunkcniMisto.LoginReferentaVeFunkci(GString ixsFun)
        {
            return LoginReferentaVeFunkci(ixsFun, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GString LoginReferentaVeFunkci(GString ixsFun, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_LoginReferentaVeFunkci(ixsFun);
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }//LoginReferentaVeFunkci

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        void IGFunkcniMisto.TestPlatnyZastupFunkce(GString ixsFun, GString ixsRef, out bool zastupFunkce)
        {
            TestPlatnyZastupFunkce(ixsFun, ixsRef, out zastupFunkce, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public void TestPlatnyZastupFunkce(GString ixsFun, GString ixsRef, out bool zastupFunkce, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                Trans_TestPlatnyZastupFunkce(ixsFun, ixsRef, out zastupFunkce);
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }//TestPlatnyZastupFunkce

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GString IGFunkcniMisto.VratFunDleIdo(GString Idk, GString ixsFun, bool zastup)
        {
            return VratFunDleIdo(Idk, ixsFun, zastup, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GString VratFunDleIdo(GString Idk, GString ixsFun, bool zastup, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_VratFunDleIdo(Idk, ixsFun, zastup);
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }//VratFunDleIdo

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GString IGFunkcniMisto.JmenoReferentaVeFunkciANazevFunkce(GString ixsFun)
        {
            return JmenoReferentaVeFunkciANazevFunkce(ixsFun, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GString JmenoReferentaVeFunkciANazevFunkce(GString ixsFun, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_JmenoReferentaVeFunkciANazevFunkce(ixsFun);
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }//JmenoReferentaVeFunkciANazevFunkce

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GString IGFunkcniMisto.IxsRefReferentaNaFunkci(GString ixsFun)
        {
            return IxsRefReferentaNaFunkci(ixsFun, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GString IxsRefReferentaNaFunkci(GString ixsFun, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_IxsRefReferentaNaFunkci(ixsFun);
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }//IxsRefReferentaNaFunkci

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GString IGFunkcniMisto.NazevFunkce(GString ixsFun)
        {
            return NazevFunkce(ixsFun, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GString NazevFunkce(GString ixsFun, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_NazevFunkce(ixsFun);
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }//NazevFunkce

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GString IGFunkcniMisto.IxsNadrizeneFunkce(GString ixsFun)
        {
            return IxsNadrizeneFunkce(ixsFun, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GString IxsNadrizeneFunkce(GString ixsFun, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_IxsNadrizeneFunkce(ixsFun);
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }//IxsNadrizeneFunkce

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GString[] IGFunkcniMisto.IxpNadrizenychFunkci(GString ixsFun)
        {
            return IxpNadrizenychFunkci(ixsFun, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GString[] IxpNadrizenychFunkci(GString ixsFun, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_IxpNadrizenychFunkci(ixsFun);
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }//IxpNadrizenychFunkci

        //==================================================
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GString[] IGFunkcniMisto.IxpPodrizenychFunkci(GString ixsFun)
        {
            return IxpPodrizenychFunkci(ixsFun, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GString[] IxpPodrizenychFunkci(GString ixsFun, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_IxpPodrizenychFunkci(ixsFun);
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }//IxpPodrizenychFunkci
        #endregion [Service entry points]

    }//GGinsfunService
}//namespace
