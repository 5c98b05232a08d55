using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;

using Telvovio.General;
using Telvovio.Eko.Server;

using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.Eko.Interface.Database.Tables; // namespace declared by no part
//using Telvovio.Eko.Interface.Database.VirtualTables; // namespace declared by no part
//using Telvovio.ControlsLogic.Server.Insitution; // namespace declared by no part
using Telvovio.ControlsLogic.Server;
//using Telvovio.ControlsLogic.Server.Database.StoredProcedures; // namespace declared by no part
using Telvovio.Eko.Interface;
//using Telvovio.ControlsLogic.Interface.Database.VirtualTables; // namespace declared by no part
//using Telvovio.ControlsLogic.Server.Rozpocty; // namespace declared by no part
//using Telvovio.Wfl.Interface.Database.Tables; // namespace declared by no part
//using Telvovio.General.Enumerations; // namespace declared by no part
//using Telvovio.Support.General; // namespace declared by no part

namespace Telvovio.Eko.Server
{
    public class GEkoTools : GEkoBaseAppLogic, IGEkoTools, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {

        public void Trans_PremaskovaniHloubkouRezervace(GInt16 rok, GString ico, GString ucs, GString nks, DataRow zapisUcetnihoDokladu)
        {
            //Premaskuje doklad hloubkou rezervace za statnimu uctu
            //Vstupni parametr ma struktura rozhoduje jakou znackou se zapisuje do tabulky EKOSMSR,
            //vystupni parametry zustavaji v radku struktury    
            if (rok == null || ico == null || ucs == null || zapisUcetnihoDokladu == null || nks == null)
            {
                throw new GArgumentException(330200033);
            }
            if (base.RozsirenaUcetniVeta)
            {
                PremaskovaniHloubkouRezervaceNew(rok, ico, ucs, nks, zapisUcetnihoDokladu);
                return;
            }
            var l_osp = new gsp_ekosmsr64(this.Database);
            l_osp.SetInParams(rok, ico, ucs, nks, GString.Parse(zapisUcetnihoDokladu["uea"]), GString.Parse(zapisUcetnihoDokladu["ueb"]), GString.Parse(zapisUcetnihoDokladu["uec"]), GString.Parse(zapisUcetnihoDokladu["ued"]), GString.Parse(zapisUcetnihoDokladu["uee"]),
                                GString.Parse(zapisUcetnihoDokladu["uef"]), GString.Parse(zapisUcetnihoDokladu["ueg"]), GString.Parse(zapisUcetnihoDokladu["ueh"]), GString.Parse(zapisUcetnihoDokladu["uei"]), GString.Parse(zapisUcetnihoDokladu["uej"]),
                                GString.Parse(zapisUcetnihoDokladu["te0"]), GString.Parse(zapisUcetnihoDokladu["te1"]), GString.Parse(zapisUcetnihoDokladu["te2"]), GString.Parse(zapisUcetnihoDokladu["te3"]), GString.Parse(zapisUcetnihoDokladu["te4"]));
            try
            {
                l_osp.CheckResult += (sender, e) =>
                {
                    switch (l_osp.o_gor_err)
                    {
                        case 10:
                            {
                                e.Cancel = true;
                                break;
                            }
                    }
                };

                l_osp.Execute();
                if (l_osp.o_gor_err == 10)
                {
                    return;
                }
            }
            catch (GException ex)
            {
                throw ex;
            }
            catch (Exception exc)
            {
                throw new GNonFatalException(30200007, 30250008, exc);
            }
            zapisUcetnihoDokladu["uea"] = l_osp.o_uea;
            zapisUcetnihoDokladu["ueb"] = l_osp.o_ueb;
            zapisUcetnihoDokladu["uec"] = l_osp.o_uec;
            zapisUcetnihoDokladu["ued"] = l_osp.o_ued;
            zapisUcetnihoDokladu["uee"] = l_osp.o_uee;
            zapisUcetnihoDokladu["uef"] = l_osp.o_uef;
            zapisUcetnihoDokladu["ueg"] = l_osp.o_ueg;
            zapisUcetnihoDokladu["ueh"] = l_osp.o_ueh;
            zapisUcetnihoDokladu["uei"] = l_osp.o_uei;
            zapisUcetnihoDokladu["uej"] = l_osp.o_uej;
            zapisUcetnihoDokladu["te0"] = l_osp.o_te0;
            zapisUcetnihoDokladu["te1"] = l_osp.o_te1;
            zapisUcetnihoDokladu["te2"] = l_osp.o_te2;
            zapisUcetnihoDokladu["te3"] = l_osp.o_te3;
            zapisUcetnihoDokladu["te4"] = l_osp.o_te4;
            zapisUcetnihoDokladu["nks"] = l_osp.o_nks;
        }

        public void Trans_PremaskovaniHloubkouRezervaceNew(GInt16 rok, GString ico, GString ucs, GString nks, DataRow zapisUcetnihoDokladu)
        {
            //Premaskuje doklad hloubkou rezervace za statnimu uctu
            //Vstupni parametr ma struktura rozhoduje jakou znackou se zapisuje do tabulky EKOSMSR,
            //vystupni parametry zustavaji v radku struktury    
            if (rok == null || ico == null || ucs == null || zapisUcetnihoDokladu == null || nks == null)
            {
                throw new GArgumentException(30200148 /*Chyba pri zpracovani metody*/); 
            }
            var l_osp = new gspg_ekosmsr524(this.Database);
            l_osp.SetInParams(rok, ico, ucs, nks, GString.Parse(zapisUcetnihoDokladu["uea"]), GString.Parse(zapisUcetnihoDokladu["ueb"]), GString.Parse(zapisUcetnihoDokladu["uec"]), GString.Parse(zapisUcetnihoDokladu["ued"]), GString.Parse(zapisUcetnihoDokladu["uee"]),
                                GString.Parse(zapisUcetnihoDokladu["uef"]), GString.Parse(zapisUcetnihoDokladu["ueg"]), GString.Parse(zapisUcetnihoDokladu["ueh"]), GString.Parse(zapisUcetnihoDokladu["uei"]), GString.Parse(zapisUcetnihoDokladu["uej"]), GString.Parse(zapisUcetnihoDokladu["uek"]), GString.Parse(zapisUcetnihoDokladu["uel"]), GString.Parse(zapisUcetnihoDokladu["uem"]), GString.Parse(zapisUcetnihoDokladu["uen"]),
                                GString.Parse(zapisUcetnihoDokladu["te0"]), GString.Parse(zapisUcetnihoDokladu["te1"]), GString.Parse(zapisUcetnihoDokladu["te2"]), GString.Parse(zapisUcetnihoDokladu["te3"]), GString.Parse(zapisUcetnihoDokladu["te4"]), GString.Parse(zapisUcetnihoDokladu["te5"]), GString.Parse(zapisUcetnihoDokladu["te6"]), GString.Parse(zapisUcetnihoDokladu["te7"]), GString.Parse(zapisUcetnihoDokladu["te8"]), GString.Parse(zapisUcetnihoDokladu["te9"]));
            try
            {
                l_osp.CheckResult += (sender, e) =>
                {
                    switch (l_osp.o_gor_err)
                    {
                        case 10:
                            {
                                e.Cancel = true;
                                break;
                            }
                    }
                };

                l_osp.Execute();
                if (l_osp.o_gor_err == 10)
                {
                    return;
                }
            }
            catch (GException ex)
            {
                throw ex;
            }
            catch (Exception exc)
            {
                throw new GNonFatalException(30200147 /*Chyba pri zpracovani metody*/, 30250008 /* chyba pri volani metody eko */, exc);
            }
            zapisUcetnihoDokladu["uea"] = l_osp.o_uea;
            zapisUcetnihoDokladu["ueb"] = l_osp.o_ueb;
            zapisUcetnihoDokladu["uec"] = l_osp.o_uec;
            zapisUcetnihoDokladu["ued"] = l_osp.o_ued;
            zapisUcetnihoDokladu["uee"] = l_osp.o_uee;
            zapisUcetnihoDokladu["uef"] = l_osp.o_uef;
            zapisUcetnihoDokladu["ueg"] = l_osp.o_ueg;
            zapisUcetnihoDokladu["ueh"] = l_osp.o_ueh;
            zapisUcetnihoDokladu["uei"] = l_osp.o_uei;
            zapisUcetnihoDokladu["uej"] = l_osp.o_uej;
            zapisUcetnihoDokladu["uek"] = l_osp.o_uek;
            zapisUcetnihoDokladu["uel"] = l_osp.o_uel;
            zapisUcetnihoDokladu["uem"] = l_osp.o_uem;
            zapisUcetnihoDokladu["uen"] = l_osp.o_uen;
            zapisUcetnihoDokladu["te0"] = l_osp.o_te0;
            zapisUcetnihoDokladu["te1"] = l_osp.o_te1;
            zapisUcetnihoDokladu["te2"] = l_osp.o_te2;
            zapisUcetnihoDokladu["te3"] = l_osp.o_te3;
            zapisUcetnihoDokladu["te4"] = l_osp.o_te4;
            zapisUcetnihoDokladu["te5"] = l_osp.o_te5;
            zapisUcetnihoDokladu["te6"] = l_osp.o_te6;
            zapisUcetnihoDokladu["te7"] = l_osp.o_te7;
            zapisUcetnihoDokladu["te8"] = l_osp.o_te8;
            zapisUcetnihoDokladu["te9"] = l_osp.o_te9;
            zapisUcetnihoDokladu["nks"] = l_osp.o_nks;
        }

        public void Trans_PremaskovaniHloubkouRezervace(GInt16 rok, GString ico, GString ucs, ref GString nks, GString[] ucetniVeta)
        {
            //Premaskuje doklad hloubkou rezervace za statnimu uctu
            //Vstupni parametr ma struktura rozhoduje jakou znackou se zapisuje do tabulky EKOSMSR,
            //vystupni parametry zstavaj v radku struktury
            if (rok == null || ico == null || ucs == null || ucetniVeta == null || ucetniVeta.Length < 15)
            {
                throw new GArgumentException(30200032 /*Parametry nelze inicializovat - nebyla naplnena metoda*/);
            }
            if (base.RozsirenaUcetniVeta)
            {
                PremaskovaniHloubkouRezervaceNew(rok, ico, ucs, ref nks, ucetniVeta);
                return;
            }
            var l_osp = new gsp_ekosmsr64(this.Database);
            l_osp.SetInParams(rok, ico, ucs, nks, ucetniVeta[0], ucetniVeta[1], ucetniVeta[2], ucetniVeta[3], ucetniVeta[4],
                ucetniVeta[5], ucetniVeta[6], ucetniVeta[7], ucetniVeta[8], ucetniVeta[9], ucetniVeta[10], ucetniVeta[11], ucetniVeta[12], ucetniVeta[13], ucetniVeta[14]);

            try
            {
                l_osp.CheckResult += (sender, e) =>
                {
                    switch (l_osp.o_gor_err)
                    {
                        case 10:
                            {
                                e.Cancel = true;
                                break;
                            }
                    }
                };

                l_osp.Execute();
                if (l_osp.o_gor_err == 10)
                {
                    return;
                }
            }
            catch (GException ex)
            {
                throw ex;
            }
            catch (Exception exc)
            {
                throw new GNonFatalException(30200011, 30250008, exc);
            }
            ucetniVeta[0] = l_osp.o_uea;
            ucetniVeta[1] = l_osp.o_ueb;
            ucetniVeta[2] = l_osp.o_uec;
            ucetniVeta[3] = l_osp.o_ued;
            ucetniVeta[4] = l_osp.o_uee;
            ucetniVeta[5] = l_osp.o_uef;
            ucetniVeta[6] = l_osp.o_ueg;
            ucetniVeta[7] = l_osp.o_ueh;
            ucetniVeta[8] = l_osp.o_uei;
            ucetniVeta[9] = l_osp.o_uej;
            ucetniVeta[10] = l_osp.o_te0;
            ucetniVeta[11] = l_osp.o_te1;
            ucetniVeta[12] = l_osp.o_te2;
            ucetniVeta[13] = l_osp.o_te3;
            ucetniVeta[14] = l_osp.o_te4;
            nks = l_osp.o_nks;
        }

        public void Trans_PremaskovaniHloubkouRezervaceNew(GInt16 rok, GString ico, GString ucs, ref GString nks, GString[] ucetniVeta)
        {
            //Premaskuje doklad hloubkou rezervace za statnimu uctu
            //Vstupni parametr ma struktura rozhoduje jakou znackou se zapisuje do tabulky EKOSMSR,
            //vystupni parametry zstavaj v radku struktury
            if (rok == null || ico == null || ucs == null || ucetniVeta == null || ucetniVeta.Length < 15)
            {
                throw new GArgumentException(30200149); //Chyba pri zpracovani metody 
            }
            var l_osp = new gspg_ekosmsr524(this.Database);
            l_osp.SetInParams(rok, ico, ucs, nks, ucetniVeta[0], ucetniVeta[1], ucetniVeta[2], ucetniVeta[3], ucetniVeta[4],
                ucetniVeta[5], ucetniVeta[6], ucetniVeta[7], ucetniVeta[8], ucetniVeta[9], ucetniVeta[10], ucetniVeta[11], ucetniVeta[12], ucetniVeta[13], ucetniVeta[14],
                ucetniVeta[15], ucetniVeta[16], ucetniVeta[17], ucetniVeta[18], ucetniVeta[19], ucetniVeta[20], ucetniVeta[21], ucetniVeta[22], ucetniVeta[23]);

            try
            {
                l_osp.CheckResult += (sender, e) =>
                {
                    switch (l_osp.o_gor_err)
                    {
                        case 10:
                            {
                                e.Cancel = true;
                                break;
                            }
                    }
                };

                l_osp.Execute();
                if (l_osp.o_gor_err == 10)
                {
                    return;
                }
            }
            catch (GException ex)
            {
                throw ex;
            }
            catch (Exception exc)
            {
                throw new GNonFatalException(30200150 /*Chyba pri zpracovani metody*/, 30250008 /* chyba pri volani metody eko */, exc);
            }
            ucetniVeta[0] = l_osp.o_uea;
            ucetniVeta[1] = l_osp.o_ueb;
            ucetniVeta[2] = l_osp.o_uec;
            ucetniVeta[3] = l_osp.o_ued;
            ucetniVeta[4] = l_osp.o_uee;
            ucetniVeta[5] = l_osp.o_uef;
            ucetniVeta[6] = l_osp.o_ueg;
            ucetniVeta[7] = l_osp.o_ueh;
            ucetniVeta[8] = l_osp.o_uei;
            ucetniVeta[9] = l_osp.o_uej;
            ucetniVeta[10] = l_osp.o_uek;
            ucetniVeta[11] = l_osp.o_uel;
            ucetniVeta[12] = l_osp.o_uem;
            ucetniVeta[13] = l_osp.o_uen;
            ucetniVeta[14] = l_osp.o_te0;
            ucetniVeta[15] = l_osp.o_te1;
            ucetniVeta[16] = l_osp.o_te2;
            ucetniVeta[17] = l_osp.o_te3;
            ucetniVeta[18] = l_osp.o_te4;
            ucetniVeta[19] = l_osp.o_te5;
            ucetniVeta[20] = l_osp.o_te6;
            ucetniVeta[21] = l_osp.o_te7;
            ucetniVeta[22] = l_osp.o_te8;
            ucetniVeta[23] = l_osp.o_te9;
            nks = l_osp.o_nks;
        }

        public void Trans_GetRozpoctovyReprezentant(GInt16 rok, GString ico, GString ucs, GString uea_uc, GString ueb_uc, out GString uea_rr, out GString ueb_rr)
        {
            //Funkce vraci hlubokou rezervaci(uea/ueb) ze zadaneho uctu.
            string sel = "SELECT v.uea,v.ueb " +
                         "FROM vas.ekovabu v, vas.ekosabu s " +
                         "WHERE " +
                            "v.rok=s.rok AND " +
                            "v.ico=s.ico AND " +
                            "v.ucs=s.ucs AND " +
                            "v.uea=s.uea AND " +
                            "v.ueb=s.ueb AND";
            var where = new GWhereBuilder();
            where.Add("v.ico=?", ico);
            where.Add("v.ucs=?", ucs.Trim());
            where.Add("v.aktivita=100");
            where.Add("v.rok=?", rok);
            where.Add("v.uea_uc=?", uea_uc);
            where.Add("v.ueb_uc=?", ueb_uc);
            where.Add("s.aktivita=100");
            where.Add("v.aktivita=100");

            var tableVEKOVABU = new DataTable();
            this.FillDataTable(tableVEKOVABU, sel, where);
            if (tableVEKOVABU.Rows.Count == 1)
            {
                uea_rr = (GString)(string)tableVEKOVABU.Rows[0]["uea"];
                ueb_rr = (GString)(string)tableVEKOVABU.Rows[0]["ueb"];
            }
            else
            {
                uea_rr = uea_uc;
                ueb_rr = ueb_uc;
            }
        }

        public DataTable Trans_GetUeaUebRozpoctovehoReprezentanta(GInt16 rok, GString ico, GString ucs, GString uea_rr, GString ueb_rr)
        {
            //Funkce vraci -konci- a -uebu z rozpoctoveho reprezentanta pro zadanou prechodku na techto cislech
            var tableVEKOVABU = new DataTable();
            string sel = "SELECT v.uea_uc,v.ueb_uc " +
                         "FROM vas.ekovabu v, vas.ekosabu s " +
                         "WHERE " +
                            "v.rok=s.rok AND " +
                            "v.ico=s.ico AND " +
                            "v.ucs=s.ucs AND " +
                            "v.uea=s.uea AND " +
                            "v.ueb=s.ueb AND";
            var where = new GWhereBuilder();
            where.Add("v.ico=?", ico);
            where.Add("v.ucs=?", ucs.Trim());
            where.Add("v.aktivita=100");
            where.Add("v.rok=?", rok);
            where.Add("v.uea=?", uea_rr);
            where.Add("v.ueb=?", ueb_rr);
            where.Add("s.aktivita=100");
            where.Add("v.aktivita=100");
            this.FillDataTable(tableVEKOVABU, sel, where);
            if (tableVEKOVABU.Rows.Count == 0)
            {
                throw new GNonFatalException(2680070, 2680070, new object[] { uea_rr, ueb_rr });
            }
            return tableVEKOVABU;
        }

        public static void AddWflColumns(GSelectBuilder select, string prefix, string condVlastnistvi = "", string condPreevidDoJine = "")
        {
            AddColumnsPreevidence(select, condPreevidDoJine);
            AddColumnsVlastnictvi(select, condVlastnistvi);
            AddColumnsElPrilohy(select, prefix);
            AddColumnsElObraz(select, prefix);
        }
        
        /// <summary>
        /// Prida sloupec vlastnictvi do zadaneho selectu.
        /// </summary>
        /// <param name="select">Select, kam se prida sloupec.</param>
        /// <param name="condVlastnistvi">Podminka vlastnictvi; pokud neni zadana, pouzije se 0.</param>
        public static void AddColumnsVlastnictvi(GSelectBuilder select, string condVlastnistvi = "")
        {
            select.Add(condVlastnistvi == "" ? "0" : condVlastnistvi, "vlastnictvi");
        }
        /// <summary>
        /// Prida sloupec preevidence do zadaneho selectu.
        /// </summary>
        /// <param name="select">Select, kam se prida sloupec.</param>
        /// <param name="condPreevidDoJine">Podminka preevidence; pokud neni zadana, pouzije se 0.</param>
        public static void AddColumnsPreevidence(GSelectBuilder select, string condPreevidDoJine = "")
        {
            select.Add(condPreevidDoJine == "" ? "0" : condPreevidDoJine, "preevidence");
        }
        /// <summary>
        /// Prida pocet elektronickych priloh do zadaneho selectu.
        /// </summary>
        /// <param name="select">Select, kam se prida pocet. Nemusi obsahovat zadne sloupce, ani String.Empty.</param>
        /// <param name="prefix">Prefix k ixp.</param>
        public static void AddColumnsElPrilohy(GSelectBuilder select, string prefix)
        {
            //Neprida cast textu ", "
            string idx = getIxpColumnWithPrefix(prefix);
            select.Add($"(SELECT COUNT(wflsepx.ixb) FROM vas.wflsepx wflsepx WHERE wflsepx.ixp = {idx} AND wflsepx.typ_elp = 20 AND wflsepx.aktivita = 100)", "el_prilohy_pocet");

        }
        /// <summary>
        /// Prida typ a soubor elektronickeho obrazu do zadaneho selectu.
        /// </summary>
        /// <param name="select">Select, kam se prida typ a soubor. Nemusi obsahovat zadne sloupce, ani String.Empty. </param>
        /// <param name="prefix">Prefix k ixp.</param>
        public static void AddColumnsElObraz(GSelectBuilder select, string prefix)
        {
            //Neprida cast textu ", "
            string idx = getIxpColumnWithPrefix(prefix);
            select.Add($"(SELECT wflsixb.typ_soub FROM vas.wflsixb wflsixb, vas.wflsepx wflsepx WHERE wflsepx.ixp = {idx} AND wflsepx.typ_elp = 0 AND wflsixb.ixb = wflsepx.ixb AND wflsepx.aktivita = 100 AND wflsixb.aktivita = 100)", "el_obraz_typ")
            .Add($"(SELECT wflsixb.soubor FROM vas.wflsixb wflsixb, vas.wflsepx wflsepx WHERE wflsepx.ixp = {idx} AND wflsepx.typ_elp = 0 AND wflsixb.ixb = wflsepx.ixb AND wflsepx.aktivita = 100 AND wflsixb.aktivita = 100)", "el_obraz_soubor");

        }
        private static string getIxpColumnWithPrefix(string prefix)
        {
            if (!string.IsNullOrWhiteSpace(prefix))
            {
                return prefix + (prefix.Contains(".") ? "" : ".ixp");
            }
            return "ixp";
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        void IGEkoTools.PremaskovaniHloubkouRezervace(GInt16 rok, GString ico, GString ucs, GString nks, DataRow zapisUcetnihoDokladu)
        {
            PremaskovaniHloubkouRezervace(rok, ico, ucs, nks, zapisUcetnihoDokladu, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public void PremaskovaniHloubkouRezervace(GInt16 rok, GString ico, GString ucs, GString nks, DataRow zapisUcetnihoDokladu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                Trans_PremaskovaniHloubkouRezervace(rok, ico, ucs, nks, zapisUcetnihoDokladu);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw base.GetUnexpectedException(exc);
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
        public void PremaskovaniHloubkouRezervaceNew(GInt16 rok, GString ico, GString ucs, GString nks, DataRow zapisUcetnihoDokladu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                Trans_PremaskovaniHloubkouRezervaceNew(rok, ico, ucs, nks, zapisUcetnihoDokladu);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw base.GetUnexpectedException(exc);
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
        public void PremaskovaniHloubkouRezervace(GInt16 rok, GString ico, GString ucs, ref GString nks, GString[] ucetniVeta, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                Trans_PremaskovaniHloubkouRezervace(rok, ico, ucs, ref nks, ucetniVeta);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw base.GetUnexpectedException(exc);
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
        public void PremaskovaniHloubkouRezervaceNew(GInt16 rok, GString ico, GString ucs, ref GString nks, GString[] ucetniVeta, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                Trans_PremaskovaniHloubkouRezervaceNew(rok, ico, ucs, ref nks, ucetniVeta);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw base.GetUnexpectedException(exc);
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
        void IGEkoTools.GetRozpoctovyReprezentant(GInt16 rok, GString ico, GString ucs, GString uea_uc, GString ueb_uc, out GString uea_rr, out GString ueb_rr)
        {
            GetRozpoctovyReprezentant(rok, ico, ucs, uea_uc, ueb_uc, out uea_rr, out ueb_rr, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public void GetRozpoctovyReprezentant(GInt16 rok, GString ico, GString ucs, GString uea_uc, GString ueb_uc, out GString uea_rr, out GString ueb_rr, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                Trans_GetRozpoctovyReprezentant(rok, ico, ucs, uea_uc, ueb_uc, out uea_rr, out ueb_rr);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw base.GetUnexpectedException(exc);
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
        DataTable IGEkoTools.GetUeaUebRozpoctovehoReprezentanta(GInt16 rok, GString ico, GString ucs, GString uea_rr, GString ueb_rr)
        {
            return GetUeaUebRozpoctovehoReprezentanta(rok, ico, ucs, uea_rr, ueb_rr, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public DataTable GetUeaUebRozpoctovehoReprezentanta(GInt16 rok, GString ico, GString ucs, GString uea_rr, GString ueb_rr, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_GetUeaUebRozpoctovehoReprezentanta(rok, ico, ucs, uea_rr, ueb_rr);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw base.GetUnexpectedException(exc);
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
