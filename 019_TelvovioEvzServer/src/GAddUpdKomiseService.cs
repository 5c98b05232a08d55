using Telvovio.Evz.Interface;
using Telvovio.Evz.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;


namespace Telvovio.Evz.Server
{
    public class GAddUpdKomiseService :GAppLogicService<GEvzsokoDto, FilEvzvoks>, IGEvzAddUpdKomise, ELDENIAServerGenerator482
    {
        /// <remarks>by generator, eui482</remarks>
        public GServiceListResponse<GEvzsokoDto> Trans_List(GServiceListRequest<FilEvzvoks> rq)
        {
            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("evzsoko.zmenu_prov = ginszmp.ixs_zmp");
            var result= Select(rq).Where(wb).ExecuteRequest<GEvzsokoDto>(this, rq);
            foreach(GEvzsokoDto data in result.Data)
            {
                data.smazat = VratPocetPouziti(data.ixs_oko) == GInt32.Parse(0);
            }
            return result;
        }

        private GInt32 VratPocetPouziti(GString ixs_oko)
        {
          return  SelectImmediateInt32("Select count(*) from vas.evzvoks where ixs_oko = ? and aktivita = 100", ixs_oko);
        }

        private GSelectBuilder Select(IGAppLogicDataRequest rq)
        {
          return new GSelectBuilder<GEvzsokoDto>()
            .Add("evzsoko.ixs_oko")
            .Add("evzsoko.zkratka")
            .Add("evzsoko.nazev")
            .Add("evzsoko.jmeno")
            .Add("evzsoko.prijmeni")
            .Add("evzsoko.tit_pred")
            .Add("evzsoko.tit_za")
            .Add("evzsoko.nazev")
            .Add("evzsoko.poznamka")
            .Add("evzsoko.dat_od")
            .Add("evzsoko.dat_do")
            .Add("evzsoko.aktivita")
            .Add("evzsoko.dat_zmena")
            .Add("evzsoko.zmenu_prov")
            .Add("ginszmp.nazev_rf")
            .From("vas.evzsoko evzsoko, vas.ginszmp ginszmp")
            .OrderBy("evzsoko.nazev");
        }
        private void NaplnNullPole(GEvzsokoDto zaznam)
        {
            if (zaznam.zkratka is null)
            {
                zaznam.zkratka = new GString("");
            }
            if (zaznam.nazev is null)
            {
                zaznam.nazev = new GString("");
            }
            if (zaznam.jmeno is null)
            {
                zaznam.jmeno = new GString("");
            }
            if (zaznam.tit_pred is null)
            {
                zaznam.tit_pred = new GString("");
            }
            if (zaznam.tit_za is null)
            {
                zaznam.tit_za = new GString("");
            }
            if (zaznam.poznamka is null)
            {
                zaznam.poznamka = new GString("");
            }
            if (zaznam.dat_od is null)
            {
                zaznam.dat_od = new GDate();
            }
            if (zaznam.dat_do is null)
            {
                zaznam.dat_do = new GDate();
            }
            if (zaznam.ixs_ref is null)
            {
                zaznam.ixs_ref = new GString("");
            }
        }
        /// <summary>Příkazy ukládajicí záznam.</summary>
        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Insert(GServiceSaveRequest<GEvzsokoDto> rq)
        {
            GEvzsokoDto zaznam = rq.Data;
            GCommonReturnDto response = new GCommonReturnDto();
            zaznam.ixs_oko = GenerateIxx("evzroko");
            zaznam.aktivita = GInt16.Parse(100);
            NaplnNullPole(zaznam);
            Database.SQL.Execute("Insert into vas.evzsoko (ixs_oko, zkratka, nazev, jmeno, prijmeni, tit_pred, tit_za, aktivita, poznamka, dat_od, dat_do, ixs_ref, dat_zmena, zmenu_prov) " +
                                    " Values(?,?,?,?,?,?,?,?,?,?,?,?," + Database.DBConst.Sysdate + ", ?)", zaznam.ixs_oko,zaznam.zkratka, zaznam.nazev, zaznam.jmeno, zaznam.prijmeni, 
                                    zaznam.tit_pred, zaznam.tit_za, zaznam.aktivita, zaznam.poznamka, zaznam.dat_od, zaznam.dat_do, zaznam.ixs_ref, SessionInfo.IxsZmp);


            response.ok = true;
            return response;
        }

        /// <summary>Příkazy ukládající změny v záznamu.</summary>
        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Update(GServiceSaveRequest<GEvzsokoDto> rq)
        {
            GCommonReturnDto response = new GCommonReturnDto();

            GEvzsokoDto zaznam = rq.Data;
            NaplnNullPole(zaznam);

            Database.SQL.Execute(@"UPDATE vas.evzsoko SET zkratka = ?,  
                                                              nazev = ?,
                                                              jmeno = ?,
                                                              prijmeni = ?,
                                                              tit_pred = ?,
                                                              tit_za = ?,
                                                              aktivita = ?,
                                                              poznamka = ?,
                                                              dat_od = ?,
                                                              dat_do = ?,
                                                              ixs_ref = ?,
                                                              dat_zmena = " + Database.DBConst.Sysdate + @" ,
                                                              zmenu_prov = ? WHERE ixs_oko = ? ",
            zaznam.zkratka,zaznam.nazev, zaznam.jmeno, zaznam.prijmeni,
            zaznam.tit_pred, zaznam.tit_za, zaznam.aktivita, zaznam.poznamka, zaznam.dat_od, zaznam.dat_do, zaznam.ixs_ref, SessionInfo.IxsZmp, zaznam.ixs_oko);

            response.ok = true;
            return response;
        }

        /// <summary>Příkazy ukládající příznak smazáno, budou aplikovány pouze na nepoužívané položky</summary>
        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Delete(GServiceSaveRequest<GEvzsokoDto> rq)
        {
            GCommonReturnDto response = new GCommonReturnDto();
            // změny povoleny pouze pokud je pololžka nepoužívaná pokud byl tento příznak získán z databáze, nebo pokud je položka již aktivní a je možné jím databázový záznam obnovit
            if (rq.Data.aktivita == 100 || (VratPocetPouziti(rq.Data.ixs_oko) == GInt32.Parse(0) && rq.Data.aktivita == 900))
            {

                Database.SQL.Execute(@"UPDATE vas.evzsoko SET aktivita = ?, dat_zmena = " + Database.DBConst.Sysdate + @" , zmenu_prov = ? WHERE ixs_oko = ? ", rq.Data.aktivita, SessionInfo.IxsZmp, rq.Data.ixs_oko);

                response.ok = true;
            }
            else
            {
                response.hlas = GResources.GetResourceText(26600053);
            }
            return response;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GServiceListResponse<GEvzsokoDto> IGEvzAddUpdKomise.List(GServiceListRequest<FilEvzvoks> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceListResponse<GEvzsokoDto> List(GServiceListRequest<FilEvzvoks> rq, bool newTransaction = false)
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
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GServiceSaveResponse<GCommonReturnDto> IGEvzAddUpdKomise.Insert(GServiceSaveRequest<GEvzsokoDto> rq)
        {
            return Insert(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceSaveResponse<GCommonReturnDto> Insert(GServiceSaveRequest<GEvzsokoDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GServiceSaveResponse<GCommonReturnDto> result = Trans_Commit_Insert(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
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
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GServiceSaveResponse<GCommonReturnDto> IGEvzAddUpdKomise.Update(GServiceSaveRequest<GEvzsokoDto> rq)
        {
            return Update(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceSaveResponse<GCommonReturnDto> Update(GServiceSaveRequest<GEvzsokoDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GServiceSaveResponse<GCommonReturnDto> result = Trans_Commit_Update(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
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
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GServiceSaveResponse<GCommonReturnDto> IGEvzAddUpdKomise.Delete(GServiceSaveRequest<GEvzsokoDto> rq)
        {
            return Delete(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceSaveResponse<GCommonReturnDto> Delete(GServiceSaveRequest<GEvzsokoDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GServiceSaveResponse<GCommonReturnDto> result = Trans_Commit_Delete(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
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
