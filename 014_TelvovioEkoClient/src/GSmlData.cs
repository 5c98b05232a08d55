/*
 * Wraps the contract data interface for client code. The constructor obtains an IGSmlData
 * implementation from UserProcess, and the evidence interface is created on first access to Evz.
 * The table methods pass their arguments straight through and then post-process the result: they
 * either add a bu_ixs_esu column built from bu_ci and sk_ci or compute a remaining amount per
 * item. GetSmlFilters and GetSmlPolFilters turn selection DTOs into GFilter lists, and both call
 * transformUex before building pipe-separated strings so that Uex holds one entry per EkoCfuSet
 * element.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Telvovio.Eko.Interface;

using Telvovio.General;
using Telvovio.General.ApplicationClient;


namespace Telvovio.Eko.Client
{
    /// <summary>
    /// Knihovna obsahující funkce pro práci s identifikátorem smlouvy.
    /// </summary>
    public class GSmlData : GAppLogicClient
    {
        /// <summary>
        /// Assigned only in the constructor and used by every contract query in this class.
        /// </summary>
        private IGSmlData sml = null;

        /// <summary>
        /// Backing field for Evz; it stays null until the first read or an explicit set.
        /// </summary>
        private IGEvzData evz = null;

        /// <summary>
        /// Access pro interface GEvzData.
        /// </summary>
        /// <remarks>Při prvním dotazu načte interface telvovio.eko.data.evz.dll</remarks>
        public IGEvzData Evz
        {
            get
            {
                // Only a read with no instance yet creates the object. Later reads return the same
                // instance, and a value given through the setter is used instead of creating one.
                if (evz == null)
                {
                    evz = (IGEvzData)UserProcess.CreateObject(typeof(IGEvzData));
                }
                return evz;
            }
            set
            {
                evz = value;
            }
        }

        private string m_BplSmlRezim = null;
        /// <summary>
        /// Režim výběru smluv
        /// </summary>
        /// <remarks>Ref - Referentské / Uzi - bez zakázky/ Komp - kompletní (bez uživatelských nastavení) / Uus - Se standardním uživatelským nastavením</remarks>
        public string BplSmlRezim
        {
            get
            {
                // The parameter is fetched on first read and cached for the life of this object,
                // so later changes to bpl_sml_rezim are not seen. GetSmlFilters compares the value
                // with lowercase literals, and any other value, including the default empty
                // string, adds no user filter.
                if (m_BplSmlRezim == null)
                {                    
                    m_BplSmlRezim = UserProcess.Configuration.GetDatabaseParameter("bpl_sml_rezim", "");
                    bool bSystem = UserProcess.SessionInfo.TypAg == 40;
                }
                return m_BplSmlRezim;
            }
        }
       

        /// <summary>
        /// Konstruktor knihovny.
        /// </summary>
        public GSmlData(GUserProcess up, GEkoParams ep = null) : base(up)
        {
            sml = (IGSmlData)UserProcess.CreateObject(typeof(IGSmlData));
        }

        /// <summary>
        /// Přetížená verze
        /// </summary>
        /// <returns>Tabulka smluv s polem IXS_ESU</returns>
        public DataTable GetSmlTable(GString ucs, GString ico, GInt16 rok,
                GInt16 rokFinancovani, GString agendoveCislo, GString knihaSml, GString realizator, GString dodavatel, GString ixp_sml, GEStavSmlouvy stavSmlouvy = GEStavSmlouvy.Neurceno)
        {
            // Arguments are forwarded unchanged, with the optional contract state defaulting to
            // Neurceno.
            var t = sml.GetSmlTable(ucs, ico, rok: rok, rokFinancovani: rokFinancovani, agendoveCislo: agendoveCislo, knihaSml: knihaSml,
                realizator: realizator, dodavatel: dodavatel, ixp_sml: ixp_sml, stavSmlouvy: stavSmlouvy);
            // DataTable.Columns.Add throws DuplicateNameException if the column already exists, so
            // the returned table must not already contain bu_ixs_esu.
            t.Columns.Add("bu_ixs_esu", typeof(string));
            foreach (DataRow r in t.Rows)
            {
                // Rows with a blank bu_ci keep DBNull in the new column. Otherwise both codes are
                // trimmed and joined with a slash, so bu_ci "12 " and sk_ci "3" give "12/3".
                if (r["bu_ci"].ToString().Trim() != "")
                {
                    r["bu_ixs_esu"] = r["bu_ci"].ToString().Trim() + "/" + r["sk_ci"].ToString().Trim();
                }
            }
            return t;
        }

        /// <summary>
        /// Přetížená verze
        /// </summary>
        /// <param name="filters">Parametr pro filtr</param>
        /// <returns>Tabulka smluv s polem IXS_ESU</returns>
        public GSmlapidDataSet.SeznamDataTable GetSmlTable2(params GFilter<FilterSmlSeznam>[] filters)
        {
            var t = sml.GetSmlTable2(filters);
            t.Columns.Add("bu_ixs_esu", typeof(string));
            foreach (GSmlapidDataSet.SeznamRow r in t)
            {
                if (r.bu_ci.Trim() != "")
                {
                    // Same composition as GetSmlTable, but on the typed row using the Trimmed
                    // properties.
                    r["bu_ixs_esu"] = r.bu_ci.Trimmed + "/" + r.sk_ci.Trimmed;
                }
            }
            return t;
        }


        public GSmlspolDataSet.SeznamDataTable VratPolozkySmlouvy(GFilter<FilterSmlPolSeznam>[] filters, GString ico, GString ucs, GString nks, int acSml = 0)
        {
            GSmlspolDataSet.SeznamDataTable dt = sml.VratPolozkySmlouvy(filters, ico, ucs, nks, acSml);
            foreach (GSmlspolDataSet.SeznamRow row in dt)
            {
                var c = row.c;
                var c_fak = row.c_fak;
                var c_obj_sml = row.c_obj_sml;
                // The remaining amount is the total minus the invoiced amount minus the amount on
                // orders, so 1000 - 300 - 200 gives 500. The rows of the returned table are
                // updated in place.
                row.c_zbyva = c - c_fak - c_obj_sml;
            }
            return dt;
        }

        /// <summary>
        /// Přetížená verze
        /// </summary>
        /// <returns>Tabulka smluv s polem IXS_ESU</returns>
        public DataTable GetEvzData(GString ucs, GString ico, GInt16 rok,
                GInt16 rokFinancovani, GString agendoveCislo, GString knihaEvz, GString realizator, GString dodavatel, GString ixp_evz)
        {
            // Goes through the Evz property, so the first call creates the evidence interface.
            var t = Evz.GetEvzData(ucs, ico, rok:rok, rokFinancovani: rokFinancovani, agendoveCislo: agendoveCislo, knihaEvz: knihaEvz,
                realizator: realizator, dodavatel: dodavatel, ixp_evz: ixp_evz);
            // Adds the same bu_ci/sk_ci composite column as GetSmlTable, under the same rule that
            // the column must not already exist.
            t.Columns.Add("bu_ixs_esu", typeof(string));
            foreach (DataRow r in t.Rows)
            {
                if (r["bu_ci"].ToString().Trim() != "")
                {
                    r["bu_ixs_esu"] = r["bu_ci"].ToString().Trim() + "/" + r["sk_ci"].ToString().Trim();
                }
            }
            return t;
        }

        /// <summary>
        /// Metoda na základě pátého znaku IXP vrací typ podkategorie smlouvy dle query.
        /// </summary>
        /// <param name="ixp">ixp smlouvy</param>
        /// <returns>Int16 odpovídající typu smlouvy.</returns>
        public GInt16 GetKtgTyp(GString ixp)
        {
            return sml.GetKtgTyp(ixp);
        }

        /// <summary>
        /// Metoda která sestaví filter pro dotaz na položky smluv.
        /// </summary>
        /// <param name="inputDto">Data z modulu Výběru smluv.</param>
        /// <returns>Vrací list GFilter objektu pro dotaz na položky smluv.</returns>
        [Obsolete("Test použití")]
        public List<GFilter<FilterSmlPolSeznam>> GetSmlPolFilters(GVyberSmluvInputDto inputDto, List<GString> ixpSmlPri, bool bVzdyPouzeVyhovujici, bool vsechnyPolozky = false)
        {
            // A null list is treated like an empty one, and both make the method return null
            // rather than an empty list, so callers must check for null.
            ixpSmlPri = ixpSmlPri ?? new List<GString>();
            if (ixpSmlPri.Count == 0)
            {
                return null;
            }

            var ret = new List<GFilter<FilterSmlPolSeznam>>();
            // All given IXPs go into one filter as an array of values.
            ret.Add(new GFilter<FilterSmlPolSeznam>(FilterSmlPolSeznam.ixp, ixpSmlPri.ToArray()));

            // The matching-item filter is added when the caller wants items beyond bare contracts
            // and not all items, or whenever bVzdyPouzeVyhovujici forces it.
            if ((!inputDto.PouzeSmlouvy && !vsechnyPolozky) || bVzdyPouzeVyhovujici)
            {
                GString castka = "0";
                if (inputDto.Castka != null && !inputDto.Castka.IsNull)
                {
                    castka = inputDto.Castka.ToString();
                }
                else
                {
                    // A missing amount is sent as the text NULL here, whereas GetSmlFilters sends
                    // "0" in the same position.
                    castka = "NULL";
                }                                                

                // Must run before the string is built, because it pads Uex to the EkoCfuSet count
                // so the Uex indexes read below refer to existing entries.
                transformUex(ref inputDto);


                if (!inputDto.NavazaniNaSkladbu)
                {
                    // Seven pipe-separated fields in fixed order: KryLik, RokPol, Uea_rr, Ueb_rr,
                    // Uex[0], Uex[1] and the amount. Unlike the other builders, KryLik and RokPol
                    // are concatenated here without the IsNull check.
                    ret.Add(new GFilter<FilterSmlPolSeznam>(FilterSmlPolSeznam.sVyhovujicimiPolozkami, (GString)(inputDto.KryLik + "|" + inputDto.RokPol + "|" + inputDto.Uea_rr + "|" + inputDto.Ueb_rr + "|" + inputDto.Uex[0] + "|" + inputDto.Uex[1] + "|" + castka)));
                }
                else
                {
                    ret.Add(new GFilter<FilterSmlPolSeznam>(FilterSmlPolSeznam.sVyhovPolKNavazani, SVyhovPolKNavazani(inputDto, castka)));
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds the linked-composition string. It has the same first seven fields as the plain
        /// matching-item string, followed by one field for each further EkoCfuSet entry. With four
        /// entries it gives "K|2023|a|b|u0|u1|100|u2|u3". A null or IsNull KryLik or RokPol becomes
        /// an empty field. Uex must already be padded by transformUex.
        /// </summary>
        private GString SVyhovPolKNavazani(GVyberSmluvInputDto inputDto, GString castka)
        {
            GString s_vyho_pol_k_navaz = (inputDto?.KryLik?.IsNull != false ? "" : inputDto.KryLik.ToString()) + "|" + (inputDto?.RokPol?.IsNull != false ? "" : inputDto.RokPol.ToString()) + "|" + inputDto.Uea_rr + "|" + inputDto.Ueb_rr + "|" + inputDto.Uex[0] + "|" + inputDto.Uex[1] + "|" + castka;
            // Starts at index 2 because Uex[0] and Uex[1] already sit before the amount; the
            // remaining entries follow it.
            for (int i = 2; i < EkoParams.EkoCfuSet.Count; i++)
            {   //počínaje třetím cfu
                s_vyho_pol_k_navaz += "|" + inputDto.Uex[i];
            }
            return s_vyho_pol_k_navaz;
        }

        /// <summary>
        /// Normalises Uex in place to the EkoCfuSet count: existing entries are trimmed and missing
        /// ones are appended as empty strings. With three entries, ["a "] becomes ["a", "", ""].
        /// Entries beyond the count are left untouched.
        /// </summary>
        private void transformUex(ref GVyberSmluvInputDto inputDto)
        {
            inputDto.Uex = inputDto.Uex ?? new List<GString>();

            for (int i = 0; i < EkoParams.EkoCfuSet.Count; i++)
            {
                if (inputDto.Uex.Count <= i)
                {
                    inputDto.Uex.Add(new GString(""));
                }
                else
                {
                    inputDto.Uex[i] = inputDto.Uex[i].Trim() ?? new GString("");
                }
            }
        }


        /// <summary>
        /// Metoda která sestaví FilterSmlSeznam filter pro GetSmlTable2.
        /// </summary>
        /// <param name="filters">Filtr z Výběru smluv.</param>
        /// <param name="inputDto">Dto z Výběru smluv.</param>
        /// <param name="ixsFun">Default je číslo aktuálně hlášeného pracovníka.</param>
        /// <param name="ico">Default je Ico aktuálně hlášeného účastníka.</param>
        /// <returns>Vrací list GFilter objektu do GetSmlTable2.</returns>
        [Obsolete("Test použití")]
        public List<GFilter<FilterSmlSeznam>> GetSmlFilters(GVyberSmluvFilterDto filters, GVyberSmluvInputDto inputDto, GString ixsFun = null, GString ico = null, GString ucs = null)
        {
            // Omitted arguments fall back to the logged-in worker, the current IČO and the current
            // ucs from the session parameters.
            ixsFun = ixsFun ?? UserProcess.SessionInfo.IxsFun;
            ico = ico ?? UserProcess.EkoParams.Ico;
            ucs = ucs ?? UserProcess.EkoParams.Ucs;
            // Unlike BplSmlRezim, this parameter is read again on every call.
            string bpl_zsml_ac = UserProcess.Configuration.GetDatabaseParameter("bpl_zsml_ac", "");
            var ret = new List<GFilter<FilterSmlSeznam>>();
            // Selects which worker column restricts the contracts. Only "uzi" uses the worker id
            // resolved above; the other modes use the DTO's IxsFunVyriz. inputDto must therefore
            // be non-null, because it is read directly here and below.
            switch (BplSmlRezim)
            {
                case "ref":
                    ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.IXS_FUN_PRA, OperatorEnum.Equals, inputDto.IxsFunVyriz));
                    break;

                case "uzi":
                    ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.ixs_fun_akt, OperatorEnum.Equals, ixsFun));
                    break;

                case "komp":
                    // Only the "komp" mode skips the restriction when no worker is given; the
                    // other modes add their filter even with a null value.
                    if (inputDto.IxsFunVyriz != null)
                    {
                        ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.ixs_fun_vyriz, OperatorEnum.Equals, inputDto.IxsFunVyriz));
                    }
                    break;

                case "uus":
                    ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.IXS_FUN_UZI, OperatorEnum.Equals, inputDto.IxsFunVyriz));
                    break;
            }            
            // IČO and ucs filters are added in every mode.
            ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.ico, ico));
            ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.ucs, ucs));

            // An explicit primary IXP takes precedence. The DTO's IXP list is used only when none
            // is given and the NavazanNaPrimar case is selected.
            if (filters?.Ixp_sml_pri != null && !filters.Ixp_sml_pri.IsNullOrWhiteSpace)
            {
                ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.IXP, OperatorEnum.Equals, filters.Ixp_sml_pri));
            }
            else
            {
                if (inputDto.Ixps != null && filters?.SmluvniPripady?.Contains(GSmluvniPripadyEnum.NavazanNaPrimar) == true)
                {
                    ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.IXP, inputDto.Ixps.ToArray()));
                }
            }
            if (filters?.Ac != null && !filters.Ac.IsNullOrWhiteSpace)
            {
                // Setting "1" matches the entered text against AC; any other value matches it
                // against CIS, both with Like.
                if (bpl_zsml_ac == "1")
                {
                    ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.AC, OperatorEnum.Like, filters.Ac));
                }
                else
                {
                    ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.CIS, OperatorEnum.Like, filters.Ac));
                }
            }
            if (filters?.IxpDen != null && !filters.IxpDen.IsNullOrWhiteSpace)
            {
                ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.IXP_DEN, filters.IxpDen));
            }
            if (filters?.CisReal != null && !filters.CisReal.IsNullOrWhiteSpace)
            {
                ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.CIS_REAL, filters.CisReal));
            }
            if (filters?.IxsEsu != null && !filters.IxsEsu.IsNullOrWhiteSpace)
            {
                ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.IXS_ESU, filters.IxsEsu));
            }

            // The matching-item filter needs both the DTO flag and the SVyhovujiciPolozkou case.
            if (inputDto.FiltrovatPodlePol)
            {
                if (filters?.SmluvniPripady?.Contains(GSmluvniPripadyEnum.SVyhovujiciPolozkou) == true)
                {
                    GString castka = "0";
                    // A missing amount becomes "0" here.
                    if (inputDto?.Castka == null || inputDto.Castka.IsNull)
                    {
                        castka = "0";
                    }
                    else
                    {
                        castka = inputDto.Castka.ToString();
                    }

                    transformUex(ref inputDto);

                    if (!inputDto.NavazaniNaSkladbu)
                    {
                        // KryLik and RokPol become empty fields when null or IsNull, so the string
                        // always has seven pipe-separated fields.
                        ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.sVyhovujicimiPolozkami, (GString)((inputDto?.KryLik?.IsNull != false ? "" : inputDto.KryLik.ToString()) + "|" + (inputDto?.RokPol?.IsNull != false ? "" : inputDto.RokPol.ToString()) + "|" + inputDto.Uea_rr + "|" + inputDto.Ueb_rr + "|" + inputDto.Uex[0] + "|" + inputDto.Uex[1] + "|" + castka)));
                    }
                    else
                    {
                        ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.sVyhovPolKNavazani, SVyhovPolKNavazani(inputDto, castka)));
                    }
                }
            }

            if (filters?.SmluvniPripady?.Contains(GSmluvniPripadyEnum.ProVratku) == true)
            {
                // One ProVratku case maps to either the income or the expense filter, depending on
                // inputDto.Prijmy.
                ret.Add(new GFilter<FilterSmlSeznam>(inputDto.Prijmy ? FilterSmlSeznam.vratkaPrijmy : FilterSmlSeznam.vratkaVydaje, new GInt16(1)));
            }

            if (filters?.SmluvniPripady?.Contains(GSmluvniPripadyEnum.ProNovouPolozku) == true)
            {
                ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.novaPolozka, new GInt16(1)));
            }

            // Each checked contract type adds its fixed set of category codes. Several types
            // combine into one array, so checking both supplier contract types gives ten codes.
            List<GInt16> ktgTyp = new List<GInt16>();
            if (filters?.KtgTypCheck != null)
            {
                if (filters.KtgTypCheck.Contains(GSmlType.SmlouvyDodavatelske))
                {
                    ktgTyp.AddRange(new[] { (GInt16)1600, (GInt16)1605, (GInt16)1610, (GInt16)1615, (GInt16)1620 });
                }

                if(filters.KtgTypCheck.Contains(GSmlType.SmlouvyOdberatelske))
                {
                    ktgTyp.AddRange(new[] { (GInt16)1630, (GInt16)1635, (GInt16)1640, (GInt16)1645, (GInt16)1650 });
                }

                if(filters.KtgTypCheck.Contains(GSmlType.ObjednavkyDodavatelske))
                {
                    ktgTyp.AddRange(new[] { (GInt16)1622, (GInt16)1624 });
                }

                if(filters.KtgTypCheck.Contains(GSmlType.ObjednavkyOdberatelske))
                {
                    ktgTyp.AddRange(new[] { (GInt16)1652, (GInt16)1654 });
                }

                if(filters.KtgTypCheck.Contains(GSmlType.PrijmyOstatni))
                {
                    ktgTyp.Add(new GInt16(1684));
                }

                if (filters.KtgTypCheck.Contains(GSmlType.PrijmyIndividualni))
                {
                    ktgTyp.Add(new GInt16(1685));
                }

                if (filters.KtgTypCheck.Contains(GSmlType.LimitovanePrisliby))
                {
                    ktgTyp.Add(new GInt16(1690));
                }

                if (filters.KtgTypCheck.Contains(GSmlType.IndividualniPrisliby))
                {
                    ktgTyp.Add(new GInt16(1691));
                }
            }

            if (ktgTyp.Count == 0)
            {
                // With no type checked, a single -1 is sent, so the ktg_typ filter is always
                // present.
                ktgTyp.Add(new GInt16(-1));
            }            

            ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.ktg_typ, ktgTyp.ToArray()));

            if (filters?.SmluvniPripady?.Contains(GSmluvniPripadyEnum.SeSchvalenouPolozkou) == true)
            {
                // A year above 2000 is used directly. Otherwise GetRokCfuSet falls through to
                // RokSml, or to 0 when that is also missing.
                if (inputDto?.RokPol?.IsNull == false && inputDto.RokPol > 2000)
                {
                    ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.SML_ROK_CFU, inputDto.RokPol));
                }
                else
                {
                    ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.SML_ROK_CFU, GetRokCfuSet(inputDto.RokPol, inputDto.RokSml)));
                }
            }

            if (filters?.SmluvniPripady?.Contains(GSmluvniPripadyEnum.SDisponibilnimiPolozkami) == true)
            {
                // This filter carries no value; its presence alone enables the condition.
                ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.polozkySDisponibilitou));
            }
            
            // Appended last on every call, whatever the other inputs are.
            ret.Add(new GFilter<FilterSmlSeznam>(FilterSmlSeznam.CIS_AG_ESOP, OperatorEnum.Equals, new GInt16(30)));
            return ret;
        }


        /// <summary>
        /// Picks the year for the budget-set filter. A valid item year above 2000 wins; otherwise a
        /// non-null contract year is used; otherwise the result is 0. For example, rokPol 2023
        /// gives 2023, while rokPol 0 with rokSml 2021 gives 2021.
        /// </summary>
        public GInt16 GetRokCfuSet(GInt16 rokPol, GInt16 rokSml)
        {
            GInt16 rokPouzity = new GInt16(0);
            if(rokPol?.IsNull == false && rokPol > 2000)
            {
                rokPouzity = rokPol;
            }
            else if(rokSml?.IsNull == false)
            {
                rokPouzity = rokSml;
            }

            return rokPouzity;
        }
        



    }



}
