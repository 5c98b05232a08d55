/*
 * Reads branch and country data for a bank branch key, checks an IBAN through the gsp_testiban
 * procedure, and looks up a currency's mena_sis_aa code in the vas schema. Each operation has a
 * short overload that passes newTransaction true. With true, the method reinitialises the server
 * context first and calls CondDbDisconnect in finally. With false, it runs inside the caller's
 * existing context.
 */
namespace Telvovio.ControlsLogic.Server
{
    using System;
    using System.CodeDom.Compiler;
    using Telvovio.General;
    using Telvovio.Ginis.DbModel;
    using Telvovio.General.ApplicationServer;
    using Telvovio.ControlsLogic.Interface;
    //using TelvovioThread = Telvovio.General.GThread; // no part declares Telvovio.General.GThread and nothing uses the alias

    public class GCisloUctu : GAppLogic, IGCisloUctu
    {
        public bool NactiInformaceOBance(GString ixsEsuPobocky, out GInt16 stat, out GString statSisAA, out GInt16 prizIban, out GString bic)
        {
            return NactiInformaceOBance(ixsEsuPobocky, out stat, out statSisAA, out prizIban, out bic, true);
        }

        /// <summary>
        /// All four out values come from a single row: the branch's stat, that country's
        /// stat_sis_aa and priz_iban, and the bic from ekovbic for the same ixs_esu.
        /// </summary>
        public bool NactiInformaceOBance(GString ixsEsuPobocky, out GInt16 stat, out GString statSisAA, out GInt16 prizIban, out GString bic, bool newTransaction)
        {
            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            try
            {
                // The out parameters are assigned before the query so that SelectImmediate has
                // target objects to fill; bic holds up to 20 characters and statSisAA up to 2.
                stat = new GInt16();
                statSisAA = new GString(2);
                prizIban = new GInt16();
                bic = new GString(20);
    
                // The ? placeholder takes ixsEsuPobocky, and the output array order must match the
                // select list order.
                return Database.SQL.SelectImmediate(@"SELECT ginsesu.stat, gincsta.stat_sis_aa, gincsta.priz_iban, (SELECT ekovbic.bic FROM vas.ekovbic ekovbic WHERE ekovbic.ixs_esu = ginsesu.ixs_esu) AS bic " +
                "FROM vas.ginsesu ginsesu, vas.gincsta gincsta " +
                "WHERE " +
                "   ginsesu.ixs_esu = ? AND " +
                "   gincsta.stat = ginsesu.stat ", new IGDbType[]{ixsEsuPobocky}, new IGDbType[]{ stat, statSisAA, prizIban, bic });
            }
            catch (System.Exception ex)
            {
                // Every exception here, a GException included, is wrapped with the trimmed branch
                // key as the message argument.
                throw new GControlsLogicServerException(23400231, 23420012, ex, new string[] { ixsEsuPobocky.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        public bool TestIban(String iban)
        {
            return TestIban(iban, true);
        }

        public bool TestIban(String iban, bool newTransaction)
        {
            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            gsp_testiban gsp_TestIban = new gsp_testiban(this.Database);
            try
            {
                gsp_TestIban.SetInParams(new GString(iban));
                gsp_TestIban.Execute();
                // The method never returns false, so a failure reported by the procedure reaches
                // the caller only as an exception.
                return true;
            }
            catch (GException)
            {
                // GException passes through unwrapped, unlike the other two operations, which wrap
                // it.
                throw;
            }
            catch (System.Exception ex)
            {
                throw new GControlsLogicServerException(23400232, 23420013, ex, new string[] { iban });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        public GString ZjistiSisAAMeny(GInt16 mena)
        {
            return ZjistiSisAAMeny(mena, true);
        }

        public GString ZjistiSisAAMeny(GInt16 mena, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    // Unlike the other two methods, the context reinitialisation sits inside the
                    // try, so its failures are wrapped as well.
                    this.ReinitServerContext();
                }
    
                GString menaSisAA = new GString(2);
                Database.SQL.SelectImmediate(@"SELECT mena_sis_aa FROM vas.ekocmen WHERE mena = ?", new IGDbType[] { mena }, new IGDbType[] { menaSisAA });
                return menaSisAA;
            }
            catch (System.Exception ex)
            {
                throw new GControlsLogicServerException(23400236, 23420014, ex, new string[] { mena.ToString() });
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
