#region Using directives

using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Server;
using Telvovio.Pap.Interface;
using Telvovio.Evz.Interface;

#endregion

namespace Telvovio.Evz.Server
{
    public class GKomPlnService: GAppLogicService<GEvzvkprDto, FilEvzvkpr>, IGEvzKomPln, ELDENIAServerGenerator482
    {
        private GPapCommon m_PapCommon;

        #region Public properties

        /// <summary>
        /// shared komponenta
        /// </summary>
        public GPapCommon PapCommon
        {
            get
            {
                if (m_PapCommon == null)
                    m_PapCommon = new GPapCommon();
                return m_PapCommon;
            }
        }

        #endregion

        public GServiceListResponse<GEvzvkprDto> Trans_List(GServiceListRequest<FilEvzvkpr> rq)
        {
            GWhereBuilder whr = new GWhereBuilder();

            GString l_ItemId = "";

            foreach (GFilter<FilEvzvkpr> filter in rq.Filters)
            {
                GWhere w = new GWhere(filter);

                if (filter.FilterId == FilEvzvkpr.Ixs_pri)
                {
                    l_ItemId = filter.Value.ToString();
                    w.Enabled = false;
                }

                whr.Add(w);
            }

            if (!l_ItemId.IsNullOrEmpty)
            {
                whr.Add("evzvkpr.ixs_pri = '" + SqlLiteral(l_ItemId.Trim()) + "'");
                whr.Add("evzvkpr.zmenu_prov = ginszmp.ixs_zmp");
                return Select(rq).Where(whr).ExecuteRequest<GEvzvkprDto>(this, rq); 
            }
            else
                return new GServiceListResponse<GEvzvkprDto>();

        }

        private static string SqlLiteral(GString value)
        {
            string text = (object)value == null ? null : (string)value;
            return text == null ? "" : text.Replace("'", "''");
        }

        private GSelectBuilder Select(IGAppLogicDataRequest rq)
        {

            GSelectBuilder<GEvzvkprDto> sel = new GSelectBuilder<GEvzvkprDto>();

            sel.Add("evzvkpr.ixs_pri")
               .Add("evzvkpr.id_kmd");

            if (PapCommon.NactiParam("evz_def_kmdvaz") == "1")
            {
                //Komodita --> komodita
                sel.AddSubselect("kmd.nazev_kmd", "vas.pkrskmd kmd", "kmd.id_kmd = evzvkpr.id_kmd", "nazev_kmd");
            }
            else
            {
                //Komodita --> sklad
                sel.AddSubselect("skla.nazev", "vas.ekoskla skla", "skla.skp = evzvkpr.id_kmd", "nazev_kmd");
            }

            sel.Add("evzvkpr.popis");
            sel.Add("evzvkpr.mj")
               .AddSubselect("gincmej.mj_txt", "vas.gincmej", "gincmej.mj = evzvkpr.mj", "mj_txt");
            sel.Add("evzvkpr.aktivita")
               .Add("evzvkpr.dat_zmena")
               .Add("evzvkpr.zmenu_prov");

            sel.Add("evzvkpr.pmj_pl");

            sel.Add("evzvkpr.pmj_sk");

            sel.Add("ginszmp.nazev_rf")
               .From("vas.evzvkpr evzvkpr, vas.ginszmp ginszmp");
            sel.OrderBy("evzvkpr.ixs_pri, evzvkpr.id_kmd");
            
            return sel; 
            
        }

        #region UPDATE

        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Update(GServiceSaveRequest<GEvzvkprDto> rq)
        {
            GCommonReturnDto l_navrat = new GCommonReturnDto();

            GEvzvkprDto zaznam = rq.Data;

            if ((zaznam.aktivita == null || zaznam.aktivita.IsNull || (zaznam.aktivita != 100 && zaznam.aktivita != 900)))
            {
                l_navrat.hlas = GResources.GetResourceText(26600033);
                return l_navrat;
            }

            Kontrola(zaznam, l_navrat);

            if (l_navrat.hlas == "")
            {
                l_navrat.ok = UpdVkpr(zaznam, true);
            }

            return l_navrat;
        }

        //kontrolní metoda pro opakující se konstrukce

        private void Kontrola(GEvzvkprDto zaznam, GCommonReturnDto l_navrat)
        {
            if (zaznam.ixs_pri==null || zaznam.ixs_pri.IsNullOrEmpty)
            {
                l_navrat.hlas = GResources.GetResourceText(26600034);
            }

            else
                if( zaznam.id_kmd == null || zaznam.id_kmd.IsNullOrEmpty)
                {
                    l_navrat.hlas = GResources.GetResourceText(26600249);
                }
                else
                    if(zaznam.mj == null || zaznam.mj.IsNullOrEmpty)
                    {
                        l_navrat.hlas = GResources.GetResourceText(26600250);
                    }
                    else
                        if (zaznam.id_kmd == null || zaznam.id_kmd.IsNullOrEmpty)
                        {
                            l_navrat.hlas = GResources.GetResourceText(26600251);
                        }
        }
        #endregion

        #region INSERT

        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Insert(GServiceSaveRequest<GEvzvkprDto> rq)
        {
            GCommonReturnDto l_navrat = new GCommonReturnDto();

            GEvzvkprDto zaznam = rq.Data;

            if (base.SelectImmediateInt32("SELECT count(*) FROM vas.evzvkpr WHERE ixs_pri = '" + SqlLiteral(zaznam.ixs_pri) + "' AND id_kmd = '" + SqlLiteral(zaznam.id_kmd) + "'") > 0)
            {
                l_navrat.hlas = GResources.GetResourceText(26600223);
                return l_navrat;
            }

            Kontrola(zaznam, l_navrat);

            if (l_navrat.hlas == "")
            {
                zaznam.aktivita = 100;
                l_navrat.ok = UpdVkpr(zaznam, false);
            }

            return l_navrat;
        }

        private bool UpdVkpr(GEvzvkprDto zaznam, bool isUpdate)
        {
            GInt16 ret = -1;

            if (zaznam.pmj_sk == null)
            {
                zaznam.pmj_sk = 0;
            }

            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            builder.AddKey("ixs_pri", zaznam.ixs_pri.Trim());
            builder.AddKey("id_kmd", zaznam.id_kmd.Trim());
            builder.Add("popis", (object)zaznam.popis == null ? null : zaznam.popis.Trim());
            builder.Add("mj", zaznam.mj.Trim());
            builder.Add("pmj_pl", zaznam.pmj_pl);
            builder.Add("pmj_sk", zaznam.pmj_sk);
            builder.Add("aktivita", zaznam.aktivita);
            builder.AddDZ();

            if (isUpdate)
                builder.RunUpdate(ServerContext.Database, "vas.evzvkpr");
            else
                builder.RunInsert(ServerContext.Database, "vas.evzvkpr");

            ret = (Int16)1;
            return ret == 1;
        }

        #endregion

        #region Service entry points

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GServiceListResponse<GEvzvkprDto> IGEvzKomPln.List(GServiceListRequest<FilEvzvkpr> rq)
        {
            return List(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceListResponse<GEvzvkprDto> List(GServiceListRequest<FilEvzvkpr> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GServiceSaveResponse<GCommonReturnDto> IGEvzKomPln.Update(GServiceSaveRequest<GEvzvkprDto> rq)
        {
            return Update(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceSaveResponse<GCommonReturnDto> Update(GServiceSaveRequest<GEvzvkprDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                GServiceSaveResponse<GCommonReturnDto> response = Trans_Commit_Update(rq);
                if (newTransaction)
                    base.Commit();
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GServiceSaveResponse<GCommonReturnDto> IGEvzKomPln.Insert(GServiceSaveRequest<GEvzvkprDto> rq)
        {
            return Insert(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceSaveResponse<GCommonReturnDto> Insert(GServiceSaveRequest<GEvzvkprDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                GServiceSaveResponse<GCommonReturnDto> response = Trans_Commit_Insert(rq);
                if (newTransaction)
                    base.Commit();
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        #endregion
}
}
