/*
 * Records and reads the history of a package in the vas spihinb table. ZapisDoHistorie builds the
 * history text with GetTextHist and GetTextVysledku, then inserts one row. HistorieBalicku selects
 * a package's rows, applies the caller's filters and adds the name behind zmenu_prov.
 * GetTextOdmitnuto and GetDetailedError build on such reads. Every method taking a newTransaction
 * flag follows one pattern: if true, it reinitializes the server context, commits on success,
 * rolls back on failure while still connected, and disconnects in finally. If false, the work runs
 * inside whatever transaction the caller already holds.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pdu.Interface;
using System;
using System.Linq;

namespace Telvovio.Pdu.Server
{
    /// <summary>
    /// Implementace logaplikace pro tabulku spihinb
    /// </summary>
    public class GSpihinb : GAppLogic, IGSpihinb
    {
        #region  Metody logapliace (IGSpihinb)

        /// <summary>
        /// Metoda pro zapis zpráv do historie
        /// </summary>
        /// <param name="ixbSip">Id balíčku</param>
        /// <param name="typOperace">Typ operace</param>
        /// <param name="vysledekOperace">Výsledek operace</param>
        /// <param name="textHist">Dodatečný text (textová historie); nepovinné – lze i prázdný řetězec</param>
        /// <param name="poznamka">Poznamka</param>
        /// <param name="newTransaction">True pokud se maí založit nová transakce</param>
        public void ZapisDoHistorie(GString ixbSip, SpictopEnum typOperace,
            SpicvopEnum vysledekOperace, GString textHist, GString poznamka, bool newTransaction)
        {
            // Both the package id and textHist must be non-null, though textHist may be empty
            // because only user records use it.
            if (ixbSip == null)
                throw new GArgumentNullException(2950073, "ixp");
            if (textHist == null)
                throw new GArgumentNullException(2950074, "ixsFrm");

            try
            {
                // With its own transaction, the insert gets a fresh server context and is
                // committed below, independent of any caller state.
                if (newTransaction)
                    ReinitServerContext();

                GInsertUpdateBuilder p = new GInsertUpdateBuilder();
                p.Add("ixb_sip", ixbSip);
                p.Add("text_hist", GetTextHist(typOperace, vysledekOperace, textHist));
                // A note whose trimmed length is at most 254 is stored as passed, untrimmed. A
                // longer one is cut to the first 254 characters of its trimmed value, so a
                // 300-character trimmed note keeps 254.
                p.Add("poznamka", poznamka.BaseValueTrimmed.Length <= 254 ? poznamka : new GString(poznamka.BaseValueTrimmed.Substring(0, 254)));
                // Both enums are stored as their numeric values in 16-bit integer columns.
                p.Add("typ_operace", new GInt16((int)typOperace));
                p.Add("vysl_operace", new GInt16((int)vysledekOperace));
                // The change time is written as the database's current-time constant directly in
                // the SQL rather than as a bound parameter.
                p.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                // The session's IxsZmp identifies who made the change; HistorieBalicku later
                // resolves it to a name.
                p.Add("zmenu_prov", SessionInfo.IxsZmp);

                // The builder supplies the column list, the value placeholders and the bound
                // parameters, all in the order the fields were added.
                Database.SQL.Execute(string.Concat("INSERT INTO vas.", SpihinbEnum.TABLENAME, " ", p.Insert, " VALUES ", p.Values), p.InParams);

                if (newTransaction)
                    Database.Commit();
            }
            catch (Exception e)
            {
                // A rollback is attempted only when this method owns the transaction and the
                // connection is still open. Every failure is then rethrown wrapped with the
                // original exception.
                if (newTransaction && Database.Connected)
                    Database.Rollback();
                throw new GException(
                    GEX_PDU_SPI.BaseID + 77,
                    29550050,
                    e);
            }
            finally
            {
                // The connection is released only if this method set up the context, leaving a
                // caller's connection untouched.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Metoda pro sestavení textu historie podle typu a výsledku operace
        /// </summary>
        /// <param name="operace">Typ operace</param>
        /// <param name="vysledek">Výsledek operace</param>
        /// <param name="textHist">Text pro uživatelský záznam</param>
        /// <returns>Text historie</returns>
        private GString GetTextHist(SpictopEnum operace, SpicvopEnum vysledek, GString textHist)
        {
            // Any operation not handled by the switch falls through with this empty text.
            GString text = new GString("");
            switch (operace)
            {
                case SpictopEnum.EditaceMetadat:
                    text = new GString(GResources.GetResourceText(29550051));
                    break;
                case SpictopEnum.KontrolaAntivir:
                    // The antivirus check formats its resource with the result text alone.
                    text = new GString(GResources.GetResourceText(29550053, GetTextVysledku(vysledek)));
                    break;
                case SpictopEnum.KontrolaFormatuSouboru:
                    // Every format-style check shares resource 29550052, filled with a per-check
                    // name resource and the result text.
                    text = new GString(GResources.GetResourceText(29550052, GResources.GetResourceText(29550055), GetTextVysledku(vysledek)));
                    break;
                case SpictopEnum.KontrolaMetadat:
                    text = new GString(GResources.GetResourceText(29550052, GResources.GetResourceText(29550056), GetTextVysledku(vysledek)));
                    break;
                case SpictopEnum.KontrolaPodpisu:
                    text = new GString(GResources.GetResourceText(29550052, GResources.GetResourceText(29550057), GetTextVysledku(vysledek)));
                    break;
                case SpictopEnum.KontrolaPuvodce:
                    text = new GString(GResources.GetResourceText(29550052, GResources.GetResourceText(29550058), GetTextVysledku(vysledek)));
                    break;
                case SpictopEnum.KontrolaRazitek:
                    text = new GString(GResources.GetResourceText(29550052, GResources.GetResourceText(29550059), GetTextVysledku(vysledek)));
                    break;
                case SpictopEnum.KontrolaStruktury:
                    text = new GString(GResources.GetResourceText(29550052, GResources.GetResourceText(29550060), GetTextVysledku(vysledek)));
                    break;
                case SpictopEnum.neurceno:
                    text = new GString(GResources.GetResourceText(29550061));
                    break;
                case SpictopEnum.Odmitnuti:
                    text = new GString(GResources.GetResourceText(29550062));
                    break;
                case SpictopEnum.PrijemDoKaranteny:
                    text = new GString(GResources.GetResourceText(29550063));
                    break;
                // This is the only case where the caller's textHist is stored, unchanged.
                case SpictopEnum.UzivatelskyZaznam:
                    text = textHist;
                    break;
                case SpictopEnum.Zpracovani:
                    text = new GString(GResources.GetResourceText(29550065));
                    break;
            }
            return text;
        }

        /// <summary>
        /// Metoda pro zjištění textu výsledku operace
        /// </summary>
        /// <param name="vysledek">Výsledek operace</param>
        /// <returns>Text výsledku</returns>
        private string GetTextVysledku(SpicvopEnum vysledek)
        {
            // Any result other than Ok or Chyba maps to the third text.
            switch (vysledek)
            {
                case SpicvopEnum.Ok:
                    return "OK";
                case SpicvopEnum.Chyba:
                    return "chyba";
                default:
                    return "neurčeno";
            }
        }

        /// <summary>
        /// Metoda pro zjištění textu odmítnutí
        /// </summary>
        /// <param name="ixbSip">Id balíčku</param>
        /// <param name="newTransaction">True pokud se maí založit nová transakce</param>
        public string GetTextOdmitnuto(GString ixbSip, bool newTransaction)
        {
            string text = "";
            // Only rejection records of the package are read, in the caller's transaction mode.
            GSpihinbDataSet.SpihinbDataTable dt = this.HistorieBalicku(ixbSip, newTransaction,
                new GFilter<ColSpihinb>(ColSpihinb.typ_operace, OperatorEnum.Equals, new GInt16((int)SpictopEnum.Odmitnuti)));
            // A package without rejection records yields an empty string.
            if (dt == null || dt.Rows.Count == 0)
                return "";

            // The rows are sorted by ascending por_cislo, so the last row holds the highest
            // por_cislo.
            GSpihinbDataSet.SpihinbRow[] rows = dt.Rows.ToArray().OrderBy(r => (int)r.por_cislo).ToArray();
            // The highest sequence number sets the window for which notes are collected.
            int max_por_cislo = (int)rows[rows.Length - 1].por_cislo;
            // Rows are walked from the highest por_cislo downwards, so notes come out newest
            // first, each followed by a line break. With por_cislo 3, 10 and 12, the maximum is
            // 12. Row 12 (difference 0) and row 10 (difference 2) are appended. Row 3 differs by
            // 9, so the loop stops.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                GSpihinbDataSet.SpihinbRow row = rows[i];
                // Because the rows are ordered, the first row more than 7 below the maximum ends
                // the loop, and no older row is visited.
                if (max_por_cislo - (int)row.por_cislo > 7) break;
                text += row.poznamka + Environment.NewLine;

            }
            return text;
        }

        /// <summary>
        /// Metoda pro získání záznamů z historie balíčku
        /// </summary>
        /// <param name="ixbSip">Id balíčku, kterého se zpráva týká</param>
        /// <param name="filters">Filtry na data</param>
        /// <returns>Tabulka historií balíčku</returns>
        public GSpihinbDataSet.SpihinbDataTable HistorieBalicku(GString ixbSip, params GFilter<ColSpihinb>[] filters)
        {
            // This overload always runs in its own transaction.
            return this.HistorieBalicku(ixbSip, true, filters);
        }

        /// <summary>
        /// Metoda pro získání záznamů z historie balíčku
        /// </summary>
        /// <param name="ixbSip">Id balíčku, kterého se zpráva týká</param>
        /// <param name="newTransaction">True pokud se maí založit nová transakce</param>
        /// <param name="filters">Filtry na data</param>
        /// <returns>Tabulka historií balíčku</returns>
        public GSpihinbDataSet.SpihinbDataTable HistorieBalicku(GString ixbSip, bool newTransaction, params GFilter<ColSpihinb>[] filters)
        {
            #region zkontroluj vstupy

            // A null filter array is rejected. An empty one, which params gives when no filters
            // are passed, is allowed.
            if (filters == null)
                throw new GArgumentNullException(GEX_PDU_SPI.BaseID + 83);

            #endregion zkontroluj vstupy

            GSpihinbDataSet.SpihinbDataTable dtGsi = new GSpihinbDataSet.SpihinbDataTable();

            try
            {
                #region Sestav SELECT a proveď dotaz

                if (newTransaction)
                    ReinitServerContext();

                // The caller's filters come first; the package id condition is always added, so
                // results never span packages.
                GWhereBuilder where = VytvorWhere(SpihinbEnum.TABLENAME, filters);
                where.Add("ixb_sip", OperatorEnum.Equals, ixbSip);

                // The correlated subquery returns the trimmed nazev_rf of the ginszmp row matching
                // zmenu_prov as zmenu_prov_txt. The text ends with WHERE and is completed by the
                // conditions in where.
                string select =
                " SELECT " +
                " ixb_sip, " +
                " por_cislo, " +
                " text_hist, " +
                " typ_operace, " +
                " vysl_operace, " +
                " poznamka, " +
                " dat_zmena, " +
                " zmenu_prov, " +
                @" (SELECT " + SqlTrim(GinszmpEnum.ALIAS + ".nazev_rf") +
                $" FROM vas.{GinszmpEnum.TABLENAME} {GinszmpEnum.ALIAS} WHERE {GinszmpEnum.ALIAS}.{GinszmpEnum.ixs_zmp} = {SpihinbEnum.ALIAS}.{SpihinbEnum.zmenu_prov}) AS zmenu_prov_txt " +
                " FROM vas." + SpihinbEnum.TABLENAME + " " + SpihinbEnum.ALIAS + " WHERE ";

                FillDataTable(dtGsi, select, where);

                if (newTransaction)
                    Commit();

                #endregion Sestav SELECT a proveď dotaz
            }
            catch (Exception e)
            {
                if (newTransaction && Database.Connected)
                    Rollback();
                // Read failures become a non-fatal exception carrying the package id.
                throw new GNonFatalException(
                    GEX_PDU_SPI.BaseID + 84,
                    29550073,
                    e,
                    ixbSip);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            // The table may be empty when nothing matches.
            return dtGsi;
        }

        /// <summary>
        /// Metoda pro získání detailněho popisu chyby spis modulu.
        /// </summary>
        /// <param name="ixbSip">Id balíčku, kterého se zpráva týká</param>
        /// <param name="typ">Typ operace</param>
        /// <param name="newTransaction">True pokud se maí založit nová transakce</param>
        /// <returns>Poznámka k poslední chybě dané operace</returns>
        public GString GetDetailedError(GString ixbSip, GInt16 typ, bool newTransaction)
        {
            // The package id must be neither null nor empty.
            if (ixbSip.IsNullOrEmpty)
                throw new GArgumentNullException(GEX_PDU_SPI.BaseID + 144);

            // The 254-character buffer matches the length ZapisDoHistorie allows for notes and
            // receives the selected value.
            GString poznamka = new GString((ushort)254);
            try
            {

                if (newTransaction)
                    ReinitServerContext();

                // Of this package's rows of the given operation type with vysl_operace 20, only
                // the one with the highest por_cislo is read. The four placeholders are bound in
                // the order id, type, id, type.
                Database.SQL.SelectImmediate(
                    "SELECT " + SpihinbEnum.poznamka +
                    " FROM vas." + SpihinbEnum.TABLENAME + " " +
                    " WHERE " + SpihinbEnum.ixb_sip + " = ? " +
                    " AND " + SpihinbEnum.typ_operace + " = ? " +
                    " AND " + SpihinbEnum.vysl_operace + " = 20 " +
                    " AND " + SpihinbEnum.por_cislo + " = (SELECT MAX(" + SpihinbEnum.por_cislo + ") " +
                    " FROM vas." + SpihinbEnum.TABLENAME + " " +
                    " WHERE " + SpihinbEnum.ixb_sip + " = ? " +
                    " AND " + SpihinbEnum.typ_operace + " = ? " +
                    " AND " + SpihinbEnum.vysl_operace + " = 20 )",
                 new IGDbType[] { ixbSip, typ, ixbSip, typ },
                 new IGDbType[] { poznamka });

                if (newTransaction)
                    this.Commit();

            }
            catch (Exception e)
            {
                if (newTransaction && Database.Connected)
                    this.Rollback();
                // The error carries both the package id and the message of the inner exception.
                throw new GNonFatalException(
                    GEX_PDU_SPI.BaseID + 145,
                    29550112,
                    e,
                    ixbSip, e.Message);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return poznamka;
        }
        #endregion Metody logapliace (IGSpihinb)
    }
}
