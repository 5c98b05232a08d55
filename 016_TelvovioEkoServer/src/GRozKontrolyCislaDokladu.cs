/*
 * Validates the document number in a header's ac_ixe field against database tables, inside its own
 * transaction unless the caller supplies one. A value starting with '*' names a subrada, and the
 * check is that a free number still exists in it; any other value is a number entered directly,
 * which must be digits, fall in a declared range, be allowed by configuration, not be held by
 * another document and not skip past the first free number. The public overloads all reach one
 * entry point that stores the header and lastCode in fields, runs the checks in a fixed order and
 * commits. Every private helper reads those two fields. Failures are GErrorException codes; code
 * 30100672 is turned into a GQuestionException, and calling again with that code as lastCode makes
 * SpustitKontrolu skip it.
 */
using System;
using System.Collections.Generic;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Server
{
    public class GRozKontrolyCislaDokladu : GAppLogic, IGRozKontrolyCislaDokladu
    {
        /// <summary>
        /// Error codes that the catch in KontrolaCislaDokladu rethrows as GQuestionException
        /// instead of GErrorException. SpustitKontrolu can remove an entry, and that removal lasts
        /// for the life of this instance.
        /// </summary>
        List<int> _questions = new List<int>() { 30100672 };

        /// <summary>
        /// Header under validation, set at the start of every KontrolaCislaDokladu call. All
        /// helpers build their queries from it, so it must be assigned before any check runs.
        /// </summary>
        private GRozspidDto _header;
        /// <summary>
        /// Code of the question the caller already answered, or 0 when none was given.
        /// SpustitKontrolu compares it with _questions.
        /// </summary>
        private int _lastCode;

        /// <summary>
        /// True when ac_ixe starts with '*'. Indexing [0] fails on an empty value, so this is only
        /// read after KontrolaVyplneniCislaDokladu has rejected null or blank numbers. A leading
        /// space counts as a directly entered number, not a subrada.
        /// </summary>
        private bool IsZadanaSubrada
        {
            get
            {
                bool isZadanaSubrada = _header.ac_ixe.ToString()[0] == '*';
                ServerContext.Log.Write("isZadanaSubrada : {0}", isZadanaSubrada.ToString());
                return isZadanaSubrada;
            }
        }

        /// <summary>
        /// Runs the checks in dependency order: presence first, because later steps index
        /// ac_ixe[0]; then characters and parse, configuration, the subrada binding, and finally
        /// either the subrada path or the direct-number path. Any GErrorException rolls back. Codes
        /// in _questions become GQuestionException with message 30150002 (keeping AdditionalInfo)
        /// for 30100672, or 30150003 otherwise. Other GException types are rethrown as they are,
        /// and anything else is wrapped by GetUnexpectedException.
        /// </summary>
        public void KontrolaCislaDokladu(GRozspidDto header, int? lastCode = null, bool newTransaction = true)
        {
            try
            {
                if (newTransaction)
                {
                    // With newTransaction false the caller's context is reused, and the finally
                    // block leaves the connection open.
                    ReinitServerContext();
                }
                _lastCode = lastCode ?? 0;
                _header = header;

                // Headers with s_zau 10, 40 or 50 skip every check and return without Commit or
                // Rollback.
                if (_header.s_zau == 40 || _header.s_zau == 10 || _header.s_zau == 50)
                {
                    return;
                }

                // Overeni spravnosti zadaneho cisla dokladu
                KontrolaVyplneniCislaDokladu();
                // Both branches below parse the number, so non-digit or oversized input is
                // rejected here first with its own error code.
                KontrolaPlatnostiZnakuCislaDokladu();
                // Reads IsZadanaSubrada, which is only safe after the presence check above.
                KontrolaPovoleniPrimehoZadaniCislaDokladu();
                // Runs only when the roz_rad_subrden database parameter is true; otherwise returns
                // at once.
                KontrolaPlatnostiVazbySubradyNaKnihu();
                if (IsZadanaSubrada)
                {
                    KontrolaSubrady();
                }
                else // primo zadane cislo
                {
                    KontrolaCisla();
                }

                // Reached only when no check threw. The checks only read, so Commit just ends the
                // transaction started by ReinitServerContext.
                Commit();
            }
            catch (GErrorException ex)
            {
                Rollback();
                // Only 30100672 is in the list at construction. After SpustitKontrolu removes it,
                // a 30100672 raised on this instance falls through and is rethrown as a plain
                // GErrorException.
                if (_questions.Contains(ex.Code))
                {
                    if (ex.Code == 30100672)
                    {
                        GQuestionException newEx = new GQuestionException(ex.Code, 30150002, ex.ShortMessage);
                        newEx.AdditionalInfo = ex.AdditionalInfo;
                        throw newEx;
                    }

                    // Reached only for codes other than 30100672 that are still in _questions.
                    throw new GQuestionException(ex.Code, 30150003, ex.ShortMessage);
                }

                throw ex;
            }
            catch (GException)
            {
                Rollback();
                throw;
            }
            catch (Exception ex)
            {
                Rollback();
                // Non-framework exceptions are wrapped so callers only see GException-derived
                // types.
                throw GetUnexpectedException(ex);
            }
            finally
            {
                // The connection is released only when this call opened the transaction; a caller
                // passing false owns the disconnect.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Copies the eleven fields the checks use from a SeznamRow into a GRozspidDto and
        /// delegates. Other row columns are not carried over.
        /// </summary>
        public void KontrolaCislaDokladu(GRozspidDataSet.SeznamRow header, int? lastCode = null, bool newTransaction = true)
        {
            GRozspidDto h = new GRozspidDto();
            h.ico = header.ico;
            h.lic = header.lic;
            h.ucs = header.ucs;
            h.rok = header.rok;
            h.ixp = header.ixp;
            h.ixp_den = header.ixp_den;
            h.ac_ixe = header.ac_ixe;
            h.mesic = header.mesic;
            h.uus = header.uus;
            h.ac = header.ac;
            h.s_zau = header.s_zau;

            KontrolaCislaDokladu(h, lastCode, newTransaction);
        }

        /// <summary>
        /// Same as the SeznamRow overload but built from individual values. The field-by-field copy
        /// has to stay in step with the list of fields the helpers read.
        /// </summary>
        public void KontrolaCislaDokladu(GString ico, GString lic, GString ucs, GInt16 rok,
            GString ixp, GString ixp_den, GString ac_ixe, GInt16 mesic, GString uus, GString ac, GInt16 s_zau, int? lastCode = null, bool newTransaction = true)
        {
            GRozspidDto h = new GRozspidDto();
            h.ico = ico;
            h.lic = lic;
            h.ucs = ucs;
            h.rok = rok;
            h.ixp = ixp;
            h.ixp_den = ixp_den;
            h.ac_ixe = ac_ixe;
            h.mesic = mesic;
            h.uus = uus;
            h.ac = ac;
            h.s_zau = s_zau;

            KontrolaCislaDokladu(h, lastCode, newTransaction);
        }

        /// <summary>
        /// Kontroluje vyplnenost ciselne rady
        /// </summary>
        private void KontrolaVyplneniCislaDokladu()
        {
            // Both a null reference and a whitespace-only value give 30100654.
            if (_header.ac_ixe == null || _header.ac_ixe.IsNullOrWhiteSpace)
            {
                throw new GErrorException(30100654, 30150004);
            }
        }

        /// <summary>
        /// Kontroluje zda je zadane cislo dokladu spravneho formatu.
        /// </summary>
        private void KontrolaPlatnostiZnakuCislaDokladu()
        {
            GString cisloBezHvezdicky = GetCisloBezHvezdicky();
            // char.IsDigit accepts any Unicode decimal digit, not only 0-9. Digits outside 0-9
            // pass this loop and are then left to int.TryParse below.
            foreach (char znak in (string)cisloBezHvezdicky)
            {
                if (!char.IsDigit(znak))
                {
                    ServerContext.Log.Write("Neplatny znak v cisle dokladu : {0}", znak.ToString());
                    throw new GErrorException(30100655, 30150005, znak.ToString());
                }
            }

            // Catches what the loop cannot. A bare "*" leaves an empty string, so the loop runs
            // zero times and TryParse fails. A value such as "99999999999" is all digits but
            // overflows int. Both give 30100656.
            int cislo = 0;
            if (!int.TryParse((string)cisloBezHvezdicky, out cislo))
            {
                throw new GErrorException(30100656, 30150006);
            }
        }

        /// <summary>
        /// Kontroluje zda je povoleno primo zadavat cisloo dokladu
        /// </summary>
        private void KontrolaPovoleniPrimehoZadaniCislaDokladu()
        {
            if (IsZadanaSubrada)
            {
                // nepotrebuji kontrolovat pokud se zadava subrada
                return;
            }

            // The parameter is trimmed and lower-cased, so " NEPRIMY " matches as well; a missing
            // parameter yields "" and direct entry stays allowed.
            string rezimZadavaniCislaRozpoctovehoDokladu = Configuration.GetDatabaseParameter("roz_rez_ac", "").Trim().ToLowerInvariant(); // roz_rez_ac
            ServerContext.Log.Write("rezimZadavaniCislaRozpoctovehoDokladu - roz_rez_ac : {0}", rezimZadavaniCislaRozpoctovehoDokladu.ToString());

            // Only the exact value "neprimy" forbids direct entry; any other value lets it
            // through.
            if (rezimZadavaniCislaRozpoctovehoDokladu == "neprimy")
            {
                throw new GErrorException(30100657, 30150007);
            }
        }

        /// <summary>
        /// Vrati cislo bez hvezdicky
        /// </summary>
        /// <returns>cislo bez hvezdicky</returns>
        private GString GetCisloBezHvezdicky()
        {
            GString cisloBezHvezdicky;
            // For a subrada the leading '*' is dropped before trimming, so "* 12" becomes "12". A
            // direct number is only trimmed.
            if (IsZadanaSubrada)
            {
                cisloBezHvezdicky = (GString)_header.ac_ixe.ToString().Substring(1).Trim();
            }
            else
            {
                cisloBezHvezdicky = (GString)_header.ac_ixe.ToString().Trim();
            }

            ServerContext.Log.Write("cisloBezHvezdicky : {0}", (string)cisloBezHvezdicky);
            return cisloBezHvezdicky;
        }

        /// <summary>
        /// Kontroluje zda existuje vazba subrady na knihu.
        /// </summary>
        private void KontrolaPlatnostiVazbySubradyNaKnihu()
        {
            // The default false means the subrada binding is not checked when the parameter is
            // absent.
            bool omezitVyberSubradyDleKnihy = Configuration.GetDatabaseParameter("roz_rad_subrden", false); // roz_rad_subrden
            ServerContext.Log.Write("OmezeniVyberuSubradyDleKnihy - roz_rad_subrden : {0}", omezitVyberSubradyDleKnihy.ToString());
            if (!omezitVyberSubradyDleKnihy) return;
            // Looked up by ixp_den before the branch because both paths compare against it.
            GInt32 subradaDeniku = GetSubradaDeniku();

            // For a direct number, the subrada is found from the declared range containing the
            // number. It must exist, must not be listed in rozvdur for this ucs, and must equal
            // the subrada bound to the document's ixp_den.
            if (!IsZadanaSubrada)
            {
                GInt32 subradaCislaDokladu = GetSubradaCislaDokladu();
                if (subradaCislaDokladu == null || subradaCislaDokladu.IsNull)
                {
                    throw new GErrorException(30100658, 30150008);
                }

                // kontrola na subradu pro UCS v rad akcich
                if (IsSubradaProUcsZakazana(subradaCislaDokladu))
                {
                    throw new GErrorException(30100659, 30150009);
                }

                // The comparison is between strings, so both sides go through ToString before the
                // match.
                if (!IsShodneCisloSubrady((GString)subradaCislaDokladu.ToString(), subradaDeniku))
                {
                    throw new GErrorException(30100660, 30150010);
                }
            }
            else
            {
                // For an entered subrada, the number after '*' is compared as text with the
                // subrada bound to ixp_den; the bound subrada must exist first.
                if (subradaDeniku == null || subradaDeniku.IsNull)
                {
                    throw new GErrorException(30100661, 30150011);
                }

                if (IsShodneCisloSubrady(GetCisloBezHvezdicky(), subradaDeniku) == false)
                {
                    throw new GErrorException(30100662, 30150012);
                }
            }
        }

        /// <summary>
        /// Kontroluje zda zadasna (testovana) subrada je totozna s subradou navazanou na denik
        /// </summary>
        /// <param name="zadaneCisloDokladu">Cislo zadane (testovane) subrady</param>
        /// <param name="subradaNavazanaNaKnihu">Subrada navazana na denik</param>
        /// <returns>Vraci zda zadasana (testovana) subrada je totozna s subradou navazanou na denik</returns>
        private bool IsShodneCisloSubrady(GString zadaneCisloDokladu, GInt32 subradaNavazanaNaKnihu)
        {
            // Compares the text of the GInt32 with the given GString; differing text, such as
            // leading zeros on one side only, counts as a mismatch.
            bool shoda = (GString)subradaNavazanaNaKnihu.ToString() == zadaneCisloDokladu;
            ServerContext.Log.Write("isShodneCisloSubrady : {0}", shoda.ToString());
            return shoda;
        }

        /// <summary>
        /// Vraci subradu navazanou na denik
        /// </summary>
        /// <returns>Cislo subrady</returns>
        private GInt32 GetSubradaDeniku()
        {
            // One value from vas.rozsdde keyed only by the header's ixp_den; a null result means
            // no subrada is bound.
            GInt32 subradaDeniku = SelectImmediateInt32(
                @"SELECT subrada_duz FROM vas.rozsden WHERE ixp_den = ?",
                _header.ixp_den);

            ServerContext.Log.Write("Cislo subrada knihy: " + subradaDeniku);
            return subradaDeniku;
        }

        /// <summary>
        /// Kontroluje subradu.
        /// </summary>
        private void KontrolaSubrady()
        {
            // The text was already proven all-digit and int-sized by
            // KontrolaPlatnostiZnakuCislaDokladu, so this parse works on validated input.
            GInt32 subrada = GInt32.Parse((string)GetCisloBezHvezdicky());

            // Both failures share code 30100663: the subrada has no active declaration for this
            // rok/lic/ico/ucs, or it is listed as forbidden in rozvdur.
            if (!IsSubradaDeklarovanaVDeniku(subrada) || IsSubradaProUcsZakazana(subrada))
            {
                throw new GErrorException(30100663, 30150013);
            }

            // The type picks the limits query and the registry query below: monthly versions also
            // filter by the header's mesic.
            GETypSubrady typSubrady = GetTypSubrady();

            GInt32 nejvyssiPovoleneCisloSubrady = 0;
            GInt32 posledniVlozeneCislo = 0;

            // Limits come from vas.rozrdcz: ac_cislo_do is the highest allowed number and
            // ac_cislo_max the last one used.
            if (typSubrady == GETypSubrady.Mesicni)
            {
                GetMaximumMesicniSubrady(subrada, out nejvyssiPovoleneCisloSubrady, out posledniVlozeneCislo);
            }
            else
            {
                GetMaximumRocniSubrady(subrada, out nejvyssiPovoleneCisloSubrady, out posledniVlozeneCislo);
            }

            // A missing row leaves the output values null, which is reported as 30100664 rather
            // than treated as zero.
            if (nejvyssiPovoleneCisloSubrady == null || nejvyssiPovoleneCisloSubrady.IsNull || posledniVlozeneCislo == null || posledniVlozeneCislo.IsNull)
            {
                throw new GErrorException(30100664, 30150014);
            }

            // With last used 12 and highest allowed 12 the subrada is full and 30100665 is thrown
            // before any search.
            if (posledniVlozeneCislo >= nejvyssiPovoleneCisloSubrady)
            {
                throw new GErrorException(30100665, 30150015);
            }

            // Walks forward from the last used number until a formatted number is free in the
            // registry; nothing is stored. Example with last 10 and max 12: 11 is taken and 11+1 >
            // 12 is false, so the loop continues; 12 is taken and 13 > 12, so 30100666 is thrown.
            // If 11 is free, the loop stops and the check passes.
            bool zadaneCisloDokladuJizPouzito = true;

            GInt32 cisloVParametruSubrady = posledniVlozeneCislo;
            while (zadaneCisloDokladuJizPouzito)
            {
                cisloVParametruSubrady++;

                GString naformatovaneCislo = GetFormatovaneneCisloDokladu(cisloVParametruSubrady);

                if (typSubrady == GETypSubrady.Mesicni)
                {
                    zadaneCisloDokladuJizPouzito = IsCisloDokladuVRegistruMesicnichSubrad(naformatovaneCislo, false);
                }
                else
                {
                    zadaneCisloDokladuJizPouzito = IsCisloDokladuVRegistruRocnichSubrad(naformatovaneCislo, false);
                }

                // Stops at the ceiling so the walk cannot run past the highest allowed number.
                if (zadaneCisloDokladuJizPouzito && cisloVParametruSubrady + 1 > nejvyssiPovoleneCisloSubrady)
                {
                    throw new GErrorException(30100666, 30150016);
                }
            }
        }

        private bool IsSubradaDeklarovanaVDeniku(GInt32 subrada)
        {

            // Joins rozsdde, rozvude and rozddde on rok and ico and counts active rows (aktivita
            // 100 in each table) for the header's rok/lic/ico/ucs and the given subrada.
            GWhereBuilder gWhereBuilder = new GWhereBuilder
                {
                    { "rozsdde.rok = rozvude.rok" },
                    { "rozsdde.ico = rozvude.ico" },
                    { "rozddde.rok = rozsdde.rok" },
                    { "rozddde.ico = rozsdde.ico" },
                    { "rozvude.rok = ?", _header.rok },
                    { "rozvude.lic = ?", _header.lic.Trim() },
                    { "rozvude.ico = ?", _header.ico.Trim() },
                    { "rozvude.ucs = ?", _header.ucs.Trim() },
                    { "rozddde.subrada = ?", subrada },
                    { "rozvude.aktivita = 100" },
                    { "rozsdde.aktivita = 100" },
                    { "rozddde.aktivita = 100" }
                };

            // Any count above zero means declared; duplicates do not matter.
            int pocetRadku = (int)SelectImmediateInt32(
                @"SELECT COUNT(*) FROM vas.rozsdde, vas.rozvude, vas.rozddde",
                gWhereBuilder);

            ServerContext.Log.Write("Je subrada deklarovana v deniku: {0}", pocetRadku);
            return pocetRadku != 0;
        }

        /// <summary>
        /// Kontrola na subradu pro UCS v rad akcich, vrati jestli je subrada pro UCS zakazana
        /// </summary>
        /// <param name="subrada">Vstupni subrada</param>
        /// <returns>Vraci jestli je subrada pro UCS zakazana</returns>
        private bool IsSubradaProUcsZakazana(GInt32 subrada)
        {

            // A matching active row in vas.rozvdur marks the subrada as not allowed for this ucs;
            // no row means allowed.
            GWhereBuilder gWhereBuilder = new GWhereBuilder
                {
                    { "rozvdur.rok = ?", _header.rok },
                    { "rozvdur.lic = ?", _header.lic.Trim() },
                    { "rozvdur.ico = ?", _header.ico.Trim() },
                    { "rozvdur.ucs = ?", _header.ucs.Trim() },
                    { "rozvdur.subrada = ?", subrada },
                    { "rozvdur.aktivita = 100" }
                };

            int pocetRadku = (int)SelectImmediateInt32(
                @"SELECT COUNT(*) FROM vas.rozvdur",
                gWhereBuilder);

            ServerContext.Log.Write("Je subrada pro UCS zakazana: {0}", pocetRadku);
            return pocetRadku != 0;
        }

        /// <summary>
        /// Vraci typ subrady.
        /// </summary>
        /// <returns>GETypSubrady</returns>
        private GETypSubrady GetTypSubrady()
        {
            // Filters only by rok and ico of the header and active rows.
            GWhereBuilder gWhereBuilder = new GWhereBuilder
                {
                    { "rok = ?", _header.rok },
                    { "ico = ?", _header.ico.Trim() },
                    { "aktivita = 100" }
                };

            int typ = (int)SelectImmediateInt32(
                @"SELECT typ_den FROM vas.rozsdde",
                gWhereBuilder);

            ServerContext.Log.Write("Typ subrady: {0}", (GETypSubrady)typ);
            // Callers only test for Mesicni (30); any other stored value, not just 0, takes the
            // yearly path.
            return (GETypSubrady)typ;
        }

        /// <summary>
        /// Reads the limits of one month: the row for the header's mesic in vas.rozrdcz.
        /// </summary>
        private void GetMaximumMesicniSubrady(GInt32 subrada, out GInt32 nejvyssiPovoleneCisloSubrady, out GInt32 posledniVlozeneCislo)
        {
            nejvyssiPovoleneCisloSubrady = new GInt32();
            posledniVlozeneCislo = new GInt32();

            GWhereBuilder gWhereBuilder = new GWhereBuilder
                {
                    { "rok = ?", _header.rok },
                    { "lic = ?", _header.lic.Trim() },
                    { "ico = ?", _header.ico.Trim() },
                    { "ucs = ?", _header.ucs.Trim() },
                    { "subrada = ?", subrada },
                    { "mesic = ?", _header.mesic }
                };

            // The two selected columns fill the out values in order: ac_cislo_do becomes the
            // highest allowed and ac_cislo_max the last used.
            SelectImmediate(
                 @"SELECT ac_cislo_do, ac_cislo_max FROM vas.rozrdcz ", gWhereBuilder, nejvyssiPovoleneCisloSubrady, posledniVlozeneCislo);

            ServerContext.Log.Write("nejvyssiPovoleneCisloSubrady: {0}", nejvyssiPovoleneCisloSubrady);
            ServerContext.Log.Write("posledniVlozeneCislo: {0}", posledniVlozeneCislo);
        }

        /// <summary>
        /// Yearly limits take MAX of each column over all rows of the subrada, whatever their
        /// month. The two maxima may come from different rows.
        /// </summary>
        private void GetMaximumRocniSubrady(GInt32 subrada, out GInt32 nejvyssiPovoleneCisloSubrady, out GInt32 posledniVlozeneCislo)
        {
            nejvyssiPovoleneCisloSubrady = new GInt32();
            posledniVlozeneCislo = new GInt32();

            GWhereBuilder gWhereBuilder = new GWhereBuilder
                {
                    { "rok = ?", _header.rok },
                    { "lic = ?", _header.lic.Trim() },
                    { "ico = ?", _header.ico.Trim() },
                    { "ucs = ?", _header.ucs.Trim() },
                    { "subrada = ?", subrada }
                };

            // MAX over no rows returns NULL, which the callers reject through their null checks.
            SelectImmediate(
                 @"SELECT MAX(ac_cislo_do), MAX(ac_cislo_max) FROM vas.rozrdcz ", gWhereBuilder, nejvyssiPovoleneCisloSubrady, posledniVlozeneCislo);

            ServerContext.Log.Write("nejvyssiPovoleneCisloSubrady: {0}", nejvyssiPovoleneCisloSubrady);
            ServerContext.Log.Write("posledniVlozeneCislo: {0}", posledniVlozeneCislo);
        }

        /// <summary>
        /// Kontroluje zda cislo rozpoctoveho dokladu je v registru mesicnich subrad.
        /// </summary>
        /// <param name="testovaneCisloDokladu">Testovane cislo dokladu</param>
        /// <param name="vyhoditVyjimku">Ma se vyhodit vyjimka kdyz existuje pid. Vyjimka se ma 
        /// pouzit v pripade, kdyz se jedna o primo zadane cislo a ne subradu. Kdyz se jedna o subradu,
        /// tak nechceme vyhodit vyjimku.</param>
        /// <returns>Vraci jestli cislo dokladu je v registru mesicnich subrad</returns>
        private bool IsCisloDokladuVRegistruMesicnichSubrad(GString testovaneCisloDokladu, bool vyhoditVyjimku)
        {
            GString pidDokladu = GetPidDokladuRegistruMesicniSubrada(testovaneCisloDokladu);

            // A number counts as taken only when the registry row belongs to another document. A
            // row whose ixp equals the header's ixp is the document itself, so re-validating an
            // existing document does not clash with its own number.
            if (pidDokladu != null && !pidDokladu.IsNullOrWhiteSpace && pidDokladu != _header.ixp)
            {
                if (vyhoditVyjimku)
                {
                    throw new GErrorException(30100667, 30150017, (string)pidDokladu);
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Vrati pid dokladu registru mesicnich subrad.
        /// </summary>
        /// <param name="testovaneCisloDokladu">Testovane cislo dokladu</param>
        /// <returns>Vraci ixp dokladu</returns>
        private GString GetPidDokladuRegistruMesicniSubrada(GString testovaneCisloDokladu)
        {
            GWhereBuilder gWhereBuilder = new GWhereBuilder
                {
                    { "rok = ?", _header.rok },
                    { "ico = ?", _header.ico.Trim() },
                    { "lic = ?", _header.lic.Trim() },
                    { "ucs = ?", _header.ucs.Trim() },
                    { "mesic = ?", _header.mesic },
                    { "ac = ?", testovaneCisloDokladu.Trim() }
                };

            // Looks the formatted number up in vas.rozspcz within the header's rok/ico/lic/ucs and
            // month.
            GString pidDokladu = SelectImmediateString(
                 @"SELECT ixp FROM vas.rozspcz", gWhereBuilder);

            if (pidDokladu == null)
            {
                ServerContext.Log.Write("Nenalezen pid dokladu z registru (mesicni subrada)");
            }
            else
            {
                ServerContext.Log.Write("Nalezeny pid dokladu z registru (mesicni subrada): " + pidDokladu);
            }
            return pidDokladu;
        }

        /// <summary>
        /// Kontroluje zda cislo rozpoctoveho dokladu je v registru rocnich subrad.
        /// </summary>
        /// <param name="testovaneCisloDokladu">Testovane cislo dokladu</param>
        /// <param name="vyhoditVyjimku">Ma se vyhodit vyjimka kdyz existuje pid. Vyjimka se ma 
        /// pouzit v pripade, kdyz se jedna o primo zadane cislo a ne subradu. Kdyz se jedna o subradu,
        /// tak nechceme vyhodit vyjimku.</param>
        /// <returns>Vraci jestli cislo dokladu je v registru rocnich subrad</returns>
        private bool IsCisloDokladuVRegistruRocnichSubrad(GString testovaneCisloDokladu, bool vyhoditVyjimku)
        {
            GString pidDokladu = GetPidDokladuRegistruRocniSubrada(testovaneCisloDokladu);

            // Same rule as the monthly version; only the thrown code (30100668) and the missing
            // month filter differ.
            if (pidDokladu != null && !pidDokladu.IsNullOrWhiteSpace && pidDokladu != _header.ixp)
            {
                if (vyhoditVyjimku)
                {
                    throw new GErrorException(30100668, 30150017, (string)pidDokladu);
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Vrati pid dokladu registru rocnich subrad.
        /// </summary>
        /// <param name="testovaneCisloDokladu">Testovane cislo dokladu</param>
        /// <returns>Vraci ixp dokladu</returns>
        private GString GetPidDokladuRegistruRocniSubrada(GString testovaneCisloDokladu)
        {
            // No mesic filter, so a number used in any month of the year counts as taken.
            GWhereBuilder gWhereBuilder = new GWhereBuilder
                {
                    { "rok = ?", _header.rok },
                    { "ico = ?", _header.ico.Trim() },
                    { "lic = ?", _header.lic.Trim() },
                    { "ucs = ?", _header.ucs.Trim() },
                    { "ac = ?", testovaneCisloDokladu.Trim() }
                };

            GString pidDokladu = SelectImmediateString(
                 @"SELECT ixp FROM vas.rozspcz", gWhereBuilder);

            if (pidDokladu == null)
            {
                ServerContext.Log.Write("Nenalezen pid dokladu z registru (rocni subrada)");
            }
            else
            {
                ServerContext.Log.Write("Nalezeny pid dokladu z registru (rocni subrada): " + pidDokladu);
            }

            return pidDokladu;
        }

        /// <summary>
        /// Kontroluje zadane primo zadane cislo dokladu.
        /// </summary>
        internal void KontrolaCisla()
        {
            // The subrada is the one whose declared range contains the entered number. None found
            // gives 30100669.
            GInt32 subrada = GetSubradaCislaDokladu();

            if (subrada == null || subrada.IsNull)
            {
                throw new GErrorException(30100669, 30150008);
            }

            // kontrola na subradu pro UCS v rad akcich
            if (IsSubradaProUcsZakazana(subrada))
            {
                throw new GErrorException(30100670, 30150009);
            }

            GInt32 nejvyssiPovoleneCisloSubrady = 0;
            GInt32 posledniVlozeneCislo = 0;
            GETypSubrady typSubrady = GetTypSubrady();

            // The entered number is formatted with the same padding and prefix/suffix as registry
            // entries before lookup. With vyhoditVyjimku true, a number held by another document
            // throws immediately.
            GString naformatovaneCislo = GetFormatovaneneCisloDokladu(GInt32.Parse((string)_header.ac_ixe));

            if (typSubrady == GETypSubrady.Mesicni)
            {
                IsCisloDokladuVRegistruMesicnichSubrad(naformatovaneCislo, true);
            }
            else
            {
                IsCisloDokladuVRegistruRocnichSubrad(naformatovaneCislo, true);
            }

            // Limits are read after the registry test, so a taken number is reported before any
            // limit problem.
            if (typSubrady == GETypSubrady.Mesicni)
            {
                GetMaximumMesicniSubrady(subrada, out nejvyssiPovoleneCisloSubrady, out posledniVlozeneCislo);
            }
            else
            {
                GetMaximumRocniSubrady(subrada, out nejvyssiPovoleneCisloSubrady, out posledniVlozeneCislo);
            }

            if (nejvyssiPovoleneCisloSubrady == null || nejvyssiPovoleneCisloSubrady.IsNull || posledniVlozeneCislo == null || posledniVlozeneCislo.IsNull)
            {
                throw new GErrorException(30100671, 30150014);
            }

            // Finds the first free number after the last used, as in KontrolaSubrady, but
            // exhaustion does not throw here. The result is set to -1 instead.
            bool zadaneCisloDokladuJizPouzito = true;

            GInt32 cisloVParametruSubrady = posledniVlozeneCislo;
            while (zadaneCisloDokladuJizPouzito)
            {
                cisloVParametruSubrady++;

                naformatovaneCislo = GetFormatovaneneCisloDokladu(cisloVParametruSubrady);

                if (typSubrady == GETypSubrady.Mesicni)
                {
                    zadaneCisloDokladuJizPouzito = IsCisloDokladuVRegistruMesicnichSubrad(naformatovaneCislo, false);
                }
                else
                {
                    zadaneCisloDokladuJizPouzito = IsCisloDokladuVRegistruRocnichSubrad(naformatovaneCislo, false);
                }

                // With last 10 and max 11: 11 is taken and 12 > 11, so the result becomes -1.
                if (zadaneCisloDokladuJizPouzito && cisloVParametruSubrady + 1 > nejvyssiPovoleneCisloSubrady)
                {
                    cisloVParametruSubrady = -1;
                    break;
                }
            }

            // Entering more than the first free number raises 30100672 with that number as text.
            // Example: last used 10 and 11 free, entered 15 gives a question with "11".
            // Digits-only input is never below 0, so after exhaustion (-1) any entry triggers it
            // with "-1".
            if (GInt32.Parse((string)_header.ac_ixe) > cisloVParametruSubrady)
            {
                // Suppressed when the caller passes the already-answered code as lastCode; see
                // SpustitKontrolu.
                if (SpustitKontrolu(30100672))
                {
                    GErrorException newEx = new GErrorException(30100672, 30150018, cisloVParametruSubrady.ToString());
                    newEx.AdditionalInfo = cisloVParametruSubrady.ToString();
                    throw newEx;
                }
            }
        }

        /// <summary>
        /// Vrati subradu z cisla dokladu.
        /// </summary>
        /// <returns>GInt32.</returns>
        private GInt32 GetSubradaCislaDokladu()
        {
            // Range test: ac_cislo_od is exclusive and ac_cislo_do inclusive, compared against the
            // trimmed number text as the parameter.
            GWhereBuilder gWhereBuilder = new GWhereBuilder
                {
                    { "rozsdde.rok = rozvude.rok" },
                    { "rozsdde.ico = rozvude.ico" },
                    { "rozddde.rok = rozsdde.rok" },
                    { "rozddde.ico = rozsdde.ico" },
                    { "rozvude.rok = ?", _header.rok },
                    { "rozvude.lic = ?", _header.lic.Trim() },
                    { "rozvude.ico = ?", _header.ico.Trim() },
                    { "rozvude.ucs = ?", _header.ucs.Trim() },
                    { "rozddde.ac_cislo_od < ?", GetCisloBezHvezdicky().Trim() }, // od
                    { "rozddde.ac_cislo_do >= ?", GetCisloBezHvezdicky().Trim() }, // do
                    { "rozvude.aktivita = 100" },
                    { "rozsdde.aktivita = 100" },
                    { "rozddde.aktivita = 100" }
                };

            // Returns a null GInt32 when no active declaration range contains the number, and the
            // callers turn that into an error.
            GInt32 subrada = SelectImmediateInt32(@"SELECT rozddde.subrada FROM vas.rozsdde, vas.rozvude, vas.rozddde", gWhereBuilder);

            if (subrada == null)
            {
                ServerContext.Log.Write("Nebyla nalezena subrada pro cislo dokladu {0}", (string)_header.ac_ixe);
            }
            else
            {
                ServerContext.Log.Write("Cislo dokladu {0} patri do subrady {1}", (string)_header.ac_ixe, subrada);
            }
            return subrada;
        }

        /// <summary>
        /// Naformatuje cislo dokladu.
        /// </summary>
        /// <param name="ciselnaHodnotaCislaDokladu">Ciselna hodnota cisla dokladu</param>
        /// <returns>Naformatovane cislo dokladu.</returns>
        private GString GetFormatovaneneCisloDokladu(GInt32 ciselnaHodnotaCislaDokladu)
        {
            GInt16 delkaCislaDokladu = GetDelkaCislaDokladu();
            // PadLeft only adds zeros and never shortens: with length 6, 42 becomes "000042",
            // while a 7-digit value stays 7 digits.
            string cislo = ciselnaHodnotaCislaDokladu.ToString().PadLeft((int)delkaCislaDokladu, '0');

            GString prefix = GString.Null;
            GString suffix = GString.Null;

            GString prefixUctarna = GString.Null;
            GString suffixUctarna = GString.Null;

            // With a blank uus the uctarna values stay GString.Null, so the test below falls
            // through to the rozvude values.
            if (!_header.uus.IsNullOrWhiteSpace)
            {
                GetPrefixSuffixCislaDokladuUctarna(out prefixUctarna, out suffixUctarna);
            }

            // The rozvude values are read whenever either uctarna part is blank. The uctarna part
            // that is set still wins below, so a prefix and a suffix can come from different
            // tables.
            if (prefixUctarna.IsNullOrWhiteSpace || suffixUctarna.IsNullOrWhiteSpace)
            {
                GetPrefixSuffixCislaDokladuDenik(out prefix, out suffix);
            }

            if (!prefixUctarna.IsNullOrWhiteSpace)
            {
                prefix = prefixUctarna;
            }

            if (!suffixUctarna.IsNullOrWhiteSpace)
            {
                suffix = suffixUctarna;
            }

            // Blank parts become empty strings so the concatenation never includes null. Example:
            // prefix "FA", suffix blank, number 42 with length 6 gives "FA000042".
            if (prefix.IsNullOrWhiteSpace) prefix = "";
            if (suffix.IsNullOrWhiteSpace) suffix = "";

            // Each part is trimmed, so padding spaces stored in the tables never reach the
            // formatted number.
            GString naformatovane = (prefix.Trim() + cislo.Trim() + suffix.Trim());

            ServerContext.Log.Write("Naformatovane cislo dokladu: " + naformatovane);
            return naformatovane;
        }

        /// <summary>
        /// Vrati delku cisla dokladu.
        /// </summary>
        /// <returns>Delka cisla dokladu.</returns>
        private GInt16 GetDelkaCislaDokladu()
        {
            GWhereBuilder gWhereBuilder = new GWhereBuilder
                {
                    { "rok = ?", _header.rok },
                    { "ico = ?", _header.ico }
                };

            // Unlike the other rozsdde queries, this one uses ico untrimmed and has no aktivita
            // filter.
            GInt16 delka = SelectImmediateInt16(@"SELECT len_ac FROM vas.rozsdde", gWhereBuilder);

            ServerContext.Log.Write("Nalezena delka cisla dokladu: {0}", delka);

            // A missing len_ac defaults to 6 digits.
            if (delka == null || delka.IsNull)
            {
                delka = 6;
            }

            // Values above 14 are capped, so a stored 20 pads to 14 digits.
            if (delka > 14)
            {
                delka = 14;
            }

            ServerContext.Log.Write("Vysledna delka cisla dokladu: {0}", delka);

            return delka;
        }

        /// <summary>
        /// Vrati prefixy a suffixy z uctarny.
        /// </summary>
        /// <param name="prefix">Prefix</param>
        /// <param name="suffix">Suffix</param>
        private void GetPrefixSuffixCislaDokladuUctarna(out GString prefix, out GString suffix)
        {
            // Created before the query and passed to SelectImmediate as the targets for the two
            // selected columns, in order.
            prefix = new GString(3);
            suffix = new GString(3);

            GWhereBuilder gWhereBuilder = new GWhereBuilder
                {
                    { "rok = ?", _header.rok },
                    { "lic = ?", _header.lic.Trim() },
                    { "ico = ?", _header.ico.Trim() },
                    { "ucs = ?", _header.ucs.Trim() },
                    { "uus = ?", _header.uus.Trim() },
                    { "aktivita = 100" }
                };

            SelectImmediate(
                 @"SELECT ac_ixe_prefix, ac_ixe_suffix FROM vas.rozvuus ", gWhereBuilder, prefix, suffix);

            ServerContext.Log.Write("prefix: " + prefix);
            ServerContext.Log.Write("suffix: " + suffix);
        }

        /// <summary>
        /// Vrati prefixy a suffixy ze deniku.
        /// </summary>
        /// <param name="prefix">Prefix</param>
        /// <param name="suffix">Suffix</param>
        private void GetPrefixSuffixCislaDokladuDenik(out GString prefix, out GString suffix)
        {
            prefix = new GString(3);
            suffix = new GString(3);

            // Same columns as the uctarna query but from vas.rozvude and without the uus filter.
            GWhereBuilder gWhereBuilder = new GWhereBuilder
                {
                    { "rok = ?", _header.rok },
                    { "lic = ?", _header.lic.Trim() },
                    { "ico = ?", _header.ico.Trim() },
                    { "ucs = ?", _header.ucs.Trim() },
                    { "aktivita = 100" }
                };

            SelectImmediate(
                 @"SELECT ac_ixe_prefix, ac_ixe_suffix FROM vas.rozvude ", gWhereBuilder, prefix, suffix);

            ServerContext.Log.Write("prefix: " + prefix);
            ServerContext.Log.Write("suffix: " + suffix);
        }

        /// <summary>
        /// Vraci zda spustit kontrolu.
        /// </summary>
        /// <param name="cisloKontroly">Cislo kontroly.</param>
        /// <returns>GBool.</returns>
        private bool SpustitKontrolu(int cisloKontroly)
        {
            // Skips the check when lastCode is a known question code, meaning the caller already
            // answered it, and removes cisloKontroly from _questions. The removal stays on this
            // instance, so a second check on the same object does not skip and does not convert
            // the exception to a question.
            if (_questions.Contains(_lastCode))
            {
                _questions.Remove(cisloKontroly);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The numbers match the typ_den values stored in vas.rozsdde: 30 selects the monthly
        /// queries, and everything else is handled as Rocni.
        /// </summary>
        private enum GETypSubrady { Mesicni = 30, Rocni = 0 };
    }
}
