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

namespace Telvovio.Evz.Server
{
    public class GEtender : GEvzServer, IGEtender, ELDENIAServerGenerator482
    {
        #region ALGOR services
        #region VyhodnoceniEtender

        /// <summary>
        /// Z etenderu přečte datovou sadu se zadanými údaji, založí akviziční záměr a vyplní v něm příslušná data. 
        /// </summary>
        /// <param name="l_vstup">Připravená datová sada se vstupními daty akvizičního záměru</param>
        public GWSVyhodnoceniEtenderResponseDataSet.GWSVyhodnoceniEtenderResponseRow Trans_Commit_VyhodnoceniEtender(GVyhodnoceniEtenderRequestDataSet.GVyhodnoceniEtenderRequestRow l_vstup, Boolean newTransaction)
        {
            GWSVyhodnoceniEtenderResponseDataSet.GWSVyhodnoceniEtenderResponseRow l_vystup = new GWSVyhodnoceniEtenderResponseDataSet.GWSVyhodnoceniEtenderResponseDataTable().NewRow() as GWSVyhodnoceniEtenderResponseDataSet.GWSVyhodnoceniEtenderResponseRow;
            gspg_intgwsevnim83 spInit = new gspg_intgwsevnim83(Database);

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
                                   l_vstup.id_nab,
                                   l_vstup.ixs_esu,
                                   l_vstup.dat_prij_pod,
                                   l_vstup.c_nav_bez,
                                   l_vstup.c_nav_s,
                                   l_vstup.saz_dph,
                                   l_vstup.s_ess_ext,
                                   (GDate)l_vstup.dat_vyh,
                                   l_vstup.poc_vyz,
                                   new GIkc(),
                                   SessionInfo.IxsLpc, 
                                   SessionInfo.IxsZmp, 
                                   EkoParams.Ico,
                                   EkoParams.Ucs);
                                   
                spInit.Execute();

                if (newTransaction)
                {
                    Database.Commit();
                }

                l_vystup.ixs_pri = spInit.l_ixs_pri;
                l_vystup.por_cis_nab = spInit.l_por_cis_nab;


                return l_vystup;

            }
            catch (System.Exception e)
            {
                throw new GException(26600013, 26600011, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion VyhodnoceniEtender
        #endregion ALGOR services

        #region Service entry points

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GWSVyhodnoceniEtenderResponseDataSet.GWSVyhodnoceniEtenderResponseRow IGEtender.VyhodnoceniEtender(GVyhodnoceniEtenderRequestDataSet.GVyhodnoceniEtenderRequestRow l_vstup)
        {
            return VyhodnoceniEtender(l_vstup, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GWSVyhodnoceniEtenderResponseDataSet.GWSVyhodnoceniEtenderResponseRow VyhodnoceniEtender(GVyhodnoceniEtenderRequestDataSet.GVyhodnoceniEtenderRequestRow l_vstup, Boolean newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GWSVyhodnoceniEtenderResponseDataSet.GWSVyhodnoceniEtenderResponseRow l_vystup = Trans_Commit_VyhodnoceniEtender(l_vstup, newTransaction);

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

        #endregion Service entry points
    }
}
