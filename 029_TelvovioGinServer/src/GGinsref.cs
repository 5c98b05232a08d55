using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Support.Database;
using System;
using System.Data;
using System.Reflection;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Business logic for the user register (vas.ginsref). Each public method with a transaction or
    /// connect flag reinitialises the context and disconnects in finally only when that flag is
    /// true.
    /// </summary>
    public class GGinsref : GAppLogic, IGGinsref
    {
        public const string m_csIxsRefNikdo = "0000SR00000B";

        private static Assembly ThisAssembly
        {
            get { return typeof(GGinsref).Assembly; }
        }

        /// <summary>
        /// Provede načtení informací k referentovi.
        /// </summary>
        /// <param name="ixsRef">Identifikátor referenta.</param>
        /// <param name="lic">Licence duplikátu (jen pokud je referent duplikát).</param>
        /// <param name="aktivita">Aktivita (hodnota číselníku Telvovio.Gin.Interface.TypAktivity.</param>
        /// <param name="arw">Příznak aktivního probíhajícího sezení referenta (hodnota enumerátoru Telvovio.Gin.Interface.EARW).</param>
        /// <param name="poznamka">Obecná poznámka.</param>
        /// <param name="datOd">Datum začátku platnosti.</param>
        /// <param name="datDo">Datum konce platnosti.</param>
        /// <param name="datZmena">Datum poslední změny záznamu v databázi.</param>
        /// <param name="zmenuProv">Ixs provozovatele, který provedl změnu záznamu.</param>
        /// <param name="ixsSu">Identifikátor subjektu otevíratele.</param>
        /// <param name="zkratka">Zkratka referenta pro diktát.</param>
        /// <param name="nazev">Název referenta. Jemu vycházejí práva nastavená v systému.</param>
        /// <param name="jmeno">Jméno osoby někdy statutárního zástupce.</param>
        /// <param name="prijmeni">Příjmení.</param>
        /// <param name="titPred">oslovení</param>
        /// <param name="titZa">titul za jménem - obvykle se nepoužívá</param>
        /// <param name="oc">Osobní číslo.</param>
        /// <param name="rc">Rodné číslo.</param>
        /// <param name="pritomnost">Příznak přítomnosti referenta v práci.</param>
        /// <param name="loginName">Login.</param>
        /// <param name="csNazev">Cs_nazev (databázový synonym pro nazev).</param>
        /// <param name="datMpd">Datum účinnosti dohody.</param>
        /// <param name="mail">E-mailová adresa.</param>
        /// <param name="tel">Telefonní číslo.</param>
        /// <param name="tel_privat">Telefonní číslo privat</param>
        /// <param name="tel_mobil">Telefonní číslo mobil</param>
        /// <param name="ixsEsu">Identifikátor entity správce zaměstnanců.</param>
        /// <param name="zInt">Příznak smluvního vztahu externisty</param>
        /// <param name="typAut">Typ autentizace : značí, jaký typ autentisace bude referent používat.  Čísla viz statický konstruktor v objektu DBufCtxGIN v souboru GDBUfCtx.cs modelu kernelu</param>
        /// <param name="pocDniExp">Počet dní, po který je předpokládaná existence přístupu do systému pro pracovní síťový login uživatele</param>
        /// <param name="datExp">Datum expirace neaktivního pracovního síťového loginu. = datum, odkdy je ÚUL zmrazen; je to přibližně 3 neděle před pracovním loginem. Předpokládá se, že se s odstupem týdne pracovní login vymaže z databáze.</param>
        /// <param name="prizExt">Priznak, zda se jedna o externiho uzivatele.</param>
        /// <param name="prizInt">Priznak, zda se jedna o interniho uzivatele.</param>
        /// <param name="prizF">Priznak, zda je zaznam fiktivni.</param>
        /// <param name="loginNameExt">Prihlasovaci jmeno uzivatele pro kanal Plne elektronicke podavani.</param>
        public void ReadGinsrefDetail(GString ixsRef, ref GString lic, ref GInt16 aktivita, ref GInt16 arw, ref GString poznamka, ref GDateTime datOd, ref GDateTime datDo, ref GDateTime datZmena, ref GString zmenuProv, ref GString ixsSu, ref GString zkratka, ref GString nazev, ref GString jmeno, ref GString prijmeni, ref GString titPred, ref GString titZa, ref GString oc, ref GString rc, ref GInt16 pritomnost, ref GString loginName, ref GString csNazev, ref GDateTime datMpd, ref GString mail, ref GString tel, ref GString tel_privat, ref GString tel_mobil, ref GString ixsEsu, ref GInt16 zInt, ref GInt16 typAut, ref GInt16 pocDniExp, ref GDateTime datExp, ref GInt16 prizExt, ref GInt16 prizInt, ref GInt16 prizF, ref GString loginNameExt)
        {
            ReadGinsrefDetail(ixsRef,
                ref lic,
                ref aktivita,
                ref arw,
                ref poznamka,
                ref datOd,
                ref datDo,
                ref datZmena,
                ref zmenuProv,
                ref ixsSu,
                ref zkratka,
                ref nazev,
                ref jmeno,
                ref prijmeni,
                ref titPred,
                ref titZa,
                ref oc,
                ref rc,
                ref pritomnost,
                ref loginName,
                ref csNazev,
                ref datMpd,
                ref mail,
                ref tel,
                ref tel_privat,
                ref tel_mobil,
                ref ixsEsu,
                ref zInt,
                ref typAut,
                ref pocDniExp,
                ref datExp,
                ref prizExt,
                ref prizInt,
                ref prizF,
                ref loginNameExt,
                true);
        }

        /// <summary>
        /// Provede načtení informací k referentovi.
        /// </summary>
        /// <param name="ixsRef">Identifikátor referenta.</param>
        /// <param name="lic">Licence duplikátu (jen pokud je referent duplikát).</param>
        /// <param name="aktivita">Aktivita (hodnota číselníku Telvovio.Gin.Interface.TypAktivity.</param>
        /// <param name="arw">Příznak aktivního probíhajícího sezení referenta (hodnota enumerátoru Telvovio.Gin.Interface.EARW).</param>
        /// <param name="poznamka">Obecná poznámka.</param>
        /// <param name="datOd">Datum začátku platnosti.</param>
        /// <param name="datDo">Datum konce platnosti.</param>
        /// <param name="datZmena">Datum poslední změny záznamu v databázi.</param>
        /// <param name="zmenuProv">Ixs provozovatele, který provedl změnu záznamu.</param>
        /// <param name="ixsSu">Identifikátor subjektu otevíratele.</param>
        /// <param name="zkratka">Zkratka referenta pro diktát.</param>
        /// <param name="nazev">Název referenta. Jemu vycházejí práva nastavená v systému.</param>
        /// <param name="jmeno">Jméno osoby někdy statutárního zástupce.</param>
        /// <param name="prijmeni">Příjmení.</param>
        /// <param name="titPred">oslovení</param>
        /// <param name="titZa">titul za jménem - obvykle se nepoužívá</param>
        /// <param name="oc">Osobní číslo.</param>
        /// <param name="rc">Rodné číslo.</param>
        /// <param name="pritomnost">Příznak přítomnosti referenta v práci.</param>
        /// <param name="loginName">Login.</param>
        /// <param name="csNazev">Cs_nazev (databázový synonym pro nazev).</param>
        /// <param name="datMpd">Datum účinnosti dohody.</param>
        /// <param name="mail">E-mailová adresa.</param>
        /// <param name="tel">Telefonní číslo.</param>
        /// <param name="tel_privat">Telefonní číslo privat</param>
        /// <param name="tel_mobil">Telefonní číslo mobil</param>
        /// <param name="ixsEsu">Identifikátor entity správce zaměstnanců.</param>
        /// <param name="zInt">Příznak smluvního vztahu externisty</param>
        /// <param name="typAut">Typ autentizace : značí, jaký typ autentisace bude referent používat.  Čísla viz statický konstruktor v objektu DBufCtxGIN v souboru GDBUfCtx.cs modelu kernelu</param>
        /// <param name="pocDniExp">Počet dní, po který je předpokládaná existence přístupu do systému pro pracovní síťový login uživatele</param>
        /// <param name="datExp">Datum expirace neaktivního pracovního síťového loginu. = datum, odkdy je ÚUL zmrazen; je to přibližně 3 neděle před pracovním loginem. Předpokládá se, že se s odstupem týdne pracovní login vymaže z databáze.</param>
        /// <param name="prizExt">Priznak, zda se jedna o externiho uzivatele.</param>
        /// <param name="prizInt">Priznak, zda se jedna o interniho uzivatele.</param>
        /// <param name="prizF">Priznak, zda je zaznam fiktivni.</param>
        /// <param name="loginNameExt">Prihlasovaci jmeno uzivatele pro kanal Plne elektronicke podavani.</param>
        /// <param name="newTransaction">Příznak zda se má provádět v nové transakci. Nepoužívá se pro web.</param>
        public void ReadGinsrefDetail(GString ixsRef, ref GString lic, ref GInt16 aktivita, ref GInt16 arw, ref GString poznamka, ref GDateTime datOd, ref GDateTime datDo, ref GDateTime datZmena, ref GString zmenuProv, ref GString ixsSu, ref GString zkratka, ref GString nazev, ref GString jmeno, ref GString prijmeni, ref GString titPred, ref GString titZa, ref GString oc, ref GString rc, ref GInt16 pritomnost, ref GString loginName, ref GString csNazev, ref GDateTime datMpd, ref GString mail, ref GString tel, ref GString tel_privat, ref GString tel_mobil, ref GString ixsEsu, ref GInt16 zInt, ref GInt16 typAut, ref GInt16 pocDniExp, ref GDateTime datExp, ref GInt16 prizExt, ref GInt16 prizInt, ref GInt16 prizF, ref GString loginNameExt, bool newTransaction)
        {
            // Both a null and an empty identifier are rejected before any database access.
            if (ixsRef == null || ixsRef.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200221);
            }

            // A new transaction reinitialises the server context. Web callers pass false so that
            // licences and running requests are not touched.
            if (newTransaction)
            {
                // Nezapočítání přihlašovani a deaktivace v licenci. U Webu nechceme dělat nic s licencí nebo běžícími requesty.
                ReinitServerContext();
            }

            // Definice komanda a jeho vykonání
            string select = "SELECT ixs_ref,lic,aktivita,arw,poznamka,dat_od,dat_do,dat_zmena,zmenu_prov,ixs_su,zkratka,nazev,jmeno,prijmeni,tit_pred,tit_za,oc,rc,pritomnost,login_name,cs_nazev,dat_mpd,mail,tel,tel_privat,tel_mobil,ixs_esu,z_int,typ_aut,poc_dni_exp,dat_exp,priz_ext,priz_int,priz_f,login_name_ext " +
                 " FROM vas.ginsref " +
                 " WHERE\tixs_ref = ?";
            // The key read back from the row is kept in a separate buffer so that the caller's
            // ixsRef is never overwritten.
            GString ixsRefOut = new GString(12, true);
            bool bRecords;
            try
            {
                bRecords = Database.SQL.SelectImmediate(select, new IGDbType[] { ixsRef }, new IGDbType[] { ixsRefOut, lic, aktivita, arw, poznamka, datOd, datDo, datZmena, zmenuProv, ixsSu, zkratka, nazev, jmeno, prijmeni, titPred, titZa, oc, rc, pritomnost, loginName, csNazev, datMpd, mail, tel, tel_privat, tel_mobil, ixsEsu, zInt, typAut, pocDniExp, datExp, prizExt, prizInt, prizF, loginNameExt });
            }
            catch (Exception ex)
            {
                throw new GException(23200097, ThisAssembly, ex, new object[] { "ReadGinsrefDetail" });
            }
            finally
            {
                // The connection is released even when the select throws. When newTransaction is
                // false, the caller's connection is kept open.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }


            // Pokud je požadovaný uživatel neplatný, generovat chybu.
            if (!bRecords)
            {
                throw new GException(23200098, ThisAssembly, new object[] { ixsRef.BaseValueTrimmed });
            }

            // String outputs are trimmed only after a row has been found. Dates and numbers are
            // returned as read.
            lic = lic.Trimmed;
            poznamka = poznamka.Trimmed;
            zmenuProv = zmenuProv.Trimmed;
            ixsSu = ixsSu.Trimmed;
            zkratka = zkratka.Trimmed;
            nazev = nazev.Trimmed;
            jmeno = jmeno.Trimmed;
            prijmeni = prijmeni.Trimmed;
            titPred = titPred.Trimmed;
            titZa = titZa.Trimmed;
            oc = oc.Trimmed;
            rc = rc.Trimmed;
            loginName = loginName.Trimmed;
            csNazev = csNazev.Trimmed;
            mail = mail.Trimmed;
            ixsEsu = ixsEsu.Trimmed;
            loginNameExt = loginNameExt.Trimmed;
        }

        /// <summary>
        /// Pro zadaný seznam filtrů vrátí seznam referentů odpovídajících zadaným podmínkám.
        /// </summary>
        /// <param name="filtry">Seznam filtrů pro vyhledání odpovídajících referentů.</param>
        /// <param name="newTransaction">Příznak zda se má provádět v nové transakci. Nepoužívá se pro web.</param>
        /// <returns>Vrací dataset se seznamem referentů odpovídajících filtrům.</returns>
        public SeznamReferentuDataSet SeznamReferentu(bool newTransaction, params GFilter<FilGinsref>[] filtry)
        {
            if (filtry == null)
            {
                throw new GArgumentNullException(23200474, "filtry");
            }

            SeznamReferentuDataSet seznamReferentuDataSetETSOut = new SeznamReferentuDataSet();

            // The query ends with "WHERE"; the filter conditions are appended to it by
            // FillDataTable.
            string command = "SELECT ixs_ref,lic,aktivita,arw,poznamka,dat_od,dat_do,dat_zmena,zmenu_prov,ixs_su,zkratka,nazev,jmeno,prijmeni,tit_pred,tit_za,oc,rc,pritomnost,login_name,cs_nazev,dat_mpd,mail,ixs_esu,z_int,typ_aut,poc_dni_exp,dat_exp,priz_ext,priz_int,priz_f,login_name_ext, login_name_grant, login_name2, login_name_grant2, typ_aut2, dat_exp2, priz_msmsesu, ixs_esu_pam, tel, tel_privat, tel_mobil, ixs_lpc, rod_prijmeni, ico, fax " +
                 " FROM vas.ginsref ginsref " +
                 " WHERE\t";

            if (newTransaction)
            {
                // Nezapočítání přihlašovani a deaktivace v licenci. U Webu nechceme dělat nic s licencí nebo běžícími requesty.
                ReinitServerContext();
            }

            try
            {
                // An empty filter array gives an empty condition list. What is then sent after
                // "WHERE" depends on FillDataTable.
                GWhereBuilder whereBuilder = VytvorFiltryTabulky(filtry);
                FillDataTable(seznamReferentuDataSetETSOut.SeznamReferentu, command, whereBuilder);
            }
            catch (Exception ex)
            {
                // Any failure while building the filters or reading the data is wrapped in this
                // single error.
                throw new GException(23200475, 23230063, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return seznamReferentuDataSetETSOut;
        }


        /// <summary>
        /// Pro zadaný seznam filtrů vrátí seznam referentů odpovídajících zadaným podmínkám.
        /// </summary>
        /// <param name="nactiIdExt">Udáva, či se má zpracovavat id_ext.</param>
        /// <param name="ixsExtProNactiIdExt"> Udáva ixs subjektu, pro který se má zpracovat id_ext.</param>
        /// <param name="filtry">Seznam filtrů pro vyhledání odpovídajících referentů.</param>
        /// <param name="newTransaction">Příznak zda se má provádět v nové transakci. Nepoužívá se pro web.</param>
        /// <returns>Vrací dataset se seznamem referentů odpovídajících filtrům.</returns>
        public SeznamReferentuDataSet SeznamReferentuProXrg(GBoolean nactiIdExt, GString ixsExtProNactiIdExt, bool newTransaction, params GFilter<FilGinsref>[] filtry)
        {
            if (filtry == null)
            {
                throw new GArgumentNullException(24580037, "filtry");
            }

            SeznamReferentuDataSet seznamReferentuDataSet = new SeznamReferentuDataSet();

            GWhereBuilder whereBuilder = new GWhereBuilder();
            // This condition applies only to the id_ext subselect. It matches link rows that are
            // active (aktivita 100), use segment 'REF/@', point to this user, and belong to the
            // given subject.
            whereBuilder.Add("d.aktivita=100 and d.id_seg='REF/@' and d.id_int=ginsref.ixs_ref and ixs_ext = ?", new IGDbType[] { ixsExtProNactiIdExt });

            GSelectBuilder selectBuilder = new GSelectBuilder();
            selectBuilder.Add("ixs_ref", null, null, false, null);
            selectBuilder.Add("lic", null, null, false, null);
            selectBuilder.Add("aktivita", null, null, false, null);
            selectBuilder.Add("arw", null, null, false, null);
            selectBuilder.Add("poznamka", null, null, false, null);
            selectBuilder.Add("dat_od", null, null, false, null);
            selectBuilder.Add("dat_do", null, null, false, null);
            selectBuilder.Add("dat_zmena", null, null, false, null);
            selectBuilder.Add("zmenu_prov", null, null, false, null);
            selectBuilder.Add("ixs_su", null, null, false, null);
            selectBuilder.Add("zkratka", null, null, false, null);
            selectBuilder.Add("nazev", null, null, false, null);
            selectBuilder.Add("jmeno", null, null, false, null);
            selectBuilder.Add("prijmeni", null, null, false, null);
            selectBuilder.Add("tit_pred", null, null, false, null);
            selectBuilder.Add("tit_za", null, null, false, null);
            selectBuilder.Add("oc", null, null, false, null);
            selectBuilder.Add("rc", null, null, false, null);
            selectBuilder.Add("pritomnost", null, null, false, null);
            selectBuilder.Add("login_name", null, null, false, null);
            // cs_nazev is filled by a subselect on the activity register, not from the user row's
            // own cs_nazev column.
            selectBuilder.AddSubselect("k_xml", "vas.gincakt", "gincakt.aktivita = ginsref.aktivita", "cs_nazev", null, false);
            selectBuilder.Add("dat_mpd", null, null, false, null);
            selectBuilder.Add("mail", null, null, false, null);
            selectBuilder.Add("ixs_esu", null, null, false, null);
            selectBuilder.Add("z_int", null, null, false, null);
            selectBuilder.Add("typ_aut", null, null, false, null);
            selectBuilder.Add("poc_dni_exp", null, null, false, null);
            selectBuilder.Add("dat_exp", null, null, false, null);
            selectBuilder.Add("priz_ext", null, null, false, null);
            selectBuilder.Add("priz_int", null, null, false, null);
            selectBuilder.Add("priz_f", null, null, false, null);
            selectBuilder.Add("login_name_ext", null, null, false, null);
            selectBuilder.Add("login_name_grant", null, null, false, null);
            selectBuilder.Add("login_name2", null, null, false, null);
            selectBuilder.Add("login_name_grant2", null, null, false, null);
            selectBuilder.Add("typ_aut2", null, null, false, null);
            selectBuilder.Add("dat_exp2", null, null, false, null);
            selectBuilder.Add("priz_msmsesu", null, null, false, null);
            selectBuilder.Add("ixs_esu_pam", null, null, false, null);
            selectBuilder.Add("tel", null, null, false, null);
            selectBuilder.Add("tel_privat", null, null, false, null);
            selectBuilder.Add("tel_mobil", null, null, false, null);
            selectBuilder.Add("ixs_lpc", null, null, false, null);
            selectBuilder.Add("fax", null, null, false, null);
            selectBuilder.Add("rod_prijmeni", null, null, false, null);
            selectBuilder.From("vas.ginsref", "ginsref");

            // A null or false nactiIdExt leaves out the id_ext column entirely, so
            // ixsExtProNactiIdExt is not used.
            if (nactiIdExt != null && !nactiIdExt.IsNull && (bool)nactiIdExt)
            {
                // MAX gives exactly one id_ext value per user even when several link rows match.
                selectBuilder.AddSubselect("MAX(d.id_ext)", "vas.intddav d", whereBuilder, "id_ext");
            }

            // Pokud je treba, zacnu novou transakci
            if (newTransaction)
            {
                ReinitServerContext();
            }

            // Spuštění transakce nad DB a v případě,
            // že dojde k chybě v databázi je vyvolána vyjímka.
            try
            {
                GWhereBuilder whereBuilderdekl = VytvorFiltryTabulky(filtry);
                // The SELECT text is built without a WHERE clause, because the filters are
                // appended after "WHERE".
                string command = selectBuilder.ToString(false);
                FillDataTable(seznamReferentuDataSet.SeznamReferentu, command + " WHERE\t", whereBuilderdekl);
            }
            catch (Exception ex)
            {
                throw new GException(24580038, 23230063, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // release db context
                    CondDbDisconnect();
                }
            }

            return seznamReferentuDataSet;
        }

        /// <summary>
        /// Vrátí detail uživatele podle zadaného id/login jména.
        /// </summary>
        /// <param name="ixsRef">IXX referenta</param>
        /// <param name="novaTransakce">Příznak, zda se má provádět v nové transakci. Pokud je transakce v pravování, tak nebude se nic dělat. U ASP máme rozloženou každou transakci na dvě. Ostatní metody si transakce spravují samy.</param>
        /// <returns>Detail uživatele.</returns>
        public SeznamReferentuDataSet.SeznamReferentuRow DetailReferenta(GString ixsRef, bool novaTransakce)
        {
            // Test vstupních data
            if (ixsRef == null || ixsRef.IsNull)
            {
                throw new GArgumentNullException(23200476, "ixsRef");
            }

            // Spuštění transakce nad DB
            try
            {
                // Pokud je treba, zacnu novou transakci
                if (novaTransakce)
                {
                    ReinitServerContext();
                }

                // Nacteni dat
                SeznamReferentuDataSet seznamReferentu = SeznamReferentu(false, new GFilter<FilGinsref>(FilGinsref.ixs_ref, OperatorEnum.Equals, ixsRef));

                // A missing user gets its own error. The GException catch below passes it through
                // instead of wrapping it.
                if (seznamReferentu.SeznamReferentu.Rows.Count == 0)
                {
                    throw new GException(23200477, 23230064, ixsRef.BaseValueTrimmed);
                }

                // Only the first row is returned; rows are expected to be unique by ixs_ref.
                TrimDataRow(seznamReferentu.SeznamReferentu.Rows[0]);
                return seznamReferentu.SeznamReferentu.Rows[0];
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23200478, 23230065, ex, ixsRef.BaseValueTrimmed);
            }
            finally
            {
                if (novaTransakce)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Ověřuje, zda přihlašovací login a heslo jsou platná pro uživatele.
        /// </summary>
        /// <param name="login">Login.</param>
        /// <param name="password">Heslo.</param>
        /// <param name="ixsRef">Reference uživatele, u kterého se login a heslo ověřuje.</param>
        /// <returns>Platnost zadaného loginu a hesla pro uživatele.</returns>
        public bool TestLoginPassword(GString login, GString password, GString ixsRef)
        {
            return TestUserPassword(Database, login, password, ixsRef);
        }

        /// <summary>
        /// Ověřuje, zda přihlašovací login a heslo jsou platná pro uživatele.
        /// </summary>
        /// <param name="login">Login.</param>
        /// <param name="password">Heslo.</param>
        /// <returns>Platnost zadaného loginu a hesla pro uživatele.</returns>
        public bool TestLoginPassword(GString login, GString password)
        {
            return TestUserPassword(Database, login, password);
        }

        /// <summary>
        /// Pro zadané jméno loginu vrátí jemu odpovídající identifikátor referenta.
        /// </summary>
        /// <param name="login">Login.</param>
        /// <returns>Ixs odpovídajícího referenta.</returns>
        public GString IxsReferentaSLoginem(GString login)
        {
            return IxsReferentaSLoginem(login, true);
        }

        /// <summary>
        /// Pro zadané jméno loginu vrátí jemu odpovídající identifikátor referenta.
        /// </summary>
        /// <param name="login">Login.</param>
        /// <param name="connect">Příznak, zda se má provádět v nové transakci.</param>
        /// <returns>Ixs odpovídajícího referenta.</returns>
        public GString IxsReferentaSLoginem(GString login, bool connect)
        {
            if (login == null || login.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200222);
            }

            if (connect)
            {
                // Test načtení referenta přihlášeného k ASP
                // Dá se řídit z WebConfigu
                // Reinicializace bude potřeba pro správný přístup do DB
                // Stará inicializace uzivatele je orezana - automaticky se postara podtrida inicializujici
                ReinitServerContext();
            }

            // The 12-character buffer receives ixs_ref, not the login; the result is the user's
            // identifier.
            GString loginName = new GString(12, true);
            try
            {
                // The match is on login_name only. The list filter by login also matches
                // login_name2, but this lookup does not.
                const string select = "SELECT ixs_ref FROM vas.ginsref ginsref WHERE ginsref.login_name = ?";
                // A login that is not found raises an error instead of returning null.
                if (!Database.SQL.SelectImmediate(select, new IGDbType[] { login }, new IGDbType[] { loginName }))
                {
                    throw new GException(23200099, ThisAssembly);
                }
            }
            catch (Exception ex)
            {
                throw new GException(26200016, 26200006, ThisAssembly, ex);
            }
            finally
            {
                if (connect)
                {
                    CondDbDisconnect();
                }
            }

            return loginName.Trimmed;
        }

        /// <summary>
        /// Pro zadaný identifikátor referenta vrátí jemu odpovídající jméno.
        /// </summary>
        /// <param name="ixsRef">Ixs referenta.</param>
        /// <returns>Jméno odpovídajícího referenta.</returns>
        public GString NazevReferenta(GString ixsRef)
        {
            return NazevReferenta(ixsRef, true);
        }

        /// <summary>
        /// Pro zadaný identifikátor referenta vrátí jemu odpovídající jméno.
        /// </summary>
        /// <param name="ixsRef">Ixs referenta.</param>
        /// <param name="connect">Příznak, zda se má provádět v nové transakci.</param>
        /// <returns>Jméno odpovídajícího referenta.</returns>
        public GString NazevReferenta(GString ixsRef, bool connect)
        {
            if (ixsRef == null || ixsRef.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200223);
            }

            if (connect)
            {
                // Test načtení referenta přihlášeného k ASP
                // Dá se řídit z WebConfigu
                // Reinicializace bude potřeba pro správný přístup do DB
                // Stará inicializace uzivatele je orezana - automaticky se postara podtrida inicializujici
                ReinitServerContext();
            }

            // The name is read into a 50-character buffer and trimmed before it is returned.
            GString nazev = new GString(50, true);
            try
            {
                const string select = "SELECT nazev FROM vas.ginsref ginsref WHERE ginsref.ixs_ref = ?";
                if (!Database.SQL.SelectImmediate(select, new IGDbType[] { ixsRef }, new IGDbType[] { nazev }))
                {
                    throw new GException(23200101, ThisAssembly);
                }
            }
            catch (Exception ex)
            {
                throw new GException(23200102, ThisAssembly, ex, ixsRef.BaseValueTrimmed);
            }
            finally
            {
                if (connect)
                {
                    CondDbDisconnect();
                }
            }

            return nazev.Trimmed;
        }

        /// <summary>
        /// Pro zadaný identifikátor referenta vrátí jemu odpovídající login.
        /// </summary>
        /// <param name="ixsRef">Ixs referenta.</param>
        /// <returns>Login odpovídajícího referenta.</returns>
        public GString LoginReferenta(GString ixsRef)
        {
            return LoginReferenta(ixsRef, true);
        }

        /// <summary>
        /// Pro zadaný identifikátor referenta vrátí jemu odpovídající login.
        /// </summary>
        /// <param name="ixsRef">Ixs referenta.</param>
        /// <param name="connect">Příznak, zda se má provádět v nové transakci.</param>
        /// <returns>Login odpovídajícího referenta.</returns>
        public GString LoginReferenta(GString ixsRef, bool connect)
        {
            if (ixsRef == null || ixsRef.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200224);
            }

            if (connect)
            {
                // Test načtení referenta přihlášeného k ASP
                // Dá se řídit z WebConfigu
                // Reinicializace bude potřeba pro správný přístup do DB
                // Stará inicializace uzivatele je orezana - automaticky se postara podtrida inicializujici
                ReinitServerContext();
            }

            GString login = new GString(50, true);
            try
            {
                // Nacteni dat z DB do container a popr. provedeni chyby
                const string select = "SELECT login_name FROM vas.ginsref ginsref WHERE ginsref.ixs_ref = ?";
                if (!Database.SQL.SelectImmediate(select, new IGDbType[] { ixsRef }, new IGDbType[] { login }))
                {
                    throw new GException(23200103, ThisAssembly);
                }
            }
            catch (Exception ex)
            {
                throw new GException(23200104, ThisAssembly, ex, ixsRef.BaseValueTrimmed);
            }
            finally
            {
                if (connect)
                {
                    CondDbDisconnect();
                }
            }

            return login.Trimmed;
        }

        /// <summary> Změní alternativní login nebo heslo referenta. </summary>
        public void ChangeAlternativeLoginOrPassword(GString ixsRef, GString loginNameGrant2, GString pwd2, GInt16 typAut, GDateTime datExp)
        {
            ChangeAlternativeLoginOrPassword(ixsRef, loginNameGrant2, pwd2, typAut, datExp, true);
        }

        public void ChangeAlternativeLoginOrPassword(GString ixsRef, GString loginNameGrant2, GString pwd2, GInt16 typAut, GDateTime datExp, bool newTrans)
        {
            // A missing expiry date is replaced with now plus 100 years. It is passed to the
            // procedure as a GDate.
            if (datExp == null || datExp.IsNull)
            {
                datExp = new GDateTime(DateTime.Now.AddYears(100));
            }

            if (newTrans)
                ReinitServerContext();

            try
            {
                gspg_gin_savelogin2 login = new gspg_gin_savelogin2(Database);
                // ComMode(newTrans) lets the procedure commit only when this method owns the
                // transaction.
                login.SetInParams(SessionInfo.LogPorCislo, ComMode(newTrans), ixsRef, loginNameGrant2, pwd2, typAut, (GDate)datExp);
                login.Execute();
            }
            catch (GException)
            {
                if (newTrans)
                    Database.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are rolled back in the same way and then wrapped.
                if (newTrans)
                    Database.Rollback();
                throw new GException(23200493, 23230072, ex);
            }
            finally
            {
                if (newTrans)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Pro zadaný identifikátor referenta vrátí jeho typ autentizace.
        /// </summary>
        /// <param name="IxsRef">Ixs referenta.</param>
        /// <returns>Typ autentizace odpovídajícího referenta.</returns>
        public GInt16 TypAutReferenta(GString IxsRef)
        {
            return TypAutReferenta(IxsRef, true);
        }

        /// <summary>
        /// Pro zadaný identifikátor referenta vrátí jeho typ autentizace.
        /// </summary>
        /// <param name="IxsRef">Ixs referenta.</param>
        /// <param name="connect">Příznak, zda se má provádět v nové transakci.</param>
        /// <returns>Typ autentizace odpovídajícího referenta.</returns>
        public GInt16 TypAutReferenta(GString IxsRef, bool connect)
        {
            if (IxsRef == null || IxsRef.IsNullOrEmpty)
            {
                throw new GArgumentNullException(26200006);
            }

            if (connect)
            {
                // Test načtení referenta přihlášeného k ASP
                // Dá se řídit z WebConfigu
                // Reinicializace bude potřeba pro správný přístup do DB
                // Stará inicializace uzivatele je orezana - automaticky se postara podtrida inicializujici
                ReinitServerContext();
            }

            // Starts at 0, but it is returned only when a row was found; otherwise the method
            // throws.
            GInt16 typAut = new GInt16(0);
            try
            {
                // Nacteni dat z DB do container a popr. provedeni chyby
                const string select = "SELECT typ_aut FROM vas.ginsref ginsref WHERE ginsref.ixs_ref = ?";
                if (!Database.SQL.SelectImmediate(select, new IGDbType[] { IxsRef }, new IGDbType[] { typAut }))
                {
                    throw new GException(26200005, ThisAssembly);
                }
            }
            catch (Exception ex)
            {
                throw new GException(26200003, ThisAssembly, ex);
            }
            finally
            {
                if (connect)
                {
                    CondDbDisconnect();
                }
            }

            return typAut;
        }

        /// <summary>
        /// Vytvoří v kontejneru nového referenta a vrátí jeho ixx.
        /// </summary>
        /// <param name="lic">Licence.</param>
        /// <param name="aktivita">Aktivita.</param>
        /// <param name="arw">Příznak.</param>
        /// <param name="poznamka">Poznámka.</param>
        /// <param name="datOd">Platnost od.</param>
        /// <param name="datDo">Platnost do.</param>
        /// <param name="ixsSu">Ixs subjektu.</param>
        /// <param name="zkratka">Zkratka.</param>
        /// <param name="nazev">Název.</param>
        /// <param name="jmeno">Jméno.</param>
        /// <param name="prijmeni">Příjmení.</param>
        /// <param name="titPred">oslovení</param>
        /// <param name="titZa">titul za jménem - obvykle se nepoužívá</param>
        /// <param name="oc">Osobní číslo.</param>
        /// <param name="rc">Rodné číslo.</param>
        /// <param name="pritomnost">Přítomnost.</param>
        /// <param name="loginName">Login.</param>
        /// <param name="loginNameExt">Prihlasovaci jmeno uzivatele pro kanal Plne elektronicke podavani pri externim prihlaseni (nasteveno je na serveru).</param>
        /// <param name="loginNameGrant">login během přihlášení s právy referenta</param>
        /// <param name="loginName2">login ke změně loginu nebo hesla referenta</param>
        /// <param name="loginNameGrant2">login alternativnímu loginu (nebo heslu), na jehož základě může uživatel změnit svůj login nebo heslo</param>
        /// <param name="datMpd">Datum pracovpravního vztahu.</param>
        /// <param name="mail">Internetová adresa.</param>
        /// <param name="ixsEsu">Ixs správce zaměstnanců.</param>
        /// <param name="zInt">Příznak smluvního vztahu externisty.</param>
        /// <param name="typAut">Typ autentizace : značí, jaký typ autentisace bude referent používat.  Čísla viz statický konstruktor v objektu DBufCtxGIN v souboru GDBUfCtx.cs modelu kernelu.</param>
        /// <param name="typAut2">typ autentizace 2 pro alternativní login</param>
        /// <param name="pocDniExp">Počet dní expirace pracovního síťového loginu.</param>
        /// <param name="datExp">Datum expirace neaktivního pracovního síťového loginu. = datum, odkdy je ÚUL zmrazen; je to přibližně 3 neděle před pracovním loginem. Předpokládá se, že se s odstupem týdne pracovní login vymaže z databáze.</param>
        /// <param name="datExp2">datum expirace alternativního loginu</param>
        /// <param name="ixsEsuPam">IXS externího systému správy hesel pro daného uživatele</param>
        /// <param name="prizExt">Priznak, zda se jedna o externiho uzivatele.</param>
        /// <param name="prizMsmsesu">priznak, zda heslo je nebo není pamatováno v extěrním systému správy hesel</param>

        /// <param name="prizInt">Priznak, zda se jedna o interniho uzivatele.</param>
        /// <param name="prizF">Priznak, zda je zaznam fiktivni.</param>
        /// <param name="tel">Telefon</param>
        /// <param name="telPrivat">Telefonní číslo soukromý</param>
        /// <param name="telMobil">Telefonní číslo mobil</param>
        /// <param name="rodPrijmeni">Rodné příjmení</param>
        /// <param name="fax">fax</param>
        /// <param name="newTransaction">Příznak zda se má provádět v nové transakci.</param>
        /// <returns>Ixs vytvořeného referenta.</returns>
        public GString VytvoritNovehoReferenta(GString lic, GInt16 aktivita, GInt16 arw, GString poznamka, GDate datOd, GDate datDo, GString ixsSu, GString zkratka, GString nazev, GString jmeno, GString prijmeni, GString titPred, GString titZa, GString oc, GString rc, GInt16 pritomnost, GString loginName, GString loginNameExt, GString loginNameGrant, GString loginName2, GString loginNameGrant2, GDateTime datMpd, GString mail, GString ixsEsu, GInt16 zInt, GInt16 typAut, GInt16 typAut2, GInt16 pocDniExp, GDateTime datExp, GDateTime datExp2, GString ixsEsuPam, GInt16 prizExt, GInt16 prizMsmsesu, GInt16 prizInt, GInt16 prizF, GString tel, GString telPrivat, GString telMobil, GString rodPrijmeni, GString fax, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                //generuj ixx
                GString ixx = GenerateIxx("ginrref");

                GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
                builder.Add("ixs_ref", ixx);
                builder.Add("lic", lic);
                builder.Add("aktivita", aktivita);
                builder.Add("arw", arw);
                builder.Add("poznamka", poznamka);
                builder.Add("dat_od", datOd);
                builder.Add("dat_do", datDo);
                // The change time comes from the database clock, not the application server clock.
                // The author of the change is taken from the session, not from a parameter.
                builder.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                builder.Add("zmenu_prov", SessionInfo.IxsZmp);
                builder.Add("ixs_su", ixsSu);
                builder.Add("zkratka", zkratka);
                builder.Add("nazev", nazev);
                builder.Add("jmeno", jmeno);
                builder.Add("prijmeni", prijmeni);
                builder.Add("tit_pred", titPred);
                builder.Add("tit_za", titZa);
                builder.Add("oc", oc);
                builder.Add("rc", rc);
                builder.Add("pritomnost", pritomnost);
                builder.Add("login_name", loginName);
                // cs_nazev is derived from nazev: MakeCs is applied, the result is cut to at most
                // 25 characters, and then MakeCs is applied again. For example, a 40-character
                // result keeps only its first 25 characters, while a 10-character result is kept
                // whole.
                string cs = MakeCs(nazev).Value;
                builder.Add("cs_nazev", MakeCs(new GString(cs.Substring(0, (cs.Length) > 25 ? 25 : cs.Length), 25)));
                builder.Add("dat_mpd", datMpd);
                builder.Add("mail", mail);
                builder.Add("ixs_esu", ixsEsu);   // je ixs správce zaměstnanců
                builder.Add("z_int", zInt);
                builder.Add("typ_aut", typAut);
                builder.Add("poc_dni_exp", pocDniExp);
                builder.Add("dat_exp", datExp);
                builder.Add("priz_ext", prizExt);
                builder.Add("priz_int", prizInt);
                builder.Add("priz_f", prizF);
                builder.Add("login_name_ext", loginNameExt);
                builder.Add("login_name_grant", loginNameGrant);
                builder.Add("login_name2", loginName2);
                builder.Add("login_name_grant2", loginNameGrant2);
                builder.Add("typ_aut2", typAut2);
                builder.Add("dat_exp2", datExp2);
                builder.Add("priz_msmsesu", prizMsmsesu);
                builder.Add("ixs_esu_pam", ixsEsuPam); // je ixs extrenho systemu spravy hesel !
                builder.Add("tel", tel);         // tel v zamestnani
                builder.Add("tel_privat", telPrivat);
                builder.Add("tel_mobil", telMobil);
                // The data administrator is always taken from the session; the caller cannot set
                // it.
                builder.Add("ixs_lpc", SessionInfo.IxsLpc);   // správce dat
                builder.Add("rod_prijmeni", rodPrijmeni);
                builder.Add("fax", fax);

                // vlastní insert
                Database.SQL.Execute("INSERT INTO vas.ginsref " + builder.Insert + " VALUES " + builder.Values, builder.InParams);

                // pokud je nová transakce, commitneme
                if (newTransaction) { base.Commit(); }
                return ixx;
            }
            catch (Exception e)
            {
                // Every failure is wrapped here, including a GException, so callers always see
                // this one error.
                throw new GException(29500025, 29550021, e);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        /// <summary>
        /// Ověřuje, zda přihlašovací login a heslo jsou platná pro uživatele.
        /// </summary>
        /// <param name="sourceDB">Zdroj dotazu.</param>
        /// <param name="sUser">Login.</param>
        /// <param name="sPassword">Heslo.</param>
        /// <param name="sIxsRef">Reference uživatele, u kterého se login a heslo ověřuje.</param>
        /// <returns>Platnost zadaného loginu a hesla pro uživatele.</returns>
        private bool TestUserPassword(GDatabase sourceDB, string sUser, string sPassword, GString sIxsRef)
        {
            // A null login or password is an argument error, not a failed check.
            if (sourceDB == null || sUser == null || sPassword == null)
            {
                throw new GArgumentNullException(26200007);
            }

            bool ret = false;

            if (TypAutReferenta(sIxsRef).Value == 10)
            {
                // For "CORP\novak" this gives domain "CORP" and user "novak". Any text after a
                // second backslash is ignored.
                string[] splitted = sUser.Split(@"\".ToCharArray());
                string domain = splitted[0];
                string user = "";

                // A login without a backslash has only one part, so no domain check is made and
                // the method returns false.
                if (splitted.Length > 1)
                {
                    user = splitted[1];
                    ret = GCredentialsValidator.CheckDomainUser(domain, user, sPassword);
                }
            }
            else
            {
                // sIxsRef is used only to look up the authentication type; the database check
                // itself looks only at the login and password.
                ret = sourceDB.TestUserAndPass(sUser, sPassword);
            }

            return ret;
        }


        /// <summary>
        /// Ověřuje, zda přihlašovací login a heslo jsou platná pro uživatele.
        /// </summary>
        /// <param name="sourceDB">Zdroj dotazu.</param>
        /// <param name="sUser">Login.</param>
        /// <param name="sPassword">Heslo.</param>
        /// <returns>Platnost zadaného loginu a hesla pro uživatele.</returns>
        private bool TestUserPassword(GDatabase sourceDB, string sUser, string sPassword)
        {
            // This overload checks the login and password against the database only; the domain
            // path is never used here.
            if (sourceDB == null || sUser == null || sPassword == null)
            {
                throw new GArgumentNullException(23200225);
            }

            return sourceDB.TestUserAndPass(sUser, sPassword);
        }

        /// <summary>
        /// Pro zadaný identifikátor referenta vrátí seznam jemu odpovídajících rolí.
        /// </summary>
        /// <param name="ixsRef">Ixs referenta.</param>
        /// <returns>Ixs* odpovídajících rolí.</returns>
        public GString[] FunkceReferenta(GString ixsRef)
        {
            return FunkceReferenta(ixsRef, true);
        }

        /// <summary>
        /// Pro zadaný identifikátor referenta vrátí seznam jemu odpovídajících rolí.
        /// </summary>
        /// <param name="ixsRef">Ixs referenta.</param>
        /// <param name="newTransaction">Příznak, zda se má spustit nová transakce nebo zda se má využít právě běžící transakce.</param>
        /// <returns>Ixs* odpovídajících rolí.</returns>
        public GString[] FunkceReferenta(GString ixsRef, bool newTransaction)
        {
            // This method does not validate ixsRef.
            if (newTransaction)
            {
                // Test načtení referenta přihlášeného k ASP
                // Dá se řídit z WebConfigu
                // Reinicializace bude potřeba pro správný přístup do DB
                // Stará inicializace uzivatele je orezana - automaticky se postara podtrida inicializujici
                ReinitServerContext();
            }

            DataTable dataTable = new DataTable();
            try
            {
                string select =
                     @" SELECT ixs_fun 
						FROM vas.ginsfun 
						WHERE  ixs_ref = ? AND aktivita = 100";
                // Only roles whose aktivita is 100 are returned.
                Database.SQL.FillDataTable(dataTable, select, ixsRef);
            }
            catch (Exception ex)
            {
                throw new GException(23200105, ThisAssembly, ex, ixsRef.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    // release db context
                    CondDbDisconnect();
                }
            }

            GString[] ret;
            // A user with no active roles gets an empty array, not null.
            ret = new GString[dataTable.Rows.Count];
            int i = 0;
            foreach (DataRow dr in dataTable.Rows)
            {
                // The array is filled in the order in which the database returns the rows; no
                // sorting is applied.
                ret[i++] = GString.Parse(dr["ixs_fun"]);
            }

            return ret;
        }

        #region Privátní metody

        /// <summary>
        /// Metoda vytvoří filtr pro základní kontejner referenta.
        /// </summary>
        /// <param name="filtry">Pole filtrů pro omezení výsledků v základním kontejneru referta.</param>
        /// <returns>Filtr pro základní kontejner referenta.</returns>
        private GWhereBuilder VytvorFiltryTabulky(params GFilter<FilGinsref>[] filtry)
        {
            // A null filter array is allowed and gives an empty condition list.
            GWhereBuilder whereBuilder = new GWhereBuilder();
            GString filterValue;
            for (int i = 0; filtry != null && i < filtry.Length; i++)
            {
                GWhere newGWhere = new GWhere(filtry[i]);
                // The login filter matches either login_name or login_name2, and the same value is
                // bound to both placeholders.
                if (filtry[i].FilterId == FilGinsref.login)
                {
                    filterValue = GString.Parse(filtry[i].Value);
                    newGWhere.SetTextWhereWithQM("(ginsref.login_name = ? OR ginsref.login_name2 = ?)", new IGDbType[2] { filterValue, filterValue });
                }
                else
                {
                    // Every other filter uses the column with the same name as the filter id.
                    newGWhere.Column = "ginsref." + filtry[i].FilterId.ToString();
                }

                // The cs_nazev filter uses the special cs expression. The newGWhere built above is
                // discarded for it.
                if (filtry[i].FilterId == FilGinsref.cs_nazev)
                {
                    whereBuilder.AddCsExpression("ginsref.cs_nazev", filtry[i].Value.ToString());
                }
                else
                {
                    whereBuilder.Add(newGWhere);
                }
            }

            return whereBuilder;
        }
        #endregion
    }
}
