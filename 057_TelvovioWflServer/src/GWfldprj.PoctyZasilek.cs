/*
 * Counts and groups the rows of vas.wfldprj for an ixp, or the rows of vas.ssltode for the
 * session, reads priz_doruc and filtr_format values from code tables, and checks a batch of
 * GZasilkaEditListDto items before a bulk correction. Public methods that take newTransaction call
 * ReinitServerContext before any query and CondDbDisconnect in finally. Passing false makes them
 * reuse the caller's open context and leave it open, and the shorter overloads always pass true.
 * Single values come from Database.SQL.SelectImmediate, whose last argument receives the selected
 * value, or from generated stored-procedure classes whose fields are read after Execute. The
 * Trans_ checks form a chain: the bulk-correction check works out each item's effective values,
 * then calls the foreign-dispatch check and the additional-service check, and stops at the first
 * failure with its message in _hlaska.
 */
namespace Telvovio.Wfl.Server
{
    using System;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Wfl.Interface;
    using System.Collections.Generic;
    using System.Data;
    using Telvovio.Support.Database;
    //using Telvovio.Support.Math;


    public partial class GWfldprj
    {
        /// <summary>
        /// Convenience overload that always manages its own server context by passing
        /// newTransaction = true.
        /// </summary>
        public GInt16 PocetZasilek3(GString ixp, KriteriumPoctuZasilekEnum typZasilek, GInt16 druhZas, GString kombSluzeb)
        {
            return PocetZasilek3(ixp, typZasilek, druhZas, kombSluzeb, true);
        }

        /// <summary>
        /// Picks the count source from typZasilek. Vsechny and Aktualni call this class's
        /// PocetZasilek overloads for ixp, with Aktualni adding two true flags. Srovnavaci asks a
        /// new GSsltode for a count by mail type and combination only, without ixp. Any other enum
        /// value leaves the result at 0. With newTransaction false the caller must already hold an
        /// open context, and it stays open.
        /// </summary>
        public GInt16 PocetZasilek3(GString ixp, KriteriumPoctuZasilekEnum typZasilek, GInt16 druhZas, GString kombSluzeb, bool newTransaction)
        {
            GInt16 returnValue = new GInt16(0);
            GSsltode GS = new GSsltode();
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                switch (typZasilek)
                {
                    case KriteriumPoctuZasilekEnum.Vsechny:
                        // The ixp check sits inside the try, so this GArgumentNullException is
                        // caught below and surfaces wrapped in GWflServerException 23401974 rather
                        // than on its own. Srovnavaci skips the check because it does not use ixp.
                        if (ixp == null || ixp.IsNullOrEmpty)
                        {
                            //-- Nesta spustit kriterium poctu zasilek bez poctu odesilani
                            throw new GArgumentNullException(23401972);
                        }
                        returnValue = this.PocetZasilek(ixp, druhZas, kombSluzeb);
                        break;
                    case KriteriumPoctuZasilekEnum.Aktualni:
                        if (ixp == null || ixp.IsNullOrEmpty)
                        {
                            //-- Nesta spustit kriterium poctu zasilek bez poctu odesilani
                            throw new GArgumentNullException(23401973);
                        }
                        returnValue = this.PocetZasilek(ixp, druhZas, kombSluzeb, true, true);
                        break;
                    case KriteriumPoctuZasilekEnum.Srovnavaci:
                        returnValue = GS.PocetZasilek(druhZas, kombSluzeb);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401974, 23421287, ex, ixp.ToString());
            }
            finally
            {
                if (newTransaction)
                {
                    // Runs even when an exception is rethrown, so a context opened here is
                    // released on every path.
                    CondDbDisconnect();
                }
            }
            return returnValue;
        }


        /// <summary>
        /// Convenience overload that opens and releases its own context.
        /// </summary>
        public GInt16 GetPrizDorucMax(GInt16 druhZas, GString kombSluzeb)
        {
            return GetPrizDorucMax(druhZas, kombSluzeb, true);
        }

        /// <summary>
        /// Returns the larger of two kinds of values: the priz_doruc of the mail type from
        /// vas.wflcdrz, and the priz_doruc of each service code in kombSluzeb from vas.wflcpos. The
        /// per-service lookups only happen when the mail-type value is below 2; from 2 upward that
        /// value is returned as is. Example: the mail type gives 1 and the combination "3,7" gives
        /// 0 and 2, so the result is 2.
        /// </summary>
        public GInt16 GetPrizDorucMax(GInt16 druhZas, GString kombSluzeb, bool newTransaction)
        {
            GInt16 prizDorucMax = new GInt16(0);
            GInt16 prizDorucPolMax = new GInt16(0);
            GInt16 detPost = new GInt16(0);

            // A trailing comma is appended so the loop can cut every token, the last one included,
            // at the next comma.
            String vstringSluzby = kombSluzeb + ",";
            string vstringSluzbyPart = "";

            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                // The selected value is written into prizDorucMax, which then serves as the
                // running maximum.
                Database.SQL.SelectImmediate("SELECT priz_doruc FROM vas.wflcdrz WHERE druh_zas = ? ", druhZas, prizDorucMax);

                if (prizDorucMax < 2)
                {
                    // An empty or single-space combination means no services, so the mail-type
                    // value is returned unchanged; the finally block still runs.
                    if (kombSluzeb == null || kombSluzeb.IsNullOrEmpty || kombSluzeb == " ")
                        return prizDorucMax;

                    // Trace for "3,7": the buffer "3,7," yields "3" and leaves "7,", then yields
                    // "7" and leaves "". Next IndexOf gives -1, the part is set to "" and the loop
                    // ends. A comma at position 0, from a leading comma or an empty token as in
                    // "3,,7", also ends the loop, so codes after it are not read.
                    do
                    {
                        int deli = vstringSluzby.IndexOf(",");
                        if (deli > 0)
                        {
                            vstringSluzbyPart = vstringSluzby.Substring(0, vstringSluzby.IndexOf(","));
                            vstringSluzby = vstringSluzby.Substring(vstringSluzbyPart.Length + 1, vstringSluzby.Length - vstringSluzbyPart.Length - 1);
                            // Int16.Parse accepts surrounding blanks but throws on non-numeric
                            // text or values outside the Int16 range. That call is outside the
                            // inner try, so its exception reaches the outer handler as error
                            // 23401968.
                            detPost = new GInt16(Int16.Parse(vstringSluzbyPart));

                            try
                            {
                                // prizDorucPolMax is reused as the target of every service lookup.
                                Database.SQL.SelectImmediate("SELECT priz_doruc FROM vas.wflcpos WHERE post_sluzba = ? ", detPost, prizDorucPolMax);
                                if (prizDorucPolMax > prizDorucMax)
                                {
                                    // A fresh GInt16 is built so that prizDorucMax does not share
                                    // the object that the next iteration's query writes into.
                                    prizDorucMax = new GInt16((short)prizDorucPolMax);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Lookup errors are wrapped here as 23401969, then caught by the
                                // outer handler and wrapped once more as 23401968.
                                throw new GWflServerException(23401969, 23421293, ex, druhZas.ToString(), kombSluzeb.ToString());
                            }
                        }
                        else
                        {
                            vstringSluzbyPart = "";
                        }
                    } while (vstringSluzbyPart != "");
                }
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401968, 23421293, ex, druhZas.ToString(), kombSluzeb.ToString());
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return prizDorucMax;
        }

        #region Veskera logika wrapper
        /// <summary>
        /// Checks each item in _data against the values a bulk correction would give it. A field
        /// marked as edited in _polozky (DruhZasilkyEdit, KombSluzebEdit, ZpusobDorEdit) takes the
        /// bulk value; otherwise the item's own value is used. Only items whose zpusob_dor category
        /// is 10, 25, 30 or 40 are checked, and all others pass. Returns false at the first failing
        /// item with the reason in _hlaska. Returns true with an empty _hlaska when all items pass
        /// or _data is empty.
        /// </summary>
        [GTransactionException(23900184, 23920002, typeof(GException))]
        [ConditionallyShareTransaction]
        private bool Trans_KontrolaZasilekPredHromadnouOpravou(GZasilkaEditListDto[] _data, GPolozkyZasilkyKOpraveDto _polozky, out String _hlaska)
        {
            bool result = true;
            _hlaska = string.Empty;

            GInt16 druhZas = _polozky.druh_zas;
            GString kombSluzeb = _polozky.komb_sluzeb;
            GInt16 zpusobDor = _polozky.zpusob_dor;

            GInt16 ktgZpusobDor;
            //-- Kontrola zda zustaly nove prectene zpusoby doruceni ze zasilky
            if (_polozky.zpusob_dor.IsNull) _polozky.ZpusobDorEdit = false;

            // A null bulk zpusob_dor has just switched ZpusobDorEdit off on the caller's _polozky
            // object, so every item falls back to its own zpusob_dor; the change stays on _polozky
            // after the call. ktgZpusobDor starts as the raw value and is converted to a category
            // only when it is not null.
            ktgZpusobDor = _polozky.zpusob_dor;
            if (!_polozky.zpusob_dor.IsNull)
            {
                //-- Pokud je uveden zpusob doruceni, prevedu jej na ktg_zpusob_dor, protoze tato promenna urcuje
                //-- povoleni pro hromadnou opravu na zaklade zpusobu doruceni.
                ktgZpusobDor = GetKtgZpusobDor(zpusobDor);
            }




            GString ixsEsu = new GString();
            // druhZas and kombSluzeb are reassigned per item only when the bulk field is not
            // edited. When it is edited, they keep the bulk value read before the loop.
            foreach (GZasilkaEditListDto _data_loopVar in _data)
            {
                //--Hromadna oprava polozek neni zadana, pouziji se udaje prectene ze zasilky.
                if (!_polozky.DruhZasilkyEdit) druhZas = _data_loopVar.druh_zas;
                if (!_polozky.KombSluzebEdit) kombSluzeb = _data_loopVar.komb_sluzeb;
                // A missing or blank combination is set to a single space, which the checks below
                // treat as no services.
                if ((kombSluzeb == null) || (kombSluzeb.Trimmed.IsNullOrEmpty))
                {
                    kombSluzeb = (GString)" ";
                }

                // The category is recomputed per item unless a non-null bulk zpusob_dor is being
                // applied. An item without zpusob_dor gets a null category.
                if (!_polozky.ZpusobDorEdit || _polozky.zpusob_dor.IsNull)
                {
                    zpusobDor = _data_loopVar.zpusob_dor;
                    ktgZpusobDor = (zpusobDor == null || zpusobDor.IsNull) ? GInt16.Null : GetKtgZpusobDor(zpusobDor);
                }



                // A null category maps to 0 and so to the default branch, which means such items
                // are not checked.
                switch (ktgZpusobDor.IsNull ? (short)0 : ktgZpusobDor.Value)

                {
                    case 10:
                    case 25:
                    case 30:
                    case 40:
                        ixsEsu = new GString();
                        // Reading ixs_esu is wrapped so that a failure in the item's accessor is
                        // reported as 23900182.
                        try
                        {
                            ixsEsu = _data_loopVar.ixs_esu;
                        }
                        catch (Exception ex)
                        {
                            throw new GWflServerException(23900182, 23920002, ex);
                        }
                        if (ixsEsu.IsNullOrEmpty)
                        {
                            //-- Nejsou zadany udaje o zasilce
                            throw new GArgumentNullException(23900183);
                        }

                        string hlaskaKontrolaZahr = String.Empty;
                        // The mail type is passed as the _druhZas argument of
                        // KontrolaZahranicnihoOdeslani.
                        result = this.KontrolaZahranicnihoOdeslani(ixsEsu, druhZas, out hlaskaKontrolaZahr);
                        // On a failed foreign-dispatch check, the message from that check is
                        // discarded and replaced by resource 23920027.
                        if (!result)
                        {
                            //-- Je pozadavek na vysilani na cil, ktery nevede v nastavene vetvi systemu
                            _hlaska = GResources.GetResourceText(23920027);
                            return result;
                        }

                        // Only a non-blank combination is checked, so the single space set above
                        // skips the service check. The service check's message is passed straight
                        // to the caller.
                        if (kombSluzeb != null && !kombSluzeb.IsNullOrEmpty)
                        {
                            String pom = kombSluzeb.Value.Trim();
                            if (pom != "")
                            {
                                result = KontrolaPovolenychDoplnkovychSluzeb(kombSluzeb, zpusobDor, druhZas, out _hlaska);
                                if (!result)
                                    return result;
                            }
                        }

                        break;


                    default:
                        break;
                }

                if (!result)
                    break;
            }
            return result;
        }

        /// <summary>
        /// Compares the addressee's state (GetStatEsu on _ixsEsu) with
        /// Configuration.PrimaryDbState, using the mail type's flag from GetPrizZahr. Vnitrostatni
        /// requires equal states, Zahranicni requires different states, and any other flag passes.
        /// A null or 0 state counts as the primary state. Example: primary 1, addressee 2 and flag
        /// Vnitrostatni give false with resource 23421295. Addressee 0 with flag Zahranicni becomes
        /// 1 and gives false with 26235009.
        /// </summary>
        [GTransactionException(23900185, 23920002, typeof(GException))]
        [ConditionallyShareTransaction]
        private bool Trans_KontrolaZahranicnihoOdeslani(GString _ixsEsu, GInt16 _druhZas, out String _hlaska)
        {
            bool result = true;
            // Both arguments are required; a missing one throws instead of returning false.
            if (_ixsEsu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900186);
            }

            if (_druhZas == null || (_druhZas).IsNull)
            {
                throw new GArgumentNullException(23900198);
            }


             
            base.Log.Debug("Trans_KontrolaZahranicnihoOdeslani:START");
            _hlaska = String.Empty;
            base.Log.Debug("Trans_KontrolaZahranicnihoOdeslani:GetStatEsu");
            //-- Podle adresata zjistim nastavený cil vysilani-prokazat, jestli se jedna o poslani do zahranici
            GInt16 l_statEsu = GetStatEsu(_ixsEsu);
            base.Log.Debug("Trans_KontrolaZahranicnihoOdeslani:GetStatEsu - {0}", l_statEsu.IsNull ? "" : (object)l_statEsu);
            base.Log.Debug("Trans_KontrolaZahranicnihoOdeslani:GetPrizZahr");
            //-- Podle nastaveneho druhu zasilky ziskam priznak, jestli muze byt tento druh poslan do zahranici ci ne
            WflcpzaEnum prizZahr = GetPrizZahr(_druhZas);
            base.Log.Debug("Trans_KontrolaZahranicnihoOdeslani:GetPrizZahr{0}", prizZahr);
            if (l_statEsu == null || l_statEsu.IsNull || l_statEsu.Value == 0)
            {
                //--U komercniho odesilania neni stat nastaven a proto muzu nechat primarni DB stat
                l_statEsu = new GInt16(Configuration.PrimaryDbState);
            }
            base.Log.Debug("Trans_KontrolaZahranicnihoOdeslani:l_statEsu{0}", l_statEsu.IsNull ? "" : (object)l_statEsu);
            base.Log.Debug("Trans_KontrolaZahranicnihoOdeslani:Configuration.PrimaryDbState{0}", Configuration.PrimaryDbState);

            // -- Adresat ma vyplnena pole zeme, pokud se tato hodnota rovna nule, tak se za stat neuvažuje.

            if (l_statEsu != null && !l_statEsu.IsNull)
            {
                switch (prizZahr)
                {
                    case WflcpzaEnum.Vnitrostatni:
                        if (Configuration.PrimaryDbState != l_statEsu.Value)
                        {
                            _hlaska = GResources.GetResourceText(23421295);
                            return false;
                        }
                        break;
                    case WflcpzaEnum.Zahranicni:
                        if (Configuration.PrimaryDbState == l_statEsu.Value)
                        {
                            _hlaska = GResources.GetResourceText(26235009);
                            return false;
                        }
                        break;
                    default:
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Checks a service combination against two optional allow-lists, one for zpusob_dor and
        /// one for the mail type. When a GetPovoleneSluzbyBy… call returns empty, that side is not
        /// checked. The zpusob_dor list is tested first, so when both would reject, the caller sees
        /// 23100011. A null _kombSluzeb throws, an empty one returns true, and the single-space
        /// value used for no services passes both lists.
        /// </summary>
        [GTransactionException(23900196, 23920002, typeof(GException))]
        [ConditionallyShareTransaction]
        private bool Trans_KontrolaPovolenychDoplnkovychSluzeb(GString _kombSluzeb, GInt16 _zpusobDor, GInt16 _druhZas, out String _hlaska)
        {
            bool result = true;
            if (_kombSluzeb == null)
            {
                throw new GArgumentNullException(23900199);
            }

            if (_zpusobDor == null || (_zpusobDor).IsNull)
            {
                throw new GArgumentNullException(23900197);
            }

            if (_druhZas == null || (_druhZas).IsNull)
            {
                throw new GArgumentNullException(23900187);
            }

            _hlaska = String.Empty;

            if (_kombSluzeb.IsNullOrEmpty)
            {
                return true;
            }
            if (!GetPovoleneSluzbyByZpusobDoruc(_zpusobDor).IsNullOrEmpty)
            {
                if (_kombSluzeb.Value != " ")
                {
                    //-- Podle raci zpusobu doruceni povolit jen nektere dodatkove sluzby
                    if (this.IsPovoleneSluzbyByZpusobDoruc(_zpusobDor, _kombSluzeb) == false)
                    {
                        _hlaska = GResources.GetResourceText(23100011);
                        return false;
                    }
                }
            }
            if (!GetPovoleneSluzbyByDruhZasilky(_druhZas).IsNullOrEmpty)
            {
                if (_kombSluzeb.Value != " ")
                {
                    //-- Podle raci druhu zasilky povolit jen nejake dodatkove sluzby
                    if (this.IsPovoleneSluzbyByDruhZas(_druhZas, _kombSluzeb) == false)
                    {
                        _hlaska = GResources.GetResourceText(23100012);
                        return false;
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Zjistuje, jestli jsou ve vsechny povolene dod. sluzby
        /// </summary>
        /// <param name="_vsechnyPovolSluzby">Vsechny povolene dodatkove sluzby podle zadanaeho parametr</param>
        /// <param name="_hledaneSluzby">Sluzby ktere se hledají vramci nastavovani podle XMl jestli je muzu pouzit</param>
        /// <returns></returns>
        private bool JsouVPovolenychSluzbach(GString _vsechnyPovolSluzby, GString _hledaneSluzby)
        {
            // Returns true only when every code in _hledaneSluzby, as split by GetList at commas
            // and trimmed, is present in the trimmed codes of _vsechnyPovolSluzby. An empty
            // request list yields true. Example: with allowed "3, 7,12", a request of "7,12" is
            // true, while "1,7" is false at its first code.
            bool result = true;
            try
            {
                List<string> seznamSluzebProhledani = this.GetList(_hledaneSluzby, ',');
                // Allowed codes are trimmed once here and each requested code is trimmed when
                // compared, so blanks around commas on either side do not matter.
                List<string> seznamPovolenychSluzeb = this.GetList(_vsechnyPovolSluzby, ',').ConvertAll(s => s.Trim());

                foreach (string sluzba in seznamSluzebProhledani)
                {
                    // Each code is compared with the allowed codes as a whole token.
                    if (!seznamPovolenychSluzeb.Contains(sluzba.Trim()))
                        return false;
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or comparing the lists is reported as GException
                // 23900210.
                throw new GException(23900210, 23920002, ex);
            }
            return result;
        }

        /// <summary>
        /// Checks the _sxs key parts Ixp, Lic and PorCislo, each missing part with its own error
        /// code. It then runs the gspg_zmen_znovuz_01 procedure with the session's LogPorCislo, a
        /// fixed 0 and that key. A negative v_sql_err from the procedure becomes a
        /// GNonFatalException carrying the trimmed v_err_code; nothing is returned.
        /// </summary>
        [GTransactionException(23900216, 23920002, typeof(GException))]
        [ConditionallyShareTransaction]
        private void Trans_Commit_OznacZasilkuJakoZnovuzpracovanou(GSxs _sxs)
        {
            if (_sxs == null)
            {
                throw new GArgumentNullException(23900217);
            }

            if (_sxs.Ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900218);
            }

            if (_sxs.Lic.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900219);
            }

            if (_sxs.PorCislo.IsNull)
            {
                throw new GArgumentNullException(23900220);
            }
            gspg_zmen_znovuz_01 spm = new gspg_zmen_znovuz_01(Database);
            spm.SetInParams(SessionInfo.LogPorCislo, new GInt16((short)(0)), _sxs.Ixp,
             _sxs.Lic, _sxs.PorCislo);
            spm.Execute();
            if ((spm.v_sql_err.Value < 0))
            {
                throw new GNonFatalException((spm.v_err_code).ToString().Trim());
            }
        }
        #endregion

         /// <summary>
         /// Returns one row per mail type and komb_sluzeb with a Count(*) column pocet, built as a
         /// UNION of three grouped selects. The first takes combinations matching a template in
         /// vas.wflsssl for the same mail type, with template text and image file names. The second
         /// takes combinations without a template but listed in vas.wflsksl, with their text and
         /// empty file names. The third takes combinations in neither, with text from the counted
         /// row. The NOT EXISTS clauses keep the three parts disjoint, and typZasilek then narrows
         /// the counted rows.
         /// </summary>
         public DataTable PoctyZasilek(GString ixp, KriteriumPoctuZasilekEnum typZasilek, bool newTransaction)
        {
            // ixp is required for every typZasilek, including Srovnavaci, which does not use it in
            // the query. This check runs before the context is opened.
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                //-- Nesta spustit kriterium poctu zasilek bez poctu odesilani
                throw new GArgumentNullException(23401966);
            }
            if (newTransaction)
            {
                ReinitServerContext();
            }
            DataTable dataTable = new DataTable("PoctyZasilek");
            try
            {
                List<IGDbType> parametry = new List<IGDbType>();
                string SQLSelectAll = " select odes1.druh_zas as druh_zas,  " +
                                        "\t\tdruh1.druh_zas_txt as druh_zas_txt,  " +
                                        "\t\todes1.komb_sluzeb as komb_sluzeb,    " +
                                        "\t    sablona1.sablona_sluzeb_txt as komb_sluzeb_txt, " +
                                        "        sablona1.soubor_obr_v as soubor_obr_v,  " +
                                        "        sablona1.soubor_obr_m as soubor_obr_m,  " +
                                        "\t    Count(*) as pocet  " +
                                        "from vas.wflsssl sablona1, vas.wfldprj odes1, vas.wflcdrz druh1 ";

                // TestMinDbVersion chooses the zpusob_dor filter: either a subquery on ktg_zp_dor
                // in vas.wflczpd or a fixed list of zpusob_dor codes. Each of the three parts
                // repeats the same choice.
                if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                {
                    SQLSelectAll += " where odes1.zpusob_dor IN (select wflczpd.zpusob_dor " +
                       "from vas.wflczpd wflczpd " +
                       "WHERE wflczpd.ktg_zp_dor in (10,20,25,30,40)) AND ";
                }
                else
                {
                    SQLSelectAll += " where odes1.zpusob_dor in (0,10,20,25,30,40,15,35) AND ";
                }

                // Part one joins the template table on both komb_sluzeb and mail type, which
                // supplies the text and image columns.
                SQLSelectAll += " sablona1.sablona_sluzeb = odes1.komb_sluzeb " +
                "AND sablona1.druh_zas = odes1.druh_zas " +
                " AND odes1.druh_zas = druh1.druh_zas " +
                " group by odes1.druh_zas, druh1.druh_zas_txt, odes1.komb_sluzeb, sablona1.sablona_sluzeb_txt, sablona1.soubor_obr_v, sablona1.soubor_obr_m  " +
                " having Count(*)>0 ";

                string SQLSelectPartA = " union   " +
                "select druh2.druh_zas as druh_zas,   " +
                "\t\tdruh2.druh_zas_txt as druh_zas_txt,  " +
                "\t\todes2.komb_sluzeb as komb_sluzeb,    " +
                "\t    sluzby2.komb_sluzeb_txt as komb_sluzeb_txt,   " +
                "        '' as soubor_obr_v,  " +
                "        '' as soubor_obr_m,  " +
                "\t    Count(*) as pocet   " +
                "from vas.wflsksl sluzby2, vas.wfldprj odes2, vas.wflcdrz druh2 ";

                if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                {
                    SQLSelectPartA += " where odes2.zpusob_dor IN (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (10,20,25,30,40)) AND ";
                }
                else
                {
                    SQLSelectPartA += " where odes2.zpusob_dor in (0,10,20,25,30,40,15,35) AND ";
                }

                SQLSelectPartA += " sluzby2.komb_sluzeb = odes2.komb_sluzeb  " +
                " AND odes2.druh_zas = druh2.druh_zas  " +
                " AND NOT EXISTS (   select * from vas.wflsssl sablony2 where sablony2.sablona_sluzeb = odes2.komb_sluzeb  " +
                " AND  sablony2.druh_zas = odes2.druh_zas)  " +
                " group by druh2.druh_zas, druh2.druh_zas_txt, odes2.komb_sluzeb, sluzby2.komb_sluzeb_txt  " +
                " having Count(*)>0 ";

                string SQLSelectPartB = " union   " +
               "select druh3.druh_zas as druh_zas,   " +
               "\t\tdruh3.druh_zas_txt as druh_zas_txt,  " +
               "\t\todes3.komb_sluzeb as komb_sluzeb,   " +
               "\t    odes3.komb_sluzeb_txt as komb_sluzeb_txt,   " +
               "        '' as soubor_obr_v,  " +
               "        '' as soubor_obr_m,  " +
               "\t    Count(*) as pocet   " +
               "from vas.wfldprj odes3 , vas.wflcdrz druh3 ";

                if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                {
                    SQLSelectPartB += " where odes3.zpusob_dor IN (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (10,20,25,30,40)) AND ";
                }
                else
                {
                    SQLSelectPartB += " where odes3.zpusob_dor in (0,10,20,25,30,40,15,35) AND ";
                }

                SQLSelectPartB += " NOT EXISTS (   select * from vas.wflsksl sluzby3 where sluzby3.komb_sluzeb = odes3.komb_sluzeb )  " +
                " AND NOT EXISTS (   select * from vas.wflsssl sablony3 where sablony3.sablona_sluzeb = odes3.komb_sluzeb  " +
                " AND  sablony3.druh_zas = odes3.druh_zas)  " +
                " AND odes3.druh_zas = druh3.druh_zas  " +
                " group by druh3.druh_zas, druh3.druh_zas_txt, odes3.komb_sluzeb, odes3.komb_sluzeb_txt  " +
                " having Count(*)>0  ";

                // The texts "group by odes1", "group by druh2" and "group by druh3" each occur
                // once in the assembled statement, and serve as insertion points for the extra
                // conditions below.
                SQLSelectAll += SQLSelectPartA + SQLSelectPartB;

                if (typZasilek == KriteriumPoctuZasilekEnum.Srovnavaci)
                {
                    // Srovnavaci counts from vas.ssltode instead, since String.Replace changes all
                    // three occurrences of the table name. It limits each part to the session's
                    // LogPorCislo, which is written into the SQL text as a literal, so no
                    // parameters are added.
                    SQLSelectAll = SQLSelectAll.Replace("vas.wfldprj", "vas.ssltode");
                    SQLSelectAll = SQLSelectAll.Replace("vas.wfldprj", "vas.ssltode");
                    SQLSelectAll = SQLSelectAll.Replace("vas.wfldprj", "vas.ssltode");

                    SQLSelectAll = SQLSelectAll.Replace("group by odes1", "AND odes1.log_por_cislo = " + SessionInfo.LogPorCislo + " group by odes1");
                    SQLSelectAll = SQLSelectAll.Replace("group by druh2", "AND odes2.log_por_cislo = " + SessionInfo.LogPorCislo + "  group by druh2");
                    SQLSelectAll = SQLSelectAll.Replace("group by druh3", "AND odes3.log_por_cislo = " + SessionInfo.LogPorCislo + "  group by druh3");
                }
                else
                {
                    // The three ixp placeholders appear in part order, so ixp is added three times
                    // to match them by position.
                    SQLSelectAll = SQLSelectAll.Replace("group by odes1", "AND odes1.ixp = ?  group by odes1");
                    SQLSelectAll = SQLSelectAll.Replace("group by druh2", "AND odes2.ixp = ?  group by druh2");
                    SQLSelectAll = SQLSelectAll.Replace("group by druh3", "AND odes3.ixp = ?  group by druh3");
                    parametry.Add(ixp);
                    parametry.Add(ixp);
                    parametry.Add(ixp);
                }
                // Aktualni keeps the ixp filter from above and adds s_dor=0 to each part. It adds
                // no placeholders, so the parameter list stays at three.
                if (typZasilek == KriteriumPoctuZasilekEnum.Aktualni)
                {
                    SQLSelectAll = SQLSelectAll.Replace("group by odes1", "AND odes1.s_dor=0  group by odes1");
                    SQLSelectAll = SQLSelectAll.Replace("group by druh2", "AND odes2.s_dor=0  group by druh2");
                    SQLSelectAll = SQLSelectAll.Replace("group by druh3", "AND odes3.s_dor=0  group by druh3");
                }

                FillDataTable(dataTable, SQLSelectAll, parametry.ToArray());

            }
             catch (Exception ex)
            {
                throw new GWflServerException(23401967, 23421287, ex, ixp.ToString());
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return dataTable;
        }

        public GInt16 PoctyZasilek2(GString ixp, KriteriumPoctuZasilekEnum typZasilek)
        {
            return PoctyZasilek2(ixp, typZasilek, true);
        }

        /// <summary>
        /// Same branching on typZasilek as PocetZasilek3, but through the PocetZasilekFyz methods
        /// with no mail-type or combination filter (null GInt16 and GString). Unlike PocetZasilek3,
        /// ixp is checked before the try and before the context is opened. A missing ixp therefore
        /// throws GArgumentNullException 23401964 unwrapped, even for Srovnavaci, which does not
        /// use it.
        /// </summary>
        public GInt16 PoctyZasilek2(GString ixp, KriteriumPoctuZasilekEnum typZasilek, bool newTransaction)
        {
            GInt16 returnValue = new GInt16(0);
            GSsltode GS = new GSsltode();
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                //-- Nesta spustit kriterium poctu zasilek bez poctu odesilani
                throw new GArgumentNullException(23401964);
            }
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                switch (typZasilek)
                {
                    case KriteriumPoctuZasilekEnum.Vsechny:
                        returnValue = this.PocetZasilekFyz(ixp, GInt16.Null, GString.Null, false, false);
                        break;
                    case KriteriumPoctuZasilekEnum.Aktualni:
                        returnValue = this.PocetZasilekFyz(ixp, GInt16.Null, GString.Null, true, true);
                        break;
                    case KriteriumPoctuZasilekEnum.Srovnavaci:
                        returnValue = GS.PocetZasilekFyz(GInt16.Null, GString.Null, true);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401965, 23421287, ex, ixp.ToString());
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Turns the filter format found for the mail type and template into a SQL condition on
        /// ginsfrm.filtr_frm, or returns an empty string when none is found. A leading '%' is added
        /// here, and the value keeps any trailing '%' the lookups appended, so "K%" becomes "
        /// (ginsfrm.filtr_frm LIKE '%K%') ". The value is placed into the SQL text as is, not as a
        /// parameter.
        /// </summary>
        public GString GetFiltrFrmPostSluzeb(GInt16 druhZas, GString sablonaSluzeb)
        {
            GString vyslSelect = new GString(50);
            vyslSelect = GetFiltrSalblony(druhZas, sablonaSluzeb).Trim();

            if (vyslSelect.IsNullOrEmpty || vyslSelect.ToString() == "")
            {
                return (GString)"";
            }
            else
            {
                return (GString)(" (ginsfrm.filtr_frm LIKE '%" + vyslSelect.Trim() + "') ");
            }
        }

        private GString GetFiltrSalblony(GInt16 druhZas, GString sablonaSluzeb)
        {
            return GetFiltrSalblony(druhZas, sablonaSluzeb, true);
        }
        /// <summary>
        /// Returns the filtr_format of the vas.wflsssl row for the mail type and trimmed
        /// sablonaSluzeb, with '%' appended. If that query throws or returns nothing, the result is
        /// the mail type's filter (GetFiltrDruhuZasilky) followed by the combination's filter
        /// (GetFiltrKombSluzebOblibenych). Example: a mail-type filter "K" and a combination filter
        /// "X" give "K%X".
        /// </summary>
        private GString GetFiltrSalblony(GInt16 druhZas, GString sablonaSluzeb, bool newTransaction)
        { //-- vraci filtrr_formatu z tabulky wflsssl
            GString vyslSelect = new GString(50);

            // A null or empty template throws before any context is opened.
            if (sablonaSluzeb == null || sablonaSluzeb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401954);
            }
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                Database.SQL.SelectImmediate("SELECT filtr_format FROM vas.wflsssl " +
                                              "WHERE druh_zas = ? AND sablona_sluzeb = ? ",
                                             druhZas, TrimKombSluzeb(sablonaSluzeb), vyslSelect);

                //-- sousatek korekce
                if (!vyslSelect.IsNullOrEmpty)
                {
                    if (vyslSelect != "")
                    {
                        vyslSelect = vyslSelect.Trim() + "%";
                    }
                }
                //--konec sousatek korekce
            }
            catch
            {
                // The catch path runs in the original context, before the finally block releases
                // it.
                vyslSelect = GetFiltrDruhuZasilky(druhZas);
                vyslSelect += GetFiltrKombSluzebOblibenych(sablonaSluzeb);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            //-- dosazeni patricneho filtracniho formatu
            if ((vyslSelect == null) || (vyslSelect.IsNullOrEmpty))
            {
                // The fallback opens and releases its own context, whatever newTransaction is,
                // because with newTransaction true the first context has already been released in
                // finally.
                this.ReinitServerContext();
                vyslSelect = this.GetFiltrDruhuZasilky(druhZas);
                // Only this path skips the combination filter for a blank template; the catch path
                // above always adds it.
                if (sablonaSluzeb.Trim() != "")
                {
                    vyslSelect += this.GetFiltrKombSluzebOblibenych(sablonaSluzeb);
                }
                this.CondDbDisconnect();
            }
            return vyslSelect;
        }

        /// <summary>
        /// Reads the mail type's filtr_format from vas.wflcdrz and appends '%' when a value is
        /// found. A query failure is rethrown as 23401956. Runs in whatever context the caller has
        /// open.
        /// </summary>
        private GString GetFiltrDruhuZasilky(GInt16 druhZas)
        { //-- vraci filtr_format z tabulky wflcdrz
            GString vyslSelect = new GString(50);

            try
            {
                Database.SQL.SelectImmediate("SELECT filtr_format FROM vas.wflcdrz " +
                                              "WHERE druh_zas = ? ", druhZas, vyslSelect);
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401956, 23421291, ex);
            }

            //-- sousatek korekce
            if (!vyslSelect.IsNullOrEmpty)
            {
                if (vyslSelect != "")
                {
                    vyslSelect += "%";
                }
            }
            //--konec sousatek korekce

            return vyslSelect;
        }

        /// <summary>
        /// Looks up the trimmed combination in vas.wflsksl. When the query fails or yields nothing,
        /// GetFiltrKombSluzeb builds the filter per service code instead. A value found in
        /// vas.wflsksl is returned without the '%' that the other lookups append.
        /// </summary>
        private GString GetFiltrKombSluzebOblibenych(GString kombSluzeb)
        { //-- vraci filtr_format z tabulky wflsksl
            GString vyslSelect = new GString(50);

            if (kombSluzeb == null || kombSluzeb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401959);
            }

            //-- dohledani filtr_format pro dotycenou sluzbu v tabulce oblibenych sluzeb
            try
            {
                Database.SQL.SelectImmediate("SELECT filtr_format FROM vas.wflsksl " +
                                              "WHERE komb_sluzeb = ? ", TrimKombSluzeb(kombSluzeb), vyslSelect);
            }
            catch
            {
                vyslSelect = GetFiltrKombSluzeb(kombSluzeb);
            }

            //dosazeni patricneho filtracniho formatu
            if ((vyslSelect == null) || (vyslSelect.IsNullOrEmpty))
            {
                vyslSelect = GetFiltrKombSluzeb(kombSluzeb);
            }
            return vyslSelect;
        }

        /// <summary>
        /// Concatenates the vas.wflcpos filtr_format of each service code in the comma-separated
        /// combination, in the order given, then appends '%'. Example: "3,7" with filters "A" and
        /// "B" yields "AB%". Tokens are cut with the same trailing-comma scheme as in
        /// GetPrizDorucMax, so an empty token ends the scan.
        /// </summary>
        private GString GetFiltrKombSluzeb(GString kombSluzeb)
        { //-- vraci filtr_format z tabulky wflsklp
            GString vyslSelect = new GString(50);
            GString pom = new GString(50);
            GInt16 detPost = new GInt16(0);

            String vstringSluzby = (String)(kombSluzeb + (GString)",");
            string vstringSluzbyPart = "";

            if (kombSluzeb == null || kombSluzeb.IsNullOrEmpty)
            {
                return vyslSelect;
            }

            do
            {
                int deli = vstringSluzby.IndexOf(",");
                if (deli > 0)
                {
                    vstringSluzbyPart = vstringSluzby.Substring(0, vstringSluzby.IndexOf(","));
                    vstringSluzby = vstringSluzby.Substring(vstringSluzbyPart.Length + 1, vstringSluzby.Length - vstringSluzbyPart.Length - 1);
                    // A non-numeric code makes Int16.Parse throw outside the try below, so it
                    // reaches the caller without a GWflServerException wrapper.
                    detPost = new GInt16(Int16.Parse(vstringSluzbyPart));

                    //-- dohledani filtr_format pro dotycenou sluzbu v tabulce doplnkovo
                    try
                    {
                        Database.SQL.SelectImmediate("SELECT filtr_format FROM vas.wflcpos " +
                                                      "WHERE post_sluzba = ? ", detPost, pom);
                    }
                    catch (Exception ex)
                    {
                        throw new GWflServerException(23401958, 23421292, ex, kombSluzeb.ToString());
                    }
                    // pom is reused as the query target for every code.
                    vyslSelect += pom;
                }
                else
                {
                    vstringSluzbyPart = "";
                }
            } while (vstringSluzbyPart != "");

            //-- sousatek korekce
            if (!vyslSelect.IsNullOrEmpty)
            {
                if (vyslSelect != "")
                {
                    vyslSelect += "%";
                }
            }
            //--konec sousatek korekce
            return vyslSelect;
        }




        /// <summary>
        /// Convenience overload that passes newTransaction = true.
        /// </summary>
        public GString GetKombSluzebTxt(GInt16 DruhZas, GString KombSluzeb)
        {
            return GetKombSluzebTxt(DruhZas, KombSluzeb, true);
        }

        /// <summary>
        /// Returns v_vysledek, the text the stored procedure gspg_slu_txt_02 produces for a mail
        /// type and komb_sluzeb. The call passes the session's LogPorCislo and a flag of 1 when
        /// this call owns the transaction, else 0. Fatal procedure errors become 23100024 with the
        /// procedure's o_lok_err text as inner message. Non-fatal ones become 23100025 and also
        /// keep the user text, and any other failure becomes 23100026.
        /// </summary>
        public GString Trans_Commit_GetKombSluzebTxt(GInt16 DruhZas, GString KombSluzeb, bool newTransaction)
        {
            //Inicializace
            if (newTransaction)
            {
                ReinitServerContext();
            }
            gspg_slu_txt_02 spm = new gspg_slu_txt_02(Database);
            try
            {
                spm.SetInParams((SessionInfo.LogPorCislo), (newTransaction ? new GInt16(1) : new GInt16(0)),
                                DruhZas, KombSluzeb);
                spm.Execute();
            }
            catch (GFatalSplException FatalEx)
            {
                throw new GWflServerException(23100024, 23100014, new Exception((String)spm.o_lok_err.Trimmed, FatalEx));
            }
            catch (GNonFatalSplException NonFatalEx)
            {
                //rollback v pripade newTransaction
                if (newTransaction == true)
                {
                    Database.Rollback();
                }
                //interni chyba
                throw new GNonFatalException(23100025, 23100014, new Exception((String)spm.o_lok_err.Trimmed, NonFatalEx), NonFatalEx.UserErrorText);
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23100026, 23100014, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            // v_vysledek is read from spm after finally has released the context; this is a field
            // read, not a new query.
            return spm.v_vysledek;
        }
    }
}
