/*
 * Serves document types from vas.sslstyp. One column list built by Select feeds three uses: reads
 * by key, filtered lists, and joins that other builders add through LinkTo. Two lookups choose a
 * document type for a category. One takes an explicit value, otherwise the category default, and
 * checks it against a day's allowed types and active sslstyp rows. The other prefers types allowed
 * under a parent node's type and falls back to the first lookup. Each public method reinitialises
 * the context when asked, then calls its Trans_ counterpart and disconnects afterwards.
 */
using Telvovio.Gin.Interface;
//using Telvovio.Gin.Server.Ginobj;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
using System;
using System.Collections.Generic;

namespace Telvovio.Gin.Server
{
    public class GSslstypService : GAppLogicService<GTypDokumentuDto, GTypDokumentuFilter>, IGTypDokumentu, ELDENIAServerGenerator482
    {

        /// <summary>
        /// This name is also the default alias. Trans_List and VytvorWhere write conditions as
        /// "sslstyp.", so they depend on Select() being called without an alias.
        /// </summary>
        public const string TABLE_NAME = "sslstyp";

        /// <summary>
        /// Přidá JOINu na tabulku vas.sslstyp pro zadanou link.From.
        /// </summary>
        /// <param name="link"></param>
        /// <param name="ixs_typCol">Nazev sloupce, ve kterem je jeho ixs_typ, napr. ginslfc.ixs_typ</param>
        /// <param name="tableAlias">Pouzity alias tabulky s agendami</param>
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixs_typCol, string tableAlias = "")
        {
            // A blank alias falls back to the table name. For example, LinkTo(link,
            // "ginslfc.ixs_typ") joins on sslstyp.ixs_typ = ginslfc.ixs_typ.
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            link.SimpleLink(Select(tableAlias), $"{tableAlias}.ixs_typ = {ixs_typCol}");
        }

        private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "")
        {
            if (String.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            // Every column is qualified with the alias, so the same list works as a main query and
            // as a linked join. The szr_agenda_count subquery counts the szrvagt rows for each
            // type. The shredding columns (ixs_skr and the values found through ginsskr and
            // ginsspu) are added only when the database version is at least 524.3.9.
            var sb = new GSelectBuilder<GTypDokumentuDto>()
               .Add($"{tableAlias}.ixs_typ")
               .Add($"{tableAlias}.lic")
               .Add($"{tableAlias}.aktivita")
               .Add($"{tableAlias}.arw")
               .Add($"{tableAlias}.poznamka")
               .Add($"{tableAlias}.dat_od")
               .Add($"{tableAlias}.dat_do")
               .Add($"{tableAlias}.dat_zmena")
               .Add($"{tableAlias}.zmenu_prov")
               .Add($"{tableAlias}.nazev")
               .Add($"{tableAlias}.ktg_typ") // 13.05.03.05
               .Add($"{tableAlias}.popis")
               .Add($"{tableAlias}.st_utaj_id")
               .Add($"{tableAlias}.lhuta_vyr")
               .Add($"{tableAlias}.zkratka")
               .Add($"{tableAlias}.ixs_ulz")
               .Add($"{tableAlias}.aktivita_ssl")
               .Add($"{tableAlias}.spis_pl")
               .Add($"{tableAlias}.spis_znak")
               .Add($"{tableAlias}.ofic_nazev")
               .Add($"{tableAlias}.s_gen_cj")
               .Add($"{tableAlias}.ixs_esu")
               .Add($"{tableAlias}.ixs_lpc")
               .Add($"{tableAlias}.z_int")
               .Add($"{tableAlias}.cs_nazev")
               .Add($"{tableAlias}.priz_vycet")
               .Add($"{tableAlias}.ixs_cin")
               .Add($"{tableAlias}.poc_dnu_vyp_dor")
               .Add($"{tableAlias}.ixs_typ_opr")
               .Add($"{tableAlias}.priz_rsp")
               .Add($"{tableAlias}.ixs_frm_gform")
               .Add($"{tableAlias}.priz_epk")
               .Add($"{tableAlias}.predpl_vec")
               .Add($"{tableAlias}.typ_vazby")
               .Add($"{tableAlias}.ixp_sablony")
               .Add($"{tableAlias}.ixs_frm_gform_spi")
               .Add($"{tableAlias}.priz_dupli")
               .Add($"{tableAlias}.over_duver")
               .Add($"{tableAlias}.zakon_duvod_gdpr")
               .Add($"{tableAlias}.s_dotaz_irp")
               .Add($"{tableAlias}.plan_zve")
               .Add($"{tableAlias}.priz_fyz")
               .Add($"{tableAlias}.ixs_zap")
               .Add($"{tableAlias}.ixs_fsk")
               .From($"vas.sslstyp {tableAlias}")

               // Pomocny sloupec s poctem zaznamu v szrvagt pro dany typ
               // 17.12.07.1
               .Add($"(SELECT count(*) FROM vas.szrvagt szrvagt WHERE szrvagt.ixs_typ={tableAlias}.ixs_typ)", "szr_agenda_count")
               .When(this.ServerContext.TestMinDbVersion(524, 3, 9), builder => builder
                    .Add($"{tableAlias}.ixs_skr")
                    .Add($"(SELECT ginsskr.skar_znak FROM vas.ginsskr ginsskr WHERE ginsskr.ixs_skr = {tableAlias}.ixs_skr)", "skar_znak")
                    .Add($"(SELECT ginsskr.skar_lhuta FROM vas.ginsskr ginsskr WHERE ginsskr.ixs_skr = {tableAlias}.ixs_skr)", "skar_lhuta")
                    .Add($"(SELECT ginsspu.nazev FROM vas.ginsskr ginsskr, vas.ginsspu ginsspu WHERE ginsskr.ixs_skr = {tableAlias}.ixs_skr AND ginsskr.ixs_spu = ginsspu.ixs_spu)", "nazev_spu")
                    .Add($"(SELECT ginsspu.ktg_spu FROM vas.ginsskr ginsskr, vas.ginsspu ginsspu WHERE ginsskr.ixs_skr = {tableAlias}.ixs_skr AND ginsskr.ixs_spu = ginsspu.ixs_spu)", "ktg_spu")
               );

            // When the database parameter ssl_filtrtypstr is 1, types with priz_vycet = 0 always
            // pass. Other types pass only if sslvtys has an active row for the ixs_tre that
            // ginspod gives for the session's ixs_su. The limit sits inside Select, so reads,
            // lists and LinkTo joins all carry it.
            if (this.Configuration.GetDatabaseParameter("ssl_filtrtypstr", 0) == 1)
            {
                sb.Where($"(({tableAlias}.priz_vycet = 0) OR ({tableAlias}.ixs_typ IN (SELECT sslvtys.ixs_typ FROM vas.sslvtys sslvtys WHERE sslvtys.ixs_tre = (SELECT ixs_tre FROM vas.ginspod WHERE ixs_su = ?) AND sslvtys.aktivita = 100 )))", this.SessionInfo.IxsSu);
            }

            return sb;
        }

        /// <summary>
        /// Marker for an undetermined type that the default-type lookups return instead of null;
        /// callers should compare against it.
        /// </summary>
        public readonly GString NullTyp = GGincobjEnumShort.Sslstyp.IxsNeurceno;

        GServiceReadResponse<GTypDokumentuDto> IGTypDokumentu.Read(GServiceReadRequest<GTypDokumentuDto> rq) => Read(rq, true);
        /// <summary>
        /// Same wrapper pattern as the other public methods; the interface call always passes
        /// newTransaction true.
        /// </summary>
        public GServiceReadResponse<GTypDokumentuDto> Read(GServiceReadRequest<GTypDokumentuDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_Read(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
    }

        private GServiceReadResponse<GTypDokumentuDto> Trans_Read(GServiceReadRequest<GTypDokumentuDto> rq)
{
            // The key column is given unqualified by nameof, so it resolves to ixs_typ and matches
            // the request's ixs_typ.
            return Select()
                .Where(nameof(GTypDokumentuDto.ixs_typ), GDbType.EQ, rq.Data.ixs_typ)
                .ExecuteRequest<GTypDokumentuDto>(this, rq, true);
}

	GServiceListResponse<GTypDokumentuDto> IGTypDokumentu.List(GServiceListRequest<GTypDokumentuFilter> rq) => List(rq, true);
	public GServiceListResponse<GTypDokumentuDto> List(GServiceListRequest<GTypDokumentuFilter> rq, bool newTransaction = false)
	{
                try
                {
                    if (newTransaction)
                    {
                        ReinitServerContext();
                    }
                    return Trans_List(rq);
                }
                catch (GException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw GetUnexpectedException(ex);
                }
                finally
                {
                    if (newTransaction)
                    {
                        CondDbDisconnect();
                    }
                }
            }
    
    
        /// <summary>
        /// Conditions from the filters are added first, then results are sorted by cs_nazev.
        /// </summary>
        private GServiceListResponse<GTypDokumentuDto> Trans_List(GServiceListRequest<GTypDokumentuFilter> rq)
        {
            GSelectBuilder Select = this.Select();
            VytvorWhere(rq.Filters, ref Select);

            var result = "sslstyp.cs_nazev";
            Select.OrderBy(result);

            return Select.ExecuteRequest<GTypDokumentuDto>(this, rq);
        }

        /// <summary>
        /// Each filter becomes a GWhere. The special cases add their own joins and conditions and
        /// set Enabled to false, so the generic condition built from the filter stays off, but it
        /// is still passed to sel.Where.
        /// </summary>
        private void VytvorWhere(GFilter<GTypDokumentuFilter>[] filters, ref GSelectBuilder sel)
        {
            // Vytvoreni WHERE
            foreach (var filter in filters)
            {
                GWhere where = new GWhere(filter);
                switch (filter.FilterId)
                {
                    // This filter applies only when it holds exactly one GInt16 equal to 1. It
                    // then joins sslvtyp to keep only types linked to the session's ixs_fun; a
                    // value of 0 adds nothing.
                    case Telvovio.Gin.Interface.GTypDokumentuFilter.EpkFilter:
                        if (filter.NotEmpty && filter.OperatorValueList.Length == 1)
                        {
                            GInt16 intFilterValue = filter.Value as GInt16;
                            if (intFilterValue != null)
                            {
                                if (intFilterValue.BaseValue == 1)
                                {
                                    sel.Join("vas.sslvtyp sslvtyp", "sslstyp.ixs_typ=sslvtyp.ixs_typ");
                                    sel.Where("sslvtyp.ixs_fun", GDbType.EQ, SessionInfo.IxsFun);
                                }
                            }
                        }
                        where.Enabled = false;
                        break;

                    case Telvovio.Gin.Interface.GTypDokumentuFilter.DenFilter:
                        if (filter.NotEmpty && filter.OperatorValueList.Length == 1)
                        {
                            GString stringFilterValue = filter.Value as GString;
                            if(stringFilterValue != null)
                            {
                                // Days with no active ginvtyk rows get no limit, so every type
                                // stays listed. Days that have rows are limited to their listed
                                // active types.
                                if( SelectImmediateInt16("SELECT count(*) FROM vas.ginvtyk WHERE ixp_den=? AND aktivita=100", stringFilterValue).BaseValue > 0)
                                {
                                    sel.Join("vas.ginvtyk ginvtyk",
                                            "ginvtyk.ixs_typ=sslstyp.ixs_typ");
                                    sel.Where("ginvtyk.ixp_den", GDbType.EQ, stringFilterValue);
                                    sel.Where("ginvtyk.aktivita=100");
                                }

                            }
                        }
                        where.Enabled = false;
                        break;

                    case GTypDokumentuFilter.TypAgFilter:
                        // ginckat is joined only when the FROM text does not already contain it,
                        // so repeated TypAg filters reuse one join.
                        if (!sel.GetFrom().Contains("vas.ginckat"))
                        {
                            sel.Join("vas.ginckat ginckat",
                                     "sslstyp.ktg_typ=ginckat.ktg_typ");
                        }
                        where.Column = "ginckat.typ_ag";
                        break;
                    default:
                        where.Column = "sslstyp." + filter.FilterId;
                        break;
                }
                sel.Where(where);
            }
        }


        /// <summary>
        /// 
        /// 29.07.12.1
        /// 
        /// Zjistí výchozí typ pro "zadanou" kategorii.
        /// 1. pokud je meta info vyplněno, volí se typ z mety, jinak výchozí typ kategorie
        /// 2. pokud prežije krok1, jeho existence v číselníku povolených typu pro den, pokud je vyplněný
        /// 3. pokud prežije krok2, jeho existence v sslstyp
        /// pokud v kroku 3 nevyhovi, nenalezen nebo je vyplněn na NULL, vyplní se NULL
        /// 
        /// </summary>
        /// <param name="ktg_typ"></param>
        /// <param name="ekoParams_ixs_typ"></param>
        /// <param name="ixp_den"></param>
        /// <returns></returns>
        private GString Trans_VychoziTypProKategorii(GInt16 ktg_typ, GString ekoParams_ixs_typ = null, GString ixp_den = null)
        {
            // Worked case: the caller passes type X and a day that has active ginvtyk rows but
            // none for X, so step 2 sets NullTyp and step 3 is skipped. The method returns either
            // NullTyp or a type that has an active sslstyp row.
            GString result;
            //1. pokud je meta param nastaven, pouzije se
            if (ekoParams_ixs_typ != null && ekoParams_ixs_typ != NullTyp && !ekoParams_ixs_typ.IsNullOrEmpty)
            {
                result = ekoParams_ixs_typ;
            }
            else // meta param neni vyplnen, nebo je NULL
            {
                result = SelectImmediateString("SELECT ixs_typ_def FROM vas.ginskat WHERE ktg_typ=? AND aktivita=100", ktg_typ);
            }

            //2. kontrola nalezeneho/predaneho typu do kategorie voci typum pro den
            if (ixp_den != null && result != NullTyp)
            {
                bool uziteCiselnikuTypuCdm = SelectImmediateInt32("SELECT count(*) FROM vas.ginvtyk WHERE ixp_den=? AND aktivita=100", ixp_den) > 0;
                if (uziteCiselnikuTypuCdm)
                {
                    if (SelectImmediateInt32("SELECT 1 FROM vas.ginvtyk WHERE ixp_den=? AND ixs_typ=? AND aktivita=100", ixp_den, result) != 1)
                    {
                        result = NullTyp;
                    }
                }
            }

            //3. kontrola nalezeneho/predaneho typu jestli existuje v sslstyp
            if (result != NullTyp)
            {
                if (SelectImmediateInt32("SELECT 1 FROM vas.sslstyp WHERE ixs_typ=? AND aktivita=100", result) != 1)
                {
                    result = NullTyp;
                }
            }
            return result;
        }
        GString IGTypDokumentu.VychoziTypProKategorii(GInt16 ktg_typ, GString ekoParams_ixs_typ, GString ixp_den) => VychoziTypProKategorii(ktg_typ, ekoParams_ixs_typ, ixp_den, true);

        /// <summary>
        /// Public entry point; with newTransaction true it reinitialises the context and
        /// disconnects in finally.
        /// </summary>
        public GString VychoziTypProKategorii(GInt16 ktg_typ, GString ekoParams_ixs_typ = null, GString ixp_den = null, bool newTransaction = false)
        {
                try
                {
                    if (newTransaction)
                    {
                        ReinitServerContext();
                    }
                    return Trans_VychoziTypProKategorii(ktg_typ, ekoParams_ixs_typ, ixp_den);
                }
                catch (GException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw GetUnexpectedException(ex);
                }
                finally
                {
                    if (newTransaction)
                    {
                        CondDbDisconnect();
                    }
                }
            }


        /// <summary>
        /// 
        /// 29.08.5
        /// 
        /// Urci typ dokumentu pro kategorii a typ pro den dle typu nadrazeneho uzlu spisu
        /// 
        /// </summary>
        /// <param name="ktg_typ"></param>
        /// <param name="ixpNadrazeneho"></param>
        /// <param name="ixsTypNadrazeneho"></param>
        /// <returns></returns>
        private GString Trans_TypDleNadrazenehoTypu(GInt16 ktg_typ, GString ixpNadrazeneho, GString ixsTypNadrazeneho = null)
        {
            GString ixp_denNadrazeneho;
            // The parent's type is taken from the argument when given; otherwise it is read from
            // wflspid by the parent's ixp. The variable holds a type id despite its name.
            if(ixsTypNadrazeneho != null)
            {
                ixp_denNadrazeneho = ixsTypNadrazeneho;
            }
            else
            {
                ixp_denNadrazeneho = SelectImmediateString("SELECT ixs_typ FROM vas.wflspid WHERE ixp=?", ixpNadrazeneho);
            }

            // Candidates are subordinate types that ginvtyp allows under the parent's type, that
            // are active in sslstyp and that belong to the requested category. The ordering puts
            // the category's default type ahead of the others and then newer ginvtyp changes, so
            // it decides which candidate is returned.
            GString typ = SelectImmediateString(@"SELECT ixs_typ_pod
,(SELECT 1 FROM vas.ginskat WHERE ktg_typ=? AND ixs_typ_def=ixs_typ_pod) is_def
 FROM vas.ginvtyp v
 JOIN vas.sslstyp s ON ixs_typ=ixs_typ_pod AND s.aktivita=100
 WHERE ixs_typ_nad=? AND v.aktivita=100
 AND s.ktg_typ=?
 ORDER BY is_def DESC, v.dat_zmena DESC", ktg_typ, ixp_denNadrazeneho, ktg_typ);

            // With no candidate, the method falls back to the category default without an explicit
            // type or day, so only the ginskat lookup and the sslstyp check apply.
            if (typ.IsBlank(true))
            {
                return Trans_VychoziTypProKategorii(ktg_typ);
            }

            return typ;
        }

        /// <summary>
        /// Public entry point; the interface call always passes newTransaction true.
        /// </summary>
        public GString TypDleNadrazenehoTypu(GInt16 ktg_typ, GString ixpNadrazeneho, GString ixsTypNadrazeneho = null, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_TypDleNadrazenehoTypu(ktg_typ, ixpNadrazeneho, ixsTypNadrazeneho);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        GString IGTypDokumentu.TypDleNadrazenehoTypu(GInt16 ktg_typ, GString ixpNadrazeneho, GString ixsTypNadrazeneho) => TypDleNadrazenehoTypu(ktg_typ, ixpNadrazeneho, ixsTypNadrazeneho, true);
    }

}
