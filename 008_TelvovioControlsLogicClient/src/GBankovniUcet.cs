/*
 * Validates and formats bank account numbers, both domestic numbers in prefix-number form and
 * IBANs, against the bank branch they belong to. Setting IdEsuBanky clears the cached branch data.
 * The branch state, state code, IBAN recommendation flag and BIC are then loaded together by one
 * NactiInformaceOBance call on a server-side logic object created in the constructor.
 * TestujBankovniUcet is the main entry point: the user process debug mode decides which of two
 * rule sets it uses, and it combines the local modulo-11 check, IBAN tests and database parameters
 * into an OK, warning, error or not-checked result with a resource message. IBAN building, IBAN
 * validation and name lookup are passed straight to the server-side object.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using System;

namespace Telvovio.ControlsLogic.Client
{
    public class GBankovniUcet : GAppLogicClient
    {
        /// <summary>
        /// State numbers compared with StatPobocky. A branch in either state counts as domestic in
        /// PobockaVCechach and in the gin_esu_burkon rules.
        /// </summary>
        private const short stat_Cesko = 42;
        private const short stat_Slovensko = 235;
        /// <summary>
        /// Values of the IBAN recommendation flag that is loaded into
        /// DoporucenePouzitiIbanVeStatePobocky.
        /// </summary>
        private const short prizIba_Ne = 0;
        private const short prizIba_Ano = 1;
        private const short mena_Ceska = 0;
        /// <summary>
        /// Two-letter state codes compared with StatPobockySisAA and with the first two characters
        /// of an account.
        /// </summary>
        private const string sisAA_CZ = "CZ";
        private const string sisAA_SK = "SK";
        private const string cstr_minus = "-";
        /// <summary>
        /// Leading spaces and zeros stripped from account parts before they are split or formatted.
        /// </summary>
        private static readonly char[] cstr_space_zero = new char[] { ' ', '0' };
        /// <summary>
        /// Length of the GString that holds the branch id. delkaIban is the length given to the
        /// GString built by CreateIban.
        /// </summary>
        private const ushort delkaIxsEsu = 12;
        private const ushort delkaIban = 30;

        /// <summary>
        /// Server-side logic object that does the IBAN, name and branch lookups. It is created
        /// once, in the constructor.
        /// </summary>
        Telvovio.ControlsLogic.Interface.IGBankovniUcet m_oAppLogic;

        /// <summary>
        /// Severity read once, at construction, from gin_esu_burkon. In the debug foreign-currency
        /// path, 0 skips the checks, 1 turns a failure into Varovani and 2 into Chyba. JeUcetIban
        /// and KontrolaMod11SParametry read the same parameter again from configuration instead of
        /// using this field.
        /// </summary>
        private int paramEsuBurkon;
        private int paramESUBubikon;

        public GBankovniUcet(GUserProcess userProcess) : base(userProcess)
        {
            m_oAppLogic = (Telvovio.ControlsLogic.Interface.IGBankovniUcet)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGBankovniUcet));

            paramEsuBurkon = UserProcess.Configuration.GetDatabaseParameter("gin_esu_burkon", 0);
            paramESUBubikon = UserProcess.Configuration.GetDatabaseParameter("gin_esu_bubikon", 0);
        }

        /// <summary>
        /// Branch id used by all the cached lookups below. It starts as a GString of length
        /// delkaIxsEsu.
        /// </summary>
        private GString m_gsIdEsuBanky = new GString(delkaIxsEsu);

        protected GString IdEsuBanky
        {
            get
            {
                return m_gsIdEsuBanky;
            }
            set
            {
                // Assigning a different id clears the four cached values through Reset. The next
                // read of StatPobocky, DoporucenePouzitiIbanVeStatePobocky or Bic then loads them
                // again for the new branch.
                if (m_gsIdEsuBanky != value)
                {
                    m_gsIdEsuBanky = value;
                    Reset();
                }
            }
        }

        private GInt16 m_gnStatPobocky;

        protected GInt16 StatPobocky
        {
            get
            {
                // Lazy load: a single NactiInformaceOBance call fills the state, state code, IBAN
                // flag and BIC fields together. Later reads are served from these fields until
                // Reset clears them.
                if (m_gnStatPobocky == null)
                {
                    NactiInformaceOBance(ixsEsuPobocky: IdEsuBanky, stat: out m_gnStatPobocky, statSisAA: out m_gsStatPobockySisAA, prizIban: out m_gnDoporucenePouzitiIbanVeStatePobocky, bic: out m_gsBic);
                }

                return m_gnStatPobocky;
            }
        }

        private GString m_gsStatPobockySisAA;

        public GString StatPobockySisAA
        {
            get
            {
                // This getter has no null check, so every read calls NactiInformaceOBance and
                // refreshes all four cached fields. BuZacinaJakoIban and TestujBankovniUcet read
                // it several times per check.
                NactiInformaceOBance(ixsEsuPobocky: IdEsuBanky, stat: out m_gnStatPobocky, statSisAA: out m_gsStatPobockySisAA, prizIban: out m_gnDoporucenePouzitiIbanVeStatePobocky, bic: out m_gsBic);

                return m_gsStatPobockySisAA;
            }
        }

        private GInt16 m_gnDoporucenePouzitiIbanVeStatePobocky;

        protected GInt16 DoporucenePouzitiIbanVeStatePobocky
        {
            get
            {
                if (m_gnDoporucenePouzitiIbanVeStatePobocky == null)
                {
                    NactiInformaceOBance(ixsEsuPobocky: IdEsuBanky, stat: out m_gnStatPobocky, statSisAA: out m_gsStatPobockySisAA, prizIban: out m_gnDoporucenePouzitiIbanVeStatePobocky, bic: out m_gsBic);
                }

                return m_gnDoporucenePouzitiIbanVeStatePobocky;
            }
        }

        private GString m_gsBic;

        protected GString Bic
        {
            get
            {
                if (m_gsBic == null)
                {
                    NactiInformaceOBance(ixsEsuPobocky: IdEsuBanky, stat: out m_gnStatPobocky, statSisAA: out m_gsStatPobockySisAA, prizIban: out m_gnDoporucenePouzitiIbanVeStatePobocky, bic: out m_gsBic);
                }

                return m_gsBic;
            }
        }

        protected bool PobockaVCechach
        {
            get
            {
                // Domestic branch test. The 24-character IBAN length rule and the modulo-11 tail
                // check in JeUcetIban apply only when this is true.
                return StatPobocky == stat_Cesko || StatPobocky == stat_Slovensko;
            }
        }

        public VysledekKontrolyBUEnum TestujBankovniUcet(GString cisloUctu,
                                               GInt16 mena,
                                               GString ixsEsuPobocky,
                                               out String chyboveHlaseni,
                                               out string formatovaneBankovniUcet)
        {
            // Defaults: the message is "OK" and the formatted output is the input, so an early
            // return leaves the account as entered.
            chyboveHlaseni = "OK";
            formatovaneBankovniUcet = cisloUctu;
            // Set first so that every later property read refers to this branch.
            IdEsuBanky = ixsEsuPobocky;

            // An empty account counts as valid. The currency is checked only after this, so a null
            // currency with an empty account does not throw.
            if (cisloUctu.IsNullOrEmpty)
            {
                return VysledekKontrolyBUEnum.OK;
            }

            if (mena.IsNull)
            {
                throw new GControlsLogicClientException(23400333, 23420008);
            }
            // Debug mode and normal mode follow different rule sets, and both end at the shared
            // return at the bottom.
            if (this.UserProcess.DebugMode)
            {
                // Domestic case: Czech currency with a stat_Cesko branch, or any branch whose
                // state code is SK. The number gets a dash first, and if modulo 11 fails it can
                // still pass as an IBAN through JeUcetIban. The dashed form is what
                // formatovaneBankovniUcet receives on success.
                if ((CeskaMena(mena) && StatPobocky == stat_Cesko) || (StatPobockySisAA != null && !StatPobockySisAA.IsNullOrEmpty && StatPobockySisAA == sisAA_SK))
                {
                    cisloUctu = ZformatujBankovniUcet(cisloUctu);
                    if (!KontrolaModulo11(cisloUctu))
                    {
                        if (JeUcetIban(cisloUctu, out chyboveHlaseni) != VysledekKontrolyBUEnum.OK)
                        {
                            chyboveHlaseni = GResources.GetResourceText(23420004);
                            return VysledekKontrolyBUEnum.Chyba;
                        }
                        chyboveHlaseni = "OK";
                    }
                }
                else if (!CeskaMena(mena))
                {
                    // A foreign currency needs a branch id. Without one the result is
                    // Nezkontrolovano rather than an error.
                    if (IdEsuBanky.IsNullOrEmpty)
                    {
                        chyboveHlaseni = GResources.GetResourceText(23420011);
                        return VysledekKontrolyBUEnum.Nezkontrolovano;
                    }

                    // With 0 nothing is checked. With 1 or 2 a failed check returns Varovani or
                    // Chyba, carrying the message JeUcetIban left. Any other value falls through
                    // to OK.
                    if (paramEsuBurkon == 0)
                    {
                        chyboveHlaseni = "OK";
                    }
                    else if (paramEsuBurkon == 1 || paramEsuBurkon == 2)
                    {
                        // Domestic branches try modulo 11 first and fall back to the IBAN check.
                        // Other branches go straight to the IBAN check.
                        if (StatPobocky == stat_Cesko || StatPobocky == stat_Slovensko)
                        {
                            if (!KontrolaModulo11(cisloUctu))
                            {
                                if (JeUcetIban(cisloUctu, out chyboveHlaseni) != VysledekKontrolyBUEnum.OK)
                                {
                                    if (paramEsuBurkon == 1)
                                    {
                                        return VysledekKontrolyBUEnum.Varovani;
                                    }
                                    else if (paramEsuBurkon == 2)
                                    {
                                        return VysledekKontrolyBUEnum.Chyba;
                                    }
                                }
                                else
                                {
                                    chyboveHlaseni = "OK";
                                }
                            }
                        }
                        else if ((paramEsuBurkon == 1 || paramEsuBurkon == 2) && !(StatPobocky == stat_Cesko || StatPobocky == stat_Slovensko))
                        {
                            if (JeUcetIban(cisloUctu, out chyboveHlaseni) != VysledekKontrolyBUEnum.OK)
                            {
                                if (paramEsuBurkon == 1)
                                {
                                    return VysledekKontrolyBUEnum.Varovani;
                                }
                                else if (paramEsuBurkon == 2)
                                {
                                    return VysledekKontrolyBUEnum.Chyba;
                                }
                            }
                            else
                            {
                                chyboveHlaseni = "OK";
                            }
                        }
                    }
                }
            }
            else
            {
                bool statUBankyMimoCechy = false;
                bool existujeInformaceOZemi = false;
                // Without a state code the branch cannot be classified as domestic or foreign, so
                // this is an error.
                if (StatPobockySisAA == null || StatPobockySisAA.IsNullOrEmpty)
                {
                    chyboveHlaseni = GResources.GetResourceText(23350010);
                    return VysledekKontrolyBUEnum.Chyba;
                }
                // True when the branch state code is neither CZ nor SK. Such banks skip the length
                // and modulo-11 checks below.
                statUBankyMimoCechy = StatPobockySisAA != sisAA_CZ && StatPobockySisAA != sisAA_SK;

                // Required because the lookup below reads the first two characters.
                if (cisloUctu.ToString().Length < 2)
                {
                    chyboveHlaseni = GResources.GetResourceText(23350015);
                    return VysledekKontrolyBUEnum.Chyba;
                }

                // Looks up the first two characters of the account as a state code in
                // GReaderGincsta. Any matching row means the account starts with a known state
                // code.
                GReaderGincsta grGincsta = new GReaderGincsta(UserProcess);
                grGincsta.FilterStatSisAa = new GBaseFilter<GString>(cisloUctu.ToString().Substring(0, 2));
                existujeInformaceOZemi = grGincsta.ReadData().Rows.Count > 0;

                // IBAN path, taken when the account starts with a known state code and the branch
                // state recommends IBAN. The account must start with the branch's own state code
                // and pass TestIban.
                if (existujeInformaceOZemi && DoporucenePouzitiIbanVeStatePobocky == prizIba_Ano)
                {
                    if (!BuZacinaJakoIban(cisloUctu))
                    {
                        chyboveHlaseni = GResources.GetResourceText(23350005);
                        return VysledekKontrolyBUEnum.Chyba;
                    }
                    else if (DoporucenePouzitiIbanVeStatePobocky != prizIba_Ano)
                    {
                        chyboveHlaseni = GResources.GetResourceText(23350011);
                        return VysledekKontrolyBUEnum.Chyba;
                    }
                    else if (!TestIban(cisloUctu))
                    {
                        chyboveHlaseni = GResources.GetResourceText(23420004);
                        return VysledekKontrolyBUEnum.Chyba;
                    }
                    else if (!statUBankyMimoCechy)
                    {
                        // The trimmed IBAN must have 24 characters. Everything from index 8 on, 16
                        // characters, is split into prefix and number for the modulo-11 check. For
                        // example, a tail 0000192000145399 becomes 19-2000145399.
                        if (cisloUctu.BaseValueTrimmed.Length != 24)
                        {
                            chyboveHlaseni = GResources.GetResourceText(23350013);
                            return VysledekKontrolyBUEnum.Chyba;
                        }
                        else
                        {
                            String cuzf = ZformatujCisloIbanUctuProTestMod11(cisloUctu.BaseValueTrimmed.Substring(8));
                            if (!KontrolaModulo11(cuzf))
                            {
                                chyboveHlaseni = GResources.GetResourceText(23350012);
                                return VysledekKontrolyBUEnum.Chyba;
                            }
                            // Even a valid IBAN gives a warning when the branch state code is CZ
                            // and the currency is mena_Ceska.
                            if (StatPobockySisAA == sisAA_CZ && mena == mena_Ceska)
                            {
                                chyboveHlaseni = GResources.GetResourceText(23350014);
                                return VysledekKontrolyBUEnum.Varovani;
                            }
                        }
                    }
                }
                else if (!existujeInformaceOZemi || !(DoporucenePouzitiIbanVeStatePobocky == prizIba_Ne))
                {
                    // Only domestic banks are checked here, and on the unformatted input. An
                    // account that starts with a known state code at a branch flagged prizIba_Ne
                    // skips both paths and is accepted.
                    if (!statUBankyMimoCechy && !KontrolaModulo11(cisloUctu))
                    {
                        chyboveHlaseni = GResources.GetResourceText(23350012);
                        return VysledekKontrolyBUEnum.Chyba;
                    }
                }
            }

            // In normal mode this is still the input. Only the debug domestic path replaces it
            // with the dashed form.
            formatovaneBankovniUcet = cisloUctu;
            return VysledekKontrolyBUEnum.OK;
        }

        /// <summary>
        /// Acts as the fallback when modulo 11 fails in TestujBankovniUcet. An account starting
        /// with the branch state code must be flagged prizIba_Ne-free (flag prizIba_Ano) and pass
        /// TestIban; at a domestic branch it must also have 24 characters, and its tail then goes
        /// through the parameterized modulo-11 check. Any other account starts as Chyba.
        /// </summary>
        public VysledekKontrolyBUEnum JeUcetIban(GString cisloUctu, out String chyboveHlaseni)
        {
            VysledekKontrolyBUEnum vysledekKontroly = VysledekKontrolyBUEnum.OK;
            chyboveHlaseni = "OK";

            vysledekKontroly = VysledekKontrolyBUEnum.OK;

            if (BuZacinaJakoIban(cisloUctu))
            {
                if (DoporucenePouzitiIbanVeStatePobocky == prizIba_Ano)
                {
                    if (TestIban(cisloUctu))
                    {
                        if (PobockaVCechach)
                        {
                            if (cisloUctu.BaseValueTrimmed.Length == 24)
                            {
                                // When the parameter is 0, a valid domestic IBAN of 24 characters
                                // is accepted without checking its tail.
                                if (UserProcess.Configuration.GetDatabaseParameter("gin_esu_burkon", 0) != 0)
                                {
                                    String cuzf = ZformatujCisloIbanUctuProTestMod11(cisloUctu.BaseValueTrimmed.Substring(8));
                                    vysledekKontroly = KontrolaMod11SParametry(cuzf, out chyboveHlaseni);
                                    return vysledekKontroly;
                                }
                            }
                            else
                            {
                                chyboveHlaseni = GResources.GetResourceText(23420003);
                                return VysledekKontrolyBUEnum.Chyba;
                            }
                        }
                    }
                    else
                    {
                        chyboveHlaseni = GResources.GetResourceText(23420002);
                        return VysledekKontrolyBUEnum.Chyba;
                    }
                }
                else
                {
                    chyboveHlaseni = GResources.GetResourceText(23420002);
                    return VysledekKontrolyBUEnum.Chyba;
                }
            }
            else
            {
                vysledekKontroly = VysledekKontrolyBUEnum.Chyba;
                chyboveHlaseni = GResources.GetResourceText(23350005);
                // nestartuje se s IBAN
                cisloUctu = ZformatujBankovniUcet(cisloUctu);
                // A foreign branch, or a zero parameter, keeps the Chyba set above. So a non-IBAN
                // account at a foreign branch always fails here.
                if (PobockaVCechach && UserProcess.Configuration.GetDatabaseParameter("gin_esu_burkon", 0) != 0)
                {
                    vysledekKontroly = KontrolaMod11SParametry(cisloUctu, out chyboveHlaseni);
                    return vysledekKontroly;
                }
            }
            return vysledekKontroly;
        }

        [Obsolete("Použijte metodu VratIBAN - přepojeno na storovku sp_getiban")]
        public GString CreateIban(GInt16 mena, GString smerovyKod, GString cisloUctu)
        {
            // Joins the state code of the currency, the literal 04, the routing code and the
            // account into a GString of length delkaIban. The account has dashes and spaces
            // removed and is left-padded with zeros to 16 characters; for example, 19-2000145399
            // becomes 0000192000145399.
            return new GString(ZjistiSisAAMeny(mena) + "04" + smerovyKod + cisloUctu.BaseValueTrimmed.Replace("-", "").Replace(" ", "").PadLeft(16, '0'), delkaIban);
        }
        /// <summary>
        /// The state code defaults to CZ. The whole computation runs on the server-side object.
        /// </summary>
        public GString VratIBAN(GInt16 mena, GString predcisliUctu, GString cisloUctu, GString smerovyKod, string statBanky = sisAA_CZ)
        {
            return m_oAppLogic.VratIBAN(mena, predcisliUctu, cisloUctu, smerovyKod, statBanky);
        }

        public GString VratNazevFO(GString ixsEsu)
        {
            return m_oAppLogic.VratNazevFO(ixsEsu);
        }

        public void RozdelCisloUctu(string puvodniCisloUctu,
                            out GString PredcisliUctu,
                            out GString CisloUctu)
        {
            // Leading spaces and zeros are stripped first. Without a dash and above 10 characters,
            // the last 10 are the number: 0000192000145399 becomes prefix 19 and number
            // 2000145399. With a dash the split is at the first dash, and the number loses its
            // leading zeros. A null input throws NullReferenceException here.
            puvodniCisloUctu = puvodniCisloUctu.TrimStart(cstr_space_zero);

            if (puvodniCisloUctu.Length > 10 && !puvodniCisloUctu.Contains(cstr_minus))
            {
                PredcisliUctu = puvodniCisloUctu.Substring(0,puvodniCisloUctu.Length - 10);
                CisloUctu = puvodniCisloUctu.Substring(puvodniCisloUctu.Length - 10);
            }
            else if (puvodniCisloUctu.Contains(cstr_minus))
            {
                PredcisliUctu = puvodniCisloUctu.Substring(0, puvodniCisloUctu.IndexOf(cstr_minus));
                CisloUctu = puvodniCisloUctu.Substring(puvodniCisloUctu.IndexOf(cstr_minus) + 1,
                    puvodniCisloUctu.Length - puvodniCisloUctu.IndexOf(cstr_minus) - 1);
                CisloUctu = CisloUctu.ToString().TrimStart(cstr_space_zero);
            }
            else
            {
                // Ten characters or fewer without a dash give an empty prefix.
                PredcisliUctu = "";
                CisloUctu = puvodniCisloUctu.ToString().TrimStart(cstr_space_zero);
            }
        }

        public bool TestIban(string iban)
        {
            return m_oAppLogic.TestIban(iban);
        }

        public  bool KontrolaIBANversusPriznak(GString IxsEsuBan, GString CisloUctu)
        {

            // Returns false only for an account that is not a valid IBAN, at a branch that is not
            // stat_Cesko and whose IBAN flag is not prizIba_Ne.
            if (TestIban(CisloUctu))
            {
                return true;
            }

            // The passed branch id is used only when none is set yet. An id that is already set,
            // and its cached data, are kept.
            if (IdEsuBanky.IsNullOrEmpty)
            {
                IdEsuBanky = IxsEsuBan;
            }

            if (StatPobocky == stat_Cesko)
            {
                return true;
            }

            if (DoporucenePouzitiIbanVeStatePobocky == prizIba_Ne)
            {
                return true;
            }


            return false;
        }

        private string ZformatujBankovniUcet(string cisloUctu)
        {
            cisloUctu = cisloUctu.TrimStart(cstr_space_zero);

            // Inserts a dash before the last 10 digits, so 192000145399 becomes 19-2000145399.
            // Values starting with CZ or SK are left alone so that an IBAN is not split. The length
            // check guarantees that Substring(0, 2) has two characters.
            if (cisloUctu.Length > 10 && !cisloUctu.Contains(cstr_minus) && cisloUctu.Substring(0, 2) != sisAA_CZ && cisloUctu.Substring(0, 2) != sisAA_SK)
            {
                return cisloUctu.Substring(0, cisloUctu.Length - 10) + cstr_minus + cisloUctu.Substring(cisloUctu.Length - 10);
            }
            else
            {
                // With a dash, the zeros after the first dash are dropped. For example,
                // 19-0002000145399 becomes 19-2000145399, and -0002000145399 becomes 2000145399.
                // Values without a dash are returned only trimmed.
                if (cisloUctu.Contains(cstr_minus))
                {
                    String l_mensi = cisloUctu.Substring(cisloUctu.IndexOf(cstr_minus) + 1, cisloUctu.Length - cisloUctu.IndexOf(cstr_minus) - 1);
                    String l_prefix = cisloUctu.Substring(0, cisloUctu.IndexOf(cstr_minus));
                    l_mensi = l_mensi.TrimStart(cstr_space_zero);
                    if (l_prefix != "")
                    {
                        return l_prefix + cstr_minus + l_mensi;
                    }
                    else
                    {
                        return l_mensi;
                    }
                }
                else
                {
                    return cisloUctu;
                }
            }
        }

        protected string ZformatujCisloIbanUctuProTestMod11(string cisloUctu)
        {
            // Called with the 16 characters after the first 8 of an IBAN. If they already start
            // with the branch state code they come back unchanged. Otherwise the first 6
            // characters are the prefix and the rest the number, both without leading spaces and
            // zeros. Input shorter than 6 characters throws ArgumentOutOfRangeException.
            if (BuZacinaJakoIban(cisloUctu))
            {
                return cisloUctu;
            }

            String cuzf = cisloUctu.Substring(0, 6).TrimStart(cstr_space_zero);
            String cuzfscisloUctu = cisloUctu.Substring(6).TrimStart(cstr_space_zero);

            if (cuzf != "")
            {
                return cuzf + cstr_minus + cuzfscisloUctu;
            }
            else
            {
                return cuzfscisloUctu;
            }
        }

        private bool KontrolaModulo11(string cisloUctu)
        {
            string l_prvniCast;
            string l_druhaCast;
            // GValidation.ValidateAccountNumber does the main validation and returns the two
            // parts. The checks below can only turn a pass into a fail.
            bool l_validaceOk = GValidation.ValidateAccountNumber(cisloUctu, out l_prvniCast, out l_druhaCast);

            if (cisloUctu.Contains(cstr_minus))
            {
                // With a dash, each part returned by the validator must be longer than one
                // character.
                if (l_prvniCast.Length <= 1 || l_druhaCast.Length <= 1)
                {
                    l_validaceOk = false;
                }
            }

            // A second dash after the first makes the number invalid, as in 19-200-0145399.
            if (cisloUctu.Contains(cstr_minus) &&
            cisloUctu.Substring(cisloUctu.IndexOf(cstr_minus) + 1, cisloUctu.Length -
            cisloUctu.IndexOf(cstr_minus) - 1).Contains(cstr_minus))
            {
                l_validaceOk = false;
            }

            return l_validaceOk;
        }

        private VysledekKontrolyBUEnum KontrolaMod11SParametry(string cisloUctu, out string chyboveHlaseni)
        {
            chyboveHlaseni = "OK";
            // A failure becomes Chyba when gin_esu_burkon is 2 and Varovani for any other value.
            // Both callers reach this only when the parameter is nonzero.
            if (!KontrolaModulo11(cisloUctu))
            {
                if (UserProcess.Configuration.GetDatabaseParameter("gin_esu_burkon", 0) == 2)
                {
                    chyboveHlaseni = GResources.GetResourceText(23420004);
                    return VysledekKontrolyBUEnum.Chyba;
                }
                else
                {
                    chyboveHlaseni = GResources.GetResourceText(23420005);
                    return VysledekKontrolyBUEnum.Varovani;
                }
            }
            return VysledekKontrolyBUEnum.OK;
        }

        protected Telvovio.General.GString ZjistiSisAAMeny(GInt16 mena)
        {
            return m_oAppLogic.ZjistiSisAAMeny(mena);
        }

        protected bool NactiInformaceOBance(GString ixsEsuPobocky, out GInt16 stat, out GString statSisAA, out GInt16 prizIban, out GString bic)
        {
            return m_oAppLogic.NactiInformaceOBance(ixsEsuPobocky, out stat, out statSisAA, out prizIban, out bic);
        }

        private void Reset()
        {
            // Nulling these makes the null-checking getters load all four values again on their
            // next read.
            m_gnStatPobocky = null;
            m_gsStatPobockySisAA = null;
            m_gnDoporucenePouzitiIbanVeStatePobocky = null;
            m_gsBic = null;
        }

        protected bool BuZacinaJakoIban(string cisloUctu)
        {
            // Only an IBAN of the branch's own state is recognised, since the first two characters
            // must equal the trimmed branch state code. Each call reloads the branch data through
            // StatPobockySisAA.
            return cisloUctu.Length > 2 && StatPobockySisAA.BaseValueTrimmed == cisloUctu.Substring(0, 2);
        }

        protected bool CeskaMena(GInt16 mena)
        {
            return mena == mena_Ceska;
        }
    }
}
