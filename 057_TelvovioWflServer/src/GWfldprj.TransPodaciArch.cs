using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Zprostředkuje práci s parametry balíčků Výpravny
    /// </summary>
    public partial class GWfldprj : GWflCommon, IGWfldprj
    {
        /// <summary>
        /// Zprostředkuje práci s parametry balíčků Výpravny
        /// </summary>
        /// <param name="_stav">Stav zadaný administrátorem v podrobnostech týkající se <c>_stránky</c> a <c>_pořadí</c></param>
        /// <param name="_stranka">Číslo stránky podacího archu pro příští spis</param>
        /// <param name="_poradi">pořadí záznamu v podacím archu pro příští spis</param>
        public void GetInfoOBalickuZasilek(out string _stav, out GInt32 _stranka, out GInt32 _poradi)
        {
            // The out parameters start at page null and position 1. The new-clerk branch writes
            // this position 1 unchanged.
            _stav = string.Empty;
            _stranka = new GInt32();
            _poradi = new GInt32(1);

            try
            {
                // The per-page shipment limit comes from the vyp_balicky_poc database parameter,
                // which defaults to 15. A non-numeric value fails in Parse and is wrapped by the
                // generic catch below.
                GInt32 maxZasilekBalicku = GInt32.Parse(Configuration.GetDatabaseParameter("vyp_balicky_poc", 15));

                GString ixsSpisovyUzel = SessionInfo.IxsSu;
                GString ixsFunkce = SessionInfo.IxsFun;

                // ověření jestli je vůbec první balíček v dané SU, pokud ne tak se vytvoří a jako informaci dá že je první                
                if (GetPocetZasilekVBalickuProSU(true) == 0)
                {
                    // The office row with page counter 0 is created here only when the count call
                    // has not already created it. The local page is set to 0 to
                    // match, and the caller relies on that 0 as the new-page signal further down.
                    if (PosledniCisloStrankyPodacihoArchuProSU(ixsSpisovyUzel, true).IsNull)
                    {
                        CreateBalicekZasilekProSU(true);
                    }
                    _stranka = 0;
                }

                // ověření jestli funkce již má nějaký balíček
                if (GetPocetZasilekVBalickuProFunkci(true) == 0)
                {
                    // navýšení čísla stránky podacího archu pro SU
                    UpdateCisloStrankyPodacihoArchuProSU(true);
                    _stranka = PosledniCisloStrankyPodacihoArchuProSU(ixsSpisovyUzel, true);
                    // The clerk has no wflrstf row yet, so one is inserted. The else branch
                    // updates an existing row, because the update in ZapisPozici... changes
                    // nothing when no row exists.
                    NovaPoziceACisloStrankyPodacihoArchuFunkce(ixsFunkce, _stranka, _poradi, true);
                }
                else
                {
                    // vybrán poslední balíček pro danou funkci
                    PosledniPoziceACisloStrankyPodacihoArchuFunkce(ixsFunkce, out _stranka, out _poradi, true);

                    // A full page (position equal to the configured limit) or page 0 starts a new
                    // sheet page. Page 0 is the value a freshly created office row carries, so the
                    // first clerk after creation never writes on page 0. With the default limit of
                    // 15, position 14 becomes 15 on the same page, and position 15 moves to
                    // position 1 on the next page.
                    if ((_poradi == maxZasilekBalicku) || (_stranka == 0))
                    {
                        UpdateCisloStrankyPodacihoArchuProSU(true);
                        _stranka = PosledniCisloStrankyPodacihoArchuProSU(ixsSpisovyUzel, true);
                        _poradi = 1;
                    }
                    else
                    {
                        _poradi += 1;
                    }

                    // zápis nové pozice a čísla stránky do tabulky wflrstf
                    ZapisPoziciACisloStrankyPodacihoArchuFunkce(ixsFunkce, _stranka, _poradi, true);
                }

                // The status text tells the next user whether this position fills the page, opens
                // a page, or lies in between. The check against the limit comes first, so with a
                // limit of 1 the position reports a full page rather than a first row.
                if (_poradi == maxZasilekBalicku)
                {
                    _stav = GResources.GetResourceText(23920042);
                }
                else if (_poradi == 1)
                {
                    _stav = GResources.GetResourceText(23920043);
                }
                else
                {
                    _stav = GResources.GetResourceText(23920044);
                }
            }
            catch (GException )
            {
                // GException is rethrown as is, so that errors already carrying their own resource
                // codes are not wrapped a second time by the generic handler.
                throw;
            }
            catch (Exception e)
            {
                throw new GException(23900329, 23920002, e);
            }
        }

        /// <summary>
        /// Přidělí zásilce novou pozici v podacím archu a zapíše k ní číslo stránky.
        /// </summary>
        /// <param name="_zasilka">BO zasílky</param>
        /// <param name="_stranka">Navrácení čísla stránky do které proběhl zápis</param>
        /// <param name="_poradi">Navrácení pořadí řádku v podacím archu</param>
        [GTransactionException(23900697, 23920002, typeof(GException))]
        private void Trans_Commit_ZapisZasilkuDoPodacihoArchu(GSxs _zasilka, out GInt32 _stranka, out GInt32 _poradi)
        {
            if (_zasilka == null) { throw new GArgumentNullException(23401477, "zasilka"); }

            // Passes false so the position is taken inside this method's transaction rather than
            // in a separate one. The position and the shipment update therefore commit together.
            PridejNovouPoziciVPodacimArchu(out _stranka, out _poradi, false);

            // The page is written to every shipment row matching ixp, lic and por_cislo, and
            // priz_konec is reset to 0. The row position is returned to the caller but not stored
            // on the shipment.
            Database.SQL.Execute("UPDATE vas.wfldprj  SET " +
                "stranka = ?, " +
                "priz_konec = 0 " +
                " WHERE " +
                "ixp = ? AND " +
                "lic = ? AND " +
                "por_cislo = ?",
                new IGDbType[] {
                    _stranka,
                    _zasilka.Ixp, _zasilka.Lic, _zasilka.PorCislo });
        }

        /// <summary>
        /// Přídá novou pozici (stránka, pořadí) do podacího archu funkce
        /// </summary>
        /// <param name="_stranka">Navrácení čísla stránky</param>
        /// <param name="_poradi">Navrácení pořadí</param>
        [GTransactionException(23900696, 23920002, typeof(GException))]
        private void Trans_Commit_PridejNovouPoziciVPodacimArchu(out GInt32 _stranka, out GInt32 _poradi)
        {
            // pokud není nalezen, jde o novou funkci nebo novou Su... je třeba vvytvořit nový
            if (!PosledniPoziceACisloStrankyPodacihoArchuFunkce(SessionInfo.IxsFun, out _stranka, out _poradi, false))
            {
                // pokud je prog v nové Su, je třeba založit stránku podacího archu 
                _stranka = NovaStrankaPodacihoArchuSpisovehoUzlu(SessionInfo.IxsSu, false);
                // A clerk with no stored position begins at row 1 of a newly added office page.
                _poradi = 1;

                // zápis pozice a čísla stránky do tabulky wflrstf
                NovaPoziceACisloStrankyPodacihoArchuFunkce(SessionInfo.IxsFun, _stranka, _poradi, false);
            }
            else
            {
                // Uses >= rather than the == in GetInfoOBalickuZasilek, so a stored position above
                // the configured limit still starts a new page instead of growing further. Example
                // with limit 15: stored 15 or 16 becomes position 1 on a new page, and stored 7
                // becomes 8.
                if (_poradi >= (GInt32)Configuration.GetDatabaseParameter("vyp_balicky_poc", 15))
                {
                    _poradi = 1;
                    _stranka = NovaStrankaPodacihoArchuSpisovehoUzlu(SessionInfo.IxsSu, false);

                    // zápis pozice a nového čísla stránky do tabulky wflrstf
                    ZapisPoziciACisloStrankyPodacihoArchuFunkce(SessionInfo.IxsFun, _stranka, _poradi, false);
                }
                else
                {
                    _poradi += 1;

                    // zápis pozice a nového čísla stránky do tabulky wflrstf
                    ZapisPoziciACisloStrankyPodacihoArchuFunkce(SessionInfo.IxsFun, _stranka, _poradi, false);
                }
            }
        }

        /// <summary>
        /// Přídá novou stránku podacího archu spis. uzlu
        /// </summary>
        /// <param name="ixsSu">Spis. uzel</param>
        /// <returns>Vrací číslo nové stránky</returns>
        [GTransactionException(23900695, 23920002, typeof(GException))]
        private GInt32 Trans_Commit_NovaStrankaPodacihoArchuSpisovehoUzlu(GString ixsSu)
        {
            if (ixsSu == null || ixsSu.IsNullOrEmpty) { throw new GArgumentNullException(23401479, "ixsSu"); }

            GInt32 maxInt = new GInt32();
            maxInt = PosledniCisloStrankyPodacihoArchuProSU(ixsSu, false);

            // A null max_int means the office has no wflrstr row yet, so the first page is
            // inserted as 1. Otherwise the counter is incremented in place. Either way the value
            // is read back afterwards, so the returned number is what the database now holds.
            if (maxInt.IsNull)
            {
                Database.SQL.Execute(@"INSERT INTO vas.wflrstr(max_int,ixs_su) VALUES(1,?)", ixsSu);
            }
            else
            {
                Database.SQL.Execute(@"UPDATE vas.wflrstr SET max_int = max_int+1 WHERE ixs_su = ?", ixsSu);
            }

            return PosledniCisloStrankyPodacihoArchuProSU(ixsSu, false);
        }

        /// <summary>
        /// Zjistí počet zásilek v balíčcích pro aktuální Su.
        /// Pokud je počet balíčků v dané Su roven nule, zařadí se mezi ně standardní,
        /// aby se počty zobrazily.
        /// </summary>
        /// <returns>Vrací celkový počet zásilek zařazených do povolených balíčků v dané spisové službě.</returns>
        [GTransactionException(23900320, 23920002, typeof(GException))]
        private int Trans_Commit_GetPocetZasilekVBalickuProSU()
        {
            int count = Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflrstr wflrstr WHERE wflrstr.ixs_su = ? ", SessionInfo.IxsSu);

            // The count is of wflrstr rows for the office, not of shipments. When it is 0, a row
            // with max_int 0 is created, but the returned count stays 0. The caller uses that 0 to
            // tell that the office row has just been created.
            if (count == 0)
            {
                //Nastala situace, kdy je počet v balíčcích nastaven na 0, proto se vytvoří balíček standardní = 0
                // pro ostatní výpravny, aby se zobrazili počty.
                CreateBalicekZasilekProSU(false);

            }

            return count;

        }


        /// <summary>
        /// Metoda, která vrací poslední číslo stránky podacího archu pro zadanou spisovou službu
        /// </summary>
        /// <param name="_ixsSu">Spisová služba</param>
        /// <returns>Vrací poslední číslo stránky podacího archu pro zadanou spisovou službu</returns>
        [GTransactionException(23900325, 23920002, typeof(GException))]
        private GInt32 Trans_PosledniCisloStrankyPodacihoArchuProSU(GString _ixsSu)
        {
            GInt32 maxInt = new GInt32();
            // When the office has no wflrstr row, max_int stays null. NovaStrankaPodacihoArchu...
            // relies on that null to decide between insert and update.
            Database.SQL.SelectImmediate(@"SELECT max_int FROM vas.wflrstr WHERE ixs_su = ?",
                new IGDbType[] { _ixsSu }, new IGDbType[] { maxInt });

            return maxInt;
        }

        /// <summary>
        /// Metoda, pro kontrolu EVy se zásilkami, po příjmu
        /// </summary>
        /// <param name="_typ">Typ kontroly</param>
        /// <param name="_hlaska">Navrácení hlášky</param>
        /// <param name="_count">Počet zásilek</param>
        /// <returns>Je true kontrola proběhla v pořádku(nejspíš jsou kontrolní zásilky v pořádku) false kontrola výpadla</returns>
        [GTransactionException(23900339, 23920002, typeof(GException))]
        private bool Trans_KontrolaStavuZasilek(TypKontrolyStavuZasilek _typ, out string _hlaska, out int _count)
        {
            _count = 0;
            _hlaska = string.Empty;

            // Counts electronic shipments whose linked mail record is in state 0, 5 or 20 while
            // the shipment's delivery state is 20 or 30. Each check type below adds its own
            // delivery-method filter.
            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("b.s_dor in (20,30)");
            wb.Add("a.lic = b.lic_mail");
            wb.Add("a.por_cislo = b.por_cislo_mail");
            wb.Add("a.stav_om in (0,5,20)");

            string typKontroly = string.Empty;

            switch (_typ)
            {
                case TypKontrolyStavuZasilek.OdeslaniMail:
                    typKontroly = "e-Výpravny (e-mail)";                    
                    // From this database version onward, methods are selected by their category in
                    // wflczpd instead of by fixed method codes. Each case therefore has two
                    // branches, and the break inside the if skips the older filter.
                    if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                    {
                        wb.Add("b.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor = 55)");
                        break;
                    }
                    wb.Add("b.zpusob_dor = 55");      
                    break;
                case TypKontrolyStavuZasilek.OdeslaniDatSchranka:
                    typKontroly = "e-Výpravny (DS)";
                    if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                    {
                        wb.Add("b.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor = 110)");
                        break;
                    }
                    wb.Add("b.zpusob_dor = 110");      
                    break;
                case TypKontrolyStavuZasilek.OdeslaniGEX:
                    typKontroly = "e-Výpravny (GEX)";                    
                    if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                    {
                        wb.Add("b.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor = 210)");
                        break;
                    }
                    wb.Add("b.zpusob_dor = 210");      
                    break;
                case TypKontrolyStavuZasilek.OdeslaniESVypranvanou:
                    typKontroly = "ES e-výpravňa";                    
                    if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                    {
                        wb.Add("b.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor = 510)");
                        break;
                    }
                    wb.Add("b.zpusob_dor = 510");      
                    break;
                default:
                    typKontroly = "'e-Výpravny či přímo (e-mail, DS, GEX ...)";                    
                    if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                    {
                        wb.Add("b.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (50,55,100,110,130,200,210,500,510))");
                        break;
                    }
                    wb.Add("b.zpusob_dor in (50,55,100,110,130,200,210,500,510)");
                    break;
            }
                       
            _count = Database.SQL.SelectCount(
                          "SELECT COUNT(*) FROM vas.wfllmai a, vas.wfldprj b " +
                          " WHERE " + wb.WhereQM, wb.WhereValues);

            if (_count > 0)
            {
                _hlaska = GResources.GetResourceText(23920046, typKontroly);
                _hlaska += Environment.NewLine + Environment.NewLine + GResources.GetResourceText(23920047);
            }

            // True means no matching shipment was found. Otherwise the count and a two-part
            // message naming the check type are returned.
            return _count == 0;

        }

        /// <summary>
        /// Vytvoří balíček zásilek pro spisový uzel.
        /// Balíček má default nastavené p_pismo, číslo stránky.
        /// </summary>
        [GTransactionException(23900321, 23920002, typeof(GException))]
        private void Trans_Commit_CreateBalicekZasilekProSU()
        {
            GInsertUpdateBuilder wb = new GInsertUpdateBuilder();
            wb.Add("ixs_su", SessionInfo.IxsSu);
            wb.Add("max_int", new GInt32(0));

            string query = "INSERT INTO vas.wflrstr " + wb.Insert + " VALUES " + wb.Values;
            Database.SQL.Execute(query, wb.InParams);
        }

        /// <summary>
        /// Metoda, která zvětší poslední číslo stránky podacího archu pro aktuální spisovou službu
        /// </summary>
        [GTransactionException(23900323, 23920002, typeof(GException))]
        private void Trans_Commit_UpdateCisloStrankyPodacihoArchuProSU()
        {
            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("ixs_su", OperatorEnum.Equals, SessionInfo.IxsSu);
            // Increments only an existing office row. With no row, nothing changes and the
            // subsequent read returns null.
            Database.SQL.Execute(@"UPDATE vas.wflrstr SET max_int = max_int+1 WHERE " + wb.Where);
        }

        /// <summary>
        /// Zjistí počet zásilek v balíčcích pro danou funkci.
        /// </summary>
        /// <returns>Vrací počet zásilek v balíčcích pro danou funkci</returns>
        [GTransactionException(23900322, 23920002, typeof(GException))]
        private int Trans_GetPocetZasilekVBalickuProFunkci()
        {
            return Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflrstf wflrstf WHERE wflrstf.ixs_fun = ? ", SessionInfo.IxsFun);

        }

        /// <summary>
        /// Metoda na vyhledání poslední pozice záznamu v podacím archu pro zadanou funkci
        /// </summary>
        /// <param name="_ixsFun">Funkce</param>
        /// <param name="_stranka">Navrácení čísla stránky podacího archu</param>
        /// <param name="_poradi">Navrácení pořadí záznamu v podacím archu</param>
        /// <returns>Je-li vrácena true, je vše v pořádku. Je-li vrácena false pro funkci nebyla nalezena žádná záloha v podacím archu (např. nová vypravna atd)</returns>
        [GTransactionException(23900327, 23920002, typeof(GException))]
        private bool Trans_PosledniPoziceACisloStrankyPodacihoArchuFunkce(GString _ixsFun, out GInt32 _stranka, out GInt32 _poradi)
        {
            if (_ixsFun == null || _ixsFun.IsNullOrEmpty) { throw new GArgumentNullException(23401484, "ixsFun"); }

            _stranka = new GInt32();
            _poradi = new GInt32();
            // Reads a single row. The return value reports whether one was found, and on false
            // both outputs remain null GInt32.
            return Database.SQL.SelectImmediate("SELECT stranka, poradi FROM vas.wflrstf WHERE ixs_fun = ?",
                new IGDbType[] { _ixsFun }, new IGDbType[] { _stranka, _poradi });
        }

        /// <summary>
        /// Metoda pro zapsání pozice záznamu v podacím archu pro zadanou funkci
        /// </summary>
        /// <param name="_ixsFun">Funkce</param>
        /// <param name="_stranka">Číslo stránky - nabývá hodnot 0-n</param>
        /// <param name="_poradi">Pořadí pozice záznamu v podacím archu</param>
        [GTransactionException(23900328, 23920002, typeof(GException))]
        private void Trans_Commit_ZapisPoziciACisloStrankyPodacihoArchuFunkce(GString _ixsFun, GInt32 _stranka, GInt32 _poradi)
        {
            if (_ixsFun == null || _ixsFun.IsNullOrEmpty) { throw new GArgumentNullException(23401471, "ixsFun"); }
            // Null page or position is rejected before the update, so a stored row never holds
            // null. Page 0 is still allowed.
            if (_stranka == null || _stranka.IsNull) { throw new GArgumentNullException(23401486, "stranka"); }
            if (_poradi == null || _poradi.IsNull) { throw new GArgumentNullException(23401487, "poradi"); }

            // Updates only an existing row for the clerk and does not insert one. Callers must
            // first establish the row through NovaPozice....
            Database.SQL.Execute("UPDATE vas.wflrstf  SET " +
                "stranka = ?, " +
                "poradi = ? " +
                " WHERE " +
                "ixs_fun = ?",
                new IGDbType[] { _stranka, _poradi, _ixsFun });
        }

        /// <summary>
        /// Založí novou pozici v podacím archu pro zadanou funkci
        /// </summary>
        /// <param name="ixsFun">Funkce</param>
        /// <param name="stranka">Číslo stránky</param>
        /// <param name="poradi">Pořadí</param>
        [GTransactionException(23900326, 23920002, typeof(GException))]
        private void Trans_Commit_NovaPoziceACisloStrankyPodacihoArchuFunkce(GString ixsFun, GInt32 stranka, GInt32 poradi)
        {
            if (ixsFun == null || ixsFun.IsNullOrEmpty) { throw new GArgumentNullException(23401485, "ixsFun"); }
            if (stranka == null || stranka.IsNull) { throw new GArgumentNullException(23401472, "stranka"); }
            if (poradi == null || poradi.IsNull) { throw new GArgumentNullException(23401473, "poradi"); }

            // Inserts without checking for an existing row. Callers choose this path only after
            // finding that the clerk has no row.
            Database.SQL.Execute(@"INSERT INTO vas.wflrstf(stranka,poradi,ixs_fun) VALUES(?,?,?)", stranka, poradi, ixsFun);
        }


        /// <summary>
        /// Odstraní duplicitní odesílací subjekty
        /// </summary>
        /// <param name="input">Dataset se subjekty na input i na output. Předpokládá se že nejsou nastaveny flagy (změněno, přidáno..) </param>
        private void OdstranDuplicitniDotceneSubjekty(SeznamOdeslaniDataSet.SeznamOdeslaniDataTable input)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();


            SeznamOdeslaniDataSet.SeznamOdeslaniRow row;
            string zastupce;
            string index;

            // The index advances only when a row is kept. Removing a row shifts the following rows
            // down, so the same index must be read again.
            for (int i = 0; i < input.Rows.Count; )
            {
                row = input[i];
                zastupce = null;

                // The representative's lic is part of the key only when por_zast is nonzero. Rows
                // with por_zast 0 therefore match on ixs_esu alone plus "0", whatever lic_zast
                // holds.
                if (row.por_zast.BaseValue != 0)
                {
                    zastupce = row.lic_zast.BaseValueTrimmed;
                }

                // The parts are concatenated without separators. Example: ixs_esu "A", lic "B",
                // por 1 gives "AB1".
                index = row.ixs_esu.BaseValueTrimmed + zastupce + row.por_zast.BaseValue.ToString();

                //Pokud neobsahuje, zařaď jej mezi zastoupeny.
                if (ht[index] == null)
                {
                    ht.Add(index, true);
                    i++;
                }
                else
                {
                    input.RemoveSeznamOdeslaniRow(row);
                }
            }

        }

        public GString MailSubjektu(GString ixsEsu, GString licZast, GInt32 porZast)
        {
            GString mail = new GString(50);

            // Without both a representative lic and por_zast, the subject's own e-mail is read
            // from ginsesu. Otherwise the representative's e-mail is read from gindesu. When no
            // row is found, the result is an empty 50-character string.
            if (licZast.IsNullOrEmpty || porZast.IsNull)
            {
                Database.SQL.SelectImmediate("SELECT mail FROM vas.ginsesu WHERE ixs_esu = ?",
                    new IGDbType[] { ixsEsu }, new IGDbType[] { mail });
            }
            else
            {
                Database.SQL.SelectImmediate("SELECT mail FROM vas.gindesu WHERE ixs_esu = ? AND lic = ? AND por_zast = ?",
                    new IGDbType[] { ixsEsu, licZast, porZast }, new IGDbType[] { mail });

            }

            return mail;
        }

        private bool TestAdministraceEVypravny()
        {
            bool validniVypravna = false;
            try
            {

                GString uzelVyssi = SessionInfo.IxsSu;            //spisový uzel, od kterého se prochází graf spis. uzlů

                GWflsgra graf = this.CreateServer<GWflsgra>(null);

                // Walks up the office graph from the session office until it reaches an empty node
                // or the graph's null node. It returns true at the first office marked as an
                // electronic dispatch.
                while ((!uzelVyssi.IsNullOrEmpty) && ((GString)uzelVyssi.BaseValueTrimmed != IGWflCommon.GetNulakSpisovehoUzlu()))
                {
                    if (JeUzelElektronickaVypravna(uzelVyssi))
                    {
                        return true;
                    }

                    string ostatSpisGraf = Configuration.GetParameter("g_spis_graf", string.Empty);

                    // The g_spis_graf parameter names the graph used for the walk. Without it the
                    // walk cannot proceed, and an error is raised. That error is then rewrapped by
                    // the catch below.
                    if (ostatSpisGraf == string.Empty)
                    {
                        throw new GWflServerException(23400692, 23420055, new string[] { });
                    }

                    uzelVyssi = graf.DalsiUzelSpisovehoGrafu(uzelVyssi, IGWflCommon.GetNulakSpisovehoUzlu(), new GString(ostatSpisGraf));

                }
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400686, 23420051, e, new string[] { });
            }

            return validniVypravna;
        }


        private bool JeUzelElektronickaVypravna(GString ixsSu)
        {
            GInt16 prizeVypravna = new GInt16();
            GString fun = new GString(12);

            Database.SQL.SelectImmediate(@"SELECT priz_evy, ixs_fun FROM vas.ginspod WHERE ixs_su = ?",
                    new IGDbType[] { ixsSu }, new IGDbType[] { prizeVypravna, fun });



            // An office counts as an electronic dispatch only when priz_evy is 1 and a responsible
            // clerk other than the null clerk is assigned. With no ginspod row, both values stay
            // null and the result is false.
            return !prizeVypravna.IsNull && (prizeVypravna.Value == 1) && !fun.IsNullOrEmpty && (fun != IGWflCommon.GetNulakIxsFunZodpovedneOsoby());
        }

        /// <summary>
        /// Legacy metoda pro kontrolu vstupních parametrů zásilky, sluzeb a vazbu na pID
        /// dotaz do DEPA a omezení
        /// </summary>
        public bool ZkontrolujZasilku(
            GString ixsEsu,
            GInt16 druhZas, 
            GInt16 zpusobDor, 
            GString kombSluzeb, 
            GInt16 prizDoruc,
            GString id_dorucenky, 
            out GString out_id_dorucenky, 
            out GString chyba)
        {
            // This overload never generates an ID and runs in the caller's transaction
            // (newTransaction false).
            return ZkontrolujZasilku(ixsEsu, druhZas, zpusobDor, kombSluzeb, prizDoruc, id_dorucenky, false, out out_id_dorucenky, out chyba);
        }

        /// <summary>
        /// Metoda pro kontrolu vstupních parametrů zásilky, sluzeb a vazbu na pID
        /// dotaz do DEPA a omezení
        /// </summary>        
        /// <returns>true - validní stav, pro false vrací chybu, out_id_dorucenky nově vygenerované Id dorucenky</returns>        
        public bool ZkontrolujZasilku(
                GString ixsEsu,
                GInt16 druhZas,
                GInt16 zpusobDor,
                GString kombSluzeb,
                GInt16 prizDoruc,
                GString id_dorucenky,
                out GString out_id_dorucenky,
                out GString chyba,
                bool newTransaction)
        {
            return ZkontrolujZasilku(ixsEsu, druhZas, zpusobDor, kombSluzeb, prizDoruc, id_dorucenky, false, out out_id_dorucenky, out chyba, newTransaction);
        }

        /// <summary>
        /// Metoda pro kontrolu vstupních parametrů zásilky, sluzeb a vazbu na pID
        /// dotaz do DEPA a omezení
        /// </summary>        
        /// <returns>true - validní stav, pro false vrací chybu, out_id_dorucenky nově vygenerované Id dorucenky</returns>
        public bool ZkontrolujZasilku(
            GString ixsEsu,
            GInt16 druhZas,
            GInt16 zpusobDor,
            GString kombSluzeb,
            GInt16 prizDoruc,
            GString id_dorucenky,
            bool generuj_id,
            out GString out_id_dorucenky,
            out GString chyba)
        {
            // When ID generation is chosen, this overload always opens its own transaction.
            return ZkontrolujZasilku(ixsEsu, druhZas, zpusobDor, kombSluzeb, prizDoruc, id_dorucenky, generuj_id, out out_id_dorucenky, out chyba, true);
        }

        /// <summary>
        /// Metoda pro kontrolu vstupních parametrů zásilky, sluzeb a vazbu na pID
        /// dotaz do DEPA a omezení
        /// </summary>        
        /// <returns>true - validní stav, pro false vrací chybu, out_id_dorucenky nově vygenerované Id dorucenky</returns>
        public bool ZkontrolujZasilku(
            GString _ixsEsu, 
            GInt16 _druhZas, 
            GInt16 _zpusobDor, 
            GString _kombSluzeb, 
            GInt16 _prizDoruc,
            GString _id_dorucenky, 
            bool generuj_id, 
            out GString out_id_dorucenky,
            out GString _chybaOut,
            bool newTransaction)
        {
            bool result = false;
            _chybaOut = new GString(string.Empty);
            out_id_dorucenky = new GString(12,true);

            // Missing required inputs are reported through the error text and a false return, not
            // by an exception, and no database work is done.
            if (_ixsEsu == null || _ixsEsu.IsNullOrEmpty)
            {
                _chybaOut = (GString)GResources.GetResourceText(23100036);
                return false;
            }
            if (_druhZas == null || _druhZas.IsNull)
            {
                _chybaOut = (GString)GResources.GetResourceText(23100037);
                return false;
            }
            if (_zpusobDor == null || _zpusobDor.IsNull)
            {
                _chybaOut = (GString)GResources.GetResourceText(23100038);
                return false;
            }

            try
            {
                if (newTransaction)
                {
                    // With a new transaction the server context is reinitialised here. The finally
                    // block below always disconnects it again, even after an early return.
                    ReinitServerContext();
                }

                //kontrola na zahraničí
                string chyba = string.Empty;
                bool validniStavZasilky;
                // Foreign-delivery checks apply only to the listed delivery methods. Methods 305
                // and 350 additionally go through the postal-service check, but only when the
                // foreign check passes. All other methods skip both checks.
                switch (_zpusobDor.Value)
                {
                    case 0:
                    case 10:
                    case 15:
                    case 25:
                    case 30:
                    case 35:
                    case 40:
                    case 310:
                        validniStavZasilky = KontrolaZahranicnihoOdeslani(_ixsEsu, _druhZas, out chyba, false);
                        break;
                    case 305:
                    case 350:
                        validniStavZasilky = KontrolaZahranicnihoOdeslani(_ixsEsu, _druhZas, out chyba, false);

                        if (validniStavZasilky)
                        {
                            GString odDorucenkaId = new GString();
                            GString odId = new GString();
                            bool priznODD = false;

                            GZasilkaService zasilkaServiceServer = new GZasilkaService();
                            validniStavZasilky = zasilkaServiceServer.KontrolaZasilekHP(_zpusobDor,
                                                                                         _druhZas,
                                                                                         _kombSluzeb,
                                                                                         _ixsEsu, new GInt16(0), out odDorucenkaId,
                                                                                         out odId, out chyba, out priznODD,
                                                                                         false);
                        }
                        break;
                    default:
                        validniStavZasilky = true;
                        break;
                }

                if (!validniStavZasilky)
                {
                    _chybaOut = GString.Parse(chyba);
                    return false;
                }

                // A generated ID replaces any supplied ID, and the receipt-ID validation is
                // skipped.
                if (generuj_id)
                {
                    out_id_dorucenky = GenerujIdDorucenky(false);
                }
                else
                {

                    #region Kontrola a validace doručenky

                    // ssl_pid_obal controls receipt IDs. "pidem" requires an ID for shipments with
                    // a receipt flag. The "_dopor" values generate one for those shipments, and
                    // the "_vse" values generate one for every shipment still lacking an ID. The
                    // comparisons assume the value has already been lower-cased.
                    var sslPidObal = Configuration.GetDatabaseParameter("ssl_pid_obal").Trim().ToLower();

                    if (!_id_dorucenky.IsNullOrEmpty)
                    {
                        _id_dorucenky = _id_dorucenky.Trim();
                    }


                    if (_id_dorucenky.IsNullOrEmpty)
                    {
                        bool priznakGeneratoru = false;

                        // The receipt flag values 1 and 2 mean that the shipment asks for a
                        // receipt.
                        if ((_prizDoruc == 1) || (_prizDoruc == 2))
                        {
                            priznakGeneratoru = true;
                        }

                        if (priznakGeneratoru)
                        {

                            switch (sslPidObal)
                            {
                                case "pidem":
                                    _chybaOut = (GString)GResources.GetResourceText(23421297);
                                    return false;
                                case "a_pidem_dopor":
                                case "a_volne_pid_dopor":
                                    out_id_dorucenky = GenerujIdDorucenky(false);
                                    break;
                                default:
                                    //Nedělá nic !!!
                                    break;
                            }
                        }

                        // Runs after the flag-based branch, so an ID generated there is not
                        // generated a second time.
                        if ((out_id_dorucenky.IsNullOrEmpty) && (sslPidObal.Equals("a_pidem_vse") || sslPidObal.Equals("a_volne_pid_vse")))
                        {
                            out_id_dorucenky = GenerujIdDorucenky(false);
                        }

                    }
                    else if ((sslPidObal.Equals("pidem"))
                        || sslPidObal.Equals("a_pidem_vse")
                        || sslPidObal.Equals("a_pidem_dopor"))
                    {
                        bool priznStejne;
                        priznStejne = false;

                        string idDorucenkaTrim = _id_dorucenky.Value.ToString().Trim();

                        // A valid ID is exactly 12 characters after trimming and must pass the ixs
                        // validation.
                        if ((idDorucenkaTrim.Length == 12) && (GValidation.ValidateIxs(idDorucenkaTrim)))
                        {
                            priznStejne = true;
                        }

                        if (!priznStejne)
                        {
                            _chybaOut = (GString)GResources.GetResourceText(23100039, idDorucenkaTrim);
                            Log.Debug("ZkontrolujZasilku:CHYBA 23900400 _id_dorucenky.Trim():{0}", idDorucenkaTrim);
                            return false;
                        }
                    }

                    #endregion

                }

                #region Kontrola doplňkových služeb

                string chybaDopSluzby;
                // The additional-services check runs only for a non-blank service combination. An
                // empty combination passes.
                if ((!_kombSluzeb.IsNullOrEmpty) && (_kombSluzeb.Trim() != "")
                    && (!KontrolaPovolenychDoplnkovychSluzeb(_kombSluzeb, _zpusobDor, _druhZas, out chybaDopSluzby, false)))
                {
                    _chybaOut = GString.Parse(chybaDopSluzby);
                    return false;
                }

                #endregion

                result = true;
            }
            catch (Exception e)
            {
                // Every failure, including one from the nested checks, is wrapped in a single
                // server exception. Validation failures above return false instead and never reach
                // this handler.
                throw new GWflServerException(23401982, 23421301, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return result;
        }

        public bool JeIxsEsuIsu(GString _ixsEsu, bool newTransaction)
        {
            if (_ixsEsu == null || _ixsEsu.IsNullOrEmpty) { throw new GArgumentNullException(23100260); }
            if (newTransaction) { ReinitServerContext(); }
            GInt32 prizIsu = new GInt32();
            try
            {
                prizIsu = (GInt32)Database.SQL.SelectCount(
                    "SELECT  Count(*)  FROM  vas.ginsisu ginsisu, vas.ginsesu ginsesu  WHERE  ginsisu.ixs_esu = ? AND ginsisu.ixs_esu = ginsesu.ixs_esu AND ginsesu.aktivita = 100 ",
                    _ixsEsu);
                // True only when exactly one active (aktivita 100) subject row matches in both
                // tables. Zero or several matches give false.
                return prizIsu == 1;
            }
            catch (Exception e)
            {
                throw new GWflServerException(23100261, 23100121, e);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        public GInt16 PocetZasilek(GString ixp, GInt16 druhZas, GString kombSluzeb)
        {
            // The default counts all shipments, not only prepared ones, in a separate transaction.
            return PocetZasilek(ixp, druhZas, kombSluzeb, false, true);
        }

        public GInt16 PocetZasilek(GString ixp, GInt16 druhZas, GString kombSluzeb, bool pripravene, bool newTransaction)
        {
            if (newTransaction) { ReinitServerContext(); }
            GInt32 numZasilek = new GInt32();
            string whereList = "";
            List<IGDbType> parametry = new List<IGDbType> { ixp };
            try
            {
                if (!(druhZas == null) && !druhZas.IsNull)
                {
                    whereList += " AND druh_zas = " + druhZas + " ";
                }
                if (!(kombSluzeb == null) && !kombSluzeb.IsNull)
                {
                    whereList += " AND komb_sluzeb = ? ";
                    parametry.Add(kombSluzeb);
                }
                if (pripravene)
                {
                    // "Prepared" means delivery state 0.
                    whereList += " AND s_dor = 0 ";
                }

                numZasilek = (GInt32)Database.SQL.SelectCount(
                    "SELECT  Count(*)  FROM  vas.wfldprj  WHERE  ixp = ? " + whereList, parametry.ToArray());

                // The count is narrowed to short, so any count above 32767 does not keep its
                // value.
                return new GInt16((short)numZasilek.Value);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23401948, 23421288, e, ixp.ToString());
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        public GInt16 PocetZasilekFyz(GString ixp, GInt16 druhZas, GString kombSluzeb, bool pripravene, bool newTransaction)
        {
            if (newTransaction) { ReinitServerContext(); }
            GInt32 numZasilek = new GInt32();
            string whereList = "";
            List<IGDbType> parametry = new List<IGDbType> { ixp };
            try
            {
                // Physical shipments are selected by method category in newer databases and by
                // fixed method codes in older ones, as in the electronic check.
                if (((ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))))
                {
                    whereList += " AND zpusob_dor IN (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (10,20,25,30,40)) ";
                }
                else
                {
                    whereList += " AND zpusob_dor in (0,10,20,25,30,40,15,35) ";
                }

                if (!(druhZas == null) && !druhZas.IsNull)
                {
                    whereList += " AND druh_zas = " + druhZas + " ";
                }
                if (!(kombSluzeb == null) && !kombSluzeb.IsNull)
                {
                    whereList += " AND komb_sluzeb = ? ";
                    parametry.Add(kombSluzeb);
                }
                if (pripravene)
                {
                    whereList += " AND s_dor = 0 ";
                }

                numZasilek = (GInt32)Database.SQL.SelectCount(
                    "SELECT  Count(*)  FROM  vas.wfldprj  WHERE  ixp = ? " + whereList, parametry.ToArray());

                // The same short narrowing applies here as in PocetZasilek.
                return new GInt16((short)numZasilek.Value);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23100065, 23100043, e, ixp.ToString());
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        public DataTable PoctyZasilek(GString ixp, KriteriumPoctuZasilekEnum typZasilek)
        {
            // This overload runs in its own transaction.
            return PoctyZasilek(ixp, typZasilek, true);
        }
    }
}
