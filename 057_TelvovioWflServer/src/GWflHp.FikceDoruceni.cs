using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server {
    public partial class GWflHp : GWflServerBase, IGWflHp, IGAppLogic, IGObject, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482 {
        /// <summary>
        /// Ulozi do datoveho entu stav elektronicke provozni knihy
        /// </summary>
        /// <pparam name="aLicMail">licence zasilky</pparam>
        /// <pparam name="aPorCisloMail">poradove cislo zasilky</pparam>
        /// <pparam name="aStavOm">stav elektronicke provozni knihy v IS FORIS</pparam>
        /// <param name="newTransaction">prida transakci</param>
        public void UlozStavOmHP(GString lic_mail, GInt32 por_cislo_mail, GInt16 stav_om, bool newTransaction) {
            if (lic_mail.IsNullOrEmpty) {
                throw new GArgumentNullException(23100164);
            }
            if (por_cislo_mail.IsNull) {
                throw new GArgumentNullException(23100165);
            }
            if (stav_om.IsNull) {
                stav_om = new GInt16((short) 0);
            }
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                Database.SQL.Execute("UPDATE vas.wfllmai SET stav_om = ? WHERE lic = ? AND por_cislo = ?", stav_om, lic_mail, por_cislo_mail);
                if (newTransaction) {
                    Database.Commit();
                }
            } catch (Exception e) {
                Database.Rollback();
                throw new GException(23100166, 23100095, e);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Ulozi do datoveho entu stav dorucenky pro provoz. stravu HP.
        /// </summary>
        /// <pparam name="aLicMail">licence zasilky</pparam>
        /// <pparam name="aPorCisloMail">poradove cislo zasilky</pparam>
        /// <pparam name="aStavDz">stav dorucenky pro provoz. stravu HP a Formular</pparam>
        /// <param name="newTransaction">prida transakci</param>
        public void UlozStavDZHP(GString lic_mail, GInt32 por_cislo_mail, GInt16 stav_dz, bool newTransaction) {
            if (lic_mail.IsNullOrEmpty) {
                throw new GArgumentNullException(23100167);
            }
            if (por_cislo_mail.IsNull) {
                throw new GArgumentNullException(23100168);
            }
            if (stav_dz.IsNull) {
                stav_dz = new GInt16((short) 0);
            }
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                Database.SQL.Execute("UPDATE vas.wfllmai SET stav_dz = ? WHERE lic = ? AND por_cislo = ?", stav_dz, lic_mail, por_cislo_mail);
                if (newTransaction) {
                    Database.Commit();
                }
            } catch (Exception e) {
                Database.Rollback();
                throw new GException(23100169, 23100096, e);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vrati ISO kod statu dle ciselniku gincsta
        /// </summary>
        /// <pparam name="aStat">Stat</pparam>
        /// <param name="newTransaction">prida transakci</param>
        public string GetStatISOKod(GInt16 stat, bool newTransaction) {
            GString isoKod = new GString(2);
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                if (Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.gincsta WHERE stat = ?", stat) == 0) return "";
                Database.SQL.SelectImmediate("SELECT stat_sis_aa FROM vas.gincsta WHERE stat = ?", new IGDbType[] { stat }, new IGDbType[] { isoKod });
                return isoKod.ToString();
            } catch (Exception e) {
                throw new GException(23100161, 23100091, e);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23100287, 23920002, typeof(GException))]
        private int Trans_Commit_ZpracujOdpovedHKP(GString aIxb, GString aIdOdpovedi, GString aIdDZ, GString aStavKod, GString aStavDetail, GString aStavDatumS, GString aPodaciCislo, GString aCenaPostovne, GString aCenaSluzby, GInt16 aRezim,
                                           out GString aTextHlasky, out GString aIxp, out GString aLic, out GInt32 aPorCislo, out GString aLicMail, out GInt32 aPorCisloMail) {
            int spResult = 0;
            aTextHlasky = new GString(254, true);
            aTextHlasky = GString.Null;
            aIxp = new GString(12, true);
            aIxp = GString.Null;
            aLic = new GString(12, true);
            aLic = GString.Null;
            aPorCislo = new GInt32();
            aPorCislo = GInt32.Null;
            aLicMail = new GString(12, true);
            aLicMail = GString.Null;
            aPorCisloMail = new GInt32();
            aPorCisloMail = GInt32.Null;
            GDateTime LocalStavDatumS = new GDateTime();
            GDecimal LocalCenaPostovne = new GDecimal();
            GDecimal LocalCenaSluzby = new GDecimal();
            if (aIxb.IsNullOrEmpty) {
                throw new GArgumentNullException(23100288);
            }
            if (aIdOdpovedi.IsNullOrEmpty) {
                throw new GArgumentNullException(23100289);
            }
            if (aIdDZ.IsNullOrEmpty) {
                throw new GArgumentNullException(23100290);
            }
            if (aStavKod.IsNullOrEmpty) {
                throw new GArgumentNullException(23100291);
            }
            try {
                LocalStavDatumS = System.Convert.ToDateTime((string)aStavDatumS);
            } catch {
                LocalStavDatumS = GDateTime.Null;
            }
            try {
                LocalCenaPostovne = new GDecimal(System.Convert.ToDecimal(aCenaPostovne.ToString().Replace(".", ",")));
            } catch {
                LocalCenaPostovne = GDecimal.Null;
            }
            try {
                LocalCenaSluzby = new GDecimal(System.Convert.ToDecimal(aCenaSluzby.ToString().Replace(".", ",")));
            } catch {
                LocalCenaSluzby = GDecimal.Null;
            }

            if (Database.SQL.SelectCount("SELECT Count(*) FROM vas.ginscas WHERE Exists (SELECT lic FROM vas.wfllmai WHERE id_dz = ? AND priz_mail_dz in (1,6))", aIdDZ) == 1) {
                if (Database.SQL.SelectCount("SELECT Count(*) FROM vas.ginscas WHERE Exists(SELECT a.ixp FROM vas.wfldprj a, vas.wfllmai b WHERE b.id_dz = ? AND b.lic = a.lic_mail AND b.por_cislo = a.por_cislo_mail AND b.priz_mail_dz in (1,6)" +
                                                       " AND a.zpusob_dor in (SELECT zpusob_dor FROM vas.wflczpd WHERE ktg_zp_dor in (100, 110)))", aIdDZ) == 1) {
                    GString SxsObalNad = new GString(25);
                    Database.SQL.SelectImmediate(
                        "SELECT a.sxs_obal_nad FROM vas.wfldprj a, vas.wfllmai b WHERE b.id_dz = ? AND b.lic = a.lic_mail AND b.por_cislo = a.por_cislo_mail AND b.priz_mail_dz in (1,6) AND a.zpusob_dor in " +
                        "(SELECT zpusob_dor FROM vas.wflczpd WHERE ktg_zp_dor in (100, 110))", new IGDbType[] { aIdDZ }, new IGDbType[] { SxsObalNad });
                    if(!SxsObalNad.IsNullOrEmpty) {
                        GSxs sxs = new GSxs(SxsObalNad);
                        GDateTime DatUlozeni = new GDateTime();
                        GDateTime DatFikceD = new GDateTime();
                        Database.SQL.SelectImmediate("SELECT a.dat_ulozeni FROM vas.wfldprj a WHERE a.ixp = ? AND a.lic = ? AND a.por_cislo = ? ", new IGDbType[] { sxs.Ixp, sxs.Lic, sxs.PorCislo }, new IGDbType[] { DatUlozeni });
                        aIxp = sxs.Ixp;
                        aLic = sxs.Lic;
                        aPorCislo = sxs.PorCislo;
                        if(DatUlozeni != null && !DatUlozeni.IsNull) {
                            DatFikceD = VratDatumFikceDoruceni(DatUlozeni);
                        } else {
                            DatFikceD = GDateTime.Null;
                        }
                        if(ServerContext.TestMinDbVersion(524, 2, 40, 524, 3, 28)) {
                            gspg_hkp_zprac_12 sp_gspg_hkp_zprac_12 = new gspg_hkp_zprac_12(Database);
                            sp_gspg_hkp_zprac_12.SetInParams(SessionInfo.LogPorCislo, ComMode(false), sxs.Ixp, sxs.Lic, sxs.PorCislo,
                                                    aIxb, aIdOdpovedi, aIdDZ, aStavKod, aStavDetail, aStavDatumS, LocalStavDatumS, aPodaciCislo, LocalCenaPostovne, LocalCenaSluzby, aRezim, SessionInfo.IxsZmp, SessionInfo.IxsLpc, (GInt64)0L, DatFikceD);
                            sp_gspg_hkp_zprac_12.Execute();
                            spResult = (int)sp_gspg_hkp_zprac_12.o_vysl;
                            aTextHlasky = sp_gspg_hkp_zprac_12.o_vysl_txt;
                            aLicMail = sp_gspg_hkp_zprac_12.o_lic_mail;
                            aPorCisloMail = sp_gspg_hkp_zprac_12.o_por_cislo_mail;
                            if(spResult != 1 && spResult != 0) {
                                throw new GNonFatalSplException((string)sp_gspg_hkp_zprac_12.o_vysl_txt);
                            }                            
                        } else {
                            gspg_hkp_zprac_11 sp_gspg_hkp_zprac_11 = new gspg_hkp_zprac_11(Database);
                            sp_gspg_hkp_zprac_11.SetInParams(SessionInfo.LogPorCislo, ComMode(false), sxs.Ixp, sxs.Lic, sxs.PorCislo,
                                                    aIxb, aIdOdpovedi, aIdDZ, aStavKod, aStavDetail, aStavDatumS, LocalStavDatumS, aPodaciCislo, LocalCenaPostovne, LocalCenaSluzby, aRezim, SessionInfo.IxsZmp, SessionInfo.IxsLpc, (GInt64)0L);
                            sp_gspg_hkp_zprac_11.Execute();
                            spResult = (int)sp_gspg_hkp_zprac_11.o_vysl;
                            aTextHlasky = sp_gspg_hkp_zprac_11.o_vysl_txt;
                            aLicMail = sp_gspg_hkp_zprac_11.o_lic_mail;
                            aPorCisloMail = sp_gspg_hkp_zprac_11.o_por_cislo_mail;
                            if(spResult != 1 && spResult != 0) {
                                throw new GNonFatalSplException((string)sp_gspg_hkp_zprac_11.o_vysl_txt);
                            }                            
                        }
                    }
                } else {
                    spResult = -1;
                    throw new GNonFatalException(23100431, 23100257, new object[] { aIdDZ });
                }
            } else {
                if (aRezim.Value == 1) {
                    spResult = 0;
                    aTextHlasky = "OK";
                } else {
                    spResult = -1;
                    throw new GNonFatalException(23100430, 23100256, new object[] { aIdDZ });
                }
            }
            return spResult;
        }

        /// <summary>
        /// vrati datum fikce doruceni
        /// </summary>
        /// <param name="_dt">datum ulozeni</param>
        private static GDateTime VratDatumFikceDoruceni(GDateTime _dt) {
            return VratPrvniPracovniDen(_dt.AddDays(10));
        }

        /// <summary>
        /// Vrati prvni pracovni den buduciho data
        /// </summary>
        private static GDateTime VratPrvniPracovniDen(GDateTime _dt) {
            GDateTime prvnipd = _dt;
            while (!IsWorkingDay(prvnipd) || IsHoliday(prvnipd.Value)) {
                prvnipd = prvnipd.AddDays(1);
            }
            return prvnipd;
        }

        /// <summary>
        /// Returns true if the date is a weekday (non-Saturday, non-Sunday).
        /// </summary>
        /// <param name="_dt">Specified date</param>
        private static bool IsWorkingDay(GDateTime _dt) {
            return (_dt.Value.DayOfWeek != DayOfWeek.Saturday) && (_dt.Value.DayOfWeek != DayOfWeek.Sunday);
        }

        /// <summary>
        /// Returns true if the date is a public holiday in Czech republic
        /// </summary>
        /// <param name="date">Specified date</param>
        private static bool IsHoliday(GDateTime date) {
            DateTime easter = GetVelikonoce(date.Year);
            List<DateTime> holiday1 = new List<DateTime>()
                {
                    new DateTime(date.Year, 1,1), //Den obnovy vzniku samostatneho Cesk. statu
                    new DateTime(date.Year, 5,1), //Svatek prace
                    new DateTime(date.Year, 5,8), //Den vitezstvi
                    new DateTime(date.Year, 7,5), //Den slovanskych vecnych ucitelu Cyrila a Metodeje
                    new DateTime(date.Year, 7,6), //Den upaleni mistra Jana Husa
                    new DateTime(date.Year, 9,28), //Den Ceske statnosti. Svatek sv. VACLAVA
                    new DateTime(date.Year, 10,28), //Den vzniku samostatneho ceskoslovenskeho statu
                    new DateTime(date.Year, 11,17), //Den boje za svobodu a demokracii
                    new DateTime(date.Year, 12,24), //Stedry den
                    new DateTime(date.Year, 12,25), //1.den vanocnich svatek
                    new DateTime(date.Year, 12,26), //2.den vanocnich svatek
                    easter.AddDays(-2), //Velky patek
                    easter.AddDays(1), //Velikonocni pondeli
                };

            foreach (var item in holiday1) {
                if (item.Date == date.Value.Date) {
                    return true;
                }
            }
            return false;
        }

        private static DateTime GetVelikonoce(int year) {
            // Algoritmus na vypocet data velikonoc v dane roce  
            int a = year % 19 + 1;
            int b = year / 100 + 1;
            int c = 3 * b / 4 - 12;
            int d = (8 * b + 5) / 25 - 5;
            int e = 5 * year / 4 - c - 10;
            int f = (11 * a + 20 + d - c) % 30;
            if ((f == 25 && a > 11) || f == 24) {
                f++;
            }
            int g = 44 - f;
            if (g < 21) {
                g = g + 30;
            }
            g = g + 7 - (e + g) % 7;
            int den, mesic;
            if (g > 31) {
                mesic = 4;
                den = g - 31;
            } else {
                mesic = 3;
                den = g;
            }
            return new DateTime(year, mesic, den);
        }

        [GTransactionException(23100307, 23920002, typeof(GException))]
        private int Trans_Commit_ZpracujStavHKP(GString aIxpHKP, GString aLicHKP, GInt32 aPorCisloHKP, GString aIxb, GString aIdOdpovedi, GString aIdDZ, GString aStavKod, GString aStavDetail, GString aStavDatumS, GString aPodaciCislo, GString aCenaPostovne, GString aCenaSluzby, GInt16 aRezim,
                                           out GString aTextHlasky, out GString aLicMail, out GInt32 aPorCisloMail) {
            int spResult = 0;
            aTextHlasky = new GString(254, true);
            aTextHlasky = GString.Null;
            aLicMail = new GString(12, true);
            aLicMail = GString.Null;
            aPorCisloMail = new GInt32();
            aPorCisloMail = GInt32.Null;
            GDateTime LocalStavDatumS = new GDateTime();
            GDecimal LocalCenaPostovne = new GDecimal();
            GDecimal LocalCenaSluzby = new GDecimal();
            if (aIxpHKP.IsNullOrEmpty) {
                throw new GArgumentNullException(23100308);
            }
            if (aLicHKP.IsNullOrEmpty) {
                throw new GArgumentNullException(23100309);
            }
            if (aPorCisloHKP == null || aPorCisloHKP.IsNull) {
                throw new GArgumentNullException(23100310);
            }
            if (aIdDZ.IsNullOrEmpty) {
                throw new GArgumentNullException(23100311);
            }
            if (aStavKod.IsNullOrEmpty) {
                throw new GArgumentNullException(23100312);
            }
            try {
                LocalStavDatumS = System.Convert.ToDateTime((string)aStavDatumS);
            } catch {
                LocalStavDatumS = GDateTime.Null;
            }
            try {
                LocalCenaPostovne = new GDecimal(System.Convert.ToDecimal(aCenaPostovne.ToString().Replace(".", ",")));
            } catch {
                LocalCenaPostovne = GDecimal.Null;
            }
            try {
                LocalCenaSluzby = new GDecimal(System.Convert.ToDecimal(aCenaSluzby.ToString().Replace(".", ",")));
            } catch {
                LocalCenaSluzby = GDecimal.Null;
            }

            if (ServerContext.TestMinDbVersion(524, 2, 40, 524, 3, 28)) {
                GDateTime DatFikceD = new GDateTime();
                DatFikceD = GDateTime.Null;
                gspg_hkp_zprac_12 sp_gspg_hkp_zprac_12 = new gspg_hkp_zprac_12(Database);
                sp_gspg_hkp_zprac_12.SetInParams(SessionInfo.LogPorCislo, ComMode(false), aIxpHKP, aLicHKP, aPorCisloHKP,
                                        aIxb, aIdOdpovedi, aIdDZ, aStavKod, aStavDetail, aStavDatumS, LocalStavDatumS, aPodaciCislo, LocalCenaPostovne, LocalCenaSluzby, aRezim, SessionInfo.IxsZmp, SessionInfo.IxsLpc, (GInt64)0L, DatFikceD);
                sp_gspg_hkp_zprac_12.Execute();
                spResult = (int)sp_gspg_hkp_zprac_12.o_vysl;
                aTextHlasky = sp_gspg_hkp_zprac_12.o_vysl_txt;
                aLicMail = sp_gspg_hkp_zprac_12.o_lic_mail;
                aPorCisloMail = sp_gspg_hkp_zprac_12.o_por_cislo_mail;
                if (spResult != 1 && spResult != 0) {
                    throw new GNonFatalSplException((string)sp_gspg_hkp_zprac_12.o_vysl_txt);
                }
            } else {
                gspg_hkp_zprac_11 sp_gspg_hkp_zprac_11 = new gspg_hkp_zprac_11(Database);
                sp_gspg_hkp_zprac_11.SetInParams(SessionInfo.LogPorCislo, ComMode(false), aIxpHKP, aLicHKP, aPorCisloHKP,
                                        aIxb, aIdOdpovedi, aIdDZ, aStavKod, aStavDetail, aStavDatumS, LocalStavDatumS, aPodaciCislo, LocalCenaPostovne, LocalCenaSluzby, aRezim, SessionInfo.IxsZmp, SessionInfo.IxsLpc, (GInt64)0L);
                sp_gspg_hkp_zprac_11.Execute();
                spResult = (int)sp_gspg_hkp_zprac_11.o_vysl;
                aTextHlasky = sp_gspg_hkp_zprac_11.o_vysl_txt;
                aLicMail = sp_gspg_hkp_zprac_11.o_lic_mail;
                aPorCisloMail = sp_gspg_hkp_zprac_11.o_por_cislo_mail;
                if (spResult != 1 && spResult != 0) {
                    throw new GNonFatalSplException((string)sp_gspg_hkp_zprac_11.o_vysl_txt);
                }
            }
            return spResult;
        }


        /// <summary>
        /// Taizi pro vyber zasilek HKP ktere nemaji vygenerovanou nebo odeslanou dorucenku, stav porovoni je 10 nebo 15
        /// </summary>
        /// <param name="newTransaction">prida transakci</param>
        /// <returns>Datova tabulka</returns>
        public DataTable SeznamZasilekHKPBezDorucenky(bool newTransaction) {
            DataTable _table = new DataTable("SeznamZasilekHKPBezDorucenky");
            string zpracovatelskePredjmyNezir = "";
            string sql;
            List<IGDbType> sqlParams = new List<IGDbType>();
            if (Configuration.GetDatabaseParameter("adm_rp_ginstre", 0) == 1 && Configuration.GetDatabaseParameter("adm_ginstre_typ", 0) == 10 && !SessionInfo.IxsTre.IsNullOrEmpty) {
                zpracovatelskePredjmyNezir = " AND b.akt_ixs_su IN (SELECT ixs_su FROM vas.ginspod WHERE ixs_tre = ? AND aktivita = 100) ";
                sqlParams.Add(SessionInfo.IxsTre);
            }
            sql = "SELECT b.ixp, b.lic, b.por_cislo FROM vas.wfldprj b, vas.wfllmai c ";
            if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1)) { // verze schematu DB od ktere existuje tabulka wflczpd.ktg_zp_dor
                sql += " , vas.wflczpd wflczpd WHERE b.zpusob_dor = wflczpd.zpusob_dor AND wflczpd.ktg_zp_dor = 350 AND ";
            } else {
                sql += " WHERE b.zpusob_dor = 350 AND ";
            }
            sql += @" b.ixb_dorucenka = '0000AWX00007' 
                            AND EXISTS (Select 1 FROM vas.wflvshp a WHERE a.ixp = b.ixp AND a.lic = b.lic AND a.por_cislo = b.por_cislo AND a.stav_hkp in ('0100', '0101')) AND 
                             b.lic_mail = c.lic AND b.por_cislo_mail = c.por_cislo AND c.stav_om = 10 AND c.typ_archivace <> 0 " + zpracovatelskePredjmyNezir;
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                Database.SQL.FillDataTable(_table, sql, sqlParams.ToArray());
            } catch (Exception e) {
                throw new GException(23100378, 23100230, e);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
            return _table;
        }


        /// <summary>
        /// Taizi pro vyber zasilek HKP OL kde dorucenka pro HKP je odeslana, ale:
        /// a) neni vyhodnocena dorucenka
        /// b) zasilka uz je vyrizena
        /// c) uplynula lhuta 7 dni od potvrzeni
        /// </summary>
        /// <param name="newTransaction">prida transakci</param>
        /// <returns>Datova tabulka</returns>
        public DataTable SeznamZasilekHKPOLDBezDorucenky(bool newTransaction) {
            DataTable _table = new DataTable("SeznamZasilekHKPOLDBezDorucenky");
            string zpracovatelskePredjmyNezir = "";
            string sql;
            if (Configuration.GetDatabaseParameter("adm_rp_ginstre", 0) == 1 && Configuration.GetDatabaseParameter("adm_ginstre_typ", 0) == 10 && !SessionInfo.IxsTre.IsNullOrEmpty) {
                zpracovatelskePredjmyNezir = " AND b.akt_ixs_su IN (SELECT ixs_su FROM vas.ginspod WHERE ixs_tre = ? AND aktivita = 100) ";
            }
            sql = "SELECT b.ixp, b.lic, b.por_cislo FROM vas.wfldprj b, vas.wfllmai c ";
            if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1)) { // verze schematu DB od ktere existuje tabulka wflczpd.ktg_zp_dor
                sql += " , vas.wflczpd wflczpd WHERE b.zpusob_dor = wflczpd.zpusob_dor AND wflczpd.ktg_zp_dor = 350 AND ";
            } else {
                sql += " WHERE b.zpusob_dor = 350 AND ";
            }
            GDateTime odeslDoc = new GDateTime(this.GetServerDateTime().AddDays(-7));
            sql += @" b.ixb_dorucenka = '0000AWX00007' 
                            AND b.druh_zas not in (60,80) AND b.dat_potvrz <= ? AND b.s_dor in (30, 35, 40, 41, 50, 51, 60, 61, 70, 80) AND 
                             b.lic_mail = c.lic AND b.por_cislo_mail = c.por_cislo AND c.stav_om = 10 AND c.typ_archivace <> 0 " + zpracovatelskePredjmyNezir;
            List<IGDbType> sqlParams = new List<IGDbType> { odeslDoc };
            if (zpracovatelskePredjmyNezir.Length > 0) {
                sqlParams.Add(SessionInfo.IxsTre);
            }
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                Database.SQL.FillDataTable(_table, sql, sqlParams.ToArray());
            } catch (Exception e) {
                throw new GException(23100393, 23100237, e);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
            return _table;
        }

        /// <summary>
        /// Taizi pro vyber zasilek HKP ktere nemaji vygenerovanou dorucenkua
        /// </summary>
        /// <param name="newTransaction">prida transakci</param>
        /// <returns>Datova tabulka</returns>
        public DataTable SeznamZasilekHKPBezInfoDoruc(bool newTransaction) {
            DataTable _table = new DataTable("SeznamZasilekHKPBezDorucenky");
            string zpracovatelskePredjmyNezir = "";
            string sql;
            List<IGDbType> sqlParams = new List<IGDbType>();
            if (Configuration.GetDatabaseParameter("adm_rp_ginstre", 0) == 1 && Configuration.GetDatabaseParameter("adm_ginstre_typ", 0) == 10 && !SessionInfo.IxsTre.IsNullOrEmpty) {
                zpracovatelskePredjmyNezir = " AND b.akt_ixs_su IN (SELECT ixs_su FROM vas.ginspod WHERE ixs_tre = ? AND aktivita = 100) ";
                sqlParams.Add(SessionInfo.IxsTre);
            }
            sql = "SELECT b.ixp, b.lic, b.por_cislo, c.id_zak_hp  FROM vas.wfldprj b, vas.wfllmai c ";
            if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1)) { // verze schematu DB od ktere existuje tabulka wflczpd.ktg_zp_dor
                sql += " , vas.wflczpd wflczpd WHERE b.zpusob_dor = wflczpd.zpusob_dor AND wflczpd.ktg_zp_dor = 350 AND ";
            } else {
                sql += " WHERE b.zpusob_dor = 350 AND ";
            }
            sql += @" b.ixb_dorucenka = '0000AWX00007' 
                            AND b.s_dor in (30,35,40,41,50,51,60,61,70,80) AND 
                            Not EXISTS (Select 1 FROM vas.wflvshp a WHERE a.ixp = b.ixp AND a.lic = b.lic AND a.por_cislo = b.por_cislo AND a.stav_hkp in ('0100', '0101')) AND 
                             b.lic_mail = c.lic AND b.por_cislo_mail = c.por_cislo AND c.stav_om = 10 AND c.typ_archivace <> 0 " + zpracovatelskePredjmyNezir;
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                Database.SQL.FillDataTable(_table, sql, sqlParams.ToArray());
            } catch (Exception e) {
                throw new GException(23100391, 23100235, e);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
            return _table;
        }

        /// <summary>
        /// Ulozi fakt o vyzvednuti infosouboru v DB
        /// </summary>
        /// <param name="aLicMail">_lic_mail, lic podkladu pro vygenerovani dorucenky</param>
        /// <param name="aPorCisloMail">_por_cislo_mail, por. cislo podkladu pro vygenerovani dorucenky</param>
        /// <param name="aName">_name, nazev stazeneho souboru</param>
        /// <param name="aDatumKonverze">_dt_konverze, datum jeho stazeni</param>
        /// <param name="aPorCisloKonverze">_por_cislo_krerze, por.cislo konverze</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100293, 23920002, typeof(GException))]
        public void ZapisHKPInfoFile(GString aLicMail, GInt32 aPorCisloMail, GString aName, GString aDatumKonverze, GString aPorCisloKonverze, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                Trans_Commit_ZapisHKPInfoFile(aLicMail, aPorCisloMail, aName, aDatumKonverze, aPorCisloKonverze);
                if (newTransaction) {
                    Commit();
                }
            } catch (GException) {
                if (newTransaction) {
                    Rollback();
                }
                throw;
            } catch (Exception e) {
                if (newTransaction) {
                    Rollback();
                }
                throw new GException(23100293, 23920002, e);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Geter pro desriptivni text specialniho druhu/sluzby prijmu
        /// </summary>
        /// <param name="aSDor">aSDor, specialni druh/sluzba prijmu</param>
        /// <param name="newTransaction">prida transakci</param>
        /// <returns>popisek specialnbiho druhu/sluzby prijmu</returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100196, 23920002, typeof(GException))]
        public GString GetSDorTxt(GInt16 aSDor, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                GString ret = Trans_Commit_GetSDorTxt(aSDor);
                if (newTransaction) {
                    Commit();
                }
                return ret;
            } catch (GException) {
                if (newTransaction) {
                    Rollback();
                }
                throw;
            } catch (Exception e) {
                if (newTransaction) {
                    Rollback();
                }
                throw new GException(23100196, 23920002, e);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }
        
        /// <summary>
        /// Geter pro desriptivni text stavu DZ
        /// </summary>
        /// <param name="aStavDZ">aStavDZ, stav dz</param>
        /// <param name="newTransaction">prida transakci</param>
        /// <returns>popisek stavu DZ</returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100198, 23920002, typeof(GException))]
        public GString GetStavDZTxt(GInt16 aStavDZ, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                GString ret = Trans_Commit_GetStavDZTxt(aStavDZ);
                if (newTransaction) {
                    Commit();
                }
                return ret;
            } catch (GException) {
                if (newTransaction) {
                    Rollback();
                }
                throw;
            } catch (Exception e) {
                if (newTransaction) {
                    Rollback();
                }
                throw new GException(23100198, 23920002, e);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Metoda overi zda dorucenka ma zaznam o vyhodnoceni dorucenky pro Hybridni Pobtu
        /// </summary>
        /// <pparam name="_IxbDorucenka">IXB dorucenky, ktera slouzi jako identifikace HP</pparam>
        /// <pparam name="_Hash">Hash dorucenky</pparam>
        /// <param name="newTransaction">Pokud je TRUE tak v metode je po celou dobu trvani metody drzena transakce zaroven po skonceni funkce je transakce ukoncena.</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100319, 23100138, typeof(GException))]
        public bool GetExistDorucDleHash(GString _IxbDorucenka, string _Hash, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                var ret = Trans_Commit_GetExistDorucDleHash(_IxbDorucenka, _Hash);
                if (newTransaction) {
                    Commit();
                }
                return ret;
            } catch (GException) {
                if (newTransaction) {
                    Rollback();
                }
                throw;
            } catch (Exception e) {
                if (newTransaction) {
                    Rollback();
                }
                throw new GException(23100319, 23100138, e);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Metoda vrati ixb dorucenky dle ixp
        /// </summary>
        /// <pparam name="_ixp">identifikuje ixp vyhledavane intence</pparam>
        /// <pparam name="_lic">identifikuje lic vyhledavane intence</pparam>
        /// <pparam name="_porCislo">identifikuje por.cislo vyhledavane intence</pparam>
        /// <param name="newTransaction">Pokud je TRUE tak v metode je po celou dobu trvani metody drzena transakce zaroven po skonceni funkce je transakce ukoncena.</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100322, 23100139, typeof(GException))]
        public GString GetIxbDorucenka(GString _ixp, GString _lic, GInt32 _porCislo, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                GString ret = Trans_Commit_GetIxbDorucenka(_ixp, _lic, _porCislo);
                if (newTransaction) {
                    Commit();
                }
                return ret;
            } catch (GException) {
                if (newTransaction) {
                    Rollback();
                }
                throw;
            } catch (Exception e) {
                if (newTransaction) {
                    Rollback();
                }
                throw new GException(23100322, 23100139, e);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }


        /// <summary>
        /// zajisti zapis vyhodnoceni dorucenky pro HP
        /// </summary>
        /// <pparam name="aIxp">IXP intence</pparam>
        /// <pparam name="aLic">lic intence</pparam>
        /// <pparam name="aPor_cislo">por.cislo intence</pparam>
        /// <pparam name="aPoradi">poradove cislo vyhodnoceni</pparam>
        /// <pparam name="aDoruceni">vysledek vyhodnoceni doruceni 0-NEÚSPĚŠNÉ, 1-USPĚŠNÉ 2-FIKCE, 3-ODMÍTNUTÍ, 4-NEVYZVEDNUTO</pparam>
        /// <pparam name="aDatum">datum do historie</pparam>
        /// <pparam name="aZapisDoHistorie">pri false se vlastni text posle do hlasek jinak se zapise do wflhp_hip</pparam>
        /// <param name="newTransaction">Pokud je TRUE tak v metode je po celou dobu trvani metody drzena transakce zaroven po skonceni funkce je transakce ukoncena.</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100200, 23920002, typeof(GException))]
        public void ZapisHPVyhodnocenidoruceni(GString aIxp, GString aLic, GInt32 aPor_cislo, GInt16 aPoradi, GInt16 aDoruceni, GDateTime aDatum, bool aZapisDoHistorie, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_ZapisHPVyhodnocenidoruceni(aIxp, aLic, aPor_cislo, aPoradi, aDoruceni, aDatum, aZapisDoHistorie);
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
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23100200, 23920002, e);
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
