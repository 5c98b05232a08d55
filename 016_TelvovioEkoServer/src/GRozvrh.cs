/*
 * Reads and writes the rozvrh data of the vas schema: uctsroz headers, the per-year owner links in
 * uctvroz (by ucs) and uctvrns (by nks), the kontace rows in uctdroz, their change history in
 * ucthroz and the import batches in uctsind. Read methods join fixed SQL text with GWhereBuilder
 * conditions and fill typed DataTables through the inherited FillDataTable. Save methods first run
 * an existence query, then an UPDATE or an INSERT built by GInsertUpdateBuilder. An import takes
 * the lock, opens an uctsind batch row and runs ImportRozvrhu once per expander group.
 * ImportRozvrhu builds its selection from the small *ToWhere helpers and calls the
 * gspg_rzvexpander procedures, then the batch row is closed. The RozsirenaUcetniVeta switch must
 * be read the same way by every select, insert and procedure call, because it decides whether the
 * extra uek–uen and te5–te9 columns take part.
 */
using Telvovio.General.ApplicationServer;
using System;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;
using System.Data;
using Telvovio.ControlsLogic.Server;
//using Database; // no part declares a namespace Database
using Telvovio.General;
using Telvovio.Eko.Interface;
using System.Linq;
//using Telvovio.Controls.XTable.Server; // namespace declared by no part
//using Telvovio.Security.SecurityExtension; // namespace declared by no part
//using Telvovio.Eko.Interface.FormIds; // namespace declared by no part

namespace Telvovio.Eko.Server
{
    [Version(50432935030)]
    public partial class GRozvrh : GEkoBaseAppLogic, IGRozvrh
    {
        /// <summary>
        /// Backing field for AdrGlobals. It stays null until the property is first read, so an
        /// instance that never imports never builds a GAdrGlobals.
        /// </summary>
        private GAdrGlobals m_oAdrGlobals;
        
        /// <summary>
        /// Vrací instanci globální třídy GAdrGlobals
        /// </summary>
        protected GAdrGlobals AdrGlobals
        {
            get
            {
                // Lazy creation: the first read builds the object and every later read on this
                // instance returns that same object. ImportRozvrhu is the reader in this class.
                if (m_oAdrGlobals == null)
                {
                    m_oAdrGlobals = new GAdrGlobals();
                }
                return m_oAdrGlobals;
            }
        }

        /// <summary>
        /// Vrací seznam všech rozvrhů s nastavením vazby k určitému ico
        /// </summary>
        /// <param name="rok">Ročník</param>
        /// <param name="rozvrhy">Seznam ixs_roz na které se filtruje</param>
        /// <returns>GUctsrozRBVDataSet.SeznamDataTable</returns>
        public GUctsrozRBVDataSet.SeznamDataTable VratRozvrhy(GInt32 rok, List<GString> rozvrhy)
        {
            // Returns every uctsroz row, or only those whose ixs_roz is in the given list. For
            // each row it also fills the linked-status columns R, B and V. The empty filter means
            // no WHERE clause, so a null or empty list returns all rows.
            var filter = "";
            List<IGDbType> parametry = new List<IGDbType>();
            // The Ico must be the first parameter, because the ekodico subquery's placeholder
            // comes before the IN list in the SQL text and placeholders bind by position.
            parametry.Add(EkoParams.Ico);
            if (rozvrhy != null && rozvrhy.Count > 0)
            {
                filter = " WHERE uctsroz.ixs_roz IN(";
                foreach (var item in rozvrhy)
                {
                    string sitem = item;
                    // Strips one pair of surrounding single quotes, so a value passed as a quoted
                    // literal binds as bare text, e.g. 'R01' becomes R01. The length check keeps a
                    // lone quote character as it is.
                    if (sitem.Length > 1 && sitem.StartsWith("'") && sitem.EndsWith("'"))
                    {
                        sitem = sitem.Substring(1, sitem.Length - 2);
                    }
                    parametry.Add(new GString(sitem));
                    // Each list item adds one placeholder, so the number of "?" always equals the
                    // number of ids added to parametry after the Ico.
                    filter += "?, ";
                }
                filter += ")";
                // Removes the trailing separator left by the loop: for two ids the text " WHERE
                // uctsroz.ixs_roz IN(?, ?, )" becomes " WHERE uctsroz.ixs_roz IN(?, ?)".
                filter = filter.Replace(", )", ")");
            }
            GUctsrozRBVDataSet.SeznamDataTable result = new GUctsrozRBVDataSet.SeznamDataTable();            
            DataTable result1 = new DataTable();
            // R, B and V are scalar subqueries. Each yields the rozvrh's own ixs_roz when it is
            // referenced in ekodico (for this year and Ico), in ekosobd.ixs_roz_vlzr (for this
            // year) or in vykvroz, and NULL otherwise. The year is written into the text, not
            // bound.
            var command = "SELECT uctsroz.ixs_roz, uctsroz.nazev, uctsroz.zkratka, uctsroz.poznamka, " +
                " uctsroz.dat_od, uctsroz.dat_do, " +
                " uctsroz.dat_zmena, uctsroz.zmenu_prov, uctsroz.aktivita, uctsroz.typ_rzv, uctsroz.rok, " +
                " ( select ekodico.ixs_roz from vas.ekodico ekodico where ekodico.ixs_roz = uctsroz.ixs_roz and ekodico.rok = " + rok.ToString() + " and ekodico.ico = ?) R, " +
                 " ( select ekosobd.ixs_roz_vlzr from vas.ekosobd ekosobd where ekosobd.ixs_roz_vlzr = uctsroz.ixs_roz and ekosobd.rok = " + rok.ToString() + " ) B," +
                " ( select vykvroz.ixs_roz from vas.vykvroz vykvroz where vykvroz.ixs_roz = uctsroz.ixs_roz ) V " +
                " from vas.uctsroz uctsroz" + filter + " order by uctsroz.nazev";

            FillDataTable(result1, command, parametry.ToArray());
            // The typed table receives the columns by their SQL names, so any rename in the select
            // list must match the SeznamDataTable schema.
            FillDataTable(result, command, parametry.ToArray());

            return result;
        }

        /// <summary>
        /// Returns the rozvrhy linked to one ucs or nks owner, with the same R, B and V columns as
        /// VratRozvrhy. UcsCleneni(ico) picks the link table and its column. When filterNaRok is
        /// true, only links of the given year count, while the R and B subqueries always use that
        /// year.
        /// </summary>
        public GUctsrozRBVDataSet.SeznamDataTable VratRozvrhyProUcsNksRok(GInt16 rok, GString ucsNks, GString ico, bool filterNaRok)
        {
            GWhereBuilder whereBldr = new GWhereBuilder();
            // When false, no ROK condition is added, so a link from any year qualifies.
            if (filterNaRok)
                whereBldr.Add("ROK", OperatorEnum.Equals, rok);

            // True selects uctvroz and its ucs column. False selects uctvrns and its nks column.
            // The same ucsNks value is matched against whichever column applies.
            bool ucs = UcsCleneni(ico);
            string table = "";
            if(ucs)
            {
                // A null ucsNks adds no owner condition, leaving only the optional year to limit
                // the link rows.
                if (ucsNks != null)
                    whereBldr.Add("ucs", OperatorEnum.Equals, ucsNks);

                table = "uctvroz";
            }
            else
            {
                if (ucsNks != null)
                    whereBldr.Add("nks", OperatorEnum.Equals, ucsNks);

                table = "uctvrns";
            }

            // The builder's text form is pasted into the subquery, so only ixs_roz values present
            // in the chosen link table under those conditions pass.
            string filter = " WHERE uctsroz.ixs_roz IN ( SELECT ixs_roz FROM vas." + table + " WHERE " + whereBldr + " )";

            GUctsrozRBVDataSet.SeznamDataTable result = new GUctsrozRBVDataSet.SeznamDataTable();
            string command = "";
            List<IGDbType> parametry = new List<IGDbType>();

            // The two database-version branches differ in where R comes from. The passing branch
            // reads ekodico for this year and ico and binds ico as the only parameter. The other
            // branch reads ekosobd.ixs_roz for the year and binds nothing.
            if (ServerContext.TestMinDbVersion("376XXX004x17", "376XXX005T10"))
            {
                command = " ( select ekodico.ixs_roz from vas.ekodico ekodico where ekodico.ixs_roz = uctsroz.ixs_roz and ekodico.rok = " + rok.ToString() + " and ekodico.ico = ?) R, " +
                    " ( select ekosobd.ixs_roz_vlzr from vas.ekosobd ekosobd where ekosobd.ixs_roz_vlzr = uctsroz.ixs_roz and ekosobd.rok = " + rok.ToString() + " ) B,";
                // This is the only parameter in the statement, so its position matches the single
                // "?" inside the R subquery.
                parametry.Add(ico);
            }
            else
            {
                command = " ( select ekosobd.ixs_roz from vas.ekosobd ekosobd where ekosobd.ixs_roz = uctsroz.ixs_roz and ekosobd.rok = " + rok.ToString() + " ) R, " +
                    " ( select ekosobd.ixs_roz_vlzr from vas.ekosobd ekosobd where ekosobd.ixs_roz_vlzr = uctsroz.ixs_roz and ekosobd.rok = " + rok.ToString() + " ) B,";
            }
            string selectString = "SELECT uctsroz.ixs_roz, uctsroz.nazev, uctsroz.zkratka, uctsroz.poznamka, " +
                " uctsroz.dat_od, uctsroz.dat_do, " +
                " uctsroz.dat_zmena, uctsroz.zmenu_prov, uctsroz.aktivita, uctsroz.typ_rzv, uctsroz.rok," +
                command +
                " ( select vykvroz.ixs_roz from vas.vykvroz vykvroz where vykvroz.ixs_roz = uctsroz.ixs_roz ) V " +
                " from vas.uctsroz uctsroz" + filter + " order by uctsroz.nazev";

            // On the older-database path parametry is empty, and the statement carries no
            // placeholders.
            FillDataTable(result, selectString, parametry.ToArray());

            return result;
        }

        /// <summary>
        /// Vrací pocet rozvrhu s v aktualni rok 
        /// </summary>   
        public int PocetRozvrhuSAktRokem(GInt16 rok)
        {
            // Counts the uctsroz rows whose rok equals the argument by loading them all and taking
            // Rows.Count, so the cost grows with the number of matching rows.
            var select = "SELECT * FROM vas.uctsroz WHERE rok = " + rok.ToString();
            DataTable table = new DataTable();
            FillDataTable(table, select);
            return table.Rows.Count;
        }

        public GUctsrozRBVDataSet.SeznamDataTable VratVhodneRozvrhy(GString ico, GInt16 rokprev, GString ixsRozNew, GString typRzv)
        {
            // Returns the rozvrhy a new rozvrh may be based on. A row qualifies if it is linked in
            // the owner-link table for rokprev or has never been linked at all, and ixsRozNew
            // itself is always excluded. UcsCleneni picks uctvroz or uctvrns exactly as in
            // VratRozvrhyProUcsNksRok.
            bool ucs = UcsCleneni(ico);
            string table = "";
            if (ucs)
            {
                table = "uctvroz";
            }
            else
            {
                table = "uctvrns";
            }

            GUctsrozRBVDataSet.SeznamDataTable result = new GUctsrozRBVDataSet.SeznamDataTable();
            // The OR lets unlinked rozvrhy through even though they have no row for rokprev. The
            // year is inlined, and only ixsRozNew is bound.
            string command = "SELECT uctsroz.ixs_roz, uctsroz.nazev, uctsroz.zkratka, uctsroz.poznamka, " +
                " uctsroz.dat_od, uctsroz.dat_do, " +
                " uctsroz.dat_zmena, uctsroz.zmenu_prov, uctsroz.aktivita, uctsroz.typ_rzv, uctsroz.rok " +
                "from vas.uctsroz uctsroz " +
                "WHERE (uctsroz.ixs_roz IN ( SELECT ixs_roz FROM vas." + table + " WHERE rok = " + rokprev.ToString() + " ) OR uctsroz.ixs_roz NOT IN ( SELECT ixs_roz FROM vas." + table + " )) AND uctsroz.ixs_roz != ?" +
                " ORDER BY uctsroz.nazev";

            FillDataTable(result, command, ixsRozNew);
            return result;
        }

        /// <summary>
        /// Vrací aktivitu zvýkaznovacího programu (aktivita = 100 => není aktivní)
        /// </summary>
        public bool GetVykActivity()
        {
            // True when gincfaz holds at least one row for phase GINVYK01 whose aktivita is 100,
            // and false when there is none.
            DataTable table = new DataTable();
            var command = "select" +
               "	*" +
               "  from" +
               "	vas.gincfaz" +
               " where" +
               "	faze = 'GINVYK01' and aktivita = 100";
            FillDataTable(table, command);
            return table.Rows.Count > 0;
        }

        /// <summary>
        /// Vygeneruje Ixs rozvrhu
        /// </summary>
        /// <returns>GString</returns>
        public GString GenerateIxsRoz()
        {
            // The new identifier comes from the inherited GenerateIxx, keyed by the name uctrroz.
            return GenerateIxx("uctrroz");
        }

        /// <summary>
        /// Vrací typy rozvrhu
        /// </summary>
        /// <returns>GUctcrzvDataSet.SeznamDataTable</returns>
        public GUctcrzvDataSet.SeznamDataTable VratTypyRozvrhu()
        {
            GUctcrzvDataSet.SeznamDataTable result = new GUctcrzvDataSet.SeznamDataTable();
            // Every rozvrh type, sorted by typ_rzv, with no filter.
            var command ="SELECT uctcrzv.typ_rzv, uctcrzv.typ_rzv_txt " +
                "from vas.uctcrzv uctcrzv order by uctcrzv.typ_rzv";

            FillDataTable(result, command);

            return result;
        }

        /// <summary>
        /// Vrací typy rozvrhu
        /// </summary>
        /// <returns>GUctcrzvDataSet.SeznamDataTable</returns>
        public GUctcrzvDataSet.SeznamDataTable VratTypyRozvrhu(GString ktgSax)
        {
            GUctcrzvDataSet.SeznamDataTable result = new GUctcrzvDataSet.SeznamDataTable();
            // Overload that keeps only the types whose ktg_rzv is joined in ekovkts to the given
            // ktg_sax, bound as the single parameter.
            var command = "SELECT uctcrzv.typ_rzv, uctcrzv.typ_rzv_txt " +
                "from vas.uctcrzv uctcrzv, vas.ekovkts ekovkts " +
                "WHERE uctcrzv.ktg_rzv = ekovkts.ktg_rzv AND ekovkts.ktg_sax = ? order by uctcrzv.typ_rzv";

            FillDataTable(result, command, ktgSax);

            return result;
        }

        /// <summary>
        /// Zjišťuje členění u konkrétního ICO
        /// </summary>
        /// <param name="ico">Ico</param>
        /// <returns>bool</returns>
        public bool UcsCleneni(GString ico)
        {
            // Reads ekosico.priz_roz for the ico and returns true only when the first row's value
            // prints as "0". Any other value, including a NULL that prints as empty, selects the
            // nks branch in callers. The ico must have at least one ekosico row, because Rows[0]
            // throws on an empty table. Extra rows are ignored.
            DataTable table = new DataTable();

            GWhereBuilder whereBldr = new GWhereBuilder();
            whereBldr.Add("ICO", OperatorEnum.Equals, ico);
            FillDataTable(table, "SELECT ekosico.priz_roz FROM vas.ekosico ekosico WHERE ", whereBldr);

            return table.Rows[0][0].ToString() == "0";
        }

        /// <summary>
        /// Vrací seznam UCS a NKS vlastních nepřenášených rozvrhem vybraným zatržítkem unikátním pro každý jeden rozvrh
        /// </summary>
        /// <param name="ixs_roz">Ixs rozvrhu</param>
        /// <returns>GUctvrozDataSet.SeznamDataTable</returns>
        public GUctvrozDataSet.SeznamDataTable SeznamUcsVlastniku(GInt32 rok, GString ico, GString ixs_roz)
        {
            // Lists the ucs owner links of one ico and year, joined to ekosucs for each owner's
            // nazev and zkratka. The where text is appended after the join condition's trailing
            // "and".
            GUctvrozDataSet.SeznamDataTable result = new GUctvrozDataSet().Seznam;

            GWhereBuilder whereBldr = new GWhereBuilder();
            whereBldr.Add("uctvroz.ICO", OperatorEnum.Equals, ico);
            whereBldr.Add("uctvroz.ROK", OperatorEnum.Equals, rok);
            // An empty ixs_roz adds no rozvrh condition, so all links of that ico and year are
            // returned.
            if (ixs_roz != "")
            {
                whereBldr.Add("uctvroz.IXS_ROZ", OperatorEnum.Equals, ixs_roz);
            }

            FillDataTable(result, "SELECT uctvroz.ixs_roz ixs_roz, uctvroz.ico ico, uctvroz.ucs ucs, " +
                "uctvroz.rok rok, uctvroz.aktivita aktivita, uctvroz.dat_od dat_od, uctvroz.dat_do dat_do, " +
                "uctvroz.dat_zmena dat_zmena, uctvroz.zmenu_prov zmenu_prov, ekosucs.nazev nazev, ekosucs.zkratka zkratka " +
                "FROM vas.uctvroz uctvroz, vas.ekosucs ekosucs WHERE uctvroz.ico = ekosucs.ico and uctvroz.ucs = ekosucs.ucs and ", whereBldr);

            return result;
        }

        /// <summary>
        /// Vrací seznam UCS a NKS vlastních nepřenášených rozvrhem vybraným zatržítkem unikátním pro každý jeden rozvrh
        /// </summary>
        /// <param name="ixs_roz">Ixs rozvrhu</param>
        /// <returns>GUctvrozDataSet.SeznamDataTable</returns>
        public GUctvrozDataSet.SeznamDataTable SeznamNksVlastniku(GInt32 rok, GString ico, GString ixs_roz)
        {
            // Same as SeznamUcsVlastniku but over uctvrns and ekosnks.
            GUctvrozDataSet.SeznamDataTable result = new GUctvrozDataSet().Seznam;

            GWhereBuilder whereBldr = new GWhereBuilder();
            whereBldr.Add("uctvrns.ICO", OperatorEnum.Equals, ico);
            whereBldr.Add("uctvrns.ROK", OperatorEnum.Equals, rok);
            if (ixs_roz != "")
            {
                whereBldr.Add("uctvrns.IXS_ROZ", OperatorEnum.Equals, ixs_roz);
            }

            // The nks column is aliased as ucs, so both lists fill the same GUctvrozDataSet table
            // and callers read an nks value from the ucs field.
            FillDataTable(result, "SELECT uctvrns.ixs_roz ixs_roz, uctvrns.ico ico, uctvrns.nks ucs, " +
                "uctvrns.rok rok, uctvrns.aktivita aktivita, uctvrns.dat_od dat_od, uctvrns.dat_do dat_do, " +
                "uctvrns.dat_zmena dat_zmena, uctvrns.zmenu_prov zmenu_prov, ekosnks.nazev nazev, ekosnks.zkratka zkratka " +
                "FROM vas.uctvrns uctvrns, vas.ekosnks ekosnks WHERE uctvrns.ico = ekosnks.ico and uctvrns.nks = ekosnks.nks and ", whereBldr);

            return result;
        }

        /// <param name="vlastnickaVazba">vlastnickaVazba</param>
        [ExecuteInTransaction]
        public void Trans_Commit_UlozVlastnickouVazbuUcs(GUctvrozDataSet.SeznamRow vlastnickaVazba)
        {
            // Saves one ucs owner link as an upsert. The row is identified by ICO, UCS and ROK,
            // not by IXS_ROZ, so an owner has at most one rozvrh per year here, and saving again
            // replaces its IXS_ROZ.
            GInsertUpdateBuilder iubuilder = new GInsertUpdateBuilder();

            iubuilder.Add("IXS_ROZ", vlastnickaVazba.ixs_roz);
            iubuilder.Add("ICO", vlastnickaVazba.ico);
            iubuilder.Add("UCS", vlastnickaVazba.ucs);
            iubuilder.Add("ROK", vlastnickaVazba.rok);
            iubuilder.Add("AKTIVITA", vlastnickaVazba.aktivita);
            iubuilder.Add("DAT_OD", vlastnickaVazba.dat_od);
            iubuilder.Add("DAT_DO", vlastnickaVazba.dat_do);
            // dat_zmena takes the database's own sysdate through AddDirect instead of a bound
            // value, and zmenu_prov records the session's IxsZmp.
            iubuilder.AddDirect(Udaje.dat_zmena, DBConst.Sysdate);
            iubuilder.Add("zmenu_prov", SessionInfo.IxsZmp);


            GWhereBuilder whereBldr = new GWhereBuilder();
            whereBldr.Add("ICO", OperatorEnum.Equals, vlastnickaVazba.ico);
            whereBldr.Add("UCS", OperatorEnum.Equals, vlastnickaVazba.ucs);
            whereBldr.Add("ROK", OperatorEnum.Equals, vlastnickaVazba.rok);

            // The existence query runs before the write, and it decides between UPDATE and INSERT.
            if (ExistenceVlastnickeVazbyUcs(vlastnickaVazba))
            {
                // InParamsExtended appends the three key values after the SET values, matching the
                // order of the trailing "ICO =? AND UCS = ? AND ROK = ?".
                SQL.Execute("UPDATE vas.uctvroz SET " + iubuilder.UpdateSet + " WHERE ICO =? AND UCS = ? AND ROK = ?", iubuilder.InParamsExtended(vlastnickaVazba.ico, vlastnickaVazba.ucs, vlastnickaVazba.rok));
                return;
            }
            SQL.Execute("INSERT INTO vas.uctvroz " + iubuilder.Insert + " VALUES " + iubuilder.Values, iubuilder.InParams);
        }

        /// <param name="vlastnickaVazba">vlastnickaVazba</param>
        [ExecuteInTransaction]
        public void Trans_Commit_UlozVlastnickouVazbuNks(GUctvrozDataSet.SeznamRow vlastnickaVazba)
        {
            // Upsert for an nks owner link in uctvrns, keyed by ICO, NKS and ROK.
            GInsertUpdateBuilder iubuilder = new GInsertUpdateBuilder();

            iubuilder.Add("IXS_ROZ", vlastnickaVazba.ixs_roz);
            iubuilder.Add("ICO", vlastnickaVazba.ico);
            // The row's ucs field carries the nks value, mirroring the alias used by
            // SeznamNksVlastniku.
            iubuilder.Add("NKS", vlastnickaVazba.ucs);
            iubuilder.Add("ROK", vlastnickaVazba.rok);
            iubuilder.Add("AKTIVITA", vlastnickaVazba.aktivita);
            iubuilder.Add("DAT_OD", vlastnickaVazba.dat_od);
            iubuilder.Add("DAT_DO", vlastnickaVazba.dat_do);
            iubuilder.AddDirect(Udaje.dat_zmena, DBConst.Sysdate);
            iubuilder.Add("zmenu_prov", SessionInfo.IxsZmp);


            GWhereBuilder whereBldr = new GWhereBuilder();
            whereBldr.Add("ICO", OperatorEnum.Equals, vlastnickaVazba.ico);
            whereBldr.Add("NKS", OperatorEnum.Equals, vlastnickaVazba.ucs);
            whereBldr.Add("ROK", OperatorEnum.Equals, vlastnickaVazba.rok);

            if (ExistenceVlastnickeVazbyNks(vlastnickaVazba))
            {
                SQL.Execute("UPDATE vas.uctvrns SET " + iubuilder.UpdateSet + " WHERE ICO =? AND NKS = ? AND ROK = ?", iubuilder.InParamsExtended(vlastnickaVazba.ico, vlastnickaVazba.ucs, vlastnickaVazba.rok));
                return;
            }

            SQL.Execute("INSERT INTO vas.uctvrns " + iubuilder.Insert + " VALUES " + iubuilder.Values, iubuilder.InParams);
        }

        /// <param name="vlastnickaVazba">vlastnickaVazba</param>
        [ExecuteInTransaction]
        public void Trans_Commit_OdstranVlastnickouVazbuUcs(GUctvrozDataSet.SeznamRow vlastnickaVazba)
        {
            // Deletes by the same ICO, UCS and ROK key that the upsert uses, whatever ixs_roz the
            // link holds.
            SQL.Execute("DELETE FROM vas.uctvroz WHERE ico= ? AND ucs= ? AND rok= ?", vlastnickaVazba.ico, vlastnickaVazba.ucs, vlastnickaVazba.rok);
        }

        /// <param name="vlastnickaVazba">vlastnickaVazba</param>
        [ExecuteInTransaction]
        public void Trans_Commit_OdstranVlastnickouVazbuNks(GUctvrozDataSet.SeznamRow vlastnickaVazba)
        {
            // Nks counterpart of the delete above, removing the uctvrns row with that key.
            SQL.Execute("DELETE FROM vas.uctvrns WHERE ico= ? AND nks= ? AND rok= ?", vlastnickaVazba.ico, vlastnickaVazba.ucs, vlastnickaVazba.rok);
        }
        /// <summary>
        /// Vrací boolovské hodnoty o existenci konkrétní vlastnické vazby UCS
        /// </summary>
        /// <param name="vlastnickaVazba">vlastnickaVazba</param>
        /// <returns>bool</returns>
        bool ExistenceVlastnickeVazbyUcs(GUctvrozDataSet.SeznamRow vlastnickaVazba)
        {
            // True when uctvroz already has a row for the link's ICO, UCS and ROK.
            // Trans_Commit_UlozVlastnickouVazbuUcs uses it to choose between UPDATE and INSERT.
            GWhereBuilder whereBldr = new GWhereBuilder();
            DataTable result = new DataTable();

            whereBldr.Add("ICO", OperatorEnum.Equals, vlastnickaVazba.ico);
            whereBldr.Add("UCS", OperatorEnum.Equals, vlastnickaVazba.ucs);
            whereBldr.Add("ROK", OperatorEnum.Equals, vlastnickaVazba.rok);

            FillDataTable(result, "SELECT uctvroz.ixs_roz FROM vas.uctvroz uctvroz WHERE ", whereBldr);

            bool xreturn = false;
            if (result.Rows.Count > 0)
            {
                xreturn = true;
            }
            return xreturn;
        }

        /// <summary>
        /// Vrací boolovské hodnoty o existenci konkrétní vlastnické vazby NKS
        /// </summary>
        /// <param name="vlastnickaVazba">vlastnickaVazba</param>
        /// <returns>bool</returns>
        bool ExistenceVlastnickeVazbyNks(GUctvrozDataSet.SeznamRow vlastnickaVazba)
        {
            // True when uctvrns has a row for ICO, NKS (taken from the ucs field) and ROK.
            GWhereBuilder whereBldr = new GWhereBuilder();
            DataTable result = new DataTable();

            whereBldr.Add("ICO", OperatorEnum.Equals, vlastnickaVazba.ico);
            whereBldr.Add("NKS", OperatorEnum.Equals, vlastnickaVazba.ucs);
            whereBldr.Add("ROK", OperatorEnum.Equals, vlastnickaVazba.rok);

            FillDataTable(result, "SELECT uctvrns.ixs_roz FROM vas.uctvrns uctvrns WHERE ", whereBldr);

            bool xreturn = false;
            if (result.Rows.Count > 0)
            {
                xreturn = true;
            }
            return xreturn;
        }

        /// <summary>
        /// Vrací kontace
        /// </summary>
        /// <param name="ixsRoz">Ixs rozvrhu</param>
        /// <param name="cfu">Číslo finančního úřadu</param>
        /// <param name="rok">Rok</param>
        /// <param name="filter">Datatable filtru</param>
        /// <param name="orderBy">Způsob řazení</param>
        /// <returns>GUctdrozMoreDataSet.SeznamDataTable</returns>
        [SpisAccess(SpisovaZnacka.D, InterniOznaceni = "1508.2", Nazev = "Rozvrhy - kontace", Nazvy = new[] { "Editace kontace", "Přenos dat kontací", "Uložení kontace", "Kontrola na povinné hodnoty kontací", "Uložení všech kontací rozvrhu" })]
        [FormInfo(Flags = FormFlags.SubApplication | FormFlags.ToolingDevDefault, ResolvedName = "Contation", FormIdTxt = "contation")]
		[FormId(RozvrhyFormId.Contation)]
		[FormOperationInfo(Operations.Edits)]
		[AppId(AppId.App01312010, GCallType.ServerObject)]
        public GUctdrozMoreDataSet.SeznamDataTable SeznamUctdrozMore(GString ixsRoz, GString cfu, GInt32 rok, GUctdrozMoreDataSet.SeznamDataTable filter, GString orderBy)
        {
            // Lists the kontace rows of one rozvrh for a cfu and year. It joins ekoscfu for the
            // level settings, ginszmp for the changer's name and ekocczd for zd_exp. WhereUprNez
            // supplies the user filter and the ekoscfu join condition.
            GUctdrozMoreDataSet.SeznamDataTable result = new GUctdrozMoreDataSet.SeznamDataTable();
            var filterWhere = WhereUprNez(ixsRoz, cfu, rok, filter);

            // A non-empty orderBy is appended after ekoscfu.poradi, so it must begin with a comma,
            // e.g. ", uctdroz.uea" gives "ORDER BY ekoscfu.poradi , uctdroz.uea". OrderByText
            // throws if it holds other than letters, digits, _, ., comma or space.
            var command = UctdrozSelectString() +
                ", uctdroz.xuete, ekoscfu.uroven_ginis, ekoscfu.uroven_dos, ekoscfu.uroven_num, ekoscfu.poradi " +
                ", ginszmp.nazev_ref zmenu_prov_txt, " +
                "ekocczd.zd_exp zd_exp " +
                "FROM vas.uctdroz uctdroz, vas.ekoscfu ekoscfu, vas.ginszmp ginszmp, vas.ekocczd ekocczd " +
                "WHERE  " + filterWhere +
                " and ginszmp.ixs_zmp = uctdroz.zmenu_prov and uctdroz.zd = ekocczd.zd " +
                " ORDER BY ekoscfu.poradi " + OrderByText(orderBy);

            FillDataTable(result, command);

            return result;
        }

        /// <summary>
        /// Vrací uea a ueb pro zobrazení SÚ AÚ pro nastavení rozvrhu
        /// </summary>
        /// <param name="ixsRoz">Ixs rozvrhu</param>
        /// <returns>GUctdrozMoreDataSet.SeznamDataTable</returns>
        public GUctdrozMoreDataSet.SeznamDataTable SeznamSuAu(GString ixsRoz)
        {
            GUctdrozMoreDataSet.SeznamDataTable result = new GUctdrozMoreDataSet.SeznamDataTable();
            // Returns only the rows at levels a and b where at least one of the two activity
            // columns is below 900, sorted by level and then by uea and ueb.
            var command =
                "SELECT uctdroz.uea, uctdroz.ueb, uctdroz.nazev " +
                 " FROM vas.uctdroz uctdroz WHERE  ixs_roz = ? AND uroven_kon IN('a', 'b') AND (aktivita_uct < 900 OR aktivita_roz < 900) ORDER BY uroven_kon, uea, ueb";
            FillDataTable(result, command, ixsRoz);

            return result;
        }

        /// <summary>
        /// Vrací WHERE pro filtry z obrazovky SeznamUctdroz
        /// </summary>
        /// <param name="ixsRoz">Ixs rozvrhu</param>
        /// <param name="cfu">Číslo finančního úřadu</param>
        /// <param name="rok">Rok</param>
        /// <param name="filter">Datatable filtru</param>
        public string WhereUprNez(GString ixsRoz, GString cfu, GInt32 rok, GUctdrozMoreDataSet.SeznamDataTable filter)
        {
            // Turns the screen filter table into a WHERE text. With one row, every non-empty
            // column becomes an equality. With two rows, row 0 is the lower bound and row 1 the
            // upper bound. Any other row count adds no user condition. Column names are used as
            // uctdroz column names, so the filter table's columns must exist there.
            GWhereBuilder where = new GWhereBuilder();
            if (filter != null)
            {
                if (filter.Count == 1)
                {
                    GUctdrozMoreDataSet.SeznamRow dr = filter[0];
                    for (int j = 0; j < filter.Columns.Count; j++)
                    {
                        string s = filter.Columns[j].ColumnName;
                        string s1 = filter[0][s].ToString();
                        switch (s)
                        {
                            case "poradi":
                                // poradi filters ekoscfu, not uctdroz, and only a value above 1 is
                                // applied. An empty value or 1 leaves all levels in.
                                if (s1.Length > 0)
                                {
                                    if (dr.poradi > 1)
                                    {
                                        where.Add("ekoscfu." + s, OperatorEnum.Equals, dr.poradi);
                                    }
                                }
                                break;
                            case Udaje.aktivita_uct:
                                if (!dr.aktivita_uct.IsNull)
                                {
                                    // The value 1 stands for "below 900": 1 gives
                                    // uctdroz.aktivita_uct < 900, while e.g. 500 gives
                                    // uctdroz.aktivita_uct = 500.
                                    if (dr.aktivita_uct == 1)
                                    {
                                        where.Add($"uctdroz.{s}", OperatorEnum.LessThan, new GInt16(900));
                                    }
                                    else
                                    {
                                        where.Add($"uctdroz.{s}", OperatorEnum.Equals, dr.aktivita_uct);
                                    }
                                }
                                break;
                            case Udaje.aktivita_roz:
                                if (!dr.aktivita_roz.IsNull)
                                {
                                    if (dr.aktivita_roz == 1)
                                    {
                                        where.Add($"uctdroz.{s}", OperatorEnum.LessThan, new GInt16(900));
                                    }
                                    else
                                    {
                                        where.Add($"uctdroz.{s}", OperatorEnum.Equals, dr.aktivita_roz);
                                    }
                                }
                                break;
                            case "priz_nekumul":
                                if (!dr.priz_nekumul.IsNull)
                                {
                                    where.Add("uctdroz." + s, OperatorEnum.Equals, dr.priz_nekumul);
                                }
                                break;
                            default:
                                // Any other column with non-blank text is compared as a string for
                                // equality.
                                if (s1.ToString().Trim().Length > 0)
                                {
                                    where.Add("uctdroz." + s, OperatorEnum.Equals, new GString(s1));
                                }
                                break;
                        }
                    }
                }
                else if (filter.Count == 2)
                {
                    GUctdrozMoreDataSet.SeznamRow drmin = filter[0];
                    GUctdrozMoreDataSet.SeznamRow drmax = filter[1];

                    for (int j = 0; j < filter.Columns.Count; j++)
                    {
                        string s = filter.Columns[j].ColumnName;
                        string s1 = filter[0][s].ToString();
                        string s2 = filter[1][s].ToString();

                        switch (s)
                        {
                            case "poradi":
                                // Both bounds must be non-empty for poradi to apply. The lower
                                // bound is used only above 1 and the upper only above 0.
                                if (s1.Length > 0 && s2.Length > 0)
                                {
                                    if (drmin.poradi > 1)
                                    {
                                        where.Add("ekoscfu." + s, OperatorEnum.GreaterThanOrEquals, drmin.poradi);
                                    }
                                    if (drmax.poradi > 0)
                                    {
                                        where.Add("ekoscfu." + s, OperatorEnum.EqualsOrLessThan, drmax.poradi);
                                    }
                                }
                                break;
                            case Udaje.nazev:
                                // Only the lower row's nazev is used. The rendered condition has a
                                // % inserted after the literal "LIKE '" and is lowercased as a
                                // whole, so the lowercased value is matched against
                                // lower(uctdroz.nazev).
                                if (!drmin.nazev.IsNull)
                                {
                                    where.Add("lower (uctdroz.nazev)", OperatorEnum.Like, drmin.nazev);
                                    where[where.Count - 1].SetTextWhere(where[where.Count - 1].Where.Replace($"LIKE '", $"LIKE '%").ToLower());
                                }
                                break;
                            case "popis":
                                if (!drmin.popis.IsNull)
                                {
                                    where.Add("lower (uctdroz.popis)", OperatorEnum.Like, drmin.popis);
                                    where[where.Count - 1].SetTextWhere(where[where.Count - 1].Where.Replace($"LIKE '", $"LIKE '%").ToLower());
                                }
                                break;
                            case Udaje.aktivita_uct:
                                // With no activity chosen, the range form still limits rows to
                                // activity 100, 500 or 600, unlike the one-row form, which then
                                // adds nothing.
                                if (!drmin.aktivita_uct.IsNull)
                                {
                                    where.Add("uctdroz." + s, OperatorEnum.Equals, drmin.aktivita_uct);
                                }
                                else
                                {
                                    where.Add("uctdroz." + s + " in (?,?,?)", new GInt16(100), new GInt16(500), new GInt16(600));
                                }
                                break;
                            case Udaje.aktivita_roz:
                                if (!drmin.aktivita_roz.IsNull)
                                {
                                    where.Add("uctdroz." + s, OperatorEnum.Equals, drmin.aktivita_roz);
                                }
                                else
                                {
                                    where.Add("uctdroz." + s + " in (?,?,?)", new GInt16(100), new GInt16(500), new GInt16(600));
                                }
                                break;
                            case "priz_nekumul":
                                if (!drmin.priz_nekumul.IsNull)
                                {
                                    where.Add("uctdroz." + s, OperatorEnum.Equals, drmin.priz_nekumul);
                                }
                                break;
                            // The change date is a range, and the upper date is widened to
                            // 23:59:59 of its day so that changes made during that day are
                            // included. The widened value is also written back into the caller's
                            // filter row.
                            case Udaje.dat_zmena:
                                if (!drmin.dat_zmena.IsNull)
                                {
                                    where.Add("uctdroz." + s, OperatorEnum.GreaterThanOrEquals, GDateTime.Parse(drmin.dat_zmena));
                                }
                                if (!drmax.dat_zmena.IsNull)
                                {
                                    DateTime today = (DateTime)drmax.dat_zmena;
                                    drmax.dat_zmena = new GDateTime(new DateTime(today.Year, today.Month, today.Day, 23, 59, 59));
                                    where.Add("uctdroz." + s, OperatorEnum.EqualsOrLessThan, GDateTime.Parse(drmax.dat_zmena));
                                }
                                break;
                            case Udaje.zmenu_prov:
                                // The chosen zmenu_prov is matched through ginszmp: every ixs_zmp
                                // whose ixs_ref equals it qualifies.
                                if (!drmin.zmenu_prov.IsNullOrWhiteSpace)
                                {
                                    where.Add(@"uctdroz.zmenu_prov IN(SELECT DISTINCT ginszmp.ixs_zmp FROM vas.ginszmp WHERE ginszmp.ixs_ref =?)", drmin.zmenu_prov);
                                }
                                break;
                            default:
                                // When the upper row holds the word like, the lower row is a mask:
                                // each X becomes the single-character wildcard _ and a trailing %
                                // is added, e.g. 31X becomes 31_% and matches 310 and 3105.
                                if (s2 == "like")
                                {
                                    s1 = s1.Replace("X", "_");
                                    where.Add("uctdroz." + s + " like ?", new GString(s1 + "%"));
                                }
                                else
                                {
                                    // Otherwise blank bounds are skipped, so either side alone
                                    // gives an open range.
                                    if (s1.ToString().Trim().Length > 0)
                                    {
                                        where.Add("uctdroz." + s, OperatorEnum.GreaterThanOrEquals, new GString(s1));
                                    }
                                    if (s2.ToString().Trim().Length > 0)
                                    {
                                        where.Add("uctdroz." + s, OperatorEnum.EqualsOrLessThan, new GString(s2));
                                    }
                                }
                                break;
                        }
                    }
                }
            }

            where.Add("uctdroz.ixs_roz", OperatorEnum.Equals, ixsRoz);
            where.Add("ekoscfu.cfu", OperatorEnum.Equals, cfu);

            // The rozvrh and cfu conditions always apply. The year is inlined, and the join
            // ekoscfu.uroven = uctdroz.uroven_kon is part of this text, so every caller's FROM
            // must list ekoscfu.
            var filterWhere = " " + where +
                " and" +
                " ekoscfu.rok = " + rok +
                " and ekoscfu.uroven = uctdroz.uroven_kon ";

            return filterWhere;
        }

        /// <summary>
        /// Hromadné uložení modifikace kont ze vstupní tabulce ve SeznamUctdroz
        /// </summary>
        /// <param name="datarows">DataTable z FWkont</param>
        [ExecuteInTransaction]
        public void Trans_Commit_UlozKontaciVse(GUctdrozMoreDataSet.SeznamDataTable datarows)
        {
            // Saves each row of the table in order through UlozKontaci. The loop stops at the
            // first exception, such as the character check's GNonFatalException.
            foreach (GUctdrozMoreDataSet.SeznamRow drSource in datarows)
            {
                UlozKontaci(drSource);
            }
        }

        /// <summary>
        /// Uložení modifikace kont
        /// </summary>
        /// <param name="datarow">Řádek z FWkont</param>
        [ExecuteInTransaction]
        public void Trans_Commit_UlozKontaci(GUctdrozMoreDataSet.SeznamRow datarow)
        {
            // Before writing, every kontace field listed in EkoParams.EkoCfuSet must hold only
            // characters from the literal set below. The first field with another character ends
            // both loops, and its whole value is reported in the error.
            var b = true;
            string textError = "";
            foreach (var item in EkoParams.EkoCfuSet)
            {
                textError = ((DataRow)datarow)[item.DbNazev].ToString();
                foreach (var item1 in textError.ToCharArray())
                {
                    if (!"0123456789xX ABCDEFGHIJKLMNOPQRSTUVWZ".Contains(item1))
                    {
                        b = false;
                        break;
                    }
                }
                if (!b)
                    break;
            }
            if (b)
            {
                GInsertUpdateBuilder iubuilder = new GInsertUpdateBuilder();
                iubuilder.Add("xuete", datarow.xuete);
                iubuilder.Add("ixs_roz", datarow.ixs_roz);
                iubuilder.Add("uroven_kon", datarow.uroven_kon);
                iubuilder.Add("uea", datarow.uea);
                iubuilder.Add("ueb", datarow.ueb);
                iubuilder.Add("uec", datarow.uec);
                iubuilder.Add("ued", datarow.ued);
                iubuilder.Add("uee", datarow.uee);
                iubuilder.Add("uef", datarow.uef);
                iubuilder.Add("ueg", datarow.ueg);
                iubuilder.Add("ueh", datarow.ueh);
                iubuilder.Add("uei", datarow.uei);
                iubuilder.Add("uej", datarow.uej);
                iubuilder.Add("te0", datarow.te0);
                iubuilder.Add("te1", datarow.te1);
                iubuilder.Add("te2", datarow.te2);
                iubuilder.Add("te3", datarow.te3);
                iubuilder.Add("te4", datarow.te4);
                // The extended columns are written only when RozsirenaUcetniVeta is on, keeping
                // the insert in step with UctdrozSelectString.
                if (RozsirenaUcetniVeta)
                {
                    iubuilder.Add("uek", datarow.uek);
                    iubuilder.Add("uel", datarow.uel);
                    iubuilder.Add("uem", datarow.uem);
                    iubuilder.Add("uen", datarow.uen);
                    iubuilder.Add("te5", datarow.te5);
                    iubuilder.Add("te6", datarow.te6);
                    iubuilder.Add("te7", datarow.te7);
                    iubuilder.Add("te8", datarow.te8);
                    iubuilder.Add("te9", datarow.te9);
                }
                // lic is always taken from the session, not from the row.
                iubuilder.Add("lic", SessionInfo.LicAdr);
                iubuilder.Add("aktivita_uct", datarow.aktivita_uct);
                iubuilder.Add("aktivita_roz", datarow.aktivita_roz);
                iubuilder.Add("zkratka", datarow.zkratka);
                iubuilder.Add("nazev", datarow.nazev);
                iubuilder.Add("kod", datarow.kod);
                iubuilder.Add("dat_od", datarow.dat_od);
                iubuilder.Add("dat_do", datarow.dat_do);
				iubuilder.AddDirect(Udaje.dat_zmena, DBConst.Sysdate);
				iubuilder.Add("zmenu_prov", SessionInfo.IxsZmp);
                iubuilder.Add("bupsrr", datarow.bupsrr);
                iubuilder.Add("o_uea", datarow.o_uea);
                iubuilder.Add("o_ueb", datarow.o_ueb);
                iubuilder.Add("o_uec", datarow.o_uec);
                iubuilder.Add("o_ued", datarow.o_ued);
                iubuilder.Add("o_uee", datarow.o_uee);
                iubuilder.Add("o_uef", datarow.o_uef);
                iubuilder.Add("o_ueg", datarow.o_ueg);
                iubuilder.Add("o_ueh", datarow.o_ueh);
                iubuilder.Add("o_uei", datarow.o_uei);
                iubuilder.Add("o_uej", datarow.o_uej);
                iubuilder.Add("o_te0", datarow.o_te0);
                iubuilder.Add("o_te1", datarow.o_te1);
                iubuilder.Add("o_te2", datarow.o_te2);
                iubuilder.Add("o_te3", datarow.o_te3);
                iubuilder.Add("o_te4", datarow.o_te4);
                if (RozsirenaUcetniVeta)
                {
                    iubuilder.Add("o_uek", datarow.o_uek);
                    iubuilder.Add("o_uel", datarow.o_uel);
                    iubuilder.Add("o_uem", datarow.o_uem);
                    iubuilder.Add("o_uen", datarow.o_uen);
                    iubuilder.Add("o_te5", datarow.o_te5);
                    iubuilder.Add("o_te6", datarow.o_te6);
                    iubuilder.Add("o_te7", datarow.o_te7);
                    iubuilder.Add("o_te8", datarow.o_te8);
                    iubuilder.Add("o_te9", datarow.o_te9);
                }
                iubuilder.Add("ixs_indir", datarow.ixs_indir);
                iubuilder.Add("exp_cmd", datarow.exp_cmd);
                iubuilder.Add("exp_stav", datarow.exp_stav);
                iubuilder.Add("zd", datarow.zd);
                iubuilder.Add("priz_nekumul", datarow.priz_nekumul);
                iubuilder.Add("popis", datarow.popis);

                // A kontace row is identified by xuete, ixs_roz and uroven_kon. The same three
                // values key the UPDATE through InParamsExtended.
                if (ExistenceKontace(datarow))
                {
                    SQL.Execute("UPDATE vas.uctdroz SET " + iubuilder.UpdateSet + " WHERE xuete = ? and IXS_ROZ =? and uroven_kon = ?", iubuilder.InParamsExtended(datarow.xuete, datarow.ixs_roz, datarow.uroven_kon));
                }
                else
                {
                    SQL.Execute("INSERT INTO vas.uctdroz " + iubuilder.Insert + " VALUES " + iubuilder.Values, iubuilder.InParams);
                }
                // The caller's row gets the application server's current time and the session's
                // IxsZmp, while the database stored its own sysdate, so the two times may differ
                // slightly.
                datarow.dat_zmena = System.DateTime.Now;
                datarow.zmenu_prov = SessionInfo.IxsZmp;
            }
            else
            {
                // Raised only when the character check failed. textError holds the rejected field
                // value and is passed as the message argument.
                throw new GNonFatalException(2680063, 2680062, new object[] { textError });
            }
        }

        /// <summary>
        /// Vrací boolovské hodnoty o existenci konkrétní kontace
        /// </summary>
        /// <param name="datarow">datarow</param>
        /// <returns>bool</returns>
        bool ExistenceKontace(GUctdrozMoreDataSet.SeznamRow datarow)
        {
            // True when uctdroz already holds a row with this xuete, ixs_roz and uroven_kon.
            GWhereBuilder whereBldr = new GWhereBuilder();
            DataTable result = new DataTable();

            whereBldr.Add("xuete", OperatorEnum.Equals, datarow.xuete);
            whereBldr.Add("ixs_roz", OperatorEnum.Equals, datarow.ixs_roz);
            whereBldr.Add("uroven_kon", OperatorEnum.Equals, datarow.uroven_kon);

            FillDataTable(result, "SELECT uctdroz.ixs_roz FROM vas.uctdroz uctdroz WHERE ", whereBldr);

            bool xreturn = false;
            if (result.Rows.Count > 0)
            {
                xreturn = true;
            }
            return xreturn;
        }

        /// <summary>
        /// Vrací kontace - na základě konkrétní podmínky
        /// </summary>
        /// <param name="ixsRoz">Ixs rozvrhu</param>
        /// <param name="urovenKon">Úroveň kontace</param>
        /// <param name="xuete">Xuete</param>
        /// <returns>GUctdrozMoreDataSet.SeznamDataTable</returns>
        public GUctdrozMoreDataSet.SeznamDataTable Trans_SeznamUctdroz(GString ixsRoz, GString urovenKon, GString xuete)
        {
            // Returns the uctdroz rows that match the exact xuete, ixs_roz and uroven_kon key.
            GWhereBuilder whereBldr = new GWhereBuilder();
            GUctdrozMoreDataSet.SeznamDataTable result = new GUctdrozMoreDataSet().Seznam;
            whereBldr.Add("xuete", OperatorEnum.Equals, xuete);
            whereBldr.Add("ixs_roz", OperatorEnum.Equals, ixsRoz);
            whereBldr.Add("uroven_kon", OperatorEnum.Equals, urovenKon);

            FillDataTable(result, UctdrozSelectString() + ", uctdroz.popis FROM vas.uctdroz uctdroz WHERE ", whereBldr);
            return result;
        }

        /// <summary>
        /// Vrací kontace pro zadanou množinu čísel ÚČEA
        /// </summary>
        /// <param name="ixsRoz">Ixs rozvrhu</param>
        /// <param name="urovenKon">Úroveň kontace</param>
        /// <param name="ueaIn">Množina čísel ÚČEA</param>
        /// <returns>GUctdrozMoreDataSet.SeznamDataTable</returns>
        public GUctdrozMoreDataSet.SeznamDataTable Trans_SeznamUctdrozUeaIn(GString ixsRoz, GString urovenKon, GString ueaIn)
        {
            GWhereBuilder whereBldr = new GWhereBuilder();
            GUctdrozMoreDataSet.SeznamDataTable result = new GUctdrozMoreDataSet().Seznam;
            // ueaIn is a comma-separated list split without trimming, so "1,2" gives the values 1
            // and 2, while "1, 2" keeps the leading space in the second value.
            whereBldr.AddIn("uea", ueaIn.Split(','));
            whereBldr.Add("ixs_roz", OperatorEnum.Equals, ixsRoz);
            whereBldr.Add("uroven_kon", OperatorEnum.Equals, urovenKon);
            // Only rows whose ueb contains an X are returned.
            whereBldr.Add("ueb", OperatorEnum.Like, new GString("%X%"));

            FillDataTable(result, UctdrozSelectString() + ", uctdroz.popis FROM vas.uctdroz uctdroz WHERE ", whereBldr, " ORDER BY uctdroz.uea, uctdroz.ueb");
            return result;
        }

        /// <summary>
        /// SELECT string pro seznamovací kontace
        /// </summary>
        /// <returns>SELECT string pro seznamovací kontace</returns>
        string UctdrozSelectString()
        {
            // Shared column list for the uctdroz selects. It ends with popis and no trailing
            // comma, so callers append ", col" or " FROM ...". The extended columns are inserted
            // twice, for the plain and the o_ sets, only when RozsirenaUcetniVeta is on.
            string str = "SELECT uctdroz.uea, uctdroz.ueb, uctdroz.uec, uctdroz.ued, uctdroz.uee, uctdroz.uef, uctdroz.ueg, uctdroz.ueh, uctdroz.uei, uctdroz.uej, uctdroz.te0, uctdroz.te1, uctdroz.te2, uctdroz.te3, uctdroz.te4,";
            if (RozsirenaUcetniVeta)
            {
                str += " uctdroz.uek, uctdroz.uel, uctdroz.uem, uctdroz.uen, uctdroz.te5, uctdroz.te6, uctdroz.te7, uctdroz.te8, uctdroz.te9,";
            }
            str += " uctdroz.aktivita_uct, uctdroz.aktivita_roz, uctdroz.zkratka, uctdroz.nazev, uctdroz.kod, uctdroz.dat_od, uctdroz.dat_do, uctdroz.uroven_kon, uctdroz.dat_zmena, uctdroz.zmenu_prov, uctdroz.bupsrr, " +
                " uctdroz.o_uea, uctdroz.o_ueb, uctdroz.o_uec, uctdroz.o_ued, uctdroz.o_uee, uctdroz.o_uef, uctdroz.o_ueg, uctdroz.o_ueh, uctdroz.o_uei, uctdroz.o_uej, uctdroz.o_te0, uctdroz.o_te1, uctdroz.o_te2, uctdroz.o_te3, uctdroz.o_te4,";
            if (RozsirenaUcetniVeta)
            {
                str += " uctdroz.o_uek, uctdroz.o_uel, uctdroz.o_uem, uctdroz.o_uen, uctdroz.o_te5, uctdroz.o_te6, uctdroz.o_te7, uctdroz.o_te8, uctdroz.o_te9,";
            }
            str += " uctdroz.lic, uctdroz.ixs_indir, uctdroz.exp_cmd, uctdroz.exp_stav, uctdroz.zd, uctdroz.priz_nekumul, uctdroz.popis";
            return str;
        }

        /// <summary>
        /// Vrací předdefinované filtry pro vyhledávání v UCSTDROZ
        /// </summary>
        /// <param name="ixsRoz">Ixs rozvrhu</param>
        /// <param name="filters">Vybrané filtry</param>
        /// <returns>DataTable</returns>
        public DataTable Trans_NapovedaProItem(GString ixsRoz, GEkoCfuItem item, params GFilter<FilterNapovedaRozvrhu>[] filters)
        {
            // Builds the help list for one account-sentence field: the distinct code and name
            // pairs at the item's level, where that field is neither null nor blank and contains
            // an X.
            GWhereBuilder where = new GWhereBuilder();
            where.Add(Udaje.ixs_roz, OperatorEnum.Equals, ixsRoz);
            where.Add(Udaje.uroven_kon, OperatorEnum.Equals, item.Uroven);
            where.Add(DbFunctions.IsNotNullOrSpace(item.DbNazev));
            where.Add(item.DbNazev, OperatorEnum.Like, new GString("%X%"));
            foreach (var filter in filters)
            {
                // The aktivita_uctroz filter is tested against both activity columns with OR.
                // Every other filter is applied to the column named by its FilterId.
                if (filter.FilterId == FilterNapovedaRozvrhu.aktivita_uctroz)
                {
                    if (filter.NotEmpty)
                    {
                        where.AddOr(new GWhere($"{Udaje.aktivita_uct}", filter),
                            new GWhere($"{Udaje.aktivita_roz}", filter));
                    }
                }
                else
                {
                    where.Add(new GWhere($"{filter.FilterId}", filter));
                }
            }

            DataTable result = new DataTable();
            // Grouping by code and name gives one row per pair, with the lowest activity values of
            // its group. ORDER BY 1,2 sorts by code and then by name.
            FillDataTable(result, $"SELECT uctdroz.{item.DbNazev} code" +
                $", uctdroz.nazev name" +
                $", min(uctdroz.aktivita_uct) {Udaje.aktivita_uct}" +
                $", min(uctdroz.aktivita_roz) {Udaje.aktivita_roz}" +
                $" FROM vas.uctdroz uctdroz" +
                $" WHERE ", where,
                $" GROUP BY uctdroz.{item.DbNazev}, uctdroz.nazev" +
                $" ORDER BY 1,2");
            return result;
        }

        /// <summary>
        /// Sestaví WHERE do umožňující porovnání předchozích a nových kontací v Ucthroz - vrací pouze rozdíly
        /// </summary>
        /// <param name="ixsRoz">Ixs rozvrhu</param>
        /// <param name="cfu">Číslo finančního úřadu</param>
        /// <param name="rok">Rok</param>
        /// <param name="filter">Datatable filtru</param>
        public string WhereUcthroz(GString ixsRoz, GString cfu, GInt32 rok, GUctdrozMoreDataSet.SeznamDataTable filter)
        {
            // Builds the WHERE for the history table ucthroz, aliased h, whose fields come in _n
            // (new) and _o (old) pairs. With two filter rows, paired fields put row 0 on the _n
            // column and row 1 on the _o column rather than as a min and max. Unpaired columns
            // still form a range on h.<column>.
            GWhereBuilder where = new GWhereBuilder();
            if (filter != null)
            {
                if (filter.Count == 1)
                {
                    GUctdrozMoreDataSet.SeznamRow dr = filter[0];
                    for (int j = 0; j < filter.Columns.Count; j++)
                    {
                        string s = filter.Columns[j].ColumnName;
                        string s1 = filter[0][s].ToString();
                        switch (s)
                        {
                            // As in WhereUprNez, poradi targets ekoscfu and is applied only above
                            // 1.
                            case "poradi":  //poradi jsou cisla. Muselo by se prepsat na odkazy, pokud by nekdo chtel menit ve filtryu.
                                if (s1.Length > 0)
                                {
                                    if (dr.poradi > 1)
                                    {
                                        where.Add("ekoscfu." + s, OperatorEnum.Equals, dr.poradi);
                                    }
                                }
                                break;
                            default:
                                if (s1.ToString().Trim().Length > 0)
                                {
                                    where.Add("h." + s, OperatorEnum.Equals, new GString(s1));
                                }
                                break;
                        }
                    }
                }
                else if (filter.Count == 2)
                {
                    GUctdrozMoreDataSet.SeznamRow drmin = filter[0];
                    GUctdrozMoreDataSet.SeznamRow drmax = filter[1];

                    for (int j = 0; j < filter.Columns.Count; j++)
                    {
                        string s = filter.Columns[j].ColumnName;
                        string s1 = filter[0][s].ToString();
                        string s2 = filter[1][s].ToString();
                        //pokud filter obsahuje znak "X" nahradi ho 0.
                        if (s.Substring(0, 2) == "ue" || s.Substring(0, 2) == "te")
                        {
                            if (s1.Contains("X"))
                            {
                                s2 = s1.Replace("X", "X");
                                s1 = s1.Replace("X", "0");
                            }
                        }
                        switch (s)
                        {
                            // soubor adds nothing here, because Trans_SeznamUcthroz applies it as
                            // its own EXISTS condition.
                            case Udaj.soubor:
                                break;
                            case "poradi":
                                if (s1.Length > 0 && s2.Length > 0)
                                {
                                    if (drmin.poradi > 1)
                                    {
                                        where.Add("ekoscfu." + s, OperatorEnum.GreaterThanOrEquals, drmin.poradi);
                                    }
                                    if (drmax.poradi > 0)
                                    {
                                        where.Add("ekoscfu." + s, OperatorEnum.EqualsOrLessThan, drmax.poradi);
                                    }
                                }
                                break;
                            case Udaj.bupsrr:
                                // bupsrr compares the new value against row 0 and the old value
                                // against row 1, each only when that row's text is non-blank.
                                if (s1.ToString().Trim().Length > 0)
                                {
                                    where.Add(@"h.bupsrr_n", OperatorEnum.Equals, drmin.bupsrr);
                                }
                                if (s2.ToString().Trim().Length > 0)
                                {
                                    where.Add(@"h.bupsrr_o", OperatorEnum.Equals, drmax.bupsrr);
                                }
                                break;
                            // For nazev and popis, the same % insertion and lowercasing as in
                            // WhereUprNez is applied separately to the _n and _o columns.
                            case Udaj.nazev:
                                if (!drmin.nazev.IsNull)
                                {
                                    where.Add(@"lower (h.nazev_n)", OperatorEnum.Like, drmin.nazev);
                                    where[where.Count - 1].SetTextWhere(where[where.Count - 1].Where.Replace($"LIKE '", $"LIKE '%").ToLower());
                                }
                                if (!drmax.nazev.IsNull)
                                {
                                    where.Add(@"lower (h.nazev_o)", OperatorEnum.Like, drmax.nazev);
                                    where[where.Count - 1].SetTextWhere(where[where.Count - 1].Where.Replace($"LIKE '", $"LIKE '%").ToLower());
                                }
                                break;
                            case Udaj.popis:
                                if (!drmin.popis.IsNullOrWhiteSpace)
                                {
                                    where.Add(@"lower (h.popis_n)", OperatorEnum.Like, drmin.popis);
                                    where[where.Count - 1].SetTextWhere(where[where.Count - 1].Where.Replace($"LIKE '", $"LIKE '%").ToLower());
                                }
                                if (!drmax.popis.IsNullOrWhiteSpace)
                                {
                                    where.Add(@"lower (h.popis_o)", OperatorEnum.Like, drmax.popis);
                                    where[where.Count - 1].SetTextWhere(where[where.Count - 1].Where.Replace($"LIKE '", $"LIKE '%").ToLower());
                                }
                                break;
                            case Udaj.zd:
                                if (s1.ToString().Trim().Length > 0)
                                {
                                    where.Add(@"h.zd_n", OperatorEnum.Equals, drmin.zd);
                                }
                                if (s2.ToString().Trim().Length > 0)
                                {
                                    where.Add(@"h.zd_o", OperatorEnum.Equals, drmax.zd);
                                }
                                break;
                            case Udaj.aktivita_uct:
                                if (s1.ToString().Trim().Length > 0)
                                {
                                    // Choosing 900 also matches a missing side, so a NULL
                                    // aktivita_uct_n passes as if it were 900.
                                    if (s1 == "900")
                                    {
                                        where.Add(@"(h.aktivita_uct_n = 900 or h.aktivita_uct_n is null)");
                                    }
                                    else
                                    {
                                        where.Add(@"h.aktivita_uct_n", OperatorEnum.Equals, drmin.aktivita_uct);
                                    }
                                }
                                if (s2.ToString().Trim().Length > 0)
                                {
                                    if (s2 == "900")
                                    {
                                        where.Add(@"(h.aktivita_uct_o = 900 or h.aktivita_uct_o is null)");
                                    }
                                    else
                                    {
                                        where.Add(@"h.aktivita_uct_o", OperatorEnum.Equals, drmax.aktivita_uct);
                                    }
                                }
                                break;
                            case Udaj.aktivita_roz:
                                if (s1.ToString().Trim().Length > 0)
                                {
                                    // Same 900-or-NULL rule for aktivita_roz, on the new and old
                                    // sides separately.
                                    if (s1 == "900")
                                    {
                                        where.Add(@"(h.aktivita_roz_n = 900 or h.aktivita_roz_n is null)");
                                    }
                                    else
                                    {
                                        where.Add(@"h.aktivita_roz_n", OperatorEnum.Equals, drmin.aktivita_roz);
                                    }
                                }
                                if (s2.ToString().Trim().Length > 0)
                                {
                                    if (s2 == "900")
                                    {
                                        where.Add(@"(h.aktivita_roz_o = 900  or h.aktivita_roz_o is null)");
                                    }
                                    else
                                    {
                                        where.Add(@"h.aktivita_roz_o", OperatorEnum.Equals, drmax.aktivita_roz);
                                    }
                                }
                                break;
                            case Udaj.priz_nekumul:
                                if (!drmin.priz_nekumul.IsNull)
                                {
                                    where.Add(@"h.priz_nekumul_n", OperatorEnum.Equals, drmin.priz_nekumul);
                                }
                                if (!drmax.priz_nekumul.IsNull)
                                {
                                    where.Add(@"h.priz_nekumul_o", OperatorEnum.Equals, drmax.priz_nekumul);
                                }
                                break;
                            // Unlike the other pairs, both date bounds apply to dat_zmena_n. The
                            // upper bound is widened to 23:59:59 of its day and written back into
                            // the filter row.
                            case Udaj.dat_zmena:
                                if (!drmin.dat_zmena.IsNull)
                                {
                                    where.Add(@"h.dat_zmena_n", OperatorEnum.GreaterThanOrEquals, GDateTime.Parse(drmin.dat_zmena));
                                }
                                if (!drmax.dat_zmena.IsNull)
                                {
                                    DateTime today = (DateTime)drmax.dat_zmena;
                                    drmax.dat_zmena = new GDateTime(new DateTime(today.Year, today.Month, today.Day, 23, 59, 59));
                                    where.Add(@"h.dat_zmena_n", OperatorEnum.EqualsOrLessThan, GDateTime.Parse(drmax.dat_zmena));
                                }
                                break;
                            case Udaj.zmenu_prov:
                                if (!drmin.zmenu_prov.IsNullOrWhiteSpace)
                                {
                                    where.Add(@"h.zmenu_prov_n IN(SELECT DISTINCT ginszmp.ixs_zmp FROM vas.ginszmp WHERE ginszmp.ixs_ref =?)", drmin.zmenu_prov);
                                }
                                break;
                            // Filters on the import batch that produced the new values.
                            case Udaj.ixs_indir:
                                if (!drmin.ixs_indir.IsNullOrEmpty)
                                {
                                    where.Add(@"h.ixs_indir_n", OperatorEnum.Equals, drmin.ixs_indir);
                                }
                                break;
                            default:
                                if (s1.ToString().Trim().Length > 0)
                                {
                                    where.Add("h." + s, OperatorEnum.GreaterThanOrEquals, new GString(s1));
                                }
                                if (s2.ToString().Trim().Length > 0)
                                {
                                    where.Add("h." + s, OperatorEnum.EqualsOrLessThan, new GString(s2));
                                }
                                break;
                        }
                    }
                }
            }

            where.Add("h.ixs_roz", OperatorEnum.Equals, ixsRoz);
            where.Add("ekoscfu.cfu", OperatorEnum.Equals, cfu);

            // Same tail as WhereUprNez: rozvrh, cfu, the inlined year and the ekoscfu level join,
            // here on h.uroven_kon.
            var filterWhere = " " + where +
                " and" +
                " ekoscfu.rok = " + rok +
                " and ekoscfu.uroven = h.uroven_kon ";

            return filterWhere;
        }

        /// <summary>
        /// Načítá tabulku s modifikacemi kontací (kterou vytvořil import)
        /// </summary>
        /// <param name="ixsRoz">Ixs rozvrhu</param>        
        [ExecuteInTransaction]
        public GUcthrozDataSet.SeznamDataTable Trans_SeznamUcthroz(GString ixsRoz, GString cfu, GInt32 rok, GUctdrozMoreDataSet.SeznamDataTable filter, GString orderBy)
        {
            // Lists the history rows for a rozvrh with their old and new values. filter[0] is read
            // directly, so the filter table must be non-null and have at least one row.
            GUcthrozDataSet.SeznamDataTable result = new GUcthrozDataSet().Seznam;
            var filterWhere = WhereUcthroz(ixsRoz, cfu, rok, filter);

            string softwhere = "";
            List<IGDbType> parametry = new List<IGDbType>();

            // A file name limits the list to rows whose new values came from an uctsind batch of
            // that file, and it becomes the only bound parameter.
            if (!filter[0].soubor.IsNullOrEmpty)
            {
                softwhere = " and EXISTS( Select 1 from vas.uctsind uctsind Where uctsind.soubor = ? and uctsind.ixs_indir = h.ixs_indir_n)";
                parametry.Add(filter[0].soubor);
            }

            // Key and ue/te columns appear once, followed by the _o set and then the _n set. The
            // extended columns are added in each set only when RozsirenaUcetniVeta is on.
            var command = "SELECT h.uroven_kon, " +
                " h.uea, h.ueb, h.uec, h.ued, h.uee, h.uef, h.ueg, h.ueh, h.uei, h.uej, h.te0, h.te1, h.te2, h.te3, h.te4,";
            if (RozsirenaUcetniVeta)
            {
                command += "h.uek, h.uel, h.uem, h.uen, h.te5, h.te6, h.te7, h.te8, h.te9,";
            }
            command +=
                " h.aktivita_uct_o, h.aktivita_roz_o, h.zkratka_o, h.nazev_o, h.kod_o, " +
                " h.dat_od_o, h.dat_do_o, h.dat_zmena_o, h.zmenu_prov_o, h.bupsrr_o, " +
                " h.o_uea_o, h.o_ueb_o, h.o_uec_o, h.o_ued_o, h.o_uee_o, h.o_uef_o, h.o_ueg_o, h.o_ueh_o, h.o_uei_o, h.o_uej_o, h.o_te0_o, h.o_te1_o, h.o_te2_o, h.o_te3_o, h.o_te4_o,";
            if (RozsirenaUcetniVeta)
            {
                command += "h.o_uek_o, h.o_uel_o, h.o_uem_o, h.o_uen_o, h.o_te5_o, h.o_te6_o, h.o_te7_o, h.o_te8_o, h.o_te9_o,";
            }
            command +=
                " h.ixs_indir_o, h.exp_cmd_o, h.exp_stav_o, h.zd_o, h.priz_nekumul_o, h.popis_o," +
                " h.aktivita_uct_n, h.aktivita_roz_n, h.zkratka_n, h.nazev_n, h.kod_n, " +
                " h.dat_od_n, h.dat_do_n, h.dat_zmena_n, h.zmenu_prov_n, h.bupsrr_n, " +
                " h.o_uea_n, h.o_ueb_n, h.o_uec_n, h.o_ued_n, h.o_uee_n, h.o_uef_n, h.o_ueg_n, h.o_ueh_n, h.o_uei_n, h.o_uej_n, h.o_te0_n, h.o_te1_n, h.o_te2_n, h.o_te3_n, h.o_te4_n,";
            if (RozsirenaUcetniVeta)
            {
                command += " h.o_uek_n, h.o_uel_n, h.o_uem_n, h.o_uen_n, h.o_te5_n, h.o_te6_n, h.o_te7_n, h.o_te8_n, h.o_te9_n,";
            }
            // The two subqueries resolve the old and new batch ids to their file names. The newest
            // changes are sorted first, then by ekoscfu.poradi and orderBy.
            command +=
                " h.ixs_indir_n, h.exp_cmd_n, h.exp_stav_n, h.zd_n, h.priz_nekumul_n, h.popis_n, " +
                "ekoscfu.uroven_ginis, ekoscfu.uroven_dos, ekoscfu.uroven_num, ekoscfu.poradi, " +
                " ginszmp.nazev_ref zmenu_prov_txt, " +
                " (SELECT uctsind.soubor FROM vas.uctsind uctsind WHERE h.ixs_indir_o = uctsind.ixs_indir) " + Udaj.soubor_o + ", " +
                " (SELECT uctsind.soubor FROM vas.uctsind uctsind WHERE h.ixs_indir_n = uctsind.ixs_indir) " + Udaj.soubor_n + " " +
                "FROM vas.ucthroz h, vas.ekoscfu ekoscfu, vas.ginszmp ginszmp WHERE  " + filterWhere +
                " and ginszmp.ixs_zmp = h.zmenu_prov_n" + softwhere +
                " ORDER BY h.dat_zmena_n DESC, ekoscfu.poradi " + OrderByText(orderBy);

            // Switching off constraint checks lets the typed table accept joined rows that would
            // break its schema constraints instead of throwing during the fill.
            result.DataSet.EnforceConstraints = false;

            FillDataTable(result, command, parametry.ToArray());

            return result;
        }


        /// <summary>
        /// Vraci tabulku importních dávek rozvrhu
        /// </summary>
        /// <param name="ixsRoz">Rozvrh</param> 
        /// <returns>DataTable</returns>
        [ExecuteInTransaction]
        public DataTable Trans_Commit_TabulkaDavek(GString ixsRoz, GString soubor = null)
        {
            // Lists the import batches of a rozvrh, newest first, with the changer's name from
            // ginszmp. A non-null soubor restricts the list to batches of that file.
            DataTable result = new DataTable();
            GWhereBuilder where = new GWhereBuilder();
            where.Add(@"ixs_roz", OperatorEnum.Equals, ixsRoz);
            if (soubor != null)
            {
                where.Add(@"soubor", OperatorEnum.Equals, soubor);
            }

            where.Add(@"ind.zmenu_prov = z.ixs_zmp");
            var select = "SELECT ind.ixs_indir, ind.dat_od, ind.dat_do, ind.soubor, ind.dat_zmena, z.nazev_rf FROM vas.uctsind ind, vas.ginszmp z";
            FillDataTable(result, select, where, " ORDER BY ind.dat_zmena DESC");

            return result;
        }

        /// <summary>
        /// Zamknutí pro paralelní import rozvrhu
        /// </summary>
        public void LockRzv()
        {
            // Calls gspg_lock_rzv with the session's log number and ComMode(false).
            // Trans_Commit_ImportRozvrhu2 calls it before any import write.
            var commited = false;
            gspg_lock_rzv kz = new gspg_lock_rzv(Database);
            kz.SetInParams(SessionInfo.LogPorCislo, ComMode(commited));
            kz.Execute();
        }
        /// <summary>
        /// Importuje rozvrh a vrací ixs_indir importní dávky
        /// </summary>
        [ExecuteInTransaction]
        public string Trans_Commit_ImportRozvrhu2(GString ixsRoz, List<GExpanderDataDO> m_Vsechno, GEkoParams ekoparams, GEkoCfuSet cfuSet, GEkoCfuSet cfuSetAll, string fileName)
        {
            // The order is fixed: lock, new batch id, batch row with its start time, one
            // ImportRozvrhu call per group, and finally the batch's end time. The returned
            // ixs_indir is the value passed to every expander call.
            LockRzv();
            GString ixsIndir = GenerateIxx("uctrind");
            string soubor = "";
            // Only the part after the last backslash is kept, e.g. dir\roz.txt gives roz.txt. A
            // name without a backslash is kept whole, since LastIndexOf returns -1.
            soubor = fileName.Substring(fileName.LastIndexOf("\\") + 1);
            IUBuilder(ixsIndir, ixsRoz, soubor, true).RunInsert(Database, "uctsind", true);
            for (int m = 0; m < m_Vsechno.Count; m++)
            {
                ImportRozvrhu(ixsRoz, m_Vsechno[m].Masky, ekoparams, m_Vsechno[m].PocatecniPrikaz, m_Vsechno[m].KoncovyPrikaz, cfuSet, cfuSetAll, m_Vsechno[m].InOutType, m_Vsechno[m].ImportZdActive, ixsIndir);
            }
            IUBuilder(ixsIndir, ixsRoz, soubor, false).RunUpdate(Database, "uctsind", true, false);
            return ixsIndir;
        }

        /// <summary>
        /// InsertUpdateBuilder pro záznam importní dávky
        /// </summary>
        private GInsertUpdateBuilder IUBuilder(GString ixsIndir, GString ixsRoz, string fileName, bool zacatek)
        {
            // The key ixs_indir is always set. The opening call adds the rozvrh, the database
            // start time, the file name and AddDZ(null). The closing call sets only dat_do.
            GInsertUpdateBuilder iubuilder = new GInsertUpdateBuilder();
            iubuilder.AddKey("ixs_indir", ixsIndir);
            if (zacatek)
            {
                iubuilder.Add("ixs_roz", ixsRoz);
                iubuilder.AddDirect("dat_od", DBConst.Sysdate);
                iubuilder.Add("soubor", new GString(fileName));
                iubuilder.AddDZ(null);
            }
            else
            {
                iubuilder.AddDirect("dat_do", DBConst.Sysdate);
            }
            return iubuilder;
        }

        /// <summary>
        /// Import dat z Importu rozvrhu do uctdroz
        /// </summary>
        /// <param name="ixsRoz">Ixs rozvrhu</param>
        private void ImportRozvrhu(GString ixsRoz, List<GUctdrozMoreDataSet.SeznamDataTable> masky, GEkoParams ekoparams, int pocatecniPrikaz, int koncovyPrikaz, GEkoCfuSet cfuSet, GEkoCfuSet cfuSetAll, int inOutType, bool importZdActive, GString ixsIndir)
        {
            // Read once per call, and used for every procedure call below to choose between the 05
            // and 04 expander wrappers.
            bool rozsirenaUcetniVeta = AdrGlobals.GetGlobals(true).rozsirenaUcetniVeta;
            // A koncovyPrikaz of -1 sends each row of the first mask table straight to the
            // expander procedure, with a fixed validity range and no selection staged in uctdrzh.
            // Any further mask tables are not read on this path.
            if (koncovyPrikaz == -1)
            {
                GUctdrozMoreDataSet.SeznamDataTable tempmasky = masky[0];

                if (rozsirenaUcetniVeta)
                {
                    gspg_rzvexpander05 kzw0 = new gspg_rzvexpander05(Database);

                    for (int i = 0; i < tempmasky.Count; i++)
                    {
                        var commited = false;
                        // Arguments are positional, so their order must match the procedure
                        // wrapper. The 05 variant differs only by the nine extended fields, placed
                        // after te4 and after o_te4.
                        kzw0.SetInParams(SessionInfo.LogPorCislo, ComMode(commited),
                            ixsRoz, new GInt16((short)ekoparams.Rok), ekoparams.Cfu,
                            tempmasky[i].uea, tempmasky[i].ueb, tempmasky[i].uec, tempmasky[i].ued, tempmasky[i].uee, tempmasky[i].uef, tempmasky[i].ueg, tempmasky[i].ueh, tempmasky[i].uei, tempmasky[i].uej, tempmasky[i].te0, tempmasky[i].te1, tempmasky[i].te2, tempmasky[i].te3, tempmasky[i].te4,
                            tempmasky[i].uek, tempmasky[i].uel, tempmasky[i].uem, tempmasky[i].uen, tempmasky[i].te5, tempmasky[i].te6, tempmasky[i].te7, tempmasky[i].te8, tempmasky[i].te9,
                            SessionInfo.LicAdr, tempmasky[i].aktivita_uct, tempmasky[i].aktivita_roz, tempmasky[i].zkratka, tempmasky[i].nazev, tempmasky[i].kod, new GDate(new DateTime(1999, 1, 1)), new GDate(new DateTime(2999, 1, 1)), tempmasky[i].uroven_kon, SessionInfo.IxsZmp,
                             tempmasky[i].bupsrr,
                            tempmasky[i].o_uea, tempmasky[i].o_ueb, tempmasky[i].o_uec, tempmasky[i].o_ued, tempmasky[i].o_uee, tempmasky[i].o_uef, tempmasky[i].o_ueg, tempmasky[i].o_ueh, tempmasky[i].o_uei, tempmasky[i].o_uej, tempmasky[i].o_te0, tempmasky[i].o_te1, tempmasky[i].o_te2, tempmasky[i].o_te3, tempmasky[i].o_te4,
                             tempmasky[i].o_uek, tempmasky[i].o_uel, tempmasky[i].o_uem, tempmasky[i].o_uen, tempmasky[i].o_te5, tempmasky[i].o_te6, tempmasky[i].o_te7, tempmasky[i].o_te8, tempmasky[i].o_te9,
                            new GInt16(pocatecniPrikaz), tempmasky[i].zd, importZdActive ? new GInt16(1) : new GInt16(0), ixsIndir, tempmasky[i].popis);
                        kzw0.Execute();
                    }
                }
                else
                {
                    gspg_rzvexpander04 kzw0 = new gspg_rzvexpander04(Database);

                    for (int i = 0; i < tempmasky.Count; i++)
                    {
                        var commited = false;
                        kzw0.SetInParams(SessionInfo.LogPorCislo, ComMode(commited),
                            ixsRoz, new GInt16((short)ekoparams.Rok), ekoparams.Cfu,
                            tempmasky[i].uea, tempmasky[i].ueb, tempmasky[i].uec, tempmasky[i].ued, tempmasky[i].uee, tempmasky[i].uef, tempmasky[i].ueg, tempmasky[i].ueh, tempmasky[i].uei, tempmasky[i].uej, tempmasky[i].te0, tempmasky[i].te1, tempmasky[i].te2, tempmasky[i].te3, tempmasky[i].te4,
                            SessionInfo.LicAdr, tempmasky[i].aktivita_uct, tempmasky[i].aktivita_roz, tempmasky[i].zkratka, tempmasky[i].nazev, tempmasky[i].kod, new GDate(new DateTime(1999, 1, 1)), new GDate(new DateTime(2999, 1, 1)), tempmasky[i].uroven_kon, SessionInfo.IxsZmp,
                             tempmasky[i].bupsrr,
                            tempmasky[i].o_uea, tempmasky[i].o_ueb, tempmasky[i].o_uec, tempmasky[i].o_ued, tempmasky[i].o_uee, tempmasky[i].o_uef, tempmasky[i].o_ueg, tempmasky[i].o_ueh, tempmasky[i].o_uei, tempmasky[i].o_uej, tempmasky[i].o_te0, tempmasky[i].o_te1, tempmasky[i].o_te2, tempmasky[i].o_te3, tempmasky[i].o_te4,
                            new GInt16(pocatecniPrikaz), tempmasky[i].zd, importZdActive ? new GInt16(1) : new GInt16(0), ixsIndir, tempmasky[i].popis);
                        kzw0.Execute();
                    }
                }
            }
            else
            {
                //kazda maska se provede samostatne
                for (int m = 0; m < masky.Count; m++)
                {
                    // vas.uctdrzh is cleared before and after each mask, so it holds only the
                    // current mask's selection of uctdroz keys.
                    Database.SQL.Execute("Delete from vas.uctdrzh");
                    // Copies the keys of this rozvrh's uctdroz rows that fall in the mask's level
                    // range. The loop below narrows them further per field.
                    var command = "insert into vas.uctdrzh (xuete, ixs_roz, uroven_kon) select xuete, ixs_roz, uroven_kon from vas.uctdroz uctdroz where uctdroz.ixs_roz = ?" +
                            UrovenToWhere(masky[m][0].uroven_num, masky[m][1].uroven_num, cfuSet);
                    for (int i = 0; i < cfuSet.Count; i++)
                    {
                        GEkoCfuItem item = cfuSet[i];
                        string fields = item.DbNazev;
                        // Each configured field adds its own bound conditions from rows 0 and 1.
                        // With koncovyPrikaz 32 the o_ values and columns are used instead.
                        command += UOToWhere(masky[m][0][fields].ToString(),
                            masky[m][1][fields].ToString(),
                            masky[m][0]["o_" + fields].ToString(),
                            masky[m][1]["o_" + fields].ToString(),
                            koncovyPrikaz,
                            item);
                    }
                    command += ActToWhere(masky[m][0].aktivita_uct, masky[m][1].aktivita_uct, masky[m][0].aktivita_roz, masky[m][1].aktivita_roz, inOutType);

                    command += BupsrrToWhere(masky[m][0].bupsrr, masky[m][1].bupsrr) + ZdToWhere(masky[m][0].zd, masky[m][1].zd, importZdActive);
                    // ixsRoz binds the single placeholder. All other conditions were inlined by
                    // the helpers, which double any single quote in text values.
                    Database.SQL.Execute(command, ixsRoz);
                    // The staged selection is committed before the expander procedure is called.
                    Database.Commit();
                    // With pocatecniPrikaz 24, a bupsrr or uroven_kon target holding an X in
                    // either case is blanked before the call.
                    if (pocatecniPrikaz == 24)
                    {
                        if (masky[m][2].bupsrr.ToString().ToUpper().Contains("X")) { masky[m][2].bupsrr = ""; }
                        if (masky[m][2].uroven_kon.ToString().ToUpper().Contains("X")) { masky[m][2].uroven_kon = ""; }
                    }

                    if (rozsirenaUcetniVeta)
                    {
                        var commited = false;
                        gspg_rzvexpander05 kz = new gspg_rzvexpander05(Database);
                        kz.SetInParams(SessionInfo.LogPorCislo, ComMode(commited),
                            ixsRoz, new GInt16((short)ekoparams.Rok), ekoparams.Cfu,
                            masky[m][2].uea, masky[m][2].ueb, masky[m][2].uec, masky[m][2].ued, masky[m][2].uee, masky[m][2].uef, masky[m][2].ueg, masky[m][2].ueh, masky[m][2].uei, masky[m][2].uej, masky[m][2].te0, masky[m][2].te1, masky[m][2].te2, masky[m][2].te3, masky[m][2].te4,
                            masky[m][2].uek, masky[m][2].uel, masky[m][2].uem, masky[m][2].uen, masky[m][2].te5, masky[m][2].te6, masky[m][2].te7, masky[m][2].te8, masky[m][2].te9,
                            SessionInfo.LicAdr, masky[m][2].aktivita_uct, masky[m][2].aktivita_roz, masky[m][2].zkratka, masky[m][2].nazev, masky[m][2].kod, masky[m][2].dat_od, masky[m][2].dat_do, masky[m][2].uroven_kon, SessionInfo.IxsZmp,
                            masky[m][2].bupsrr,
                            masky[m][2].o_uea, masky[m][2].o_ueb, masky[m][2].o_uec, masky[m][2].o_ued, masky[m][2].o_uee, masky[m][2].o_uef, masky[m][2].o_ueg, masky[m][2].o_ueh, masky[m][2].o_uei, masky[m][2].o_uej, masky[m][2].o_te0, masky[m][2].o_te1, masky[m][2].o_te2, masky[m][2].o_te3, masky[m][2].o_te4,
                            masky[m][2].o_uek, masky[m][2].o_uel, masky[m][2].o_uem, masky[m][2].o_uen, masky[m][2].o_te5, masky[m][2].o_te6, masky[m][2].o_te7, masky[m][2].o_te8, masky[m][2].o_te9,
                            new GInt16(pocatecniPrikaz), masky[m][2].zd, importZdActive ? new GInt16(1) : new GInt16(0), ixsIndir, masky[m][2].popis);
                        kz.Execute();
                    }
                    else
                    {
                        var commited = false;
                        gspg_rzvexpander04 kz = new gspg_rzvexpander04(Database);
                        kz.SetInParams(SessionInfo.LogPorCislo, ComMode(commited),
                            ixsRoz, new GInt16((short)ekoparams.Rok), ekoparams.Cfu,
                            masky[m][2].uea, masky[m][2].ueb, masky[m][2].uec, masky[m][2].ued, masky[m][2].uee, masky[m][2].uef, masky[m][2].ueg, masky[m][2].ueh, masky[m][2].uei, masky[m][2].uej, masky[m][2].te0, masky[m][2].te1, masky[m][2].te2, masky[m][2].te3, masky[m][2].te4,
                            SessionInfo.LicAdr, masky[m][2].aktivita_uct, masky[m][2].aktivita_roz, masky[m][2].zkratka, masky[m][2].nazev, masky[m][2].kod, masky[m][2].dat_od, masky[m][2].dat_do, masky[m][2].uroven_kon, SessionInfo.IxsZmp,
                            masky[m][2].bupsrr,
                            masky[m][2].o_uea, masky[m][2].o_ueb, masky[m][2].o_uec, masky[m][2].o_ued, masky[m][2].o_uee, masky[m][2].o_uef, masky[m][2].o_ueg, masky[m][2].o_ueh, masky[m][2].o_uei, masky[m][2].o_uej, masky[m][2].o_te0, masky[m][2].o_te1, masky[m][2].o_te2, masky[m][2].o_te3, masky[m][2].o_te4,
                            new GInt16(pocatecniPrikaz), masky[m][2].zd, importZdActive ? new GInt16(1) : new GInt16(0), ixsIndir, masky[m][2].popis);
                        kz.Execute();
                    }

                    // Post-processing of Y: every configured field whose target value contains a Y
                    // becomes one equality condition. The uctdroz rows matching any of those
                    // conditions are then moved to the key with each Y turned into a space.
                    List<GWhereBuilder> wheres = new List<GWhereBuilder>();
                    foreach (var item in EkoParams.EkoCfuSet)
                    {
                        GString kontace = ((DataRow)masky[m][2])[item.DbNazev].ToString();
                        if (kontace.Contains("Y"))
                        {
                            GWhereBuilder where = new GWhereBuilder();
                            where.Add(item.DbNazev, OperatorEnum.Equals, kontace);
                            wheres.Add(where);
                        }
                    }
                    if (wheres.Count > 0)
                    {
                        GWhereBuilder uw = new GWhereBuilder();
                        // One condition is used as it stands. Several are joined with OR, so a row
                        // matching any one of them is processed.
                        if (wheres.Count == 1) { uw = wheres[0]; }
                        else { uw.AddOr(wheres.ToArray()); }
                        GUctdrozMoreDataSet.SeznamDataTable roz = new GUctdrozMoreDataSet.SeznamDataTable();
                        FillDataTable(roz, UctdrozSelectString() + ", uctdroz.xuete FROM vas.uctdroz uctdroz", uw);
                        foreach (var rowroz in roz)
                        {
                            GWhereBuilder wr = new GWhereBuilder();
                            wr.Add(Udaj.ixs_roz, OperatorEnum.Equals, ixsRoz);
                            wr.Add(Udaj.xuete, OperatorEnum.Equals, rowroz.xuete);
                            wr.Add(Udaj.uroven_kon, OperatorEnum.Equals, rowroz.uroven_kon);
                            // The target key is the found row's xuete with every Y replaced by a
                            // space, e.g. 12Y becomes "12 ".
                            GString xueteUpd = new GString(rowroz.xuete.ToString().Replace('Y', ' '));
                            GWhereBuilder wu = new GWhereBuilder();
                            wu.Add(Udaj.ixs_roz, OperatorEnum.Equals, ixsRoz);
                            wu.Add(Udaj.xuete, OperatorEnum.Equals, xueteUpd);
                            wu.Add(Udaj.uroven_kon, OperatorEnum.Equals, rowroz.uroven_kon);

                            GUctdrozMoreDataSet.SeznamDataTable result = new GUctdrozMoreDataSet.SeznamDataTable();
                            FillDataTable(result, "SELECT * FROM vas.uctdroz", wu);
                            // When no row holds the target key, the found row is rekeyed in place.
                            // Its xuete and each Y field get the space-for-Y value, using the
                            // first condition of each per-field builder.
                            if (result.Count == 0)
                            {
                                GInsertUpdateBuilder iubuilder = new GInsertUpdateBuilder();
                                iubuilder.Add("xuete", xueteUpd);
                                foreach (var item in wheres)
                                {
                                    iubuilder.Add(item[0].Column, new GString(item[0].Value.ToString().Replace('Y', ' ')));
                                }
                                iubuilder.RunUpdateWhere(Database, "uctdroz", wr, true, false);
                            }
                            else
                            {
                                // When the target row already exists, it is reactivated to 100/100
                                // if either of its activities was 900. The Y row is then deleted,
                                // leaving only the target.
                                if (result[0].aktivita_uct == 900 || result[0].aktivita_roz == 900)
                                {
                                    GInsertUpdateBuilder iubuilder = new GInsertUpdateBuilder();
                                    iubuilder.Add("aktivita_uct", new GInt16(100));
                                    iubuilder.Add("aktivita_roz", new GInt16(100));
                                    iubuilder.RunUpdateWhere(Database, "uctdroz", wu, true, false);
                                }
                                Database.SQL.Execute("Delete from vas.uctdroz WHERE ixs_roz = ? AND xuete = ? AND uroven_kon = ?", ixsRoz, rowroz.xuete, rowroz.uroven_kon);
                            }
                        }
                    }


                    Database.SQL.Execute("Delete from vas.uctdrzh");
                }
            }
        }

        /// <summary>
        /// Prevadi uroven na string pro umozneni pouziti v Where podmince UPRu pro vyber úrovně.
        /// </summary>
        /// <param name="u_od">Uroven od</param>
        /// <param name="u_do">Uroven do</param>
        /// <returns>string</returns>
        string UrovenToWhere(GInt16 u_od, GInt16 u_do, GEkoCfuSet cfuSet)
        {
            // Null bounds default to the full level range 0 to 14, and that full range adds no
            // condition at all. A reversed range throws.
            if (u_od.IsNull || u_od == null)
                u_od = 0;
            if (u_do.IsNull || u_do == null)
                u_do = 14;
            if (u_od > u_do)
                throw new GException(23400132, 4); // "Úroveň od musí být menší než úroveň do"

            if (u_od == 0 && u_do == 14)//pokud mimo uroven není žádné podminka, vraci string.Empty.
                return "";

            string stringBuilder = "";
            for (int i = 0; i < cfuSet.Count; i++)
            {
                // Collects the codes of the configured levels whose UrovenNum lies within the
                // bounds, e.g. 2 to 3 with levels a (2) and b (3) gives " and uctdroz.uroven_kon
                // in('a', 'b')".
                if (u_od <= cfuSet[i].UrovenNum && cfuSet[i].UrovenNum <= u_do)
                {
                    if (stringBuilder.Length > 0) { stringBuilder += ", "; }
                    stringBuilder += "'" + cfuSet[i].Uroven + "'";
                }
            }

            // A range that matches no configured level throws instead of returning an empty IN
            // list.
            if (stringBuilder.Length == 0)
                throw new GException(23400133, 5); // "Pokus o import neexitující úrovně"

            return " and uctdroz.uroven_kon in(" + stringBuilder + ")";
        }

        /// <param name="u1">Jednotlivé číslo uctu od</param>
        /// <param name="u2">Jednotlivé číslo uctu do</param>
        /// <param name="o1">Originální jednotlivé číslo uctu od</param>
        /// <param name="o2">Originální jednotlivé číslo uctu do</param>
        /// <param name="koncovyPrikaz">Číslo příkazu</param>
        /// <param name="cfuItem">Položka nastavení účetní věty</param>
        /// <returns>string</returns>
        string UOToWhere(GString u1, GString u2, GString o1, GString o2, int koncovyPrikaz, GEkoCfuItem cfuItem)
        {
            // Builds the bound conditions for one account-sentence field. A bound counts only if
            // it has a character other than X within the field's used length. Equal active bounds
            // give one equality, otherwise each active bound adds >= or <=. Example: 3100 and 3199
            // give ">= '3100' and <= '3199'". A lower bound of XXXX adds only the upper condition.
            bool mmslsactive1 = false;
            bool mmslsactive2 = false;

            string dbNazev = cfuItem.DbNazev;
            string sU1 = u1;
            string sU2 = u2;

            // koncovyPrikaz 32 switches both the column and the compared values to their o_
            // counterparts.
            if (koncovyPrikaz == 32)
            {
                dbNazev = "o_" + dbNazev;
                sU1 = o1;
                sU2 = o2;
            }

            mmslsactive1 = MmslsActive(sU1, cfuItem);
            mmslsactive2 = MmslsActive(sU2, cfuItem);
            // Quotes are doubled only after the X check, so the check sees the raw text and the
            // SQL gets an escaped literal.
            sU1 = sU1.Replace("'", "''");
            sU2 = sU2.Replace("'", "''");

            string stringBuilder = "";

            if (mmslsactive1 && mmslsactive2 && sU1 == sU2)
            {
                stringBuilder = " and uctdroz." + dbNazev + " = '" + sU1 + "'";
            }
            else
            {
                if (mmslsactive1)
                {
                    stringBuilder = " and uctdroz." + dbNazev + " >= '" + sU1 + "'";
                }
                if (mmslsactive2)
                {
                    stringBuilder = stringBuilder + " and uctdroz." + dbNazev + " <= '" + sU2 + "'";
                }
            }
            return stringBuilder;
        }

        /// <summary>
        /// Zjišťuje, zda hodnota kontace obsahuje v používané délce jiný znak než X
        /// </summary>
        /// <param name="svalue">Kontovaná hodnota z DataTable (tabulky se seřazenými 2 filtry)</param>
        /// <param name="cfuItem">Položka nastavení účetní věty</param>
        bool MmslsActive(string svalue, GEkoCfuItem cfuItem)
        {
            // A field with Pouziti 0 never adds a condition. Otherwise the first Delka characters
            // are scanned, and the value must be at least Delka long, because Substring throws on
            // a shorter one.
            if (cfuItem.Pouziti == 0)
                return false;

            for (int i = 0; i < cfuItem.Delka; i++)
            {
                if (svalue.Substring(i, 1) != "X")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the activity conditions for the mask. Equal non-null bounds give an equality,
        /// otherwise each non-null bound adds &gt;= or &lt;=. The numbers are inlined.
        /// </summary>
        string ActToWhere(GInt16 uctAkt1, GInt16 uctAkt2, GInt16 rozAkt1, GInt16 rozAkt2, int inOutType)
        {
            string stringBuilder = "";
            if (!uctAkt1.IsNull && !uctAkt2.IsNull && uctAkt1 == uctAkt2)//aktivita_uct
            {
                stringBuilder = " and uctdroz.aktivita_uct = " + uctAkt1.ToString();
            }
            else
            {
                if (!uctAkt1.IsNull)
                {
                    stringBuilder = " and uctdroz.aktivita_uct >= " + uctAkt1.ToString();
                }

                if (!uctAkt2.IsNull)
                {
                    stringBuilder = stringBuilder + " and uctdroz.aktivita_uct <= " + uctAkt2.ToString();
                }
            }

            // aktivita_roz is restricted only when inOutType is 0. Any other type leaves it open.
            if (inOutType == 0)
            {
                if (!rozAkt1.IsNull && !rozAkt2.IsNull && rozAkt1 == rozAkt2)
                {
                    stringBuilder += " and uctdroz.aktivita_roz = " + rozAkt1.ToString();
                }
                else
                {
                    if (!rozAkt1.IsNull)
                    {
                        stringBuilder += " and uctdroz.aktivita_roz >= " + rozAkt1.ToString();
                    }
                    if (!rozAkt2.IsNull)
                    {
                        stringBuilder = stringBuilder + " and uctdroz.aktivita_roz <= " + rozAkt2.ToString();
                    }
                }
            }

            return stringBuilder;
        }

        /// <summary>
        /// Same pattern as UOToWhere for bupsrr, with a fixed width of six. A bound made only of X
        /// is ignored, and two equal active bounds give an equality.
        /// </summary>
        string BupsrrToWhere(GString b1, GString b2)
        {
            bool mmslsactivebupsrr1 = MmslsActiveBupsrr(b1);
            bool mmslsactivebupsrr2 = MmslsActiveBupsrr(b2);
            b1 = ((string)b1).Replace("'", "''");
            b2 = ((string)b2).Replace("'", "''");

            if (mmslsactivebupsrr1 & mmslsactivebupsrr2 && b1 == b2)
            {
                return " and uctdroz.bupsrr = '" + b1 + "'";
            }
            else if (mmslsactivebupsrr1)
            {
                return " and uctdroz.bupsrr >= '" + b1 + "'" + (mmslsactivebupsrr2 ? " and uctdroz.bupsrr <= '" + b2 + "'" : "");
            }
            else if (mmslsactivebupsrr2)
            {
                return " and uctdroz.bupsrr <= '" + b2 + "'";
            }
            return "";
        }

        /// <summary>
        /// Accepts only letters, digits, _, ., comma and space, and throws ArgumentException on
        /// anything else, e.g. "uea desc" passes while "uea;x" throws. A null value is returned as
        /// null and adds nothing when concatenated.
        /// </summary>
        private static string OrderByText(GString orderBy)
        {
            string sOrderBy = orderBy;
            if (sOrderBy != null)
            {
                foreach (char c in sOrderBy)
                {
                    if (!char.IsLetterOrDigit(c) && c != '_' && c != '.' && c != ',' && c != ' ')
                        throw new ArgumentException("orderBy");
                }
            }
            return sOrderBy;
        }

        /// <summary>
        /// Checks the first six characters only, so a shorter string makes Substring throw.
        /// </summary>
        bool MmslsActiveBupsrr(string b)
        {
            for (int i = 0; i < 6; i++)
            {
                if (b.Substring(i, 1) != "X") { return true; }
            }
            return false;
        }

        /// <summary>
        /// The zd conditions apply only when importZdActive is set. Equal non-null bounds give an
        /// equality, otherwise the set bounds give a range. The values are written as quoted text.
        /// </summary>
        string ZdToWhere(GInt16 zd1, GInt16 zd2, bool importZdActive)
        {
            if (importZdActive)
            {
                if (!zd1.IsNull && !zd2.IsNull && zd1 == zd2)
                {
                    return " and uctdroz.zd = '" + zd1.ToString() + "'";
                }
                else
                {
                    if (!zd1.IsNull)
                    {
                        return " and uctdroz.zd >= '" + zd1.ToString() + "'" + (!zd2.IsNull ? " and uctdroz.zd <= '" + zd2.ToString() + "'" : "");
                    }
                    if (!zd2.IsNull)
                    {
                        return " and uctdroz.zd <= '" + zd2.ToString() + "'";
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Ukládá rozvrh ze seznamu
        /// </summary>
        /// <param name="rozvrh">Neinicializovaná data tabulka</param>
        /// <param name="lic">Aktuální uživatel</param>
        /// <param name="R">Ident, zda je rozvrh roz nebo ne</param>
        /// <param name="B">Ident, zda je rozvrh vlz nebo ne</param> 
        [ExecuteInTransaction]
        public void Trans_Commit_UlozRozvrh(GUctsrozRBVDataSet.SeznamRow rozvrh, GString lic, bool R, bool B, bool V, GInt16 rok)
        {
            // Saves a uctsroz row as an upsert keyed by IXS_ROZ. The R, B and V flags say whether
            // each link is touched, while the row's own R, B and V values say whether that link
            // points to this rozvrh or is cleared to NULL.
            GInsertUpdateBuilder iubuilder = new GInsertUpdateBuilder();

            iubuilder.Add("IXS_ROZ", rozvrh.ixs_roz);
            iubuilder.Add("LIC", lic);
            iubuilder.Add("aktivita", rozvrh.aktivita);
            // arw is always written as the fixed 111, whatever the row holds.
            iubuilder.Add("arw", new GInt16(111));
            iubuilder.Add("poznamka", rozvrh.poznamka);
            iubuilder.Add("dat_od", rozvrh.dat_od);
            iubuilder.Add("dat_do", rozvrh.dat_do);
			iubuilder.AddDirect(Udaje.dat_zmena, DBConst.Sysdate);
			iubuilder.Add("zmenu_prov", SessionInfo.IxsZmp);
            iubuilder.Add("zkratka", rozvrh.zkratka);
            iubuilder.Add("nazev", rozvrh.nazev);
            iubuilder.Add("typ_rzv", rozvrh.typ_rzv);
            // rok comes from the argument, not from the row.
            iubuilder.Add("rok", rok);

            if (ExistenceRozvrhu(rozvrh.ixs_roz))
            {
                SQL.Execute("UPDATE vas.uctsroz SET " + iubuilder.UpdateSet + " WHERE IXS_ROZ =?", iubuilder.InParamsExtended(rozvrh.ixs_roz));
            }
            else
            {
                SQL.Execute("INSERT INTO vas.uctsroz " + iubuilder.Insert + " VALUES " + iubuilder.Values, iubuilder.InParams);
            }

            if (R)
            {
                GString ixsRozR = GString.Null;
                // A null rozvrh.R clears the link, because IXS_ROZ is written as NULL.
                if (!rozvrh.R.IsNull)
                {
                    ixsRozR = rozvrh.ixs_roz;
                }

                iubuilder = new GInsertUpdateBuilder();
                iubuilder.Add("IXS_ROZ", ixsRozR);
                // Newer databases keep this link in ekodico per year and current Ico, without
                // change columns. Older ones use ekosobd per year and also stamp dat_zmena and
                // zmenu_prov.
                if (ServerContext.TestMinDbVersion("376XXX004x17", "376XXX005T10"))
                {
                    SQL.Execute("UPDATE vas.ekodico SET " + iubuilder.UpdateSet + " WHERE ROK =? AND ICO = ?", iubuilder.InParamsExtended(rok, EkoParams.Ico));
                }
                else
                {
                    iubuilder.AddDirect(Udaje.dat_zmena, DBConst.Sysdate);
                    iubuilder.Add(Udaje.zmenu_prov, SessionInfo.IxsZmp);
                    SQL.Execute("UPDATE vas.ekosobd SET " + iubuilder.UpdateSet + " WHERE ROK =?", iubuilder.InParamsExtended(rok));
                }
            }

            if (B)
            {
                // The B link lives in ekosobd.IXS_ROZ_VLZR for the year. A null rozvrh.B clears
                // it.
                GString ixsRozB = GString.Null;
                if (!rozvrh.B.IsNull)
                {
                    ixsRozB = rozvrh.ixs_roz;
                }
                iubuilder = new GInsertUpdateBuilder();
                iubuilder.Add("IXS_ROZ_VLZR", ixsRozB);
                iubuilder.AddDirect(Udaje.dat_zmena, DBConst.Sysdate);
                iubuilder.Add(Udaje.zmenu_prov, SessionInfo.IxsZmp);
                SQL.Execute("UPDATE vas.ekosobd SET " + iubuilder.UpdateSet + " WHERE ROK =?", iubuilder.InParamsExtended(rok));
            }

            if (V)
            {
                // The vykvroz row with jeden 0 is always deleted first, so after this block at
                // most one such row exists. It points to this rozvrh only when rozvrh.V is not
                // null.
                SQL.Execute("DELETE FROM vas.vykvroz WHERE jeden = 0");

                if (!rozvrh.V.IsNull)
                {
                    iubuilder = new GInsertUpdateBuilder();
                    iubuilder.Add("JEDEN", new GInt16(0));
                    iubuilder.Add("IXS_ROZ", rozvrh.ixs_roz);
                    iubuilder.AddDirect(Udaje.dat_zmena, DBConst.Sysdate);
                    iubuilder.Add(Udaje.zmenu_prov, SessionInfo.IxsZmp);

                    SQL.Execute("INSERT INTO vas.vykvroz " + iubuilder.Insert + " VALUES " + iubuilder.Values, iubuilder.InParams);
                }
            }
        }

        /// <summary>
        /// Vrací boolovské hodnoty o existenci konkrétního rozvrhu
        /// </summary>
        /// <param name="ixs_roz">Ixs rozvrhu</param>
        /// <returns>bool</returns>
        bool ExistenceRozvrhu(GString ixs_roz)
        {
            // True when uctsroz holds a row with this ixs_roz, which decides between UPDATE and
            // INSERT in Trans_Commit_UlozRozvrh.
            GWhereBuilder whereBldr = new GWhereBuilder();
            DataTable result = new DataTable();

            whereBldr.Add("ixs_roz", OperatorEnum.Equals, ixs_roz);

            FillDataTable(result, "SELECT uctsroz.ixs_roz FROM vas.uctsroz uctsroz WHERE ", whereBldr);

            bool xreturn = false;
            if (result.Rows.Count > 0)
            {
                xreturn = true;
            }
            return xreturn;
        }

        /// <summary>
        /// Vrací boolovské hodnoty o existenci konkrétního vykazovaného rozvrhu
        /// </summary>
        /// <param name="ixs_roz">Ixs rozvrhu</param>
        /// <returns>bool</returns>
        bool ExistenceIxs_RozVykvroz(GString ixs_roz)
        {
            // True when vykvroz has at least one row for this ixs_roz.
            GWhereBuilder whereBldr = new GWhereBuilder();
            DataTable result = new DataTable();

            whereBldr.Add("ixs_roz", OperatorEnum.Equals, ixs_roz);

            FillDataTable(result, "SELECT vykvroz.ixs_roz FROM vas.vykvroz vykvroz WHERE ", whereBldr);

            bool xreturn = false;
            if (result.Rows.Count > 0)
            {
                xreturn = true;
            }
            return xreturn;
        }

        /// <summary>
        /// Metoda umožnující skrze klientskou logiku (FWkonformace - Usln_PodminkaChybyProCastKonformace_Mtd) získat 
        /// chybové informace o neúspěšné kontaci. Podstatou této metody je (pro nynější klientský kód)
        /// dynamické seřazení dat v textu chyby na serveru týkajících se jednotlivých slovníků účetní věty
        /// tak aby odpovídala pořadí slovníků v nastavení účetní věty
        /// </summary>
        /// <param name="msg">text chyby z GConformanceLogic</param>
        public string SortedCfuSetMessage(string msg)
        {
            // Reformats a colon-separated error text. Every part before the last colon goes on its
            // own line, and the last part is split at | and shown one line per configured field,
            // in SortedEkoCfuSet order, with all # removed.
            string smsg = "";
            var count = 0;
            var charMsg = msg.ToCharArray();
            var tempMsg = msg.ToString().Split(':');
            foreach (var item in charMsg)
            {
                if(item == ':')
                {
                    count++;
                }
            }
            // count is the number of colons, so tempMsg has count + 1 parts and the loop prints
            // all but the last.
            for (int i = 0; i < count; i++)
            {
                smsg += "\n" + tempMsg[i];
            }
            smsg += "\n\nÚčetní věta:";

            var temps = tempMsg[count].Split('|');
            foreach (var item in EkoParams.SortedEkoCfuSet)
            {
                // Each field's Zkratka is padded with dots to ten characters and followed by the
                // part at index UrovenNum - 1, e.g. Zkratka SU with UrovenNum 2 and parts 311|100
                // gives "SU........100". UrovenNum must lie between 1 and the number of parts.
                smsg += "\n" + ((string)item.Zkratka).PadRight(10, '.') + temps[item.UrovenNum - 1];
            }
            smsg = smsg.Replace("#", "");
            return smsg;
        }
    }
}
