using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using Telvovio.General;
//using Telvovio.General.Validation; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.Factory; // namespace declared by no part
//using Telvovio.General.Logging; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Debugger; // namespace declared by no part
using Telvovio.Evz.Interface;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server;

namespace Telvovio.Evz.Server
{
    public class GKomiseService : GAppLogicService<GEvzvoksDto, FilEvzvoks>, IGEvzKomise, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {

        #region AppLogic.Interface   
        public GServiceListResponse<GEvzvoksDto> Trans_List(GServiceListRequest<FilEvzvoks> rq)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();

            GString idspi = new GString("", (ushort)12);
            GString iProvadeni = new GString("", (ushort)12);
            GInt32 por_cislo = -1;
            GInt16 ktg_typ = -1;

            foreach (GFilter<FilEvzvoks> filter in rq.Filters)
            {
                GWhere where = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilEvzvoks.IdSpi:
                        idspi = (GString)filter.Value.ToString();
                        where.Enabled = false;
                        break;
                    case FilEvzvoks.IProvadeni:
                        iProvadeni = (GString)filter.Value.ToString();
                        where.Enabled = false;
                        break;
                    case FilEvzvoks.Por_Cis:
                        por_cislo = GInt32.Parse(filter.Value.ToString());
                        where.Enabled = false;
                        break;
                    case FilEvzvoks.Ktg_typ:
                        ktg_typ = GInt16.Parse(filter.Value.ToString());
                        where.Enabled = false;
                        break;
                }
                whereBuilder.Add(where);
            }

            if (ktg_typ == new GInt16(2632) || ktg_typ == new GInt16(2634))
            {
                if (SelectImmediateInt16(@"SELECT Count(*) FROM vas.evzvoks WHERE ixs_pri = ? 
                                                    and ixp = ? and ixp in (select ixp from vas.evzspid where  ixs_pri = ? and  ktg_typ = " + ktg_typ.ToString() + ")", idspi.Trim(), iProvadeni.Trim(), idspi.Trim()) == GInt32.Parse(0))
                {
                    Plneni(idspi, iProvadeni, ktg_typ);
                }
            }

            whereBuilder.Add("");
            if (!idspi.IsNullOrEmpty && !iProvadeni.IsNullOrEmpty)
            {
                whereBuilder.Add("evzvoks.ixs_pri = '" + idspi.Trim().ToString().Replace("'", "''") + "'");
                whereBuilder.Add("evzvoks.ixp = '" + iProvadeni.Trim().ToString().Replace("'", "''") + "'");
                whereBuilder.Add("evzvoks.ixs_oko = evzsoko.ixs_oko");
                whereBuilder.Add("evzvoks.zmenu_prov = ginszmp.ixs_zmp");

                if (por_cislo != GInt32.Parse(-1))
                {
                    whereBuilder.Add("evzvoks.por_cis = " + por_cislo);
                }

                return Select(rq).Where(whereBuilder).ExecuteRequest<GEvzvoksDto>(this, rq);
            }
            else
            {
                return new GServiceListResponse<GEvzvoksDto>();
            }
        }

        private GSelectBuilder Select(IGAppLogicDataRequest rq)
        {
            return new GSelectBuilder<GEvzvoksDto>()
                .Add("evzvoks.ixs_pri")
                .Add("evzvoks.ixp")
                .Add("evzvoks.por_cis")
                .Add("evzvoks.ixs_oko")
                .Add("evzvoks.id_tks")
                .Add("evzvoks.id_uks")
                .AddSubselect("cis.id_uks_txt", "vas.evzcuks cis", "cis.id_uks = evzvoks.id_uks", "id_uks_txt")
                .Add("evzvoks.popis_oks")
                .Add("evzvoks.aktivita")
                .Add("evzvoks.dat_zmena")
                .Add("evzvoks.zmenu_prov")
                .Add("evzsoko.zkratka")
                .Add("evzsoko.nazev")
                .Add("evzsoko.jmeno")
                .Add("evzsoko.prijmeni")
                .Add("ginszmp.nazev_rf")
                .From("vas.evzvoks evzvoks, vas.evzsoko evzsoko, vas.ginszmp ginszmp")
                .OrderBy("evzvoks.por_cis");
        }

        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Update(GServiceSaveRequest<GEvzvoksDto> rq)
        {
            GCommonReturnDto ret = new GCommonReturnDto();
            GEvzvoksDto zaznam = rq.Data;
            if (zaznam.aktivita == null || zaznam.aktivita.IsNull || (zaznam.aktivita != GInt16.Parse(100) && zaznam.aktivita != GInt16.Parse(900)))
            {
                ret.hlas = GResources.GetResourceText(26600033);
            }
            else if (zaznam.ixs_pri == null || zaznam.ixs_pri.IsNullOrEmpty || zaznam.ixp == null || zaznam.ixp.IsNullOrEmpty || zaznam.por_cis == null || zaznam.por_cis.IsNull)
            {
                ret.hlas = GResources.GetResourceText(26600034);
            }
            else
            {
                ret.ok = UpdVoks(zaznam, false);
            }

            return ret;
        }

        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_InsUpd(GServiceSaveRequest<GEvzvoksDto> rq)
        {
            GCommonReturnDto ret = new GCommonReturnDto();
            GEvzvoksDto zaznam = rq.Data;


            if (SelectImmediateInt32("SELECT count(*) FROM vas.evzvoks WHERE ixs_pri = ? AND ixp = ? and ixs_oko = ?", zaznam.ixs_pri, zaznam.ixp, zaznam.ixs_oko) > GInt32.Parse("0"))
            {
                if (zaznam.por_cis == null || zaznam.por_cis.IsNull)
                {
                    ret.hlas = GResources.GetResourceText(26600224);
                    return ret;
                }
            }

            if (zaznam.ixs_pri == null || zaznam.ixs_pri.IsNullOrEmpty || zaznam.ixp == null || zaznam.ixp.IsNullOrEmpty || zaznam.id_uks == null || zaznam.id_uks.IsNull || zaznam.id_tks == null || zaznam.id_tks.IsNull || zaznam.ixs_oko == null || zaznam.ixs_oko.IsNull)
            {
                ret.hlas = GResources.GetResourceText(26600036);
            }
            else
            {
                zaznam.aktivita = new GInt16(100);
                if (zaznam.popis_oks == null)
                {
                    zaznam.popis_oks = "";
                }

                ret.ok = UpdVoks(zaznam, true);
            }

            return ret;
        }

        public bool UpdVoks(GEvzvoksDto zaznam, bool insUpd)
        {
            bool ret = false;
            if (insUpd)
            {
                if (zaznam.por_cis == null || zaznam.por_cis.IsNull)
                {
                    GInt32 count = SelectImmediateInt32("SELECT count(*) FROM vas.evzvoks WHERE ixs_pri = ? AND ixp = ?", zaznam.ixs_pri, zaznam.ixp);
                    if (count == null || count.IsNull)
                    { count = GInt32.Parse(0); }
                    count = (GInt32)((int)count + 1);
                    this.Database.SQL.Execute("Insert into vas.evzvoks (ixs_pri, ixp, por_cis, ixs_oko, id_tks, id_uks, popis_oks, aktivita , dat_zmena, zmenu_prov) Values(?,?,?,?,?,?,?,?, " + this.Database.DBConst.Sysdate + ", ?)",
                    zaznam.ixs_pri, zaznam.ixp, count, zaznam.ixs_oko, zaznam.id_tks, zaznam.id_uks, zaznam.popis_oks, zaznam.aktivita, this.SessionInfo.IxsZmp);
                    ret = true;
                }
                else
                {
                    this.Database.SQL.Execute(@"UPDATE vas.evzvoks SET id_uks = ?, popis_oks = ?, dat_zmena = " + this.Database.DBConst.Sysdate + @" , zmenu_prov = ?
                                            WHERE ixs_pri = ? AND ixp = ? AND por_cis = " + zaznam.por_cis,
                                            zaznam.id_uks, zaznam.popis_oks, this.SessionInfo.IxsZmp, zaznam.ixs_pri, zaznam.ixp);
                    ret = true;
                }
            }
            else
            {
                GInt32 count = SelectImmediateInt32("SELECT count(*) FROM vas.evzvoks WHERE ixs_pri = ? AND ixp = ? AND por_cis = " + zaznam.por_cis, zaznam.ixs_pri, zaznam.ixp);
                if (count == null || count.IsNull)
                { count = GInt32.Parse(0); }
                if (count != GInt32.Parse(0))
                {
                    this.Database.SQL.Execute(@"UPDATE vas.evzvoks SET aktivita = ?, dat_zmena = " + this.Database.DBConst.Sysdate + @" , zmenu_prov = ? 
                                            WHERE ixs_pri = ? AND ixp = ? AND por_cis = " + zaznam.por_cis,
                                            zaznam.aktivita, this.SessionInfo.IxsZmp, zaznam.ixs_pri, zaznam.ixp);
                    ret = true;
                }
            }

            return ret;
        }

        private void Trans_Commit_Plneni(GString ixs_pri, GString ixp, GInt16 ktg_typ)
        {

            GEvzvoksDto zaznam = new GEvzvoksDto();
            zaznam.ixs_pri = ixs_pri;
            zaznam.ixp = ixp;

            GInt16 ktg_custom = new GInt16(0);
            
            if (ktg_typ == new GInt16(2624))
            {
                ktg_custom = new GInt16(2622);
            }

            if (ktg_typ == new GInt16(2634))
            {
                ktg_custom = new GInt16(2632);
            }

            GString comp = new GString("", (ushort)12);

            if (ktg_custom != new GInt16(0))
            {
                GString iProvadeni = SelectImmediateString(@"SELECT ixp FROM vas.evzspid evzspid WHERE evzspid.ixs_pri = ? 
                                                    and evzspid.ktg_typ = " + ktg_custom + " and evz_stav IN(20,30,50)", ixs_pri.Trim());
                if (iProvadeni != null && !iProvadeni.IsNull)
                {
                    comp = iProvadeni;
                }
            }

            GInt32 pocetVok = SelectImmediateInt16(@"SELECT Count(*) FROM vas.evzvoks WHERE ixs_pri = ? 
                                                    and ixp = ?", ixs_pri.Trim(), comp.Trim());
            if (pocetVok > GInt32.Parse(0))
            {
                for (int i = 1; i <= pocetVok; i++)
                {
                    GServiceListRequest<FilEvzvoks> request = new GServiceListRequest<FilEvzvoks>();
                    List<GFilter<FilEvzvoks>> filtry = new List<GFilter<FilEvzvoks>>();
                    filtry.Add(new GFilter<FilEvzvoks>(FilEvzvoks.IdSpi, OperatorEnum.Equals, ixs_pri));
                    filtry.Add(new GFilter<FilEvzvoks>(FilEvzvoks.IProvadeni, OperatorEnum.Equals, comp));
                    filtry.Add(new GFilter<FilEvzvoks>(FilEvzvoks.Por_Cis, OperatorEnum.Equals, GInt32.Parse(i)));
                    request.Filters = filtry.ToArray();
                    GServiceListResponse<GEvzvoksDto> response = List(request, false);

                    zaznam.por_cis = GInt32.Parse(i);
                    zaznam.aktivita = GInt16.Parse(100);
                    zaznam.ixs_oko = response.Data[0].ixs_oko;
                    zaznam.id_tks = response.Data[0].id_tks;
                    zaznam.id_uks = response.Data[0].id_uks;

                    this.InsUpd(zaznam, false);
                }
            }

        }


        #region ELDENIAServerGenerator
        // **************************************************************************************
        // !!! Attention - generated by 'ELDENIAServerGenerator', any changes here will be lost !!! *
        // **************************************************************************************
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GServiceListResponse<GEvzvoksDto> IGEvzKomise.List(GServiceListRequest<FilEvzvoks> rq)
        {
            return List(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceListResponse<GEvzvoksDto> List(GServiceListRequest<FilEvzvoks> rq, bool newTransaction = false)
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

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GServiceSaveResponse<GCommonReturnDto> IGEvzKomise.Update(GServiceSaveRequest<GEvzvoksDto> rq)
        {
            return Update(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceSaveResponse<GCommonReturnDto> Update(GServiceSaveRequest<GEvzvoksDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GServiceSaveResponse<GCommonReturnDto> rs = Trans_Commit_Update(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return rs;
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

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GServiceSaveResponse<GCommonReturnDto> IGEvzKomise.InsUpd(GServiceSaveRequest<GEvzvoksDto> rq)
        {
            return InsUpd(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceSaveResponse<GCommonReturnDto> InsUpd(GServiceSaveRequest<GEvzvoksDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GServiceSaveResponse<GCommonReturnDto> rs = Trans_Commit_InsUpd(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return rs;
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

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public void Plneni(GString ixs_pri, GString ixp, GInt16 ktg_typ, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_Plneni(ixs_pri, ixp, ktg_typ);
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
        #endregion

        #endregion
    }
}
