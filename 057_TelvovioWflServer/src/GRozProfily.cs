using System;
using System.Data;

using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.Database; // namespace declared by no part
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Třída pro řešení rozhraní pevně daných profilů
    /// </summary>
    public class GRozProfily : GWflCommon, IGRozProfily
    {
        /// <summary>
        /// Metoda načítá seznam položek, které mají zobrazit pevné profily (aktuální)
        /// </summary>
        /// <param name="ixsRpp">interní identifikátor rozhraní profilu</param>
        /// <returns>Záznam se seznamem položek pro daný profil nebo null, pokud nebyl nalezen.</returns>
        /// <exception cref="GWflServerException">23402285 - NastalDbDataSetPrilDataVice <br/> 
        /// 23402286 - NastalaChybaSeznamPolozekRP</exception>
        public DetailPolozkyRPDataSet.DetailPolozkyRPRow SeznamPolozekRP(GString ixsRpp)
        {
            return SeznamPolozekRP(true, ixsRpp);
        }

        /// <summary>
        /// Metoda načítá seznam položek, které mají zobrazit pevné profily (aktuální)
        /// </summary>
        /// <param name="newTransaction">příznak zda se má nová transakce založit</param>
        /// <param name="ixsRpp">interní identifikátor rozhraní profilu</param>
        /// <returns>Záznam se seznamem položek pro daný profil nebo null, pokud nebyl nalezen.</returns>
        /// <exception cref="GWflServerException">23402285 - NastalDbDataSetPrilDataVice <br/> 
        /// 23402286 - NastalaChybaSeznamPolozekRP </exception>
        public DetailPolozkyRPDataSet.DetailPolozkyRPRow SeznamPolozekRP(bool newTransaction, GString ixsRpp)
        {
            try
            {
                // With newTransaction false, the caller owns the context and the connection, and
                // this method leaves both open.
                if (newTransaction)
                    ReinitServerContext();

                // Načtení řádku
                const string sqlT =
                    @"SELECT  
                    wflsrpp.*  FROM vas.wflsrpp wflsrpp  WHERE	";
                GWhereBuilder tabR = new GWhereBuilder();
                tabR.Add("wflsrpp.aktivita", OperatorEnum.Equals, new GInt16(100));
                tabR.Add("wflsrpp.ixs_rpp", OperatorEnum.Equals, ixsRpp);
                DetailPolozkyRPDataSet dataSet = new DetailPolozkyRPDataSet();
                // Constraints are off while filling, because the query reads every column through
                // wflsrpp.* and the row may not satisfy the typed dataset schema until it is
                // complete. Turning them back on checks the filled data and throws here if it
                // breaks a constraint.
                dataSet.EnforceConstraints = false;
                FillDataTable(dataSet.DetailPolozkyRP, sqlT, tabR);
                dataSet.EnforceConstraints = true;
                // The profile must match at most one active row. Zero rows give null, and more
                // than one row is reported as an error instead of picking one.
                switch (dataSet.DetailPolozkyRP.Rows.Count)
                {
                    case 0:
                        {
                            return null;
                        }
                    case 1:
                        {
                            TrimDataRow(dataSet.DetailPolozkyRP[0]);
                            return dataSet.DetailPolozkyRP[0];
                        }
                    default:
                        {
                            throw new GWflServerException(23402285, 23421406);
                        }
                }
            }
            catch (Exception ex)
            {
                // Rethrows server exceptions raised inside the try, such as the duplicate-row
                // error, unchanged. Only unexpected exceptions get wrapped with code 23402286.
                if (ex is GWflServerException)
                    throw;
                throw new GWflServerException(23402286, 23421406, ex);
            }
            finally
            { if (newTransaction) CondDbDisconnect(); }
        }

        /// <summary>
        /// Metoda provádí vrácení profilu
        /// </summary>
        /// <param name="ixsTyp">interní identifikátor typu dokladu</param>
        /// <returns>Seznam identifikátorů profilů odpovídající danému typu profilu</returns>
        /// <exception cref="GWflServerException">23402287 - NastalaChybaVratIdentifikatorRP </exception>
        public GString[] VratIdentifikatorRP(GString ixsTyp)
        {
            try
            {
                // This method never reinitialises the context or disconnects, so it runs on
                // whatever connection the caller already holds.
                DataTable dt = new DataTable();                
                string sql1 = @"SELECT wflvrpp.ixs_rpp FROM vas.wflvrpp wflvrpp, vas.wflsrpp wflsrpp WHERE	wflvrpp.ixs_rpp = wflsrpp.ixs_rpp AND wflsrpp.aktivita = ? AND wflvrpp.ixs_typ = ?";
                // 0x64 is 100, the same active-state value the other queries use. A type with no
                // active profile returns an empty array, not null.
                FillDataTable(dt, sql1, new GInt16(0x64), ixsTyp);
                GString[] ixsRpp = new GString[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ixsRpp[i] = GString.Parse(dt.Rows[i][0]);
                }
                return ixsRpp;
            }
            catch (Exception exception)
            {
                if (exception is GWflServerException)
                    throw;
                throw new GWflServerException(23402287, 23421406, exception);
            }
        }

        /// <summary>
        /// Metoda načítá hodnoty pro daný pevný profil a řádek.
        /// </summary>
        /// <param name="ixp">interní identifikátor detailu</param>
        /// <param name="ixsRpp">interní identifikátor rozhraní profilu</param>
        /// <returns>Záznam s hodnotami pro profil nebo null, pokud nebyl nalezen.</returns>
        /// <exception cref="GWflServerException">23402288 - NastalDbDataSetPrilDataVice <br/> 
        /// 23402289 - NastalaChybaNactiHodnotyRP</exception>
        public HodnotyRPDataSet.HodnotyRPRow NactiHodnotyRP(GString ixp, GString ixsRpp)
        {
            return NactiHodnotyRP(true, ixp, ixsRpp);
        }

        /// <summary>
        /// Metoda načítá hodnoty pro daný pevný profil a řádek.
        /// </summary>
        /// <param name="newTransaction">příznak zda se má nová transakce založit</param>
        /// <param name="ixp">interní identifikátor detailu</param>
        /// <param name="ixsRpp">interní identifikátor rozhraní profilu</param>
        /// <returns>Záznam s hodnotami pro profil nebo null, pokud nebyl nalezen.</returns>
        /// <exception cref="GWflServerException">23402288 - NastalDbDataSetPrilDataVice <br/> 
        /// 23402289 - NastalaChybaNactiHodnotyRP</exception>
        public HodnotyRPDataSet.HodnotyRPRow NactiHodnotyRP(bool newTransaction, GString ixp, GString ixsRpp)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // Načtení řádku
                const string sqlT =
                    @"SELECT  
                    wfldrpp.text1,
                    wfldrpp.text2,
                    wfldrpp.text3,
                    wfldrpp.text4,
                    wfldrpp.text5,
                    wfldrpp.vtext1,
                    wfldrpp.vtext2,
                    wfldrpp.int1,
                    wfldrpp.int2,
                    wfldrpp.int3,
                    wfldrpp.int4,
                    wfldrpp.c1,
                    wfldrpp.c2,
                    wfldrpp.c3,
                    wfldrpp.c4,
                    wfldrpp.dat1,
                    wfldrpp.dat2,
                    wfldrpp.dat3,
                    wfldrpp.dat_zmena,
                    wfldrpp.zmenu_prov,
                    wfldrpp.vtext3,
                    wfldrpp.vtext4,
                    wfldrpp.vtext5
                    FROM vas.wfldrpp wfldrpp  WHERE	";
                GWhereBuilder tabR = new GWhereBuilder();
                tabR.Add("wfldrpp.aktivita", OperatorEnum.Equals, new GInt16(100));
                tabR.Add("wfldrpp.ixs_rpp", OperatorEnum.Equals, ixsRpp);
                tabR.Add("wfldrpp.ixp", OperatorEnum.Equals, ixp);
                HodnotyRPDataSet dataSet = new HodnotyRPDataSet();
                dataSet.EnforceConstraints = false;
                FillDataTable(dataSet.HodnotyRP, sqlT, tabR);
                dataSet.EnforceConstraints = true;
                // There is one active values row per ixp and profile pair. Duplicates are reported
                // as error 23402288 rather than resolved.
                switch (dataSet.HodnotyRP.Rows.Count)
                {
                    case 0:
                        {
                            return null;
                        }
                    case 1:
                        {
                            TrimDataRow(dataSet.HodnotyRP[0]);
                            return dataSet.HodnotyRP[0];
                        }
                    default:
                        {
                            throw new GWflServerException(23402288, 23421407);
                        }
                }
            }
            catch (Exception ex)
            {
                if (ex is GWflServerException)
                    throw;
                throw new GWflServerException(23402289, 23421407, ex);
            }
            finally
            { if (newTransaction) CondDbDisconnect(); }
        }

        /// <summary>
        /// Metoda provádí uložení nebo úpravu záznamu s hodnotami pevného profilu
        /// </summary>
        /// <param name="ixp">interní identifikátor detailu</param>
        /// <param name="ixsRpp">interní identifikátor rozhraní profilu</param>
        /// <param name="text1">text1</param>
        /// <param name="text2">text2</param>
        /// <param name="text3">text3</param>
        /// <param name="text4">text4</param>
        /// <param name="text5">text5</param>
        /// <param name="vtext1">vtext1</param>
        /// <param name="vtext2">vtext2</param>
        /// <param name="vtext3">vtext3</param>
        /// <param name="vtext4">vtext4</param>
        /// <param name="vtext5">vtext5</param>
        /// <param name="int1">int1</param>
        /// <param name="int2">int2</param>
        /// <param name="int3">int3</param>
        /// <param name="int4">int4</param>
        /// <param name="c1">c1</param>
        /// <param name="c2">c2</param>
        /// <param name="c3">c3</param>
        /// <param name="c4">c4</param>
        /// <param name="dat1">dat1</param>
        /// <param name="dat2">dat2</param>
        /// <param name="dat3">dat3</param>
        /// <exception cref="GException">23402290 - NatalaChybaPriUlozeniHodnotyRP</exception>
        public void UlozHodnotyRP(GString ixp, GString ixsRpp, GString text1, GString text2, GString text3, GString text4, GString text5,
            GString vtext1, GString vtext2, GString vtext3, GString vtext4, GString vtext5, GInt32 int1, GInt32 int2, GInt32 int3, GInt32 int4,
            GDecimal c1, GDecimal c2, GDecimal c3, GDecimal c4, GDate dat1, GDate dat2, GDate dat3)
        {
            UlozHodnotyRP(ixp, ixsRpp, text1, text2, text3, text4, text5, vtext1, vtext2, vtext3, vtext4, vtext5, int1, int2, int3, int4,
            c1, c2, c3, c4, dat1, dat2, dat3, true);
        }

        /// <summary>
        /// Metoda provádí uložení nebo úpravu záznamu s hodnotami pevného profilu
        /// </summary>
        /// <param name="ixp">interní identifikátor detailu</param>
        /// <param name="ixsRpp">interní identifikátor rozhraní profilu</param>
        /// <param name="text1">text1</param>
        /// <param name="text2">text2</param>
        /// <param name="text3">text3</param>
        /// <param name="text4">text4</param>
        /// <param name="text5">text5</param>
        /// <param name="vtext1">vtext1</param>
        /// <param name="vtext2">vtext2</param>
        /// <param name="vtext3">vtext3</param>
        /// <param name="vtext4">vtext4</param>
        /// <param name="vtext5">vtext5</param>
        /// <param name="int1">int1</param>
        /// <param name="int2">int2</param>
        /// <param name="int3">int3</param>
        /// <param name="int4">int4</param>
        /// <param name="c1">c1</param>
        /// <param name="c2">c2</param>
        /// <param name="c3">c3</param>
        /// <param name="c4">c4</param>
        /// <param name="dat1">dat1</param>
        /// <param name="dat2">dat2</param>
        /// <param name="dat3">dat3</param>
        /// <param name="newTransaction">příznak zda se má nová transakce založit</param>
        /// <exception cref="GException">23402290 - NatalaChybaPriUlozeniHodnotyRP</exception>
        public void UlozHodnotyRP(GString ixp, GString ixsRpp, GString text1, GString text2, GString text3, GString text4, GString text5,
            GString vtext1, GString vtext2, GString vtext3, GString vtext4, GString vtext5, GInt32 int1, GInt32 int2, GInt32 int3, GInt32 int4,
            GDecimal c1, GDecimal c2, GDecimal c3, GDecimal c4, GDate dat1, GDate dat2, GDate dat3, bool newTransaction)
        {
            // Both keys are checked before any connection is opened, so a missing key never starts
            // or rolls back a transaction.
            if (ixp.IsNullOrEmpty) throw new GArgumentNullException(23402291);
            if (ixsRpp.IsNullOrEmpty) throw new GArgumentNullException(23402292);
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // Passes false so the read reuses this method's context and transaction instead of
                // reinitialising it and disconnecting halfway through the save. The result decides
                // between INSERT and UPDATE. If two saves for the same ixp and profile run at
                // once, both can see null and both insert.
                if (NactiHodnotyRP(false, ixp, ixsRpp) == null)
                {
                    // Uklad řádku do datové tabulky                                    
                    string sqlT1 = @"INSERT INTO vas.wfldrpp (ixp,ixs_rpp,aktivita,text1,text2,text3,text4,text5,vtext1,vtext2,vtext3,vtext4,vtext5,int1,int2,int3,int4,c1,c2,c3,c4,dat1,dat2,dat3,dat_zmena,zmenu_prov) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?," + DBConst.Sysdate + ",?)";
                    Database.SQL.Execute(sqlT1, ixp, ixsRpp, new GInt16(100), text1, text2, text3, text4, text5, vtext1, vtext2, vtext3, vtext4, vtext5,
                        int1, int2, int3, int4, c1, c2, c3, c4, dat1, dat2, dat3, SessionInfo.IxsZmp);
                }
                else
                {
                    // Parameter order must follow the SET list first, then ixp and ixs_rpp for the
                    // WHERE clause. Only the active (100) row is updated.
                    string sqlT2 = @"UPDATE vas.wfldrpp SET text1 = ?,text2 = ?,text3 = ?,text4 = ?,text5 = ?,vtext1 = ?,vtext2 = ?,vtext3 = ?,vtext4 = ?,vtext5 = ?,int1 = ?,int2 = ?,int3 = ?,int4 = ?,c1 = ?,c2 = ?,c3 = ?,c4 = ?,dat1 = ?,dat2 = ?,dat3 = ?,dat_zmena = " + DBConst.Sysdate + " ,zmenu_prov = ? WHERE ixp = ? AND ixs_rpp = ? AND aktivita = 100";
                    Database.SQL.Execute(sqlT2, text1, text2, text3, text4, text5, vtext1, vtext2, vtext3, vtext4, vtext5, int1, int2, int3, int4, c1, c2, c3, c4, dat1, dat2, dat3, SessionInfo.IxsZmp, ixp, ixsRpp);
                }
               // Runs only for the BRINORO licence and this one profile identifier. It keeps a
               // single active note starting with "IVZ" per record, taken from vtext2. The old
               // note is set to activity 900 before a new one is added, so a repeated save does
               // not pile up active IVZ notes.
               if (SessionInfo.LicAdr == "BRINORO" && ixsRpp == "KUJIAWM0A9X9")
                {
                    GWfldpoz p = new GWfldpoz();
                    GInt16 por_cislo = -1;
                    string sql = @"SELECT por_cislo FROM vas.wfldpoz WHERE ixp = ? AND aktivita = 100 AND poznamka LIKE 'IVZ%'";
                    // -1 is the "not found" marker for por_cislo. The check below accepts a null
                    // result as well as a negative one, so it skips the deactivation either way.
                    por_cislo = SelectImmediateInt16(sql, ixp);
                    if (por_cislo != null && por_cislo > -1)
                    {
                        p.ZmenAktivituPoznamky(ixp, por_cislo, 900);
                    }
                    // An empty or whitespace-only vtext2 deletes the IVZ note: the old one has
                    // already been deactivated and nothing replaces it.
                    if (vtext2.Trimmed.ToString().Length > 0)
                    {
                        // The note is stored as "IVZ=" + value + ".", for example vtext2 "123"
                        // gives "IVZ=123.". The LIKE 'IVZ%' query above depends on this prefix to
                        // find it again.
                        p.PridejPoznamku(ixp, "IVZ=" + vtext2 + ".", Telvovio.Wfl.Interface.TypPoznamky.verejna, false);
                    }
                }
                
                    // The commit happens only after the row and the optional note are both
                    // written, so a failure in either rolls back both.
                    if (newTransaction) Commit();
            }
            catch (Exception ex)
            {
                // Unlike the read methods, every exception, including GWflServerException, is
                // wrapped in the same GException with code 23402290.
                if (newTransaction) Rollback();
                throw new GException(23402290, 23421408, ex);
            }
            finally
            { if (newTransaction) CondDbDisconnect(); }
        }

        /// <summary>
        /// Returns the active profiles and their document types for the categories of the session's
        /// agenda type, ordered by ktg_typ.
        /// </summary>
        public DokladyAgendyRPDataSet VratDokladyAgendy()
        {
            return VratDokladyAgendy(true);
        }

        public DokladyAgendyRPDataSet VratDokladyAgendy(bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // Načtení řádku
                const string sqlT =
                    @"select vas.wflsrpp.nazev as nazev_rp,
                             vas.sslstyp.nazev as nazev_td,
                             vas.sslstyp.ixs_typ,
                             vas.wflsrpp.ixs_rpp
                    from vas.sslstyp, vas.wflvrpp, vas.wflsrpp
                    where vas.sslstyp.ixs_typ = vas.wflvrpp.ixs_typ
                      and vas.wflvrpp.ixs_rpp = vas.wflsrpp.ixs_rpp
                      AND wflsrpp.aktivita = 100
                      and ktg_typ in (select distinct ktg_typ from vas.ginckat where typ_ag = ?)order by ktg_typ";

                DokladyAgendyRPDataSet dataSet = new DokladyAgendyRPDataSet();
                dataSet.EnforceConstraints = false;
                // The only parameter is the session's agenda type, which matches the single
                // placeholder in the subquery.
                this.FillDataTable(dataSet.DokladyAgendyRP, sqlT, SessionInfo.TypAg);
                dataSet.EnforceConstraints = true;
                return dataSet;
            }
            catch (Exception ex)
            {
                if (ex is GWflServerException)
                    throw;
                throw new GWflServerException(23402566, 23421492, ex);
            }
            finally
            { 
                if (newTransaction) CondDbDisconnect(); 
            }
        }

        /// <summary>
        /// Metoda načítá hodnoty pro daný pevný profil nutný pro generování dokladu pro BRINORO.
        /// </summary>
        /// <param name="ixp">interní identifikátor detailu</param>
        /// <param name="agenda">typ agendy dokladu</param>
        /// <param name="castka">částka dokladu přepočtená aktuálním kurzem</param>
        public GString NactiHodnotyRPproBRINORO(GString ixp, out GInt16 agenda, out GDecimal castka)
        {
            // Returns the lowercase agenda abbreviation, which is also used as the table prefix,
            // for example "<abbr>spid".
            GString nazevAgendaLowerCase = "";

            agenda = SelectImmediateInt16("SELECT typ_ag FROM vas.wflspid WHERE ixp = ?", ixp);

            // The table name is built from this abbreviation rather than bound as a parameter. The
            // agenda read for ixp therefore decides which table is queried.
            nazevAgendaLowerCase = SharedLogic.GetZkrAg(agenda).ToString().ToLower();

            // This method opens no context or transaction of its own. It runs on whatever
            // connection is already active.
            GDecimal kurz = SelectImmediateDecimal("SELECT kurz_akt FROM vas." + nazevAgendaLowerCase + "spid WHERE ixp = ?", ixp);
            GDecimal mnozstvi = SelectImmediateDecimal("SELECT c_mena FROM vas." + nazevAgendaLowerCase + "spid WHERE ixp = ?", ixp);
            // The amount is the c_mena quantity times the current rate, rounded to 2 decimals. For
            // example, 150.5 × 25.137 = 3783.1185, which gives 3783.12.
            castka = GDecimal.Round(mnozstvi * kurz, 2);

            return nazevAgendaLowerCase;
        }

    }
}
