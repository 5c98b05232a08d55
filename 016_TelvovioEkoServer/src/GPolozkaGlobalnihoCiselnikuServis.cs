using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Eko.Server
{
    public class GPolozkaGlobalnihoCiselnikuServis
        : GAppLogicService<GEkodgdtDto, GFilter<FilterPolozkaGlobalnihoCiselnikuEnum>>,
            IGISLPolozkaGlobalnihoCiselniku,
            ELDENIAServerGenerator482
    {
        private const short CreatedRecord = 100;
        private const short DeletedRecord = 900;

        private GServiceListResponse<GEkodgdtDto> Trans_List([GFilterDto(typeof(GPolozkaGlobalnihoCiselnikuFilterDto))] GServiceListRequest<FilterPolozkaGlobalnihoCiselnikuEnum> rq)
        {
            try
            {
                // ekodgdt
                var where = new GWhereBuilder();
                // ekodrdc
                var where2 = new GWhereBuilder();
                bool includeRdc = true;

                foreach (var filter in rq.Filters)
                {
                    if (filter.FilterId == FilterPolozkaGlobalnihoCiselnikuEnum.sysalix)
                    {
                        where.Add("g.sysalix", OperatorEnum.Equals, filter.Value);
                        where2.Add("r.sysalix", OperatorEnum.Equals, filter.Value);
                    }

                    if (filter.FilterId == FilterPolozkaGlobalnihoCiselnikuEnum.naduroven)
                    {
                        where.Add("g.naduroven", OperatorEnum.Equals, filter.Value);
                        includeRdc = false;
                    }
                }

                //adding ekodgdt 
                where.Add("g.kod_sysalix > 0");
                where.Add("g.aktivita < 900");

                //adding ekodrdc
                where2.Add("r.aktivita < 900");

                var selectD = new GSelectBuilder<GEkodgdtDto>();
                selectD
                    .Add("CAST(g.kod_sysalix as varchar(56))", nameof(GEkodgdtDto.id))
                    .Add("CAST(g.kod_sysalix_nad as varchar(56))", nameof(GEkodgdtDto.id_nad))
                    .Add("g.naduroven", nameof(GEkodgdtDto.naduroven))
                    .Add("g.zkratka", nameof(GEkodgdtDto.zkratka))
                    .Add("'' rokmes_od")
                    .Add("'' rokmes_do")
                    .Add("g.nazev", nameof(GEkodgdtDto.nazev))
                    .Add("g.poznamka", nameof(GEkodgdtDto.poznamka))
                    .Add("g.aktivita", nameof(GEkodgdtDto.aktivita))
                    .From("vas.ekodgdt g")
                    .Where(where);

                var selectR = new GSelectBuilder<GEkodgdtDto>();
                selectR
                    .Add(DbFunctions.Concat("r.rokmes_od", "r.hodnota_rdc"), nameof(GEkodgdtDto.id))
                    .Add("CAST(r.kod_sysalix as varchar(56))", nameof(GEkodgdtDto.id_nad))
                    .Add("-1 naduroven")
                    .Add("r.hodnota_rdc", nameof(GEkodgdtDto.zkratka))
                    .Add("r.rokmes_od", nameof(GEkodgdtDto.rokmes_od))
                    .Add("r.rokmes_do", nameof(GEkodgdtDto.rokmes_do))
                    .Add("r.nazev_rdc", nameof(GEkodgdtDto.nazev))
                    .Add("r.poznamka", nameof(GEkodgdtDto.poznamka))
                    .Add("r.aktivita", nameof(GEkodgdtDto.aktivita))
                    .From("vas.ekodrdc r")
                    .Where(where2);

                if (includeRdc)
                {
                    selectD.Union(selectR);
                }

                selectD.OrderBy("zkratka, rokmes_od");

                var resp = selectD.ExecuteRequest<GEkodgdtDto>(Database, rq);

                //hodnoty bez nadřízené položky se přiřadí pod položku "Nezařazené hodnoty"
                bool rdcFound = false;
                foreach (var datarow in resp.Data)
                {
                    if (!datarow.rokmes_od.IsNullOrWhiteSpace && datarow.id_nad == "0")
                    {
                        rdcFound = true;
                        datarow.id_nad = "-1";
                    }
                }

                if (rdcFound)
                {
                    GEkodgdtDto datarow = new GEkodgdtDto();
                    datarow.id = "-1";
                    datarow.zkratka = "#";
                    datarow.nazev = "Nezařazené hodnoty";
                    datarow.kod_sysalix = -1;
                    resp.Data.Insert(0, datarow);
                }

                return resp;
            }
            catch (Exception ex)
            {
                throw new GException(2680037, 2680038, ex);
            }
        }

        /// <summary>
        /// Vrací hodnoty koresponující s argumenty server metody
        /// </summary>
        public GEkodgduDto GEkodgdu(GInt32 sysalix, GInt16 naduroven)
        {
            GEkodgduDataSet.SeznamDataTable dt = new GEkodgduDataSet().Seznam;
            string sql = @" select	ekodgdu.naduroven, ekodgdu.nazev, ekodgdu.poznamka, ekodgdu.aktivita from	vas.ekodgdu ekodgdu where 	ekodgdu.sysalix = ? and ekodgdu.naduroven = ? and ekodgdu.aktivita < 900";

            this.FillDataTable(dt, sql, sysalix, naduroven);
            return GDtoConverter.ToDto<GEkodgduDto>(dt[0]);
        }

        private GServiceSaveResponse<GEkodgdtDto> Trans_Commit_Create(GServiceSaveRequest<GEkodgdtDto> rq)
        {
            try
            {
                InsertUpdatePolozka(rq.Data, (GInt16)CreatedRecord);
            }
            catch (Exception ex)
            {
                throw new GException(2680038, 2680039, ex);
            }

            return new GServiceSaveResponse<GEkodgdtDto>(rq);
        }

        private GServiceSaveResponse<GEkodgdtDto> Trans_Commit_Delete(GServiceSaveRequest<GEkodgdtDto> rq)
        {
            try
            {
                InsertUpdatePolozka(rq.Data, (GInt16)DeletedRecord);
            }
            catch (Exception ex)
            {
                throw new GException(2680039, 2680039, ex);
            }

            return new GServiceSaveResponse<GEkodgdtDto>(rq);
        }

        private void InsertUpdatePolozka(GEkodgdtDto data, GInt16 aktivita)
        {
            GInsertUpdateBuilder xSql = new GInsertUpdateBuilder();
            xSql.AddKey("sysalix", data.sysalix);

            GInt32 newKod_SYSALIX = data.kod_sysalix;
            //pokud se jedná o vložení nového záznamu do číselníku, tak je work around k nalezení nového primárního klíče následující
            if (data.kod_sysalix == -1)
            {
                string sql1 = @" select	max (kod_sysalix)+1 from	vas.ekodgdt where	sysalix = ?";

                newKod_SYSALIX = SelectImmediateInt32(sql1, data.sysalix);
            }


            xSql.AddKey("kod_sysalix", newKod_SYSALIX);
            xSql.AddDZ(aktivita);

            if (aktivita < (GInt16)DeletedRecord)
            {
                xSql.Add("naduroven", data.naduroven);
                xSql.Add("zkratka", data.zkratka);
                xSql.Add("nazev", data.nazev);
                xSql.Add("poznamka", data.poznamka);

                //pokud se nejedná o globální sysalix, pak přidat kod_sysalix_nad
                if (data.kod_sysalix_nad != null)
                {
                    xSql.Add("kod_sysalix_nad", data.kod_sysalix_nad);
                }
            }

            xSql.RunInsertOrUpdate(Database, "ekodgdt", true);

            //pokud se jedná o vložení nového záznamu do číselníku, tak je work around k nalezení nového primárního klíče následující
            if (data.kod_sysalix == -1)
            {
                data.kod_sysalix = newKod_SYSALIX;
                data.id = newKod_SYSALIX.ToString();
            }
        }

        private bool RdcOverlay(GEkodgdtDto datarow)
        {
            GEkodrdcDataSet.SeznamDataTable dtIntervals = PrekryteIntervalyTable(datarow, false); //Kontrola, jestli nemá nově vkládaný záznam hodnotu v období, kde se nachází záznam předchozí.
            return dtIntervals.Rows.Count > 0;
        }

        private GEkodrdcDataSet.SeznamDataTable PrekryteIntervalyTable(GEkodgdtDto datarow, bool pouzeNezarazene)
        {
            GEkodrdcDataSet.SeznamDataTable intervals01 = new GEkodrdcDataSet().Seznam;

            string sqlInterval = @" select * from vas.ekodrdc where sysalix = ?" +
                                 " and ( rokmes_od <= ?" +
                                 " and rokmes_do >= ?" + //CELY uvnitr
                                 " or" +
                                 " rokmes_od >= ?" +
                                 " and rokmes_od <= ?" + //VLEZE ZLEVA
                                 " or" +
                                 " rokmes_do >= ?" +
                                 " and rokmes_do <= ?" + //VLEZE ZPRAVA
                                 " ) " +
                                 " and hodnota_rdc = ?" +
                                 " and aktivita < 900" +
                                 (pouzeNezarazene ? " and aktivita = 300" : "");

            FillDataTable(intervals01, sqlInterval,
                datarow.sysalix,
                datarow.rokmes_od, datarow.rokmes_do,
                datarow.rokmes_od, datarow.rokmes_do,
                datarow.rokmes_od, datarow.rokmes_do,
                datarow.zkratka);
            return intervals01;
        }

        public void Trans_Commit_UpdateRocniHodnota(GEkodgdtDto datarow, GString hodnota_rdc_old, GString rokmes_od_old)
        {
            //Součtový interval je smazán
            DeleteRocniHodnota(datarow.sysalix, rokmes_od_old, hodnota_rdc_old, false);

            if (RdcOverlay(datarow))
            {
                //Hodnoty se nesmějí překrývat
                throw new GNonFatalException(2680040, 2680040);
            }

            DoInsertRdc(datarow, false);
        }

        public void Trans_Commit_InsertRocniHodnota(GEkodgdtDto datarow)
        {
            if (RdcOverlay(datarow))
            {
                //Hodnoty se nesmějí překrývat
                throw new GNonFatalException(2680041, 2680040);
            }

            DoInsertRdc(datarow, false);
        }

        public void Trans_Commit_DeleteRocniHodnota(GInt32 sysalix, GString rokmes_od, GString hodnota_rdc_old)
        {
            string strSql = @"delete from vas.ekodrdc
				where sysalix = ? and rokmes_od = ? and hodnota_rdc = ?";
            Database.SQL.Execute(strSql, sysalix, rokmes_od, hodnota_rdc_old);
        }

        private void Trans_Commit_DoInsertRdc(GEkodgdtDto datarow)
        {
            if (datarow.nazev.ToString().Length > 255)
            {
                datarow.nazev = datarow.nazev.ToString().Substring(0, 255);
            }

            if (datarow.poznamka.ToString().Length > 255)
            {
                datarow.poznamka = datarow.poznamka.ToString().Substring(0, 255);
            }

            if (datarow.aktivita == null || datarow.aktivita.IsNull)
            {
                datarow.aktivita = (GInt16)CreatedRecord;
            }

            GInsertUpdateBuilder xSql = new GInsertUpdateBuilder();
            xSql.Add("sysalix", datarow.sysalix);
            xSql.Add("rokmes_od", datarow.rokmes_od);
            xSql.Add("hodnota_rdc", datarow.zkratka);
            xSql.Add("kod_sysalix", datarow.kod_sysalix);
            xSql.Add("nazev_rdc", datarow.nazev);
            xSql.Add("rokmes_do", datarow.rokmes_do);
            xSql.Add("poznamka", datarow.poznamka);
            xSql.AddDZ(datarow.aktivita);

            string strInsertSql = "INSERT INTO vas.ekodrdc " + xSql.Insert + " VALUES " + xSql.Values;
            Database.SQL.Execute(strInsertSql, xSql.InParams);
        }

        public void Import(GEkodgdtDto[] data)
        {
            foreach (GEkodgdtDto datarow in data)
            {
                if (datarow.naduroven > 0)
                {
                    InsertUpdatePolozka(datarow, (GInt16)CreatedRecord);
                }
                else
                {
                    UpdateRocniHodnota(datarow, datarow.zkratka, datarow.rokmes_od, false);
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceListResponse<GEkodgdtDto> IGISLPolozkaGlobalnihoCiselniku.List(GServiceListRequest<FilterPolozkaGlobalnihoCiselnikuEnum> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceListResponse<GEkodgdtDto> List(GServiceListRequest<FilterPolozkaGlobalnihoCiselnikuEnum> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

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
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceSaveResponse<GEkodgdtDto> IGISLPolozkaGlobalnihoCiselniku.Create(GServiceSaveRequest<GEkodgdtDto> rq)
        {
            return Create(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceSaveResponse<GEkodgdtDto> Create(GServiceSaveRequest<GEkodgdtDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GServiceSaveResponse<GEkodgdtDto> response = Trans_Commit_Create(rq);
                if (newTransaction)
                {
                    Commit();
                }

                return response;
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
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceSaveResponse<GEkodgdtDto> IGISLPolozkaGlobalnihoCiselniku.Delete(GServiceSaveRequest<GEkodgdtDto> rq)
        {
            return Delete(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceSaveResponse<GEkodgdtDto> Delete(GServiceSaveRequest<GEkodgdtDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GServiceSaveResponse<GEkodgdtDto> response = Trans_Commit_Delete(rq);
                if (newTransaction)
                {
                    Commit();
                }

                return response;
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
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGISLPolozkaGlobalnihoCiselniku.UpdateRocniHodnota(GEkodgdtDto datarow, GString hodnota_rdc_old, GString rokmes_od_old)
        {
            UpdateRocniHodnota(datarow, hodnota_rdc_old, rokmes_od_old, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void UpdateRocniHodnota(GEkodgdtDto datarow, GString hodnota_rdc_old, GString rokmes_od_old, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_UpdateRocniHodnota(datarow, hodnota_rdc_old, rokmes_od_old);
                if (newTransaction)
                {
                    Commit();
                }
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
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGISLPolozkaGlobalnihoCiselniku.InsertRocniHodnota(GEkodgdtDto datarow)
        {
            InsertRocniHodnota(datarow, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void InsertRocniHodnota(GEkodgdtDto datarow, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_InsertRocniHodnota(datarow);
                if (newTransaction)
                {
                    Commit();
                }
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
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGISLPolozkaGlobalnihoCiselniku.DeleteRocniHodnota(GInt32 sysalix, GString rokmes_od, GString hodnota_rdc_old)
        {
            DeleteRocniHodnota(sysalix, rokmes_od, hodnota_rdc_old, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void DeleteRocniHodnota(GInt32 sysalix, GString rokmes_od, GString hodnota_rdc_old, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_DeleteRocniHodnota(sysalix, rokmes_od, hodnota_rdc_old);
                if (newTransaction)
                {
                    Commit();
                }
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
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void DoInsertRdc(GEkodgdtDto datarow, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_DoInsertRdc(datarow);
                if (newTransaction)
                {
                    Commit();
                }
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
                    CondDbDisconnect();
                }
            }
        }
    }
}
