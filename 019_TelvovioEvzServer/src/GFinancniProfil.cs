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
using Telvovio.Evz.Server.SPL.Ws;

namespace Telvovio.Evz.Server
{
    public class GFinancniProfil : GEvzServer, IGFinancniProfil, ELDENIAServerGenerator482
    {
        #region ALGOR services
        #region ZalozFP

        /// <summary>
        /// Založí položku PLÁN nebo ZÁVAZEK
        /// </summary>
        /// <param name="l_vstup">Připravená datová sada se vstupními daty akvizičního záměru</param>
        public void Trans_Commit_ZalozFP(GZalozFPDataSet.GZalozFPRow l_vstup, ref GString cislo, ref GInt16 stav)
        {
            if (ServerContext.TestMinDbVersion(524, 3, 1))
            {
                gspg_intgwsefi02 spInit = new gspg_intgwsefi02(Database);
                try
                {
                    spInit.SetInParams(
                        l_vstup.ixs_ext,
                        l_vstup.ixs_dav,
                        l_vstup.id_seg,
                        SessionInfo.LicAdr,
                        SessionInfo.IxsZmp,
                        l_vstup.id_evz,
                        l_vstup.id_cislo,
                        l_vstup.rok,
                        l_vstup.cis_pol_pla,
                        l_vstup.popis,
                        l_vstup.c,
                        l_vstup.bu_vl,
                        l_vstup.sk_vl,
                        l_vstup.nks,
                        l_vstup.uea_rr,
                        l_vstup.ueb_rr,
                        l_vstup.uec,
                        l_vstup.ued,
                        l_vstup.uee,
                        l_vstup.uef,
                        l_vstup.ueg,
                        l_vstup.ueh,
                        l_vstup.uei,
                        l_vstup.uej,
                        // 5_2: nové sloupce
                        l_vstup.te0,
                        l_vstup.te1,
                        l_vstup.te2,
                        l_vstup.te3,
                        l_vstup.te4,
                        l_vstup.uek,
                        l_vstup.uel,
                        l_vstup.uem,
                        l_vstup.uen,
                        l_vstup.te5,
                        l_vstup.te6,
                        l_vstup.te7,
                        l_vstup.te8,
                        l_vstup.te9,
                        // 5_2
                        l_vstup.up_stav,
                        new GIkc(),
                        SessionInfo.IxsLpc,
                        SessionInfo.IxsZmp,
                        EkoParams.Ico,
                        EkoParams.Ucs);

                    spInit.Execute();
                    cislo = spInit.l_cislo.ToString();
                    stav = spInit.l_up_stav;
                }
                catch (GException e)
                {
                    throw new GException(26600102, 26600007, e);
                }
            }
            else
            {
                gspg_intgwsevfim83 spInit = new gspg_intgwsevfim83(Database);
                try
                {
                    spInit.SetInParams(l_vstup.ixs_ext,
                                       l_vstup.ixs_dav,
                                       l_vstup.id_seg,
                                       SessionInfo.LicAdr,
                                       SessionInfo.IxsZmp,
                                       l_vstup.id_evz, 
                                       l_vstup.id_cislo,
                                       l_vstup.rok,
                                       l_vstup.cis_pol_pla,
                                       l_vstup.popis,
                                       l_vstup.c,
                                       l_vstup.bu_vl,
                                       l_vstup.sk_vl,
                                       l_vstup.nks,
                                       l_vstup.uea_rr,
                                       l_vstup.ueb_rr,
                                       l_vstup.uec,
                                       l_vstup.ued,
                                       l_vstup.uee,
                                       l_vstup.uef,
                                       l_vstup.ueg,
                                       l_vstup.ueh,
                                       l_vstup.uei,
                                       l_vstup.uej,
                                       l_vstup.te0,
                                       l_vstup.te1,
                                       l_vstup.te2,
                                       l_vstup.te3,
                                       l_vstup.te4,
                                       l_vstup.up_stav,
                                       new GIkc(),
                                       SessionInfo.IxsLpc, 
                                       SessionInfo.IxsZmp, 
                                       EkoParams.Ico,
                                       EkoParams.Ucs);

                    spInit.Execute();
                    cislo = spInit.l_cislo.ToString();
                    stav = spInit.l_up_stav;
                }
                catch (GException e)
                {
                    throw new GException(26600008, 26600007, e);
                }
            }
        }

        #endregion ZalozFP
        #region SmazFP

        public void Trans_Commit_SmazFP(string IdPolozky, GString IdDokladuAZ, ref GInt16 stav)
        {
        }

        #endregion SmazFP
        #endregion ALGOR services

        #region Service entry points

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        void IGFinancniProfil.ZalozFP(GZalozFPDataSet.GZalozFPRow l_vstup, ref GString cislo, ref GInt16 stav)
        {
            ZalozFP(l_vstup, ref cislo, ref stav, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public void ZalozFP(GZalozFPDataSet.GZalozFPRow l_vstup, ref GString cislo, ref GInt16 stav, Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_ZalozFP(l_vstup, ref cislo, ref stav);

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
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public void SmazFP(string IdPolozky, GString IdDokladuAZ, ref GInt16 stav, Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_SmazFP(IdPolozky, IdDokladuAZ, ref stav);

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

        #endregion Service entry points
    }
}
