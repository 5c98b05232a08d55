using System;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Diagnostics;

using Microsoft.Win32;

using Telvovio.General;
// using Telvovio.General.DataAccess; (no type of it is used)
//using Telvovio.General.Globalization; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

using Telvovio.Evz.Interface;
using Telvovio.Wfl.Server;
using Telvovio.Wfl.Interface;

namespace Telvovio.Evz.Server
{
    public class GAkvizicniZamer : GEvzServer, IGAkvizicniZamer, ELDENIAServerGenerator482
    {
        #region ALGOR services
        #region ZalozAZ

        /// <summary>
        /// Založí akviziční záměr
        /// </summary>
        /// <param name="l_vstup">Připravená datová sada se vstupními daty akvizičního záměru</param>
        public GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseRow Trans_Commit_ZalozAZ(GZalozAZDataSet.GZalozAZRow l_vstup, Boolean newTransaction)
        {
            GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseRow l_vystup = new GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseDataTable().NewRow() as GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseRow;
            gspg_intgwsevzim83 spInit = new gspg_intgwsevzim83(Database);

            try
            {
                // context initialization
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                spInit.SetInParams(l_vstup.ixs_ext, 
                                   l_vstup.ixs_dav, 
                                   l_vstup.id_seg, 
                                   SessionInfo.LicAdr,
                                   l_vstup.ucs,
                                   SessionInfo.IxsZmp, 
                                   l_vstup.id_evz, 
                                   l_vstup.id_zadav, 
                                   l_vstup.ac_ver_zak, 
                                   l_vstup.ac_ag,
                                   l_vstup.ixp_den,
                                   l_vstup.nazev, 
                                   l_vstup.s_vz, 
                                   l_vstup.cis_real,
                                   l_vstup.id_fun_komp, 
                                   l_vstup.nks, 
                                   l_vstup.id_fun_akt, 
                                   l_vstup.rok_zal, 
                                   (GDate)l_vstup.dat_pri,
                                   (GDate)l_vstup.dat_zad,
                                   (GDate)l_vstup.dat_uza,
                                   l_vstup.popis, 
                                   l_vstup.soutez, 
                                   l_vstup.druh_riz, 
                                   l_vstup.typ_rer, 
                                   l_vstup.pred_urc,
                                   l_vstup.rezim_pri, 
                                   l_vstup.cis_duz,
                                   (GDate)l_vstup.dat_zvz, 
                                   l_vstup.cj_vz, 
                                   l_vstup.poznamka, 
                                   l_vstup.c_ps,
                                   l_vstup.c_plan, 
                                   l_vstup.c_sch, 
                                   l_vstup.fin_od, 
                                   l_vstup.fin_do,
                                   l_vstup.typ_fin,
                                   (GDate)l_vstup.dat_zve, 
                                   (GDate)l_vstup.dat_veu,
                                   new Telvovio.Gin.Server.GGinscas().GetServerDateTime(false),
                                   (GDate)l_vstup.dat_lhu, 
                                   l_vstup.mena_sis, 
                                   l_vstup.sta_veu, 
                                   l_vstup.misto_pl,
                                   l_vstup.c_rea_bez, 
                                   l_vstup.c_rea_s, 
                                   l_vstup.poc_vyz,
                                   l_vstup.id_dokladu_nad, 
                                   new GIkc(),
                                   SessionInfo.IxsLpc, 
                                   SessionInfo.TypAg, 
                                   SessionInfo.IxsZmp, 
                                   SessionInfo.IxsFun, 
                                   SessionInfo.IxsSu, 
                                   SessionInfo.LicAdr,
                                   EkoParams.Ico, 
                                   EkoParams.Ucs, 
                                   EkoParams.Rok);
                spInit.Execute();

                if (newTransaction)
                {
                    Database.Commit();
                }

                l_vystup.agendove_cislo = spInit.l_ac_ag;
                l_vystup.evidencni_cislo = spInit.l_ac_ver_zak;
                l_vystup.id_dokladu = spInit.l_ixs_pri;
                l_vystup.realizator = spInit.l_cis_real;
                l_vystup.stav_pripadu = spInit.l_s_vz.ToString();
                l_vystup.zpracovatel = spInit.l_ixs_fun_akt;
                l_vystup.kompetent = spInit.l_ixs_fun_komp;

                return l_vystup;

            }
            catch (GException e)
            {
                throw new GException(26600007, 26600006, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion ZalozAZ
        #region ZjistiStavPripadu
        public GInt16 Trans_ZjistiStavPripadu(GString id_dokladu)
        {
            GInt16 stav = null;
            string sql = "SELECT p.s_vz FROM vas.evzspri p where ixs_pri = ?";
            stav = base.SelectImmediateInt16(sql, new IGDbType[] { id_dokladu });
            if (stav == null || stav.IsNull)

            {
                throw new GException(26600014, 26600012, new object[] { id_dokladu });
            }
            return stav;
            
        }
        #endregion ZjistiStavPripadu

        #region VratResponseParametry
        public GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseRow Trans_VratResponseParametry(GString id_dokladu)
        {
            GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseRow l_vystup = new GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseDataTable().NewRow() as GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseRow;

            try
            {
                string sql = "SELECT p.ac_ag, p.ac_ver_zak, p.ixs_pri, p.cis_real, p.s_vz, p.ixs_fun_komp FROM vas.evzspri p where p.ixs_pri = ?";
                GString agendove_cislo = new GString((UInt16)20);
                GString evidencni_cislo = new GString((UInt16)30);
                GString ixs_pri = new GString((UInt16)12);
                GString realizator = new GString((UInt16)6);
                GInt16 s_vz = new GInt16();
                GString kompetent = new GString((UInt16)12);

                // stav_pripadu, kompetent
                base.SelectImmediate(sql, new IGDbType[] { id_dokladu }, agendove_cislo, evidencni_cislo, ixs_pri, realizator, s_vz, kompetent);

                l_vystup.agendove_cislo = agendove_cislo;
                l_vystup.evidencni_cislo = evidencni_cislo;
                l_vystup.id_dokladu = ixs_pri;
                l_vystup.realizator = realizator;
                l_vystup.stav_pripadu = s_vz.ToString();
                l_vystup.kompetent = kompetent;

                //zpracovatel
                sql = "SELECT p.ixs_fun_akt FROM vas.wflspid p where ixp = ?";
                
                GString ixs_fun_akt = new GString((UInt16)12);
                base.SelectImmediate(sql, new IGDbType[] { id_dokladu }, ixs_fun_akt);

                l_vystup.zpracovatel = ixs_fun_akt;

                return l_vystup;
            }
            catch (GException e)
            {
                throw new GException(26600015, 26600012, e, new object[] { id_dokladu });
            }
        }
        #endregion VratResponseParametry




        #endregion ALGOR services

        #region Service entry points

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseRow IGAkvizicniZamer.ZalozAZ(GZalozAZDataSet.GZalozAZRow l_vstup)
        {
            return ZalozAZ(l_vstup, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseRow ZalozAZ(GZalozAZDataSet.GZalozAZRow l_vstup, Boolean newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseRow l_vystup = Trans_Commit_ZalozAZ(l_vstup, newTransaction);

                if (newTransaction)
                {
                    Commit();
                }

                return l_vystup;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(e);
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
        GInt16 IGAkvizicniZamer.ZjistiStavPripadu(GString id_dokladu)
        {
            return ZjistiStavPripadu(id_dokladu, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GInt16 ZjistiStavPripadu(GString id_dokladu, Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_ZjistiStavPripadu(id_dokladu);
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception e)
            {
                throw GetUnexpectedException(e);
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
        GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseRow IGAkvizicniZamer.VratResponseParametry(GString id_dokladu)
        {
            return VratResponseParametry(id_dokladu, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseRow VratResponseParametry(GString id_dokladu, Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_VratResponseParametry(id_dokladu);
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion Service entry points
    }
}
