/*
 * Serves list, check, insert, update and bulk-release requests for the "spol" rows of one key, in
 * a table whose name depends on the current agenda. Trans_List builds the query through Select,
 * turning the ixs_pri and IXS_FUN filters into one key condition, then fills display texts on each
 * returned row. Trans_Kontrola runs an ordered chain of checks, using PorovnejCfu, KontrolaLimit0
 * and KontrolaLimit1. It sets k.hlas from the first check that fails. The Trans_Commit_* methods
 * check and then save through GPapCommon. The public wrappers can open their own server context,
 * commit or roll back, and always disconnect at the end when they opened it.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;
using System.Collections.Generic;

namespace Telvovio.Pap.Server
{
    /// <summary>
    /// Implements IGPapFinancovani through explicit members that always pass newTransaction = true,
    /// while the public overloads default to false so they can join a transaction the caller
    /// already holds.
    /// </summary>
    public class GPapXxxspolService : GAppLogicService<GXxxspolDto, FilXxxspol>, IGPapFinancovani 
    {
        /// <summary>
        /// Backing field for PapCommon; stays null until the property is first read.
        /// </summary>
        private GPapCommon m_PapCommon;

        /// <summary>
        /// Creates one GPapCommon on first access and reuses it for every later call on this
        /// service instance.
        /// </summary>
        public GPapCommon PapCommon
        {
            get
            {
                if (this.m_PapCommon == null)
                {
                    this.m_PapCommon = new GPapCommon();
                }
                return this.m_PapCommon;
            }
        }

        /// <summary>
        /// Reads the agenda before the filter loop, because both the key column and the table name
        /// in Select depend on it.
        /// </summary>
        public GServiceListResponse<GXxxspolDto> Trans_List(GServiceListRequest<FilXxxspol> rq)
        {
            string nastaveniAgendy;
            GWhereBuilder whereBuilder;
            GServiceListResponse<GXxxspolDto> result;
            GString ixsPri = new GString("", 12);
            GString ixsFun = new GString("", 12);
            nastaveniAgendy = this.PapCommon.VratAgendu();

            // Starts with no conditions; every request filter is added below, some of them
            // switched off after their value has been taken.
            whereBuilder = new GWhereBuilder(new GWhere[0]);

            foreach (var filter in rq.Filters)
            {
                var where = new GWhere(filter);
                switch (filter.FilterId)
                {
                    // The ixs_pri value is only captured here and the filter itself is disabled;
                    // it comes back as the single key condition built after the loop.
                    case FilXxxspol.ixs_pri:
                        ixsPri = (GString)((GBaseFilter<IGDbType>)filter).Value.ToString();
                        where.Enabled = false;
                        break;
                    // Same as ixs_pri: captured and disabled. A non-empty value that differs from
                    // ixs_pri switches the key column to ixp_nab further down.
                    case FilXxxspol.IXS_FUN:
                        ixsFun = (GString)((GBaseFilter<IGDbType>)filter).Value.ToString();
                        where.Enabled = false;
                        break;
                    // The value is parsed and the filter is disabled, so it adds no condition to
                    // the query.
                    case FilXxxspol.POR_CIS_MIN:
                        GInt16.Parse(((GBaseFilter<IGDbType>)filter).Value);
                        where.Enabled = false;
                        break;
                    // Prefixes the column with the spol alias, which keeps the condition on the
                    // main table and not on a subselect column with the same name.
                    case FilXxxspol.por_cis: where.Column = "spol." + filter.FilterId.ToString(); break;
                }
                whereBuilder.Add(where);
            }
               // Picks the key column. The default is ixs_pri, or ixs_zak for agenda "rza", and
               // ixp_nab overrides both when IXS_FUN applies. For example, agenda "rza" with
               // ixs_pri "A" and IXS_FUN "B" gives the condition spol.ixp_nab = 'B'.
               string sloup = "ixs_pri";
            if (nastaveniAgendy == "rza")
            {
                sloup = "ixs_zak";
            };
            // When no ixs_pri filter came in, this still holds the initial empty GString built at
            // the top.
            GString ixs_nem = ixsPri;
            // An IXS_FUN equal to ixs_pri, or an empty one, leaves the ixs_pri value and column in
            // place.
            if (ixsFun != ixsPri && ixsFun.IsNullOrEmpty == false)
            {
                sloup = "ixp_nab";
                ixs_nem = ixsFun;
            };

            // Trims the value. Doubling each single quote keeps the value inside the SQL string
            // literal, and a null value becomes an empty string.
            string hodnota = (string)ixs_nem.Trim();
            whereBuilder.Add("spol." + sloup + " = '" + (hodnota ?? "").Replace("'", "''") + "'");
            // Runs the query with the columns, subselects, table and ordering from Select plus the
            // conditions collected above.
            result = Select(rq).Where(whereBuilder).ExecuteRequest<GXxxspolDto>((GAppLogic)this, (IGServiceListRequest)rq);
            // Post-processes each row after the read. The database only supplies the raw codes,
            // and the texts are filled in here.
            foreach (GXxxspolDto current in result.Data)
            {
                // Only the up_stav values 20, 30 and 90 get a resource text; any other value gets
                // an empty text.
                switch (current.up_stav.Value)
                {
                    case 20:
                        current.up_stav_txt = (GString)GResources.GetResourceText(26650028);
                        break;
                    case 30:
                        current.up_stav_txt = (GString)GResources.GetResourceText(26650029);
                        break;
                    case 90:
                        current.up_stav_txt = (GString)GResources.GetResourceText(26650030);
                        break;
                    default:
                        current.up_stav_txt = (GString)"";
                        break;
                }
                // Trims both parts first, so that bu_vl_txt has no padding; for example "231 " and
                // "0012" become "231/0012".
                current.bu_vl = current.bu_vl.Trim();
                current.sk_vl = current.sk_vl.Trim();
                current.bu_vl_txt = current.bu_vl + (GString)"/" + current.sk_vl.Trim();
                // The ixs_esu_txt subselect in Select leaves out this exact key, so rows that
                // carry it get "---" as their text here.
                if (current.ixs_esu == "0000SE00000M")
                {
                    current.ixs_esu_txt = ("---");
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the read for Trans_List. The agenda chooses both the key column, read under the
        /// alias ixs_pri, and the table "vas." + agenda + "spol". This means a "rza" agenda reads
        /// spol.ixs_zak but the DTO still gets it in ixs_pri.
        /// </summary>
        private GSelectBuilder Select(IGAppLogicDataRequest rq)
        {
            string agenda = PapCommon.VratAgendu();
            string sloupecKlice = agenda == "rza" ? "ixs_zak" : "ixs_pri";
            GSelectBuilder<GXxxspolDto> db = new GSelectBuilder<GXxxspolDto>().Add("spol." + sloupecKlice, "ixs_pri", null, false, null)

            .Add("spol.por_cis", null, null, false, null)

            .Add("spol.ico", null, null, false, null)

            .Add("spol.ucs", null, null, false, null)

            .Add("spol.rok", null, null, false, null)

            .Add("spol.uea", null, null, false, null)

            .Add("spol.ueb", null, null, false, null)

            .Add("spol.uec", null, null, false, null)

            .Add("spol.ued", null, null, false, null)

            .Add("spol.uee", null, null, false, null)

            .Add("spol.uef", null, null, false, null)

            .Add("spol.ueg", null, null, false, null)

            .Add("spol.ueh", null, null, false, null)

            .Add("spol.uei", null, null, false, null)

            .Add("spol.uej", null, null, false, null)

            .Add("spol.te0", null, null, false, null)

            .Add("spol.te1", null, null, false, null)

            .Add("spol.te2", null, null, false, null)

            .Add("spol.te3", null, null, false, null)

            .Add("spol.te4", null, null, false, null)

            .Add("spol.uea_uc", null, null, false, null)

            .Add("spol.ueb_uc", null, null, false, null)

            .Add("spol.nks", null, null, false, null)

            .Add("spol.c", null, null, false, null)

            .Add("spol.c_poz", null, null, false, null)

            .Add("spol.c_vaz", null, null, false, null)

            .Add("spol.c_fak", null, null, false, null)

            .Add("spol.popis", null, null, false, null)

            .Add("spol.pra_zad", null, null, false, null)

            .Add("spol.dat_zmena", null, null, false, null)

            .Add("spol.zmenu_prov", null, null, false, null)

            .Add("spol.up_stav", null, null, false, null)

            .Add("spol.ixs_esu", null, null, false, null)

            .Add("spol.por_cislo_nab", null, null, false, null)

            .Add("spol.bu_vl", null, null, false, null)

            .Add("spol.sk_vl", null, null, false, null)

            .Add("spol.ixp_nab", null, null, false, null)

            .Add("spol.cis_pol_pla", null, null, false, null)

            .Add("spol.ixs_esu", null, null, false, null);

            // The columns uek to uen and te5 to te9 are read only when the database passes the
            // 524.3.1 version check. PorovnejCfu uses the same check before it compares them.
            if (base.ServerContext.TestMinDbVersion(524, 3, 1))
            {
                db.Add("spol.uek", null, null, false, null)

                .Add("spol.uel", null, null, false, null)

                .Add("spol.uem", null, null, false, null)

                .Add("spol.uen", null, null, false, null)

                .Add("spol.te5", null, null, false, null)

                .Add("spol.te6", null, null, false, null)

                .Add("spol.te7", null, null, false, null)

                .Add("spol.te8", null, null, false, null)

                .Add("spol.te9", null, null, false, null);
            }
            ((GSelectBuilder)db).AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = spol.zmenu_prov", "nazev_rf_zm", null, false)

            .AddSubselect("ginsesu.esu_txt", " vas.ginsesu ginsesu", "spol.ixs_esu = ginsesu.ixs_esu and ginsesu.ixs_esu <> '0000SE00000M'", "ixs_esu_txt", null, false)

            .From("vas." + agenda + "spol spol", null, null).OrderBy("por_cis");
            // The returned builder also carries two subselects: nazev_rf_zm, looked up from
            // vas.ginszmp by zmenu_prov, and ixs_esu_txt from vas.ginsesu. The rows are ordered by
            // por_cis.
            return db;
        }

        public bool PorovnejCfu(GXxxspolDto zN, GXxxspolDto zS)
        {
            if (this.ServerContext.TestMinDbVersion(524, 3, 1))
            {
                // On the newer database the comparison also covers te5 to te9 and uek to uen, the
                // columns Select only reads in that case.
                return (zN.nks.Trim() == zS.nks.Trim() && zN.uea.Trim() == zS.uea.Trim() && zN.ueb.Trim() == zS.ueb.Trim() && zN.uec.Trim() == zS.uec.Trim() && zN.ued.Trim() == zS.ued.Trim() && zN.uee.Trim() == zS.uee.Trim() && zN.uef.Trim() == zS.uef.Trim() && zN.ueg.Trim() == zS.ueg.Trim() && zN.ueh.Trim() == zS.ueh.Trim() && zN.uei.Trim() == zS.uei.Trim() && zN.uej.Trim() == zS.uej.Trim() && zN.te0.Trim() == zS.te0.Trim() && zN.te1.Trim() == zS.te1.Trim() && zN.te2.Trim() == zS.te2.Trim() && zN.te3.Trim() == zS.te3.Trim() && zN.te4.Trim() == zS.te4.Trim() && zN.te5.Trim() == zS.te5.Trim() && zN.te6.Trim() == zS.te6.Trim() && zN.te7.Trim() == zS.te7.Trim() && zN.te8.Trim() == zS.te8.Trim() && zN.te9.Trim() == zS.te9.Trim() && zN.uek.Trim() == zS.uek.Trim() && zN.uel.Trim() == zS.uel.Trim() && zN.uem.Trim() == zS.uem.Trim()) && zN.uen.Trim() == zS.uen.Trim();
            }
            // On older databases those extra columns are not read by Select, so they are left out
            // of the comparison.
            return zN.nks.Trim() == zS.nks.Trim() && zN.uea.Trim() == zS.uea.Trim() && zN.ueb.Trim() == zS.ueb.Trim() && zN.uec.Trim() == zS.uec.Trim() && zN.ued.Trim() == zS.ued.Trim() && zN.uee.Trim() == zS.uee.Trim() && zN.uef.Trim() == zS.uef.Trim() && zN.ueg.Trim() == zS.ueg.Trim() && zN.ueh.Trim() == zS.ueh.Trim() && zN.uei.Trim() == zS.uei.Trim() && zN.uej.Trim() == zS.uej.Trim() && zN.te0.Trim() == zS.te0.Trim() && zN.te1.Trim() == zS.te1.Trim() && zN.te2.Trim() == zS.te2.Trim() && zN.te3.Trim() == zS.te3.Trim() && zN.te4.Trim() == zS.te4.Trim();
        }

      
        /// <summary>
        /// Gets a limit from GPapSezXxxSpol.DejLimitNew and compares c_max with it. It returns true
        /// when c_max fits. Otherwise it lowers c_max to the limit and returns false, so the caller
        /// can report the allowed maximum.
        /// </summary>
        public bool KontrolaLimit0(GXxxspolDto zN, GXxxspolDto zS, ref GDecimal c_max, string param)
        {
            GPapSezXxxSpol spol;
            bool res;
            res = false;
            spol = new GPapSezXxxSpol();

           GDecimal limit;
            GDecimal rezerva = new GDecimal(0);

            GDecimal rezervaCelkem = new GDecimal(0);
            // With the same coding, the limit is taken for the stored row and its own c is added
            // back, since that amount is already counted in the limit.
            if (PorovnejCfu(zN, zS) == true)
            {
                // Besides the returned limit, DejLimitNew fills rezerva and rezervaCelkem through
                // ref. The param value then chooses which of the three is used.
                limit = spol.DejLimitNew(zS, ref rezerva, ref rezervaCelkem, false);

                // For example, with limit 100, rezerva 40, rezervaCelkem 60 and zS.c 30,
                // "castkaMax" gives 130, "limitRez" gives 70 and "rez" gives 90. Any other param
                // keeps 100.
                switch (param)
                {
                    case "castkaMax":
                        limit = limit + zS.c;
                        break;

                    case "limitRez":
                        limit = rezerva + zS.c;
                        break;

                    case "rez":
                        limit = rezervaCelkem + zS.c;
                        break;

                }
            }
            else
            {
                // With a changed coding, the limit is taken for the new row with nothing added
                // back. "castkaMax" keeps the returned limit as it is.
                limit = spol.DejLimitNew(zN, ref rezerva, ref rezervaCelkem, false);
                switch (param)
                {
                    case "limitRez":
                        limit = rezerva;
                        break;

                    case "rez":
                        limit = rezervaCelkem;
                        break;

                    case "castkaMax":
                        break;

                }
            }
            
            // The comparison uses c_max, not zN.c. For example, c_max 120 against a limit of 130
            // returns true and leaves c_max unchanged.
            if (c_max <= limit)
            {
                res = true;
                return res;
            }
            // For example, c_max 150 against a limit of 130 becomes 130, and the method returns
            // false.
            c_max = limit;
            return res;
        }


        /// <summary>
        /// Gets a limit from DejLimitNewXxxaaat, adding back zS.c when PorovnejCfu matches, as
        /// KontrolaLimit0 does. It always writes a value to c_max and returns true only when zN.c
        /// reaches the limit.
        /// </summary>
        public bool KontrolaLimit1(GXxxspolDto zN, GXxxspolDto zS, ref GDecimal c_max)
        {
            bool res = false;
            GPapSezXxxSpol sez = new GPapSezXxxSpol();

            GDecimal limit;
            if (PorovnejCfu(zN, zS) == true)
            {
                limit = sez.DejLimitNewXxxaaat(zS, false);
                limit = limit + zS.c;
            }
            else { limit = sez.DejLimitNewXxxaaat(zN, false); }

            // For example, with a limit of 130, zN.c 130 or more returns true and c_max becomes
            // 130.
            if (zN.c >= limit)
            {
                res = true;   //maximalni limit, neni kam navysovat
            }
            else
            {
                // When the row has no cis_pol_pla, the value written to c_max is the stored row's
                // c and not the limit.
                if (zN.cis_pol_pla.IsNullOrEmpty)
                {
                    limit = zS.c;
                }
            }
            // c_max is overwritten on both paths, so the caller's value is always replaced.
            c_max = limit;
            return res;
        }

        /// <summary>
        /// Builds the message for a failed "castkaMax" check from c and c_max. An extra text is
        /// appended only when up_stav is not 90 and the xxx_rez_disroz parameter is off.
        /// </summary>
        private static string NaplnHlas0(GPapAddUpdFinDto k, bool l_hlasimParam)
        {
            return GResources.GetResourceText(26650032, new object[]
            {
                k.zaznam.c.ToString(),

                k.c_max.ToString(),

                (k.zaznam.up_stav != 90 && !l_hlasimParam) ? GResources.GetResourceText(26650033) : ""
            });
        }

        /// <summary>
        /// Same as NaplnHlas0 but with the resource text used when the "limitRez" check fails.
        /// </summary>
        private static string NaplnHlas1(GPapAddUpdFinDto k, bool l_hlasimParam)
        {
            return GResources.GetResourceText(26650035, new object[]
            {

                k.zaznam.c.ToString(),

                k.c_max.ToString(),

                (k.zaznam.up_stav != 90 && !l_hlasimParam) ? GResources.GetResourceText(26650033) : ""
            });
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first one that fails. On failure it
        /// returns false and writes the message to k.hlas. k.zaznam.c, k.zaznam.por_cis and k.c_max
        /// can be changed along the way, even when the checks pass.
        /// </summary>
        public bool Trans_Kontrola(ref GPapAddUpdFinDto k)
        {
            string str = this.PapCommon.VratAgendu();
            
            bool result = true;

            string result2 = "";

            // Read once here; it only controls whether NaplnHlas0 and NaplnHlas1 add their extra
            // text.
            bool l_hlasimParam = this.PapCommon.NactiParam("xxx_rez_disroz") == "1";

            // A missing c becomes 0, so the comparisons below never work with a null amount.
            if (k.zaznam.c == null || k.zaznam.c.IsNull)
            {
                k.zaznam.c = (0);
            }
            GXxxspolDto gXxxspolDto = null;
            // A new row is numbered after the highest por_cis stored under its ixs_pri. For
            // example, a stored maximum of 4 gives the new row 5.
            if (!k.is_update)
            {
                k.zaznam.por_cis = this.PapCommon.NactiMaxPorCis(k.zaznam.ixs_pri) + 1;
            }
            // An update reloads the stored row by ixs_pri and por_cis. List runs with
            // newTransaction false, so the read uses the current context.
            if (k.is_update)
            {
                GServiceListRequest<FilXxxspol> rq = new GServiceListRequest<FilXxxspol>();
                rq.Filters = new GFilter<FilXxxspol>[]
                {
                    new GFilter<FilXxxspol>(FilXxxspol.ixs_pri, OperatorEnum.Equals, k.zaznam.ixs_pri),
                    new GFilter<FilXxxspol>(FilXxxspol.por_cis, OperatorEnum.Equals, k.zaznam.por_cis)
                };
                GServiceListResponse<GXxxspolDto> gServiceListResponse = this.List(rq, false);
                // Exactly one stored row is needed. With none, or with duplicates, the check fails
                // and gXxxspolDto stays null.
                if (gServiceListResponse.Data.Count == 1)
                {
                    gXxxspolDto = gServiceListResponse.Data[0];
                    // When the incoming up_stav is 20, the stored amount counts as 0, so the limit
                    // checks do not add it back.
                    if (k.zaznam.up_stav == 20)
                    {
                        gXxxspolDto.c = 0;
                    }
                    
                }
                else
                {
                  
                    // The limit checks below are skipped, because result is false. This keeps the
                    // null stored row from reaching them.
                    result2 = GResources.GetResourceText(26650034);

                    result = false;
                }
            }

            // The first check applies only when the agenda parameter ending in "_def_buvlrr" is
            // "0", and it needs both bu_vl and sk_vl to be set.
            if (result)
            {
                if (new GPapCommon().NactiParam(str + "_def_buvlrr") == "0" && (k.zaznam.bu_vl.IsNull || k.zaznam.sk_vl.IsNull))
                {
                    result = false;
                    result2 = GResources.GetResourceText(26650038);
                }
                else if ((k.zaznam.c == 0 || k.zaznam.c < 0) && k.zaznam.up_stav < 30 && !k.zaznam.cis_pol_pla.IsNullOrEmpty)
                {
                    // Fails for a zero or negative c when up_stav is below 30 and cis_pol_pla is
                    // set.
                    result = false;
                    result2 = GResources.GetResourceText(26650031);
                }
                else if (!k.is_update ? k.zaznam.c > k.c_max : !this.KontrolaLimit0(k.zaznam, gXxxspolDto, ref k.c_max, "castkaMax"))
                {
                    // A new row is compared directly: c must not exceed k.c_max. An update goes
                    // through KontrolaLimit0 with "castkaMax", which lowers k.c_max on failure.
                    result2 = NaplnHlas0(k, l_hlasimParam);
                    result = false;
                }
                else if (!k.is_update ? k.zaznam.c > k.c_max_rez : !this.KontrolaLimit0(k.zaznam, gXxxspolDto, ref k.c_max, "limitRez"))
                {
                    // A new row must also stay within k.c_max_rez. An update is checked against
                    // rezerva through KontrolaLimit0 with "limitRez".
                    result2 = NaplnHlas1(k, l_hlasimParam);
                    result = false;
                    // For a new row, k.c_max is replaced by the reserve limit after the message
                    // has been built from the previous k.c_max.
                    if (!k.is_update)
                    {
                        k.c_max = k.c_max_rez;
                    }
                }
                else if (k.is_update && !this.KontrolaLimit1(k.zaznam, gXxxspolDto, ref k.c_max))
                {
                    // Reached only for updates that passed every earlier check. KontrolaLimit1
                    // overwrites k.c_max even when it returns true.
                    result2 = GResources.GetResourceText(26650036);
                    result = false;
                }
            }
            // k.hlas is written only on failure; a passing check leaves it as the caller set it.
            if (!result)
            {
                k.hlas = (GString)result2;
            }
            return result;
        }

        /// <summary>
        /// Saves a row after an optional check, then completes the fields the server owns before
        /// calling UlozPol.
        /// </summary>
        public GServiceSaveResponse<GPapAddUpdFinDto>
          Trans_Commit_Upsert(GServiceSaveRequest<GPapAddUpdFinDto> rq)
        {
            GPapAddUpdFinDto data = rq.Data;

            bool result = false;
            data.hlas = "";
          
            // With the xxx_rez_disroz parameter at "1" and data.kontrola false, Kontrola is
            // skipped. A new row still needs its next por_cis, which Kontrola would otherwise
            // assign.
            if( !data.kontrola && this.PapCommon.NactiParam("xxx_rez_disroz") == "1")
            {
                if (!data.is_update)
                {
                    data.zaznam.por_cis = this.PapCommon.NactiMaxPorCis(data.zaznam.ixs_pri) + 1;
                }
                result = true;

            } else
                result = Kontrola(ref data);
            // The year, ico and ucs come from EkoParams. pra_zad, uea_uc and ueb_uc are reset
            // before they are worked out again.
            if (result)
            {
                data.zaznam.pra_zad = "";
                data.zaznam.rok = EkoParams.Rok;
                data.zaznam.ico = EkoParams.Ico;
                data.zaznam.ucs = EkoParams.Ucs;
                data.zaznam.uea_uc = "";
                data.zaznam.ueb_uc = "";
                
                // The three c_* amounts are stored as 0 and never as null.
                if (data.zaznam.c_poz == null)
                    data.zaznam.c_poz = 0;
                        
                if (data.zaznam.c_vaz == null)
                    data.zaznam.c_vaz = 0;
                
                if (data.zaznam.c_fak == null)
                    data.zaznam.c_fak = 0;
                   
                
                // When VratVabuValid2 accepts the bu_vl/sk_vl pair with uea/ueb, uea_uc and ueb_uc
                // are taken from that pair through the selectors 1 and 2.
                if (this.PapCommon.VratVabuValid2(data.zaznam.bu_vl, data.zaznam.sk_vl, data.zaznam.uea, data.zaznam.ueb, false) == "1")
                {
                    data.zaznam.uea_uc = this.PapCommon.VratVabu2(data.zaznam.bu_vl, data.zaznam.sk_vl, 1, false);
                    data.zaznam.ueb_uc = this.PapCommon.VratVabu2(data.zaznam.bu_vl, data.zaznam.sk_vl, 2, false);
                }
                else if (this.PapCommon.VratAgendu() != "rza")
                {
                    // Outside agenda "rza", when the pair is not accepted, bu_vl, sk_vl, uea_uc
                    // and ueb_uc are all overwritten from the values that VratVabu gives for
                    // ixs_pri.
                    data.zaznam.bu_vl = this.PapCommon.VratVabu(data.zaznam.ixs_pri, 1, false);
                    data.zaznam.sk_vl = this.PapCommon.VratVabu(data.zaznam.ixs_pri, 2, false);
                    data.zaznam.uea_uc = this.PapCommon.VratVabu(data.zaznam.ixs_pri, 3, false);
                    data.zaznam.ueb_uc = this.PapCommon.VratVabu(data.zaznam.ixs_pri, 4, false);
                }

                // UlozPol must return 1; any other value marks the save as failed with a message.
                GInt32 state = this.PapCommon.UlozPol(data.zaznam, false);
              
                if (state != 1)
                {
                    data.hlas = GResources.GetResourceText(26650037);
                    data.ok = false;
                }
            }
            else
            {
                data.ok = false;
            }
            return data;
        }



        /// <summary>
        /// Saves a change to an existing row. Kontrola runs only for up_stav 20 or 90; other states
        /// are saved without checks.
        /// </summary>
        public GServiceSaveResponse<GPapAddUpdFinDto> Trans_Commit_Update(GServiceSaveRequest<GPapAddUpdFinDto> rq)
        {
            GPapAddUpdFinDto data = rq.Data;
            data.hlas = "";

            bool result = false;
            data.hlas = "";
            // Keeps the incoming amount, because up_stav 90 sets c to 0 for the check and must
            // restore it before saving.
            GDecimal limit = new GDecimal((decimal)data.zaznam.c);

            // With c at 0, the up_stav 90 row passes Kontrola's limit comparisons as if it added
            // no amount.
            if (data.zaznam.up_stav == 90)
            {
                data.zaznam.c = 0;
            }

            if ((data.zaznam.up_stav == 20) || (data.zaznam.up_stav == 90)) {

                result = Kontrola(ref data);
            } else
            {
                result = true;
            }

            if (result == true)
            {
                // Restores the amount saved before the check, so the stored row keeps its original
                // c.
                if (data.zaznam.up_stav == 90) { data.zaznam.c = limit; }
                if (PapCommon.UlozPol(data.zaznam, false) != 1)
                {
                    data.hlas = GResources.GetResourceText(26650037);
                    data.ok = false;
                }
                // UpdateCurrentSchedule runs after every passing check, including when UlozPol did
                // not return 1.
                PapCommon.UpdateCurrentSchedule(data.zaznam.ixs_pri, false);
            }
            else
            {
                data.ok = false;
            }
            return data;
        }

        /// <summary>
        /// Releases every up_stav 30 row under row.identifikator after three refusals are ruled
        /// out. yyy.hlas carries either a refusal or a partial result.
        /// </summary>
        public GCommonReturnDto Trans_Commit_UvolneniHO(GPapStruDto row, bool kontrola)
        {
            GCommonReturnDto yyy = new GCommonReturnDto();
            GServiceListRequest<FilXxxspol> rq = new GServiceListRequest<FilXxxspol>();
            List<GFilter<FilXxxspol>> filters = new List<GFilter<FilXxxspol>>();
            filters.Add(new GFilter<FilXxxspol>(FilXxxspol.ixs_pri, OperatorEnum.Equals, row.identifikator));
            rq.Filters = filters.ToArray();
            // The rows are read before the refusals are checked, through Trans_List in the current
            // context.
            var all = this.Trans_List(rq);
            //zkontrolujeme jestli je dokumnet ve spravce
            if (this.SessionInfo.IxsFun != PapCommon.GetVlastnikWfl(row.identifikator, false))
            { yyy.hlas = GResources.GetResourceText(26650232); }
            else
            { //zkontrolujem stav procesu
                // With process state 50 or 90, nothing is released.
                if (row.stav == 50 || row.stav == 90)
                {
                    yyy.hlas = GResources.GetResourceText(26650233);
                }
                else
                {
                    //zjistíme finanční pohyb
                    var fincnst = this.PapCommon.NastavFinancovaniConst(row.identifikator, PapCommon.VratAgendu(), false);
                    // Refuses when the year in ftcpRoro equals the year from
                    // NastavFinancovaniConst and param_rad_finsto is "1".
                    if ((fincnst.ftcpRoro.rok== fincnst.rok) && (fincnst.param_rad_finsto=="1")) {
                        yyy.hlas = GResources.GetResourceText(26650228);
                    }
                    else { 
                    //vsechny záznamy složky v žádance procházim      
                    int zpracovano = 0;
                    // vstupi counts every row read, and zpracovano counts only the up_stav 30 rows
                    // whose release reported ok.
                    int vstupi = 0;
                    foreach (GXxxspolDto sez in all.Data)
                    {
                        vstupi++;
                        if (sez.up_stav == 30)
                        {
                            GPapUvolneniUpdDto uv = new GPapUvolneniUpdDto();
                            uv.ixs_pri = row.identifikator;
                            uv.c = sez.c;
                            uv.por_cis = sez.por_cis;
                            uv.upravitVZ = false;
                            uv.kontrola = kontrola;
                            // Each release uses GPapUvolneniService.Update with newTransaction
                            // false, so all releases share this call's context.
                            var ccc = new GPapUvolneniService().Update(uv, false);
                            if (ccc.Data.ok) zpracovano++;
                        }
                    }
                    // With no rows, or no successful release, the same message is returned and
                    // yyy.ok is not set.
                    if (vstupi > 0)
                    {
                        if (zpracovano > 0)
                        {
                            yyy.ok = true;
                            // A partial result adds "zpracovano/vstupi" to the text, and rows not
                            // at up_stav 30 count in vstupi. For example, 3 rows with 2 at 30,
                            // both released, give "2/3".
                            if (zpracovano != vstupi)
                                yyy.hlas = GResources.GetResourceText((kontrola == true) ?
                                    26650230 : 26650231) + zpracovano + "/" + vstupi;
                        }
                        else
                            yyy.hlas = GResources.GetResourceText(26650234);
                    }
                        else
                            yyy.hlas = GResources.GetResourceText(26650234);


                    }


                }




            }
            return yyy;

        }

        /// <summary>
        /// The interface entry points always open their own context by passing true.
        /// </summary>
        GServiceListResponse<GXxxspolDto> IGPapFinancovani.List(GServiceListRequest<FilXxxspol> rq)
        {
          
                return this.List(rq, true);
        }

           
        GServiceSaveResponse<GPapAddUpdFinDto> IGPapFinancovani.Upsert(GServiceSaveRequest<GPapAddUpdFinDto> rq)
        {
          
                return this.Upsert(rq, true);
        }

         GServiceSaveResponse<GPapAddUpdFinDto> IGPapFinancovani.Update(GServiceSaveRequest<GPapAddUpdFinDto> rq)
        {
       
                return this.Update(rq, true);
        }

        /// <summary>
        /// With newTransaction the context is reinitialised first and disconnected in finally.
        /// Nothing is committed, since this only reads.
        /// </summary>
        public GServiceListResponse<GXxxspolDto> List(GServiceListRequest<FilXxxspol> rq, bool newTransaction = false)
        {
            GServiceListResponse<GXxxspolDto> result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception inner)
            {
                throw base.GetUnexpectedException(inner);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Same pattern as List, around Trans_Kontrola. Changes made to k reach the caller through
        /// ref.
        /// </summary>
        public bool Kontrola(ref GPapAddUpdFinDto k, bool newTransaction = false)
        {
            bool result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_Kontrola(ref k);
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception inner)
            {
                throw base.GetUnexpectedException(inner);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Commits only after Trans_Commit_Upsert returns. On an exception it rolls back, but only
        /// when this call opened the context.
        /// </summary>
        public GServiceSaveResponse<GPapAddUpdFinDto> Upsert(GServiceSaveRequest<GPapAddUpdFinDto> rq, bool newTransaction = false)
        {
            GServiceSaveResponse<GPapAddUpdFinDto> result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }

                result = this.Trans_Commit_Upsert(rq);
                // The commit also runs when data.ok was set to false. Only an exception leads to a
                // rollback.
                if (newTransaction)
                {
                    base.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (System.Exception inner)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw base.GetUnexpectedException(inner);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Same commit, rollback and disconnect pattern as Upsert, around Trans_Commit_Update.
        /// </summary>
        public GServiceSaveResponse<GPapAddUpdFinDto> Update(GServiceSaveRequest<GPapAddUpdFinDto> rq, bool newTransaction = false)
        {
            GServiceSaveResponse<GPapAddUpdFinDto> result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_Commit_Update(rq);
                if (newTransaction)
                {
                    base.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (System.Exception inner)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw base.GetUnexpectedException(inner);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

        /// <summary>
        /// Same pattern around Trans_Commit_UvolneniHO, so with newTransaction all releases commit
        /// together or roll back together on an exception.
        /// </summary>
        public GCommonReturnDto UvolneniHO(GPapStruDto row, bool kontrola, bool newTransaction = false)
        {
            GCommonReturnDto result;
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                result = this.Trans_Commit_UvolneniHO(row,kontrola);
                if (newTransaction)
                {
                    base.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (System.Exception inner)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw base.GetUnexpectedException(inner);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return result;
        }

       

    }

}
