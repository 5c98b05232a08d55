using System;
using System.Data;
using System.Diagnostics;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System.CodeDom.Compiler;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Esu.Interface;
using System.Linq;
//using Database; // no part declares a namespace Database
using Telvovio.Wfl.Interface;

namespace Telvovio.Eko.Server
{
    public class GSmlData: GEkoBaseAppLogic, ELDENIAServerGenerator482, IGSmlData
    {
        /**<summary>
        Metoda načte info o smlouvách zadaném klíčem (ICO, UCS, IXP_SML) a poslední aktuální smlouvě v roce.
        <param name="realizator" type="GString">CIS_REAL</param>
        <param name="knihaSml" type="GString">IXP_DEN</param>
        <param name="agendoveCislo" type="GString">detailní hledání agendovým číslo v datech AC_SML</param>
        </summary>*/
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        DataTable IGSmlData.GetSmlTable( GString ucs, // jako filtr se použije "" přesná shoda (není v JAVA)
        GString ico, // jako filtr se použije "" přesná shoda (není v JAVA)
        GInt16 rok, // rok běžné účetnosti
        GInt16 rokFinancovani, // rok financování : větší nebo rovno od a menší rovno do 
        GString agendoveCislo, GString knihaSml, GString realizator, GString dodavatel, GString ixp_sml, GEStavSmlouvy stavSmlouvy)        
        {
            return GetSmlTable( ucs,
        ico, 
        rok, 
        rokFinancovani, 
        agendoveCislo, knihaSml, realizator, dodavatel, ixp_sml, stavSmlouvy, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public DataTable GetSmlTable( GString ucs, // jako filtr se použije "" přesná shoda (není v JAVA)
        GString ico, // jako filtr se použije "" přesná shoda (není v JAVA)
        GInt16 rok, // rok běžné účetnosti
        GInt16 rokFinancovani, // rok financování : větší nebo rovno od a menší rovno do 
        GString agendoveCislo, GString knihaSml, GString realizator, GString dodavatel, GString ixp_sml, GEStavSmlouvy stavSmlouvy, bool newTransaction = false)
        {
            try {  if (newTransaction) { ReinitServerContext(); } 
return Trans_GetSmlTable(ucs, ico, rok, rokFinancovani, agendoveCislo, knihaSml, realizator, dodavatel, ixp_sml, stavSmlouvy); }
            catch (GException) {throw; }
            catch (Exception exc) {throw GetUnexpectedException(exc); }
            finally {  if (newTransaction) { CondDbDisconnect(); } }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GSmlapidDataSet.SeznamDataTable IGSmlData.GetSmlTable2( GFilter<FilterSmlSeznam>[] filters)
        {
            return GetSmlTable2( filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GSmlapidDataSet.SeznamDataTable GetSmlTable2( GFilter<FilterSmlSeznam>[] filters, bool newTransaction = false)
        {
            try {  if (newTransaction) { ReinitServerContext(); } 
return Trans_GetSmlTable2(filters); }
            catch (GException) {throw; }
            catch (Exception exc) {throw GetUnexpectedException(exc); }
            finally {  if (newTransaction) { CondDbDisconnect(); } }
        }

        /**<summary>
        Metoda načte seznam deníků specifických smluv
        <param name="rok" type="GInt16">Rok deníku</param>
        <param name="filterAktivitaLess900" type="GBool">Pokud true, zobrazuji se jen deníky s aktivitou menší než 900</param>
        </summary>*/
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public DataTable GetSmlDenikTable( GInt16 rok, bool filterAktivitaLess900, bool newTransaction = false)
        {
            try {  if (newTransaction) { ReinitServerContext(); } 
return Trans_GetSmlDenikTable(rok, filterAktivitaLess900); }
            catch (GException) {throw; }
            catch (Exception exc) {throw GetUnexpectedException(exc); }
            finally {  if (newTransaction) { CondDbDisconnect(); } }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GSmlspolDataSet.SeznamDataTable IGSmlData.VratPolozkySmlouvy( GFilter<FilterSmlPolSeznam>[] filters, GString ico, GString ucs, GString nks, int acSml)
        {
            return VratPolozkySmlouvy( filters, ico, ucs, nks, acSml, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GSmlspolDataSet.SeznamDataTable VratPolozkySmlouvy( GFilter<FilterSmlPolSeznam>[] filters, GString ico, GString ucs, GString nks, int acSml = 0, bool newTransaction = false)
        {
            try {  if (newTransaction) { ReinitServerContext(); } 
return Trans_VratPolozkySmlouvy(filters, ico, ucs, nks, acSml); }
            catch (GException) {throw; }
            catch (Exception exc) {throw GetUnexpectedException(exc); }
            finally {  if (newTransaction) { CondDbDisconnect(); } }
        }

        /**<summary>
        <param name="ixp" type="GString">IXP_SML</param>
        Vrátí KTG_TYP zadané smlouvy
        </summary>*/
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt16 IGSmlData.GetKtgTyp(GString ixp)
        {
            return GetKtgTyp( ixp, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 GetKtgTyp( GString ixp, bool newTransaction = false)
        {
            try {  if (newTransaction) { ReinitServerContext(); } 
return Trans_GetKtgTyp(ixp); }
            catch (GException) {throw; }
            catch (Exception exc) {throw GetUnexpectedException(exc); }
            finally {  if (newTransaction) { CondDbDisconnect(); } }
        }

        /**<summary>
        Metoda načte info o smlouvách zadaném klíčem (ICO, UCS, IXP_SML) a poslední aktuální smlouvě v roce.
        <param name="realizator" type="GString">CIS_REAL</param>
        <param name="knihaSml" type="GString">IXP_DEN</param>
        <param name="agendoveCislo" type="GString">detailní hledání agendovým číslo v datech AC_SML</param>
        </summary>*/
        public DataTable Trans_GetSmlTable( GString ucs, // jako filtr se použije "" přesná shoda (není v JAVA)
        GString ico, // jako filtr se použije "" přesná shoda (není v JAVA)
        GInt16 rok, // rok běžné účetnosti
        GInt16 rokFinancovani, // rok financování : větší nebo rovno od a menší rovno do 
        GString agendoveCislo, GString knihaSml, GString realizator, GString dodavatel, GString ixp_sml, GEStavSmlouvy stavSmlouvy)
        {
            string sql = @"SELECT DISTINCT smlapid.ixp_sml_pri," +
                            "smlapid.ico,smlapid.ucs,smlapid.nks,smlapid.c_mena,smlapid.c, " +
                            "(select mena_zkr from vas.ekocmen ekocmen where ekocmen.mena = smlapid.mena ) mena_txt, " +
                            "smlapid.dat_uzavreni, smlapid.dat_ucinnost, smlapid.dat_platnost, " +
                            "( select ginsfun.nazev_ref from vas.ginsfun ginsfun where ginsfun.ixs_fun = smlapid.ixs_fun_vyriz ) ixs_fun_vyriz_txt, " +
                                      "( select ginsfun.nazev_ref from vas.ginsfun ginsfun where ginsfun.ixs_fun = smlapid.ixs_fun_ref ) ixs_fun_ref_txt, " + 
                            "smlapid.cis_real, smlapid.fin_od, smlapid.fin_do, smlapid.sml_stav, smlapid.sgn_stav, smlapid.ac_ver_zak, smlapid.popis, " +
                            "smlapid.nazev,smlapid.ac_sml,smlspid.popis popis2, " +
                            "( select ginsesu.rc from vas.ginsesu ginsesu where ginsesu.ixs_esu = smlspid.ixs_esu ) rc_esu, " +
                            "( select ginsesu.esu_txt from vas.ginsesu ginsesu where ginsesu.ixs_esu = smlspid.ixs_esu ) ixs_esu_txt, " +
                            "smlspid.ico_esu, smlspid.bu_ci, smlspid.sk_ci, smlapid.ktg_sml, smlspid.bu_vl, smlspid.sk_vl " +
                           "FROM vas.smlapid smlapid, vas.smlspid smlspid " ;
            
            GWhereBuilder where = new GWhereBuilder();
            
            #region Filtry pro SQL
            
            if (ixp_sml.IsNullOrWhiteSpace == false)
                where.Add("smlapid.ixp_sml_pri = ?", ixp_sml);
            
            where.Add("smlapid.ico = ?", ico);
            where.Add("smlapid.ucs = ?", ucs);
            where.Add("smlapid.ixp_sml_pri = smlspid.ixp_sml_pri");
            where.Add("smlspid.ktg_typ != ?", new GInt16(1692));

            if (((GDbType)rokFinancovani).IsNull == false && rokFinancovani != 0)
            {   // financovaní musí růst se zapínáním čísel roku - jinak nelze hledat financování od =2020 do = 2022
                where.Add("smlapid.fin_od <= ?", rokFinancovani);
                where.Add("smlapid.fin_do >= ?", rokFinancovani);
            }

            // stav smlouvy - 0 : neomezovat
            if (stavSmlouvy == GEStavSmlouvy.SmlouvaZalozena)
            {
                where.Add("smlspid.sml_stav = 10");
            }
            else if (stavSmlouvy == GEStavSmlouvy.Evidovano)
            {
                where.Add("smlspid.sml_stav = 20");
            }
            else if (stavSmlouvy == GEStavSmlouvy.SmlouvaUzavrena)
            {
                where.Add("smlspid.sml_stav = 30");
            }
            else if (stavSmlouvy == GEStavSmlouvy.SmlouvaVyrizovana)
            {
                where.Add("smlspid.sml_stav IN (20,30)");
            }
            else if (stavSmlouvy == GEStavSmlouvy.SmlouvaVymazana)
            {
                where.Add("smlspid.sml_stav = 50");
            }

            if (((GDbType)rok).IsNull == false && rok != 0)
                where.Add("smlspid.rok = ?", rok);
            
            if (agendoveCislo.IsNullOrWhiteSpace == false)
                where.Add("smlapid.ac_sml", OperatorEnum.Like, agendoveCislo);
            
            if (knihaSml.IsNullOrWhiteSpace == false)
                where.Add("smlspid.ixp_den = ?", knihaSml);
            
            if (realizator.IsNullOrWhiteSpace == false)
                where.Add("smlspid.cis_real = ?", realizator);
            
            if (dodavatel.IsNullOrWhiteSpace == false)
                where.Add("smlspid.ixp in ( select ixp from vas.smlsesu e where e.ixs_esu in ( " + 
                    "select ixs_esu from vas.ginsesu ginsesu where ixs_prev in( " + 
                        "select ixs_prev from vas.ginsesu ginsesu where ixs_esu = ?)))", dodavatel);
            #endregion



            GSmlapidDataSet.SeznamDataTable result = new GSmlapidDataSet().Seznam;
            FillDataTable(result, sql, where, @"ORDER BY smlapid.ico, smlapid.ucs, smlapid.ac_sml");
            
            return result;
        }

        public GSmlapidDataSet.SeznamDataTable Trans_GetSmlTable2(GFilter<FilterSmlSeznam>[] filters)
        {
            GSmlapidDataSet.SeznamDataTable result = new GSmlapidDataSet().Seznam;

            bool bKtgTyp1692 = true;
            foreach (GFilter<FilterSmlSeznam> filter in filters)
            {
                if ((filter.FilterId == FilterSmlSeznam.ktg_typ) && 
                    (filter.ContainsValue((GInt16)(-1))) )
                {
                    bKtgTyp1692 = false;
                }
            }

            if (bKtgTyp1692)
            {
                string SQL = @"SELECT DISTINCT smlapid.ixp_sml_pri,smlapid.ico,smlapid.ucs,smlapid.nks,smlapid.c_mena,smlapid.c, " + 
                            "( select mena_zkr from vas.ekocmen ekocmen where ekocmen.mena = smlapid.mena ) mena_txt, " +
                            "smlapid.dat_uzavreni,smlapid.dat_ucinnost,smlapid.dat_platnost, " + 
                            "( select ekosrea.nazev from vas.ekosrea ekosrea where ekosrea.ico = smlapid.ico and ekosrea.cis_real = smlapid.cis_real) cis_real_txt, " +
                            "( select ginsfun.nazev_rf from vas.ginsfun ginsfun where ginsfun.ixs_fun = smlapid.ixs_fun_vyriz ) ixs_fun_vyriz_txt, " +
                            "( select ginsfun.nazev_rf from vas.ginsfun ginsfun where ginsfun.ixs_fun = smlapid.ixs_fun_ref ) ixs_fun_ref_txt, " +
                            "smlapid.cis_real,smlapid.fin_od,smlapid.fin_do,smlapid.sml_stav,smlapid.sgn_stav,smlapid.ac_ver_zak,smlapid.popis, " + 
                            "smlapid.nazev,smlapid.ac_sml,smlspid.popis popis2, " + 
                            "smlspid.ac ac, " +
                            "( select ginsesu.rc from vas.ginsesu ginsesu where ginsesu.ixs_esu = smlspid.ixs_esu ) rc_esu, " +
                            "( select ginsesu.esu_txt from vas.ginsesu ginsesu where ginsesu.ixs_esu = smlspid.ixs_esu ) ixs_esu_txt, " + 
                            "( select ginsesu.ixs_prev from vas.ginsesu ginsesu where ginsesu.ixs_esu = smlspid.ixs_esu ) ixs_prev, " + 
                            "( select smlsden.rok from vas.smlsden smlsden where smlsden.ixp_den = smlspid.ixp_den) rok_smlsden, " + 
                            "( select smlsden.nazev from vas.smlsden smlsden where smlsden.ixp_den = smlspid.ixp_den) nazev_smlsden, " +
                            "( select ginckat.ktg_typ_txt from vas.ginckat ginckat where ginckat.ktg_typ = smlspid.ktg_typ) ktg_typ_txt, " +
                            "smlspid.ico_esu,smlspid.bu_ci,smlspid.sk_ci,smlapid.ktg_sml, " +
                            "smlspid.rok, smlspid.ixs_esu, smlspid.kurz, smlspid.vs, smlspid.ktg_typ, smlspid.typ_pen, smlspid.typ_spo, smlspid.c_spo, smlspid.c_sazba_pen, smlspid.proc_spo, smlspid.proc_sazba_pen, " + 
                            "smlspid.priz_spo, smlspid.priz_uroc, smlspid.zak_upr " + 
                            "FROM vas.smlapid smlapid, vas.smlspid smlspid";

                GWhereBuilder sqlWhere = VytvorWhereSml(filters);

                if (filters.Contains(FilterSmlSeznam.IXS_FUN))
                {
                    SQL += ", vas.wflspid wflspid";
                    sqlWhere.Add("smlspid.ixp = wflspid.ixp");     
                }
                
                string sqlAdd = "";
                IGDbType[] sqlAddValues = null;

                foreach (var v in filters)
                {
                    if (v.FilterId == FilterSmlSeznam.USER_EKO)
                    {
                        string ico = "";
                        string ucs = "";
                        if (filters.Contains(FilterSmlSeznam.ico))
                        {
                            ico = filters.Find(FilterSmlSeznam.ico).Value.ToString();
                        }
                        else
                        {
                            ico = (string)EkoParams.Ico;
                        }
                        if (filters.Contains(FilterSmlSeznam.ucs))
                        {
                            ucs = filters.Find(FilterSmlSeznam.ucs).Value.ToString();
                        }
                        else
                        {
                            ucs = (string)EkoParams.Ucs;
                        }
                        sqlAdd = "smlapid.cis_real  in ( select r.cis_real from vas.ekosrea r where r.ico = ? and r.aktivita = 100 and r.uus in ( select f.uus from vas.ekovfus f " + 
                                "where f.ico = ? and f.ucs = ? and f.ixs_fun = ? and f.aktivita = 100 and f.dat_od <= " + DBConst.Sysdate + " and f.dat_do >= " + DBConst.Sysdate + " ) )";
                        sqlAddValues = new IGDbType[] { (GString)ico, (GString)ico, (GString)ucs, (GString)(v.Value == null ? "" : v.Value.ToString()) };
                    }
                }

                if (sqlAdd != "")
                    sqlWhere.Add(sqlAdd, sqlAddValues);

                //SELECT
                FillDataTable(result, SQL, sqlWhere, @" ORDER BY smlapid.ico, smlapid.ucs,smlapid.ac_sml");

                foreach (GSmlapidDataSet.SeznamRow row in result)
                {
                    GString ixpSmlPr = row.ixp_sml_pri;
                    
                    if (SelectImmediateInt16("SELECT count(*) FROM vas.smlspid s WHERE s.ixp = ? AND s.num_dod > 0", ixpSmlPr) > 0)
                    {
                        GInt32 maxCD = SelectImmediateInt32("SELECT max(p.cislo_dod) FROM vas.smlspid p WHERE p.ixp_sml_pri = ? AND p.ktg_typ = 1692 AND p.sml_stav = 30 AND p.ixs_esu <> '0000SE00000M'", ixpSmlPr);
                        if (!((GDbType)maxCD).IsNull)
                        {
                            GString pom2 = SelectImmediateString("SELECT s.ixs_esu FROM vas.smlspid s WHERE s.ixp_sml_pri = ? AND s.cislo_dod = ?", ixpSmlPr, maxCD);
                            DataTable tmp = new DataTable();
                            FillDataTable(tmp, "SELECT rc, esu_txt, ico, ixs_prev" +
                                                " FROM vas.ginsesu ginsesu WHERE ixs_esu = ?", pom2);
                            if (tmp.Rows.Count > 0)
                            {
                                DataRow line = tmp.Rows[0];
                                row.ixs_esu = pom2;
                                row.ixs_esu_txt = line["esu_txt"].ToString();
                                row.rc_esu = line["rc"].ToString();
                                row.ico_esu = line["ico"].ToString();
                                row.ixs_prev = line["ixs_prev"].ToString();
                            }
                        }

                        if (row.ktg_typ >= (GInt16)1630 && row.ktg_typ <= (GInt16)1660)
                        {
                            GInt32 maxCD1 = SelectImmediateInt32("SELECT max(p.cislo_dod) FROM vas.smlspid p where p.ixp_sml_pri = ? and p.ktg_typ=1692 and p.sml_stav=30 and p.zak_upr > 0", ixpSmlPr);
                            if (!((GDbType)maxCD1).IsNull)
                            {
                                DataTable tmp = new DataTable();
                                string sql = "SELECT s.typ_pen, s.c_sazba_pen, s.proc_sazba_pen, s.priz_uroc, s.zak_upr FROM vas.smlspid s where s.ixp_sml_pri = ? AND s.cislo_dod = ?";
                                FillDataTable(tmp, sql, ixpSmlPr, maxCD1);
                                if (tmp.Rows.Count > 0)
                                {
                                    DataRow line = tmp.Rows[0];
                                    row.typ_pen = GInt16.Parse(line["typ_pen"].ToString());
                                    row.c_sazba_pen = GDecimal.Parse(line["c_sazba_pen"].ToString());
                                    row.proc_sazba_pen = GDecimal.Parse(line["proc_sazba_pen"].ToString());
                                    row.priz_uroc = GInt16.Parse(line["priz_uroc"].ToString());
                                    row.zak_upr = GInt16.Parse(line["zak_upr"].ToString());
                                }
                            }

                            GInt32 maxCD2 = SelectImmediateInt32("SELECT max(p.cislo_dod) FROM vas.smlspid p where p.ixp_sml_pri = ? AND p.ktg_typ=1692 and p.sml_stav=30 and p.typ_spo > 0", ixpSmlPr);
                            if (!((GDbType)maxCD2).IsNull)
                            {
                                DataTable tmp = new DataTable();
                                string sql = "SELECT s.typ_spo, s.c_spo, s.proc_spo, s.priz_spo FROM vas.smlspid s WHERE s.ixp_sml_pri = ? AND s.cislo_dod = ?";
                                FillDataTable(tmp, sql, ixpSmlPr, maxCD2);
                                if (tmp.Rows.Count > 0)
                                {
                                    DataRow line = tmp.Rows[0];
                                    row.typ_spo = GInt16.Parse(line["typ_spo"].ToString());
                                    row.c_spo = GDecimal.Parse(line["c_spo"].ToString());
                                    row.proc_spo = GDecimal.Parse(line["proc_spo"].ToString());
                                    row.priz_spo = GInt16.Parse(line["priz_spo"].ToString());
                                }
                            }
                        }
                    }
                }
                    
            }
            
            return result;
        }
        
        private GString GetNks(GFilter<FilterSmlSeznam>[] filters)
        {
            GString nks = null;
            foreach (var filter in filters)
            {
                if (filter.FilterId == FilterSmlSeznam.nks)
                    nks = (GString)filter.Value;
            }
            if (nks == null || nks.IsNullOrWhiteSpace)
                nks = EkoParams.Nks;
            if (nks == null || nks.IsNullOrWhiteSpace)
                nks = EkoParams.NksVl;
            return nks;
        }

        private GString GetNks(GString nks)
        {
            if (nks == null || nks.IsNullOrWhiteSpace)
                nks = EkoParams.Nks;
            if (nks == null || nks.IsNullOrWhiteSpace)
                nks = EkoParams.NksVl;
            return nks;
        }
        
        public GWhereBuilder VytvorWhereSml(GFilter<FilterSmlSeznam>[] filters)
        {
            string join = "";
            GWhereBuilder sqlWhereJinak = new GWhereBuilder();
            foreach (GFilter<FilterSmlSeznam> filter in filters)
            {
                switch (filter.FilterId)                
                {   
                    case FilterSmlSeznam.IXS_ESU:
                        GWhereBuilder tmpe = new GWhereBuilder();
                        tmpe.Add(new GWhere("ixs_esu", filter));                   
                        sqlWhereJinak.Add("smlapid.ixp_sml_pri IN (SELECT ixp_sml_pri FROM vas.smlsesu e WHERE e.ixs_esu IN (SELECT ixs_esu FROM vas.ginsesu ginsesu WHERE ixs_eko IN (SELECT ixs_eko FROM vas.ginsesu ginsesu WHERE ixs_prev IN(SELECT ixs_prev FROM vas.ginsesu ginsesu WHERE " + tmpe.WhereQM + "))) AND e.aktivita = 100 " + join + " )", tmpe.WhereValues);
                        
                        break;

                    case FilterSmlSeznam.NAIL_KTG_TYP:
                        if ((GInt16)filter.Value == (GInt16)10)
                        {
                            join = " and e.typ_vazby IN (2, 10)";
                        }
                        else if ((GInt16)filter.Value == (GInt16)20)
                        {
                            join = " and e.typ_vazby IN (2, 20)";
                        }
                        else
                        {
                            join = " and e.typ_vazby IN (2, 10, 20)";
                        }
                        break;
                }
            }

            bool filterKtgTypy = true;
            GWhereBuilder sqlWhere = new GWhereBuilder();
            foreach (GFilter<FilterSmlSeznam> filter in filters)
            {
                switch (filter.FilterId)
                {
                    case FilterSmlSeznam.USER_EKO:
                    case FilterSmlSeznam.nks:
                    case FilterSmlSeznam.IXS_ESU:
                    case FilterSmlSeznam.NAIL_PLATNE_POLOZKY:
                    case FilterSmlSeznam.PLATNE_POLOZKY:
                    case FilterSmlSeznam.NAIL_PLATNOST_NETERMINOVANA_LPR:
                        break;

                    case FilterSmlSeznam.num_obj:
                        sqlWhere.Add(new GWhere("smlspid.num_obj", filter));
                        break;

                    case FilterSmlSeznam.ktg_typ:
                        if (sqlWhereJinak.Count > 0)
                        {
                            if (filter.ContainsValue((GInt16)1690) || filter.ContainsValue((GInt16)1684))
                            {
                                sqlWhereJinak.Add(new GWhere("smlspid.ktg_typ", filter));
                                GWhereBuilder vsgw = null;
                                if (filter.ContainsValue((GInt16)1690) && !filter.ContainsValue((GInt16)1684))
                                    vsgw = new GWhereBuilder(new GWhere("smlspid.ktg_typ=1690"));

                                if (!filter.ContainsValue((GInt16)1690) && filter.ContainsValue((GInt16)1684))
                                    vsgw = new GWhereBuilder(new GWhere("smlspid.ktg_typ=1684"));

                                if (filter.ContainsValue((GInt16)1690) && filter.ContainsValue((GInt16)1684))
                                    vsgw = new GWhereBuilder(new GWhere("smlspid.ktg_typ IN(1684, 1690)"));

                                sqlWhere.AddOr(sqlWhereJinak, vsgw);
                                sqlWhereJinak.Clear();
                            }
                            else
                            {
                                sqlWhere.Add(new GWhere("smlspid.ktg_typ", filter));
                            }
                        }
                        else
                        {
                            sqlWhere.Add(new GWhere("smlspid.ktg_typ", filter));
                        }

                        filterKtgTypy = false;
                        break;

                    case FilterSmlSeznam.NAIL_KTG_TYP:  
                        if ((GInt16)filter.Value == (GInt16)10)
                        {
                            sqlWhere.Add(new GWhere("smlspid.ktg_typ >= 1600 and smlspid.ktg_typ < 1630"));
                        }
                        else if ((GInt16)filter.Value == (GInt16)20)
                        {
                            sqlWhere.Add(new GWhere("smlspid.ktg_typ >= 1630 and smlspid.ktg_typ <= 1660"));
                        }
                        filterKtgTypy = false;
                        break;
                    case FilterSmlSeznam.NAIL_KTG_TYP_ROZPIS:
                        if ((GInt16)filter.Value == (GInt16)10)
                        {
                            sqlWhere.Add(new GWhere("smlspid.ktg_typ not in (1622, 1624, 1652, 1654)"));
                        }
                        else if ((GInt16)filter.Value == (GInt16)20)
                        {
                            sqlWhere.Add(new GWhere("smlspid.ktg_typ in (1622, 1624, 1652, 1654)"));
                        }
                        else if ((GInt16)filter.Value == (GInt16)30)
                        {
                            sqlWhere.Add(new GWhere("smlspid.ktg_typ in (1690)"));
                        }
                        else if ((GInt16)filter.Value == (GInt16)40)
                        {
                            sqlWhere.Add(new GWhere("smlspid.ktg_typ in (1691)"));
                        }
                        filterKtgTypy = false;
                        break;
                    
                    case FilterSmlSeznam.USER_MANAGER_IXS_FUN_VYRIZ:
                        sqlWhere.Add(GWhere.Exists("Select 1 from vas.smlvavk smlvavk Where smlvavk.ixs_fun_vyriz = ? and smlapid.ixp_sml_pri = smlvavk.ixs_sml_pri and smlvavk.aktivita = 100", filter.Value));
                        break;
                    
                    case FilterSmlSeznam.USER_MANAGER_IXS_FUN_REF:
                        sqlWhere.Add(new GWhere("smlapid.ixs_fun_ref", filter));
                        break;
                    
                    case FilterSmlSeznam.IXS_FUN:
                        sqlWhere.Add(new GWhere("wflspid.ixs_fun_akt", filter));
                        break;
                    
                    case FilterSmlSeznam.IXP_SML:
                        sqlWhere.Add(new GWhere("smlapid.ixp_sml_pri", filter));                        
                        break;
                    
                    case FilterSmlSeznam.ico:
                        sqlWhere.Add(new GWhere("smlapid.ico", filter));
                        break;
                    
                    case FilterSmlSeznam.ucs:
                        sqlWhere.Add(new GWhere("smlapid.ucs", filter));
                        break;
                    
                    case FilterSmlSeznam.rok:
                        sqlWhere.Add(new GWhere("smlspid.rok", filter));
                        break;
                    
                    case FilterSmlSeznam.AC_SML:
                        sqlWhere.Add(new GWhere("smlapid.ac_sml", filter));
                        break;
                    
                    case FilterSmlSeznam.AC:
                        sqlWhere.Add(new GWhere("smlspid.ac", filter));
                        break;
                    
                    case FilterSmlSeznam.IXP_DEN:
                        sqlWhere.Add(new GWhere("smlspid.ixp_den", filter));
                        break;
                    
                    case FilterSmlSeznam.CIS_REAL:
                        sqlWhere.Add(GWhere.Exists("SELECT 1 from vas.smlvavk smlvavk WHERE smlvavk.cis_real = ? and smlapid.ixp_sml_pri = smlvavk.ixs_sml_pri and smlvavk.aktivita = 100", filter.Value));
                        break;
                    
                    case FilterSmlSeznam.sml_stav:
                        sqlWhere.Add(new GWhere("smlapid.sml_stav", filter));
                        break;
                    
                    case FilterSmlSeznam.SML_SIGN:
                        sqlWhere.Add(new GWhere("smlapid.ktg_sml IN (10, 20, 50, 60, 84, 85, 90, 91)"));
                        break;
                    
                    case FilterSmlSeznam.SML_SIGN_MAN:
                        sqlWhere.Add(new GWhere("smlapid.ktg_sml IN (10, 50, 90, 91)"));
                        break;
                    
                    case FilterSmlSeznam.SML_SIGN_FIANCATOR:
                        sqlWhere.Add(new GWhere("smlapid.ktg_sml IN (20, 60, 84, 85)"));
                        break;

                    default:
                        //řeším filtr, který nemám naprogramovaný

                        sqlWhere.Add(new GWhere("smlapid." + filter.FilterId.ToString(), filter));
                        break;
                }    
            }

            sqlWhere.UnionWithBuilder(sqlWhereJinak);

            //výsledek je závislý na tomto filtru - neznám smysl, ale maji se tím neměnit výsledky u starých verzí
            if (filters.Contains(FilterSmlSeznam.PLATNE_POLOZKY))
            {
                string[] words = filters.Find(FilterSmlSeznam.PLATNE_POLOZKY).Value.ToString().Split('|');
                GString ico = filters.Find(FilterSmlSeznam.ico).Value as GString;
                GString ucs = filters.Find(FilterSmlSeznam.ucs).Value as GString;

                var wherePole = VytvorWhereNaPouzitelnePolozky(words, ico, ucs, GetNks(filters), true);
                sqlWhere.Add("EXISTS (SELECT 1 FROM vas.smlspol smlspol WHERE smlapid.ixp_sml_pri = smlspol.ixp AND " + wherePole.WhereQM + ")", wherePole.WhereValues);
            }
            else if (filters.Contains(FilterSmlSeznam.NAIL_PLATNE_POLOZKY))
            {
                string[] words = filters.Find(FilterSmlSeznam.NAIL_PLATNE_POLOZKY).Value.ToString().Split('|');
                GString ico = filters.Find(FilterSmlSeznam.ico).Value as GString;
                GString ucs = filters.Find(FilterSmlSeznam.ucs).Value as GString;

                var wherePole = VytvorWhereNaPouzitelnePolozky(words, ico, ucs, GetNks(filters), false);
                sqlWhere.Add("EXISTS (SELECT 1 FROM vas.smlspol WHERE smlapid.ixp_sml_pri = ixp AND " + wherePole.WhereQM + ")", wherePole.WhereValues);
            }
            else if (filters.Contains(FilterSmlSeznam.NAIL_PLATNOST_NETERMINOVANA_LPR))
            {
                GFilter<FilterSmlSeznam> pom = (filters.Find(FilterSmlSeznam.NAIL_PLATNOST_NETERMINOVANA_LPR));
                string pomAdd = "";
                if (filters.Contains(FilterSmlSeznam.NAIL_PLATNOST_NETERMINOVANA_LPR_JEN_CEPO))
                    pomAdd = " AND p.c > p.c_fak + p.c_obj_sml";
                sqlWhere.Add("EXISTS (SELECT 1 FROM vas.smlspol p WHERE p.ixp = smlapid.ixp_sml_pri AND p.rok = ? AND p.up_stav < 90" + pomAdd + " )", (GInt16)pom.Value);
            }
            
            if (filterKtgTypy)
            {
                sqlWhere.Add("smlspid.ktg_typ != 1692");
            }
            
            sqlWhere.Add("smlapid.ixp_sml_pri = smlspid.ixp_sml_pri");
                        
            return sqlWhere;
        }
        
        public GWhereBuilder VytvorWhereNaPouzitelnePolozky(string[] values, GString ico, GString ucs, GString nks, bool celaVeta)
        {
            GWhereBuilder sqlWherePolozky = new GWhereBuilder();
            if (values[1] != null && !string.IsNullOrWhiteSpace(values[1]))
            {
                sqlWherePolozky.Add(new GWhere("rok", OperatorEnum.Equals, GInt16.Parse(values[1])));
            }
            
            if (values[2] != null && !string.IsNullOrWhiteSpace(values[2]))
            {
                sqlWherePolozky.Add(new GWhere("uea_rr", OperatorEnum.Equals, GString.Parse(values[2])));
            }
            
            if (values[3] != null && !string.IsNullOrWhiteSpace(values[3]))
            {
                sqlWherePolozky.Add(new GWhere("ueb_rr", OperatorEnum.Equals, GString.Parse(values[3])));
            }
            
            if (celaVeta)
            {
                nks = GetNks(nks);
                bool l_bKladnaChyba = false;

                string hlaseni = "";
                if (RozsirenaUcetniVeta)
                {
                    gspg_ekosmsr524 l_osp = new gspg_ekosmsr524(Database);
                    l_osp.SetInParams(SessionInfo.LogPorCislo, ComMode(true),
                        GInt16.Parse(values[1]), ico, ucs, nks,
                        GString.Parse(values[4]), GString.Parse(values[5]), GString.Parse(values[7]), GString.Parse(values[8]), GString.Parse(values[9]),
                        GString.Parse(values[10]), GString.Parse(values[11]), GString.Parse(values[12]), GString.Parse(values[13]), GString.Parse(values[14]),
                        GString.Parse(values[15]), GString.Parse(values[16]), GString.Parse(values[17]), GString.Parse(values[18]), GString.Parse(values[19]),
                        GString.Parse(values[20]), GString.Parse(values[21]), GString.Parse(values[22]), GString.Parse(values[23]), GString.Parse(values[24]),
                        GString.Parse(values[25]), GString.Parse(values[26]), GString.Parse(values[27]), GString.Parse(values[28]));
                    l_osp.CheckResult += delegate(object sender, System.ComponentModel.CancelEventArgs e)
                    {
                        if (l_osp.GinErrCode > 0)
                        {
                            l_bKladnaChyba = true;
                            e.Cancel = true;
                        }
                    };
                    l_osp.Execute();
                    if (!l_bKladnaChyba)
                    {
                        values[ 4]  = (string)l_osp.o_uea;
                        values[ 5]  = (string)l_osp.o_ueb;
                        values[ 7]  = (string)l_osp.o_uec;
                        values[ 8]  = (string)l_osp.o_ued;
                        values[ 9]  = (string)l_osp.o_uee;
                        values[10] = (string)l_osp.o_uef;
                        values[11] = (string)l_osp.o_ueg;
                        values[12] = (string)l_osp.o_ueh;
                        values[13] = (string)l_osp.o_uei;
                        values[14] = (string)l_osp.o_uej;
                        values[15] = (string)l_osp.o_te0;
                        values[16] = (string)l_osp.o_te1;
                        values[17] = (string)l_osp.o_te2;
                        values[18] = (string)l_osp.o_te3;
                        values[19] = (string)l_osp.o_te4;
                        values[20] = (string)l_osp.o_uek;
                        values[21] = (string)l_osp.o_uel;
                        values[22] = (string)l_osp.o_uem;
                        values[23] = (string)l_osp.o_uen;
                        values[24] = (string)l_osp.o_te5;
                        values[25] = (string)l_osp.o_te6;
                        values[26] = (string)l_osp.o_te7;
                        values[27] = (string)l_osp.o_te8;
                        values[28] = (string)l_osp.o_te9;
                    }
                    else if (l_osp.GinErrCode != 10)
                    {

                        hlaseni = l_osp.GinTxtErr.Trim().ToString().Replace('#', ' ');
                        hlaseni = hlaseni.Replace(@"\n", Environment.NewLine).TrimStart();
                    }
                }
                else
                {
                    gspg_ekosmsr64 l_osp = new gspg_ekosmsr64(Database);
                    l_osp.SetInParams(SessionInfo.LogPorCislo, ComMode(true),
                        GInt16.Parse(values[1]), ico, ucs, nks,
                        GString.Parse(values[4]), GString.Parse(values[5]), GString.Parse(values[7]), GString.Parse(values[8]), GString.Parse(values[9]), 
                        GString.Parse(values[10]), GString.Parse(values[11]), GString.Parse(values[12]), GString.Parse(values[13]), GString.Parse(values[14]), 
                        GString.Parse(values[15]), GString.Parse(values[16]), GString.Parse(values[17]), GString.Parse(values[18]), GString.Parse(values[19]));
                    l_osp.CheckResult += delegate(object sender, System.ComponentModel.CancelEventArgs e)
                    {
                        if (l_osp.GinErrCode > 0)
                        {
                            l_bKladnaChyba = true;
                            e.Cancel = true;
                        }
                    };
                    l_osp.Execute();
                    if (!l_bKladnaChyba)
                    {
                        values[ 4]  = (string)l_osp.o_uea;
                        values[ 5]  = (string)l_osp.o_ueb;
                        values[ 7]  = (string)l_osp.o_uec;
                        values[ 8]  = (string)l_osp.o_ued;
                        values[ 9]  = (string)l_osp.o_uee;
                        values[10] = (string)l_osp.o_uef;
                        values[11] = (string)l_osp.o_ueg;
                        values[12] = (string)l_osp.o_ueh;
                        values[13] = (string)l_osp.o_uei;
                        values[14] = (string)l_osp.o_uej;
                        values[15] = (string)l_osp.o_te0;
                        values[16] = (string)l_osp.o_te1;
                        values[17] = (string)l_osp.o_te2;
                        values[18] = (string)l_osp.o_te3;
                        values[19] = (string)l_osp.o_te4;
                    }
                    else if (l_osp.GinErrCode != 10)
                    {
                        hlaseni = l_osp.GinTxtErr.Trim().ToString().Replace('#', ' ');
                        hlaseni = hlaseni.Replace(@"\n", Environment.NewLine).TrimStart();
                    }
                }
                if (hlaseni != "")
                {
                    throw new GNonFatalException(2680016, 2680024, hlaseni);
                }
                for (int i = 2; i < EkoParams.EkoCfuSet.Count; i++)
                {
                    GEkoCfuItem tmp = EkoParams.EkoCfuSet[i];
                    string val = values[i + 5].Trim();
                    if (val.Length > 0)
                        sqlWherePolozky.Add(new GWhere((string)tmp.DbNazev, OperatorEnum.Equals, GString.Parse(val)));
                }
            }

            if (values[6] != "NULL")
            {
                GDecimal tmp = GDecimal.Parse(values[6]);
                if (tmp >= 0)
                    sqlWherePolozky.Add("(c - c_fak)", OperatorEnum.GreaterThan, tmp);
                else
                    sqlWherePolozky.Add("(c_fak)", OperatorEnum.GreaterThan, GDecimal.Parse(-1 * (decimal)tmp));
            }

            int cisloPos = 20;
            if (RozsirenaUcetniVeta)
                cisloPos = 29;
            if (values.Length > cisloPos && values[cisloPos] != "")
                sqlWherePolozky.Add("cislo", OperatorEnum.Equals, GInt32.Parse(values[cisloPos]));
            
            sqlWherePolozky.Add("up_stav < 90");
            if (values[0] == "10")
            {
                sqlWherePolozky.Add("priz_zaz IN (0, 10)");
            }
            else if (values[0] == "20" || values[0] == "25")
            {
                sqlWherePolozky.Add("priz_zaz IN (100, 110)");
            }
            return sqlWherePolozky;
        }

        /**<summary>
        Metoda načte seznam deníků specifických smluv
        <param name="rok" type="GInt16">Rok deníku</param>
        <param name="filterAktivitaLess900" type="GBool">Pokud true, zobrazuji se jen deníky s aktivitou menší než 900</param>
        </summary>*/
        public DataTable Trans_GetSmlDenikTable(GInt16 rok, bool filterAktivitaLess900)
        {
            GString sql = @"SELECT ixp_den, nazev FROM vas.smlsden ";
            GWhereBuilder sqlWhere = new GWhereBuilder();
            if (filterAktivitaLess900)
                sqlWhere.Add("aktivita < 900");

            if (((GDbType)rok).IsNull == false && rok != 0)
                sqlWhere.Add("rok = ?", rok);

            System.Data.DataTable result = new System.Data.DataTable();
            FillDataTable(result, (string)sql, sqlWhere);
            return result;
        }

        public GSmlspolDataSet.SeznamDataTable Trans_VratPolozkySmlouvy(
            GFilter<FilterSmlPolSeznam>[] filters,
            GString ico, GString ucs, GString nks, int acSml = 0)
        {
            GSmlspolDataSet.SeznamDataTable result = new GSmlspolDataSet().Seznam; 
                     
            string sql = @"SELECT s.ixp, s.rok, s.cislo, s.lic, s.cis_pol_pla, s.nazev, s.up_stav, s.c, " +
                "s.ico, s.ucs, s.nks, s.uea, s.ueb, s.uec, s.ued, s.uee, s.uef, s.ueg, s.ueh, s.uei, s.uej, s.te0, s.te1, s.te2, s.te3, s.te4,";
                
                if (RozsirenaUcetniVeta)
                   sql += " s.uek, s.uel, s.uem, s.uen, s.te5, s.te6, s.te7, s.te8, s.te9,";

                sql += @" s.sk_vl, s.bu_vl, s.c_fak, s.dat_zmena, s.zmenu_prov, s.dat_vznik, 
                s.c_obj_sml, s.drd, s.ixp_sml, s.rok_sml, s.cislo_sml, s.uea_rr, s.ueb_rr,
                s.ixs_pri, s.por_cis, s.typ_ag_blok, s.znam, s.xuete, s.priz_zaz" + (acSml == 1 ? ", a.ac_sml" : "") + " FROM vas.smlspol s " + (acSml == 1 ? ", vas.smlapid a" : "");

            GWhereBuilder sqlWhere = new GWhereBuilder();
            foreach (GFilter<FilterSmlPolSeznam> filter in filters)
            {
                if (filter.FilterId == FilterSmlPolSeznam.PLATNE_POLOZKY) //platné = nejen u smlouvy, ale § 222 platnost
                {
                    string[] words = filter.Value.ToString().Split('|');
                    sqlWhere = VytvorWhereNaPouzitelnePolozky(words, ico, ucs, GetNks(nks), false);
                }
                if (filter.FilterId == FilterSmlPolSeznam.PLATNE_POLOZKY_VE_SMLOUVE_RYCLY)
                {
                    string[] words = filter.Value.ToString().Split('|');
                    sqlWhere = VytvorWhereNaPouzitelnePolozky(words, ico, ucs, GetNks(nks), true);
                }
            }

            if (acSml == 1)
            {
                sqlWhere.Add("s.ixp = a.ixp_sml_pri");
            }

            foreach (GFilter<FilterSmlPolSeznam> filter in filters)
            {
                if (filter.FilterId != FilterSmlPolSeznam.PLATNE_POLOZKY &&
                        filter.FilterId != FilterSmlPolSeznam.PLATNE_POLOZKY_VE_SMLOUVE_RYCLY &&
                        filter.FilterId != FilterSmlPolSeznam.ico &&
                    filter.FilterId != FilterSmlPolSeznam.UCS)

                    sqlWhere.Add(new GWhere("s." + filter.FilterId.ToString(), filter));             
            }

            FillDataTable(result, sql, sqlWhere, @" ORDER BY s.rok DESC, s.cislo ASC");
            
            foreach(GSmlspolDataSet.SeznamRow row in result)
                row.bu_vl_txt = row.bu_vl.Trimmed + "/" + row.sk_vl.Trimmed;
            
            return result;
        }

        /**<summary>
        <param name="ixp" type="GString">IXP_SML</param>
        Vrátí KTG_TYP zadané smlouvy
        </summary>*/
        public GInt16 Trans_GetKtgTyp(GString ixp)
        {
            return SelectImmediateInt16("SELECT ktg_typ FROM vas.smlspid WHERE ixp = ?", ixp);
        }
    }
}
