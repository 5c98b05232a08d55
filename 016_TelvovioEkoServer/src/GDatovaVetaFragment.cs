/*
 * Looks up and checks an accounting record fragment. The public overloads turn the Rezim enum into
 * a GInt16 and call a protected worker. The worker requires most inputs and runs gspg_ekorzx_frag2
 * when RozsirenaUcetniVeta is set, gspg_ekorzx_frag otherwise, reading back a status, a message,
 * an abbreviation and pieces of an SQL query. The Simpled wrappers join the returned where pieces
 * only in Napoveda mode with an Ok status, and only then does the worker build a SELECT and fill a
 * DataTable of code and name rows. A true newTransaction makes the outermost call reset the server
 * context, commit and disconnect; the inner calls here always get false.
 */
using System;
using System.Data;

namespace Telvovio.Eko.Server
{
    /////////////////////////////////////////////////////////////////////
    #region ///// class GDatovaVetaFragment ////////////////////////////
    /// <summary>
    /// Server logic for help and check of data record fragments.
    /// </summary>
    public class GDatovaVetaFragment
    :
        GEkoServer,
        Telvovio.Eko.Interface.IGDatovaVetaFragment
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public GDatovaVetaFragment(
        ) : base(
        )
        {
        }






        #region IGDatovaVetaFragment Members
        /// <summary>
        /// Fill search helper and check input on datovaVeta.
        /// </summary>
        /// <param name="val"></param>
        /// <param name="ico"></param>
        /// <param name="ucs"></param>
        /// <param name="typ_ag"></param>
        /// <param name="rok"></param>
        /// <param name="mesic"></param>
        /// <param name="uroven_num"></param>
        /// <param name="rezim"></param>
        /// <param name="uea"></param>
        /// <param name="ueb"></param>
        /// <param name="uec"></param>
        /// <param name="ued"></param>
        /// <param name="uee"></param>
        /// <param name="uef"></param>
        /// <param name="ueg"></param>
        /// <param name="ueh"></param>
        /// <param name="uei"></param>
        /// <param name="uej"></param>
        /// <param name="te0"></param>
        /// <param name="te1"></param>
        /// <param name="te2"></param>
        /// <param name="te3"></param>
        /// <param name="te4"></param>
        /// <param name="uek"></param>
        /// <param name="uel"></param>
        /// <param name="uem"></param>
        /// <param name="uen"></param>
        /// <param name="te5"></param>
        /// <param name="te6"></param>
        /// <param name="te7"></param>
        /// <param name="te8"></param>
        /// <param name="te9"></param>
        /// <param name="txtErr"></param>
        /// <param name="stav"></param>
        /// <param name="zkratka"></param>
        /// <returns></returns>
        public System.Data.DataTable NapovedaKontrolaDatoveVety(
         Telvovio.General.GString val
        ,Telvovio.General.GString ico
        ,Telvovio.General.GString ucs
        ,Telvovio.General.GInt16 typ_ag
        ,Telvovio.General.GInt16 rok
        ,Telvovio.General.GInt16 mesic
        ,Telvovio.General.GInt16 uroven_num
        ,Telvovio.Eko.Interface.Rezim rezim
        ,Telvovio.General.GString uea
        ,Telvovio.General.GString ueb
        ,Telvovio.General.GString uec
        ,Telvovio.General.GString ued
        ,Telvovio.General.GString uee
        ,Telvovio.General.GString uef
        ,Telvovio.General.GString ueg
        ,Telvovio.General.GString ueh
        ,Telvovio.General.GString uei
        ,Telvovio.General.GString uej
        ,Telvovio.General.GString te0
        ,Telvovio.General.GString te1
        ,Telvovio.General.GString te2
        ,Telvovio.General.GString te3
        ,Telvovio.General.GString te4
        ,Telvovio.General.GString uek
        ,Telvovio.General.GString uel
        ,Telvovio.General.GString uem
        ,Telvovio.General.GString uen
        ,Telvovio.General.GString te5
        ,Telvovio.General.GString te6
        ,Telvovio.General.GString te7
        ,Telvovio.General.GString te8
        ,Telvovio.General.GString te9
        ,out System.String txtErr
        ,out Telvovio.Eko.Interface.StavAdministrace stav
        ,out Telvovio.General.GString zkratka
        )
        {
            // Delegates with newTransaction set to true, so a call made through the interface runs
            // as its own unit of work. The protected worker then resets the server context first,
            // commits on success, rolls back on failure and disconnects in its finally block. A
            // caller that already holds an open transaction should use the overload with an
            // explicit newTransaction argument instead.
            return this.NapovedaKontrolaDatoveVety(
                    val
                    ,ico
                    ,ucs
                    ,typ_ag
                    ,rok
                    ,mesic
                    ,uroven_num
                    ,rezim
                    ,uea
                    ,ueb
                    ,uec
                    ,ued
                    ,uee
                    ,uef
                    ,ueg
                    ,ueh
                    ,uei
                    ,uej
                    ,te0
                    ,te1
                    ,te2
                    ,te3
                    ,te4
                    ,uek
                    ,uel
                    ,uem
                    ,uen
                    ,te5
                    ,te6
                    ,te7
                    ,te8
                    ,te9
                    ,out txtErr
                    ,out stav
                    ,out zkratka
                    ,true);
        }

        /// <summary>
        /// Fill search helper and check input on datovaVeta.
        /// </summary>
        /// <param name="val"></param>
        /// <param name="ico"></param>
        /// <param name="ucs"></param>
        /// <param name="typ_ag"></param>
        /// <param name="rok"></param>
        /// <param name="mesic"></param>
        /// <param name="uroven_num"></param>
        /// <param name="rezim"></param>
        /// <param name="uea"></param>
        /// <param name="ueb"></param>
        /// <param name="uec"></param>
        /// <param name="ued"></param>
        /// <param name="uee"></param>
        /// <param name="uef"></param>
        /// <param name="ueg"></param>
        /// <param name="ueh"></param>
        /// <param name="uei"></param>
        /// <param name="uej"></param>
        /// <param name="te0"></param>
        /// <param name="te1"></param>
        /// <param name="te2"></param>
        /// <param name="te3"></param>
        /// <param name="te4"></param>
        /// <param name="uek"></param>
        /// <param name="uel"></param>
        /// <param name="uem"></param>
        /// <param name="uen"></param>
        /// <param name="te5"></param>
        /// <param name="te6"></param>
        /// <param name="te7"></param>
        /// <param name="te8"></param>
        /// <param name="te9"></param>
        /// <param name="txtErr"></param>
        /// <param name="stav"></param>
        /// <param name="zkratka"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public System.Data.DataTable NapovedaKontrolaDatoveVety(
         Telvovio.General.GString val
        ,Telvovio.General.GString ico
        ,Telvovio.General.GString ucs
        ,Telvovio.General.GInt16 typ_ag
        ,Telvovio.General.GInt16 rok
        ,Telvovio.General.GInt16 mesic
        ,Telvovio.General.GInt16 uroven_num
        ,Telvovio.Eko.Interface.Rezim rezim
        ,Telvovio.General.GString uea
        ,Telvovio.General.GString ueb
        ,Telvovio.General.GString uec
        ,Telvovio.General.GString ued
        ,Telvovio.General.GString uee
        ,Telvovio.General.GString uef
        ,Telvovio.General.GString ueg
        ,Telvovio.General.GString ueh
        ,Telvovio.General.GString uei
        ,Telvovio.General.GString uej
        ,Telvovio.General.GString te0
        ,Telvovio.General.GString te1
        ,Telvovio.General.GString te2
        ,Telvovio.General.GString te3
        ,Telvovio.General.GString te4
        ,Telvovio.General.GString uek
        ,Telvovio.General.GString uel
        ,Telvovio.General.GString uem
        ,Telvovio.General.GString uen
        ,Telvovio.General.GString te5
        ,Telvovio.General.GString te6
        ,Telvovio.General.GString te7
        ,Telvovio.General.GString te8
        ,Telvovio.General.GString te9
        ,out System.String txtErr
        ,out Telvovio.Eko.Interface.StavAdministrace stav
        ,out Telvovio.General.GString zkratka
        ,System.Boolean newTransaction
        )
        {
            // Receives the status as the GInt16 that the protected worker returns. It is turned
            // into the StavAdministrace enum only after the worker has finished, because the
            // worker works with raw Int16 values throughout, as the stored procedures do.
            Telvovio.General.GInt16 outStav;
            // Convert.ToInt16 on the enum yields its underlying numeric value. That value is
            // wrapped in a new GInt16, so the rezim passed on is never null and always holds a
            // value, which the worker's null checks require. Every other argument is passed
            // through unchanged.
            DataTable table = this.NapovedaKontrolaDatoveVety(
                val,
                ico,
                ucs,
                typ_ag,
                rok,
                mesic,
                uroven_num,
                new Telvovio.General.GInt16(Convert.ToInt16(rezim)),
                uea,
                ueb,
                uec,
                ued,
                uee,
                uef,
                ueg,
                ueh,
                uei,
                uej,
                te0,
                te1,
                te2,
                te3,
                te4,
                uek,
                uel,
                uem,
                uen,
                te5,
                te6,
                te7,
                te8,
                te9,
                out txtErr,
                out outStav,
                out zkratka,
                newTransaction);
            // Casts the raw status number back to the enum. On the non-fatal error path the worker
            // has already set it to StavAdministrace.Error. Otherwise it is whatever number the
            // stored procedure produced, and a number with no named member still casts without an
            // exception.
            stav = (Telvovio.Eko.Interface.StavAdministrace)outStav.Value;
            return table;
        }
        /// <summary>
        /// (Re)implementation of fragment method.
        /// </summary>
        /// <param name="val"></param>
        /// <param name="ico"></param>
        /// <param name="ucs"></param>
        /// <param name="typ_ag"></param>
        /// <param name="rok"></param>
        /// <param name="mesic"></param>
        /// <param name="uroven_num"></param>
        /// <param name="rezim"></param>
        /// <param name="uea"></param>
        /// <param name="ueb"></param>
        /// <param name="uec"></param>
        /// <param name="ued"></param>
        /// <param name="uee"></param>
        /// <param name="uef"></param>
        /// <param name="ueg"></param>
        /// <param name="ueh"></param>
        /// <param name="uei"></param>
        /// <param name="uej"></param>
        /// <param name="te0"></param>
        /// <param name="te1"></param>
        /// <param name="te2"></param>
        /// <param name="te3"></param>
        /// <param name="te4"></param>
        /// <param name="uek"></param>
        /// <param name="uel"></param>
        /// <param name="uem"></param>
        /// <param name="uen"></param>
        /// <param name="te5"></param>
        /// <param name="te6"></param>
        /// <param name="te7"></param>
        /// <param name="te8"></param>
        /// <param name="te9"></param>
        /// <param name="txtErr"></param>
        /// <param name="stav"></param>
        /// <param name="zkratka"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        protected System.Data.DataTable NapovedaKontrolaDatoveVety(
         Telvovio.General.GString val
        ,Telvovio.General.GString ico
        ,Telvovio.General.GString ucs
        ,Telvovio.General.GInt16 typ_ag
        ,Telvovio.General.GInt16 rok
        ,Telvovio.General.GInt16 mesic
        ,Telvovio.General.GInt16 uroven_num
        ,Telvovio.General.GInt16 rezim
        ,Telvovio.General.GString uea
        ,Telvovio.General.GString ueb
        ,Telvovio.General.GString uec
        ,Telvovio.General.GString ued
        ,Telvovio.General.GString uee
        ,Telvovio.General.GString uef
        ,Telvovio.General.GString ueg
        ,Telvovio.General.GString ueh
        ,Telvovio.General.GString uei
        ,Telvovio.General.GString uej
        ,Telvovio.General.GString te0
        ,Telvovio.General.GString te1
        ,Telvovio.General.GString te2
        ,Telvovio.General.GString te3
        ,Telvovio.General.GString te4
        ,Telvovio.General.GString uek
        ,Telvovio.General.GString uel
        ,Telvovio.General.GString uem
        ,Telvovio.General.GString uen
        ,Telvovio.General.GString te5
        ,Telvovio.General.GString te6
        ,Telvovio.General.GString te7
        ,Telvovio.General.GString te8
        ,Telvovio.General.GString te9
        ,out System.String txtErr
        ,out Telvovio.General.GInt16 stav
        ,out Telvovio.General.GString zkratka
        ,System.Boolean newTransaction
        )
        {
            // val only has to be a non-null reference; a GString with no value is accepted. Later
            // the worker treats a null or empty val as "no filter" and returns every row the help
            // query finds. Each of the eight checks throws GArgumentNullException with its own
            // number and the parameter name, so the failing argument can be told apart.
            if (val == null)
            {
                throw new Telvovio.General.GArgumentNullException(
                         23400099
                        ,"val");
            }
            // From here on each required input must be both a non-null reference and hold a value
            // (IsNull false). The checks run in parameter order, so only the first missing
            // argument is reported. The uea to uen and te0 to te9 arguments are not checked and
            // may be null or empty.
            if ((ico == null) || ico.IsNull)
            {
                throw new Telvovio.General.GArgumentNullException(
                         23400100
                        ,"ico");
            }
            if ((ucs == null) || ucs.IsNull)
            {
                throw new Telvovio.General.GArgumentNullException(
                         23400101
                        ,"ucs");
            }
            if ((typ_ag == null) || typ_ag.IsNull)
            {
                throw new Telvovio.General.GArgumentNullException(
                         23400102
                        ,"typ_ag");
            }
            if ((rok == null) || rok.IsNull)
            {
                throw new Telvovio.General.GArgumentNullException(
                         23400103
                        ,"rok");
            }
            if ((mesic == null) || mesic.IsNull)
            {
                throw new Telvovio.General.GArgumentNullException(
                         23400104
                        ,"mesic");
            }
            if ((uroven_num == null) || uroven_num.IsNull)
            {
                throw new Telvovio.General.GArgumentNullException(
                         23400105
                        ,"uroven_num");
            }
            // rezim must have a value because the worker reads rezim.Value twice, once to decide
            // whether to build the help query and once to decide which table to return.
            if ((rezim == null) || rezim.IsNull)
            {
                throw new Telvovio.General.GArgumentNullException(
                         23400106
                        ,"rezim");
            }
            // The outer try covers the whole run. A GEkoServerException is rolled back and
            // rethrown as it is, while any other exception is rolled back and wrapped in a
            // GEkoServerException with numbers 23400108 and 23420028. The finally block
            // disconnects only when this call owns the transaction.
            try
            {
                // Only the outermost call resets the server context. Both procedure wrappers are
                // called below with newTransaction set to false, so they neither reset the context
                // nor commit nor disconnect, and the commit and disconnect here cover their work
                // as well.
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The named table is filled and returned only in help mode with an Ok status. On
                // every other path the caller gets a separate new, empty DataTable instead of this
                // one.
                DataTable table = new DataTable("NapovedaUcetniVety");
                // mandatory output varible for Naplan
                Telvovio.General.GInt32 out_err_code = new Telvovio.General.GInt32();
                Telvovio.General.GInt32 out_sql_err = new Telvovio.General.GInt32();
                Telvovio.General.GInt32 out_isam_err = new Telvovio.General.GInt32();
                // Each 254-character GString is passed by ref to a wrapper. Apart from
                // out_help_where, each is replaced by the corresponding object from the
                // stored-procedure class, so these first instances serve only as initial values.
                Telvovio.General.GString out_txt_err =
                    new Telvovio.General.GString((ushort)254);
                Telvovio.General.GString out_lok_err =
                    new Telvovio.General.GString((ushort)254);
                Telvovio.General.GInt16 outStav = new Telvovio.General.GInt16();
                Telvovio.General.GString out_help_zkratka =
                    new Telvovio.General.GString((ushort)254);
                Telvovio.General.GString out_help_select =
                    new Telvovio.General.GString((ushort)254);
                Telvovio.General.GString out_help_from =
                    new Telvovio.General.GString((ushort)254);
                // This one is not replaced. The Simpled wrapper writes the joined where clause
                // into its Value, or sets IsNull. The declared length of 32000 exceeds 30 pieces
                // of 254 characters, each followed by one space (30 × 255 = 7650).
                Telvovio.General.GString out_help_where =
                    new Telvovio.General.GString((ushort)32000);
                Telvovio.General.GString out_help_order =
                    new Telvovio.General.GString((ushort)254);

                // txtErr is set to null first because it also serves as a flag. It becomes
                // non-null in the catch below only when a GNonFatalException is thrown, and the if
                // after the try uses exactly that to choose the error branch.
                txtErr = null;
                // These defaults are always overwritten in one of the two branches after the
                // procedure call. They only give the out parameters a value before the call runs.
                stav = new Telvovio.General.GInt16();
                zkratka = new Telvovio.General.GString((ushort)254);
                try
                {
                    // naplni out parametry
                    if (this.RozsirenaUcetniVeta)
                    {
                        // The extended variant passes all 31 input fields (uea to uen and te0 to
                        // te9) to the 30-piece wrapper. newTransaction is false so that the
                        // transaction stays under this method's control.
                        this.SpgEkorzxFrag2Simpled(
                             ico
                            ,ucs
                            ,typ_ag
                            ,rok
                            ,mesic
                            ,uroven_num
                            ,rezim
                            ,uea
                            ,ueb
                            ,uec
                            ,ued
                            ,uee
                            ,uef
                            ,ueg
                            ,ueh
                            ,uei
                            ,uej
                            ,te0
                            ,te1
                            ,te2
                            ,te3
                            ,te4
                            ,uek
                            ,uel
                            ,uem
                            ,uen
                            ,te5
                            ,te6
                            ,te7
                            ,te8
                            ,te9
                            ,ref out_err_code
                            ,ref out_sql_err
                            ,ref out_isam_err
                            ,ref out_txt_err
                            ,ref out_lok_err
                            ,ref outStav
                            ,ref out_help_zkratka
                            ,ref out_help_select
                            ,ref out_help_from
                            ,ref out_help_where
                            ,ref out_help_order
                            ,false);
                    }
                    else
                    {
                        // The basic variant passes only uea to uej and te0 to te4 (22 fields). The
                        // values in uek to uen and te5 to te9 are not used on this path.
                        // newTransaction is again false.
                        this.SpgEkorzxFragSimpled(
                             ico
                            ,ucs
                            ,typ_ag
                            ,rok
                            ,mesic
                            ,uroven_num
                            ,rezim
                            ,uea
                            ,ueb
                            ,uec
                            ,ued
                            ,uee
                            ,uef
                            ,ueg
                            ,ueh
                            ,uei
                            ,uej
                            ,te0
                            ,te1
                            ,te2
                            ,te3
                            ,te4
                            ,ref out_err_code
                            ,ref out_sql_err
                            ,ref out_isam_err
                            ,ref out_txt_err
                            ,ref out_lok_err
                            ,ref outStav
                            ,ref out_help_zkratka
                            ,ref out_help_select
                            ,ref out_help_from
                            ,ref out_help_where
                            ,ref out_help_order
                            ,false);
                    }
                }
                catch (Telvovio.General.GNonFatalException exc)
                {
                    // Only a GNonFatalException is turned into a message here. Any other exception
                    // leaves this inner try and reaches the outer catch blocks, which roll back
                    // and rethrow. After this catch the ref outputs keep whatever they held when
                    // the exception was thrown.
                    txtErr = exc.ShortMessage;
                }

                // Non-fatal failure: the status is forced to Error and the abbreviation to an
                // empty string. Otherwise the message comes from the procedure's text with
                // everything up to and including the first '#' removed and then trimmed. For
                // example "E1# Bad value " gives "Bad value", and text without '#' stays whole. In
                // that branch the procedure's own status is kept even when it also returned a
                // message.
                if (txtErr != null)
                {
                    stav = new Telvovio.General.GInt16(
                         (Int16)Telvovio.Eko.Interface.StavAdministrace.Error);
                    zkratka = new Telvovio.General.GString(String.Empty);
                }
                else
                {
                    // konvertuj txtErr do nekol. casti, pokud je zadana;
                    txtErr = out_txt_err.IsNullOrEmpty
                             ? null
                             : out_txt_err.Value
                                 .Remove(0,(out_txt_err.Value.IndexOf('#')+1))
                                 .Trim();
                    // vrat hodnoty
                    stav = outStav;
                    // Trimmed drops the padding of the fixed-length output before the abbreviation
                    // is handed back to the caller.
                    zkratka = out_help_zkratka.Trimmed;
                }

                // The help query runs only in Napoveda mode and only when the status is Ok. The
                // non-fatal error branch has just set the status to Error, so it never reaches the
                // query. This is the same condition under which the wrappers joined
                // out_help_where, so the where text is present here.
                if ((rezim.Value == (Int16)Telvovio.Eko.Interface.Rezim.Napoveda) &&
                    (stav.Value == (Int16)Telvovio.Eko.Interface.StavAdministrace.Ok))
                {
                    // pocet klicu select pro datovou vetu
                    string[] keys = out_help_select.BaseValueTrimmed.Split(',');
                    // klic pro kod: napr. uec
                    string codeKey = keys[0].Trim();
                    // klic pro nazev: napr. nazev a + ' ' + nazev_b
                    string nameKey = keys[1].Trim();

                    // keys comes from splitting the select text on commas. Item 0 is the code
                    // column and item 1 is the name expression. For a select text "uec,nazev" the
                    // statement starts "SELECT uec AS code, nazev AS name FROM ". With fewer than
                    // two items the indexing throws IndexOutOfRangeException, which the outer
                    // catch rolls back and wraps under 23400108.
                    string selectString = (string)(
                        ("SELECT " + codeKey + " AS code, " + nameKey + " AS name FROM ")
                        + out_help_from.Trim() + " "
                        + "WHERE " + out_help_where.Trim() + " ");
                    // Double-quoted literals from the stored procedure become single-quoted ones.
                    // The conversion runs before the val condition is appended, so the user's
                    // value is never run through it. Its quotes are handled separately just below.
                    selectString = DoubleQuotedToSingleQuoted(selectString);

                    // With no val, no extra condition is added and the query returns every row
                    // that the procedure's where clause allows.
                    if (!val.IsNullOrEmpty)
                    {
                        // Doubling single quotes keeps the value inside the LIKE literal, and the
                        // trailing % makes it a prefix match on the code column. For example the
                        // value O'B becomes "AND uec LIKE 'O''B%' " when codeKey is uec.
                        string hodnota = val.Value.Replace("'", "''");
                        selectString += "AND " + codeKey + " LIKE '" + hodnota + "%' ";
                    }

                    // The ORDER BY part is converted on its own and appended last, after the
                    // optional val condition, so that the statement's clause order stays SELECT,
                    // FROM, WHERE, AND, ORDER BY.
                    string orderString = (string)("ORDER BY " + out_help_order.Trim());
                    selectString += DoubleQuotedToSingleQuoted(orderString);
                    try
                    {
                        // Loads the code and name rows into the named table. Any failure is
                        // wrapped as a GEkoServerException with 23400107 and 23420027. That
                        // exception is then caught by the outer GEkoServerException handler, which
                        // rolls back and rethrows it unchanged.
                        Database.SQL.FillDataTable(
                             table
                            ,selectString
                        );
                    }
                    catch (Exception exc)
                    {
                        throw new GEkoServerException(
                                23400107
                                ,23420027
                                ,exc);
                    }
                }

                // The commit comes after the help query, so the procedure call and the read run in
                // one transaction. When newTransaction is false nothing is committed here and the
                // caller decides.
                if (newTransaction)
                {
                    this.Database.Commit();
                }
                // The same condition as for building the query, so the filled table is returned
                // exactly when it was filled. A status other than Ok, or a mode other than
                // Napoveda, gives the caller a new unnamed empty table. It never gets null.
                if ((rezim.Value == (Int16)Telvovio.Eko.Interface.Rezim.Napoveda) &&
                    (stav.Value == (Int16)Telvovio.Eko.Interface.StavAdministrace.Ok))
                {
                    return table;
                }
                return new DataTable();
            }
            catch (GEkoServerException)
            {
                // Rolls back and rethrows with the stack intact. This covers both the query
                // failure wrapped above and GEkoServerExceptions coming out of the wrappers. The
                // rollback runs even when newTransaction is false.
                Database.Rollback();
                throw;
            }
            catch (Exception exc)
            {
                // Any other exception, for example from the keys indexing or from the database
                // calls, is rolled back and wrapped, with the original kept as the inner
                // exception.
                Database.Rollback();
                throw new GEkoServerException(23400108,
                                              23420028,
                                              exc);
            }
            finally
            {
                if (newTransaction)
                {
                    // The finally block disconnects after commit or rollback has run, on success
                    // and on failure alike, but only when this call opened the context at the
                    // start.
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Rewrites string literals in double quotes as literals in single quotes,
        /// doubling single quotes inside them; literals in single quotes are kept.
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        private static string DoubleQuotedToSingleQuoted(string sql)
        {
            // Copies the text character by character. quote holds the delimiter of the literal
            // being read, or '\0' outside one. For example, WHERE a = "it's" becomes WHERE a =
            // 'it''s', WHERE b = 'x' is left unchanged, and "a""b" becomes 'a"b'. The builder
            // starts with the input length as capacity, because the output is at least as long,
            // minus one character for each doubled double quote.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(sql.Length);
            char quote = '\0';
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                // Outside a literal, either kind of quote opens one. Its delimiter is remembered
                // so that only the same character can close it, and the opening is always written
                // as a single quote.
                if (quote == '\0')
                {
                    if (c == '\'' || c == '"')
                    {
                        quote = c;
                        sb.Append('\'');
                    }
                    else
                    {
                        sb.Append(c);
                    }
                }
                else if (c == quote)
                {
                    // Inside a literal, two delimiters in a row are an escaped delimiter, not the
                    // end. A doubled single quote is kept doubled, while a doubled double quote
                    // becomes one plain double quote, because inside a single-quoted result it
                    // needs no escaping. i++ skips the second character of the pair.
                    if ((i + 1 < sql.Length) && (sql[i + 1] == quote))
                    {
                        sb.Append(quote == '\'' ? "''" : "\"");
                        i++;
                    }
                    else
                    {
                        // A lone delimiter closes the literal, and the closing is written as a
                        // single quote whichever kind opened it.
                        quote = '\0';
                        sb.Append('\'');
                    }
                }
                else if (c == '\'')
                {
                    // A single quote inside a double-quoted literal is doubled, so that it stays
                    // part of the text once the literal is written with single quotes.
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            // A literal that is still open at the end of the input is written without a closing
            // quote, because the loop only closes one when it meets the matching delimiter.
            return sb.ToString();
        }





        /// <summary>
        /// Server logic of stored procedure
        /// SpgEkorzxFrag.
        /// </summary>
        /// <param name="ico"></param>
        /// <param name="ucs"></param>
        /// <param name="typ_ag"></param>
        /// <param name="rok"></param>
        /// <param name="mesic"></param>
        /// <param name="uroven_num"></param>
        /// <param name="rezim"></param>
        /// <param name="uea"></param>
        /// <param name="ueb"></param>
        /// <param name="uec"></param>
        /// <param name="ued"></param>
        /// <param name="uee"></param>
        /// <param name="uef"></param>
        /// <param name="ueg"></param>
        /// <param name="ueh"></param>
        /// <param name="uei"></param>
        /// <param name="uej"></param>
        /// <param name="te0"></param>
        /// <param name="te1"></param>
        /// <param name="te2"></param>
        /// <param name="te3"></param>
        /// <param name="te4"></param>
        /// <param name="out_err_code"></param>
        /// <param name="out_sql_err"></param>
        /// <param name="out_isam_err"></param>
        /// <param name="out_txt_err"></param>
        /// <param name="out_lok_err"></param>
        /// <param name="out_stav"></param>
        /// <param name="out_help_zkratka"></param>
        /// <param name="out_help_select"></param>
        /// <param name="out_help_from"></param>
        /// <param name="out_help_where"></param>
        /// <param name="out_help_order"></param>
        /// <param name="newTransaction"></param>
        protected void SpgEkorzxFragSimpled(
             Telvovio.General.GString ico
            ,Telvovio.General.GString ucs
            ,Telvovio.General.GInt16 typ_ag
            ,Telvovio.General.GInt16 rok
            ,Telvovio.General.GInt16 mesic
            ,Telvovio.General.GInt16 uroven_num
            ,Telvovio.General.GInt16 rezim
            ,Telvovio.General.GString uea
            ,Telvovio.General.GString ueb
            ,Telvovio.General.GString uec
            ,Telvovio.General.GString ued
            ,Telvovio.General.GString uee
            ,Telvovio.General.GString uef
            ,Telvovio.General.GString ueg
            ,Telvovio.General.GString ueh
            ,Telvovio.General.GString uei
            ,Telvovio.General.GString uej
            ,Telvovio.General.GString te0
            ,Telvovio.General.GString te1
            ,Telvovio.General.GString te2
            ,Telvovio.General.GString te3
            ,Telvovio.General.GString te4
            // 23400536 new out parameters
            ,ref Telvovio.General.GInt32 out_err_code
            ,ref Telvovio.General.GInt32 out_sql_err
            ,ref Telvovio.General.GInt32 out_isam_err
            ,ref Telvovio.General.GString out_txt_err
            ,ref Telvovio.General.GString out_lok_err
            ,ref Telvovio.General.GInt16 out_stav
            ,ref Telvovio.General.GString out_help_zkratka
            ,ref Telvovio.General.GString out_help_select
            ,ref Telvovio.General.GString out_help_from
            ,ref Telvovio.General.GString out_help_where
            ,ref Telvovio.General.GString out_help_order
            // newTransaction
            ,System.Boolean newTransaction)
        {

            // VYSTUP SQL
            Telvovio.General.GString out_help_where_000 =
                                    new Telvovio.General.GString((ushort)254);
            // These local buffers, together with out_help_where_000 above, receive the 21 pieces
            // of the where clause. Passed by ref, each is replaced by the procedure object's field
            // during the call, so only the returned values are read afterwards.
            Telvovio.General.GString out_help_where_001 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_002 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_003 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_004 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_005 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_006 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_007 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_008 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_009 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_010 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_011 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_012 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_013 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_014 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_015 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_016 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_017 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_018 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_019 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_020 =
                                    new Telvovio.General.GString((ushort)254);

            // Passes through the caller's newTransaction, which is always false in this file,
            // together with the ref outputs. The status, message, abbreviation, select, from and
            // order values are written straight into the caller's variables, while the where
            // pieces go into the locals here.
            this.SpgEkorzxFrag(
                ico
                ,ucs
                ,typ_ag
                ,rok
                ,mesic
                ,uroven_num
                ,rezim
                ,uea
                ,ueb
                ,uec
                ,ued
                ,uee
                ,uef
                ,ueg
                ,ueh
                ,uei
                ,uej
                ,te0
                ,te1
                ,te2
                ,te3
                ,te4
                ,ref out_err_code
                ,ref out_sql_err
                ,ref out_isam_err
                ,ref out_txt_err
                ,ref out_lok_err
                ,ref out_stav
                ,ref out_help_zkratka
                ,ref out_help_select
                ,ref out_help_from
                ,ref out_help_where_000
                ,ref out_help_where_001
                ,ref out_help_where_002
                ,ref out_help_where_003
                ,ref out_help_where_004
                ,ref out_help_where_005
                ,ref out_help_where_006
                ,ref out_help_where_007
                ,ref out_help_where_008
                ,ref out_help_where_009
                ,ref out_help_where_010
                ,ref out_help_where_011
                ,ref out_help_where_012
                ,ref out_help_where_013
                ,ref out_help_where_014
                ,ref out_help_where_015
                ,ref out_help_where_016
                ,ref out_help_where_017
                ,ref out_help_where_018
                ,ref out_help_where_019
                ,ref out_help_where_020
                ,ref out_help_order
                ,newTransaction);


            // The pieces are joined only in help mode with an Ok status. Each piece is trimmed and
            // followed by one space. For example, pieces "a = 1", "AND b = 2", and then 19 blank
            // pieces give "a = 1 AND b = 2" followed by 19 spaces. Blank pieces add extra spaces,
            // but the text stays valid for the WHERE clause.
            if ((rezim.Value == (Int16)Telvovio.Eko.Interface.Rezim.Napoveda) &&
                (out_stav == (Int16)Telvovio.Eko.Interface.StavAdministrace.Ok))
            {
                out_help_where.Value =
                    out_help_where_000.BaseValueTrimmed + " " +
                    out_help_where_001.BaseValueTrimmed + " " +
                    out_help_where_002.BaseValueTrimmed + " " +
                    out_help_where_003.BaseValueTrimmed + " " +
                    out_help_where_004.BaseValueTrimmed + " " +
                    out_help_where_005.BaseValueTrimmed + " " +
                    out_help_where_006.BaseValueTrimmed + " " +
                    out_help_where_007.BaseValueTrimmed + " " +
                    out_help_where_008.BaseValueTrimmed + " " +
                    out_help_where_009.BaseValueTrimmed + " " +
                    out_help_where_010.BaseValueTrimmed + " " +
                    out_help_where_011.BaseValueTrimmed + " " +
                    out_help_where_012.BaseValueTrimmed + " " +
                    out_help_where_013.BaseValueTrimmed + " " +
                    out_help_where_014.BaseValueTrimmed + " " +
                    out_help_where_015.BaseValueTrimmed + " " +
                    out_help_where_016.BaseValueTrimmed + " " +
                    out_help_where_017.BaseValueTrimmed + " " +
                    out_help_where_018.BaseValueTrimmed + " " +
                    out_help_where_019.BaseValueTrimmed + " " +
                    out_help_where_020.BaseValueTrimmed + " ";
            }
            else
            {
                // In every other case the where output is marked as null. The caller reads it only
                // under the same mode and status condition, so the marked value is never used in a
                // query.
                out_help_where.IsNull = true;
            }


            return;
        }

        /// <summary>
        /// Server logic of stored procedure
        /// SpgEkorzxFrag2.
        /// Take care for rezim; 
        /// in help mode the help where clause is filled;
        /// </summary>
        /// <param name="ico"></param>
        /// <param name="ucs"></param>
        /// <param name="typ_ag"></param>
        /// <param name="rok"></param>
        /// <param name="mesic"></param>
        /// <param name="uroven_num"></param>
        /// <param name="rezim"></param>
        /// <param name="uea"></param>
        /// <param name="ueb"></param>
        /// <param name="uec"></param>
        /// <param name="ued"></param>
        /// <param name="uee"></param>
        /// <param name="uef"></param>
        /// <param name="ueg"></param>
        /// <param name="ueh"></param>
        /// <param name="uei"></param>
        /// <param name="uej"></param>
        /// <param name="te0"></param>
        /// <param name="te1"></param>
        /// <param name="te2"></param>
        /// <param name="te3"></param>
        /// <param name="te4"></param>
        /// <param name="uek"></param>
        /// <param name="uel"></param>
        /// <param name="uem"></param>
        /// <param name="uen"></param>
        /// <param name="te5"></param>
        /// <param name="te6"></param>
        /// <param name="te7"></param>
        /// <param name="te8"></param>
        /// <param name="te9"></param>
        /// <param name="out_err_code"></param>
        /// <param name="out_sql_err"></param>
        /// <param name="out_isam_err"></param>
        /// <param name="out_txt_err"></param>
        /// <param name="out_lok_err"></param>
        /// <param name="out_stav"></param>
        /// <param name="out_help_zkratka"></param>
        /// <param name="out_help_select"></param>
        /// <param name="out_help_from"></param>
        /// <param name="out_help_where"></param>
        /// <param name="out_help_order"></param>
        /// <param name="newTransaction"></param>
        protected void SpgEkorzxFrag2Simpled(
             Telvovio.General.GString ico
            ,Telvovio.General.GString ucs
            ,Telvovio.General.GInt16 typ_ag
            ,Telvovio.General.GInt16 rok
            ,Telvovio.General.GInt16 mesic
            ,Telvovio.General.GInt16 uroven_num
            ,Telvovio.General.GInt16 rezim
            ,Telvovio.General.GString uea
            ,Telvovio.General.GString ueb
            ,Telvovio.General.GString uec
            ,Telvovio.General.GString ued
            ,Telvovio.General.GString uee
            ,Telvovio.General.GString uef
            ,Telvovio.General.GString ueg
            ,Telvovio.General.GString ueh
            ,Telvovio.General.GString uei
            ,Telvovio.General.GString uej
            ,Telvovio.General.GString te0
            ,Telvovio.General.GString te1
            ,Telvovio.General.GString te2
            ,Telvovio.General.GString te3
            ,Telvovio.General.GString te4
            ,Telvovio.General.GString uek
            ,Telvovio.General.GString uel
            ,Telvovio.General.GString uem
            ,Telvovio.General.GString uen
            ,Telvovio.General.GString te5
            ,Telvovio.General.GString te6
            ,Telvovio.General.GString te7
            ,Telvovio.General.GString te8
            ,Telvovio.General.GString te9
            // out parametry
            ,ref Telvovio.General.GInt32 out_err_code
            ,ref Telvovio.General.GInt32 out_sql_err
            ,ref Telvovio.General.GInt32 out_isam_err
            ,ref Telvovio.General.GString out_txt_err
            ,ref Telvovio.General.GString out_lok_err
            ,ref Telvovio.General.GInt16 out_stav
            ,ref Telvovio.General.GString out_help_zkratka
            ,ref Telvovio.General.GString out_help_select
            ,ref Telvovio.General.GString out_help_from
            ,ref Telvovio.General.GString out_help_where
            ,ref Telvovio.General.GString out_help_order
            // 23400536 new var newTransaction
            ,System.Boolean newTransaction)
        {
            // VYSTUP SQL
            Telvovio.General.GString out_help_where_000 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_001 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_002 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_003 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_004 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_005 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_006 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_007 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_008 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_009 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_010 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_011 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_012 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_013 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_014 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_015 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_016 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_017 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_018 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_019 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_020 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_021 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_022 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_023 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_024 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_025 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_026 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_027 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_028 =
                                    new Telvovio.General.GString((ushort)254);
            Telvovio.General.GString out_help_where_029 =
                                    new Telvovio.General.GString((ushort)254);

            // Same pattern as the 21-piece wrapper, but for the extended variant: all 31 input
            // fields go to SpgEkorzxFrag2 and the where clause comes back in 30 pieces.
            // newTransaction is passed on unchanged.
            this.SpgEkorzxFrag2(
                ico
                ,ucs
                ,typ_ag
                ,rok
                ,mesic
                ,uroven_num
                ,rezim
                ,uea
                ,ueb
                ,uec
                ,ued
                ,uee
                ,uef
                ,ueg
                ,ueh
                ,uei
                ,uej
                ,te0
                ,te1
                ,te2
                ,te3
                ,te4
                ,uek
                ,uel
                ,uem
                ,uen
                ,te5
                ,te6
                ,te7
                ,te8
                ,te9
                ,ref out_err_code
                ,ref out_sql_err
                ,ref out_isam_err
                ,ref out_txt_err
                ,ref out_lok_err
                ,ref out_stav
                ,ref out_help_zkratka
                ,ref out_help_select
                ,ref out_help_from
                ,ref out_help_where_000
                ,ref out_help_where_001
                ,ref out_help_where_002
                ,ref out_help_where_003
                ,ref out_help_where_004
                ,ref out_help_where_005
                ,ref out_help_where_006
                ,ref out_help_where_007
                ,ref out_help_where_008
                ,ref out_help_where_009
                ,ref out_help_where_010
                ,ref out_help_where_011
                ,ref out_help_where_012
                ,ref out_help_where_013
                ,ref out_help_where_014
                ,ref out_help_where_015
                ,ref out_help_where_016
                ,ref out_help_where_017
                ,ref out_help_where_018
                ,ref out_help_where_019
                ,ref out_help_where_020
                ,ref out_help_where_021
                ,ref out_help_where_022
                ,ref out_help_where_023
                ,ref out_help_where_024
                ,ref out_help_where_025
                ,ref out_help_where_026
                ,ref out_help_where_027
                ,ref out_help_where_028
                ,ref out_help_where_029
                ,ref out_help_order
                ,newTransaction);

            // Joins the 30 trimmed pieces with single spaces, each piece followed by one, only in
            // help mode with an Ok status. Blank pieces only add extra spaces, as in the 21-piece
            // wrapper.
            if ((rezim.Value == (Int16)Telvovio.Eko.Interface.Rezim.Napoveda) &&
                (out_stav == (Int16)Telvovio.Eko.Interface.StavAdministrace.Ok))
            {
                out_help_where.Value =
                    out_help_where_000.BaseValueTrimmed + " " + out_help_where_001.BaseValueTrimmed + " " +
                    out_help_where_002.BaseValueTrimmed + " " + out_help_where_003.BaseValueTrimmed + " " +
                    out_help_where_004.BaseValueTrimmed + " " + out_help_where_005.BaseValueTrimmed + " " +
                    out_help_where_006.BaseValueTrimmed + " " + out_help_where_007.BaseValueTrimmed + " " +
                    out_help_where_008.BaseValueTrimmed + " " + out_help_where_009.BaseValueTrimmed + " " +
                    out_help_where_010.BaseValueTrimmed + " " + out_help_where_011.BaseValueTrimmed + " " +
                    out_help_where_012.BaseValueTrimmed + " " + out_help_where_013.BaseValueTrimmed + " " +
                    out_help_where_014.BaseValueTrimmed + " " + out_help_where_015.BaseValueTrimmed + " " +
                    out_help_where_016.BaseValueTrimmed + " " + out_help_where_017.BaseValueTrimmed + " " +
                    out_help_where_018.BaseValueTrimmed + " " + out_help_where_019.BaseValueTrimmed + " " +
                    out_help_where_020.BaseValueTrimmed + " " + out_help_where_021.BaseValueTrimmed + " " +
                    out_help_where_022.BaseValueTrimmed + " " + out_help_where_023.BaseValueTrimmed + " " +
                    out_help_where_024.BaseValueTrimmed + " " + out_help_where_025.BaseValueTrimmed + " " +
                    out_help_where_026.BaseValueTrimmed + " " + out_help_where_027.BaseValueTrimmed + " " +
                    out_help_where_028.BaseValueTrimmed + " " + out_help_where_029.BaseValueTrimmed + " ";
            }
            else
            {
                // Outside help mode, or with any status other than Ok, the where output is marked
                // as null. The caller reads it only under the same condition, so this value never
                // reaches a query.
                out_help_where.IsNull = true;
            }

            return;
        }
        /// <summary>
        /// Server logic of stored procedure
        /// SpgEkorzxFrag.
        /// </summary>
        /// <param name="ico"></param>
        /// <param name="ucs"></param>
        /// <param name="typ_ag"></param>
        /// <param name="rok"></param>
        /// <param name="mesic"></param>
        /// <param name="uroven_num"></param>
        /// <param name="rezim"></param>
        /// <param name="uea"></param>
        /// <param name="ueb"></param>
        /// <param name="uec"></param>
        /// <param name="ued"></param>
        /// <param name="uee"></param>
        /// <param name="uef"></param>
        /// <param name="ueg"></param>
        /// <param name="ueh"></param>
        /// <param name="uei"></param>
        /// <param name="uej"></param>
        /// <param name="te0"></param>
        /// <param name="te1"></param>
        /// <param name="te2"></param>
        /// <param name="te3"></param>
        /// <param name="te4"></param>
        /// <param name="out_err_code"></param>
        /// <param name="out_sql_err"></param>
        /// <param name="out_isam_err"></param>
        /// <param name="out_txt_err"></param>
        /// <param name="out_lok_err"></param>
        /// <param name="out_stav"></param>
        /// <param name="out_help_zkratka"></param>
        /// <param name="out_help_select"></param>
        /// <param name="out_help_from"></param>
        /// <param name="out_help_where_000"></param>
        /// <param name="out_help_where_001"></param>
        /// <param name="out_help_where_002"></param>
        /// <param name="out_help_where_003"></param>
        /// <param name="out_help_where_004"></param>
        /// <param name="out_help_where_005"></param>
        /// <param name="out_help_where_006"></param>
        /// <param name="out_help_where_007"></param>
        /// <param name="out_help_where_008"></param>
        /// <param name="out_help_where_009"></param>
        /// <param name="out_help_where_010"></param>
        /// <param name="out_help_where_011"></param>
        /// <param name="out_help_where_012"></param>
        /// <param name="out_help_where_013"></param>
        /// <param name="out_help_where_014"></param>
        /// <param name="out_help_where_015"></param>
        /// <param name="out_help_where_016"></param>
        /// <param name="out_help_where_017"></param>
        /// <param name="out_help_where_018"></param>
        /// <param name="out_help_where_019"></param>
        /// <param name="out_help_where_020"></param>
        /// <param name="out_help_order"></param>
        /// <param name="newTransaction"></param>
        protected void SpgEkorzxFrag(
         Telvovio.General.GString ico
        ,Telvovio.General.GString ucs
        ,Telvovio.General.GInt16 typ_ag
        ,Telvovio.General.GInt16 rok
        ,Telvovio.General.GInt16 mesic
        ,Telvovio.General.GInt16 uroven_num
        ,Telvovio.General.GInt16 rezim
        ,Telvovio.General.GString uea
        ,Telvovio.General.GString ueb
        ,Telvovio.General.GString uec
        ,Telvovio.General.GString ued
        ,Telvovio.General.GString uee
        ,Telvovio.General.GString uef
        ,Telvovio.General.GString ueg
        ,Telvovio.General.GString ueh
        ,Telvovio.General.GString uei
        ,Telvovio.General.GString uej
        ,Telvovio.General.GString te0
        ,Telvovio.General.GString te1
        ,Telvovio.General.GString te2
        ,Telvovio.General.GString te3
        ,Telvovio.General.GString te4
        // 23400536 new out parameters
        ,ref Telvovio.General.GInt32 out_err_code
        ,ref Telvovio.General.GInt32 out_sql_err
        ,ref Telvovio.General.GInt32 out_isam_err
        ,ref Telvovio.General.GString out_txt_err
        ,ref Telvovio.General.GString out_lok_err
        ,ref Telvovio.General.GInt16 out_stav
        ,ref Telvovio.General.GString out_help_zkratka
        ,ref Telvovio.General.GString out_help_select
        ,ref Telvovio.General.GString out_help_from
        ,ref Telvovio.General.GString out_help_where_000
        ,ref Telvovio.General.GString out_help_where_001
        ,ref Telvovio.General.GString out_help_where_002
        ,ref Telvovio.General.GString out_help_where_003
        ,ref Telvovio.General.GString out_help_where_004
        ,ref Telvovio.General.GString out_help_where_005
        ,ref Telvovio.General.GString out_help_where_006
        ,ref Telvovio.General.GString out_help_where_007
        ,ref Telvovio.General.GString out_help_where_008
        ,ref Telvovio.General.GString out_help_where_009
        ,ref Telvovio.General.GString out_help_where_010
        ,ref Telvovio.General.GString out_help_where_011
        ,ref Telvovio.General.GString out_help_where_012
        ,ref Telvovio.General.GString out_help_where_013
        ,ref Telvovio.General.GString out_help_where_014
        ,ref Telvovio.General.GString out_help_where_015
        ,ref Telvovio.General.GString out_help_where_016
        ,ref Telvovio.General.GString out_help_where_017
        ,ref Telvovio.General.GString out_help_where_018
        ,ref Telvovio.General.GString out_help_where_019
        ,ref Telvovio.General.GString out_help_where_020
        ,ref Telvovio.General.GString out_help_order
        // 23400536 new var newTransaction
        ,System.Boolean newTransaction)
        {
            // Resets the context only when this call owns the transaction. As called from this
            // file it never does, so the procedure runs inside the caller's context and
            // transaction.
            if (newTransaction)
            {
                ReinitServerContext();
            }
            // The procedure object is bound to the current Database connection. It stays in scope
            // after the try block because the out values are read from it once the try has
            // finished.
            gspg_ekorzx_frag _gspg_ekorzx_frag = new gspg_ekorzx_frag(Database);
            try
            {
                // The first two arguments are the session's LogPorCislo and
                // ComMode(newTransaction); the inputs follow in declared order. Keep this order
                // matched with SetInParams when adding or moving inputs, because the arguments are
                // passed by position.
                _gspg_ekorzx_frag.SetInParams(
                    SessionInfo.LogPorCislo,
                    ComMode(newTransaction),
                    ico,
                    ucs,
                    typ_ag,
                    rok,
                    mesic,
                    uroven_num,
                    rezim,
                    uea,
                    ueb,
                    uec,
                    ued,
                    uee,
                    uef,
                    ueg,
                    ueh,
                    uei,
                    uej,
                    te0,
                    te1,
                    te2,
                    te3,
                    te4);
                // Runs the stored procedure. Its results become available as the o_ fields of the
                // object and are copied to the ref arguments only after the try has completed
                // without an exception.
                _gspg_ekorzx_frag.Execute();
                if (newTransaction)
                {
                    this.Database.Commit();
                }
            }
            catch (Telvovio.General.GException)
            {
                // Exceptions of the GException family are rethrown unchanged and without a
                // rollback here, which leaves the rollback to the caller. In
                // NapovedaKontrolaDatoveVety a GNonFatalException becomes the message text, and
                // anything else reaching its outer handlers is rolled back there.
                throw;
            }
            catch (Exception exc)
            {
                // Any other exception is rolled back at once and wrapped in a GEkoServerException
                // with 23400097 and 23420029. The original exception is kept as the inner
                // exception.
                Database.Rollback();
                throw new GEkoServerException(
                         23400097,
                         23420029,
                         exc);
            }
            finally
            {
                if (newTransaction)
                {
                    // Disconnects in the finally block only when this call opened the context.
                    // With newTransaction set to false the connection stays open for the caller,
                    // which still has to run its help query.
                    CondDbDisconnect();
                }
            }
            // Assign out params
            out_err_code = _gspg_ekorzx_frag.o_err_code;
            // These copies run only if no exception was thrown. On failure the ref arguments keep
            // the values they had on entry. Each assignment replaces the caller's reference with
            // the procedure object's field, so the caller's buffers are replaced rather than
            // filled.
            out_sql_err = _gspg_ekorzx_frag.o_sql_err;
            out_isam_err = _gspg_ekorzx_frag.o_isam_err;
            out_txt_err = _gspg_ekorzx_frag.o_txt_err;
            out_lok_err = _gspg_ekorzx_frag.o_lok_err;
            out_stav = _gspg_ekorzx_frag.o_stav;
            out_help_zkratka = _gspg_ekorzx_frag.o_help_zkratka;
            out_help_select = _gspg_ekorzx_frag.o_help_select;
            out_help_from = _gspg_ekorzx_frag.o_help_from;
            // The 21 where pieces are copied back in order, 000 to 020. The Simpled wrapper relies
            // on this order when it joins them.
            out_help_where_000 = _gspg_ekorzx_frag.o_help_where_000;
            out_help_where_001 = _gspg_ekorzx_frag.o_help_where_001;
            out_help_where_002 = _gspg_ekorzx_frag.o_help_where_002;
            out_help_where_003 = _gspg_ekorzx_frag.o_help_where_003;
            out_help_where_004 = _gspg_ekorzx_frag.o_help_where_004;
            out_help_where_005 = _gspg_ekorzx_frag.o_help_where_005;
            out_help_where_006 = _gspg_ekorzx_frag.o_help_where_006;
            out_help_where_007 = _gspg_ekorzx_frag.o_help_where_007;
            out_help_where_008 = _gspg_ekorzx_frag.o_help_where_008;
            out_help_where_009 = _gspg_ekorzx_frag.o_help_where_009;
            out_help_where_010 = _gspg_ekorzx_frag.o_help_where_010;
            out_help_where_011 = _gspg_ekorzx_frag.o_help_where_011;
            out_help_where_012 = _gspg_ekorzx_frag.o_help_where_012;
            out_help_where_013 = _gspg_ekorzx_frag.o_help_where_013;
            out_help_where_014 = _gspg_ekorzx_frag.o_help_where_014;
            out_help_where_015 = _gspg_ekorzx_frag.o_help_where_015;
            out_help_where_016 = _gspg_ekorzx_frag.o_help_where_016;
            out_help_where_017 = _gspg_ekorzx_frag.o_help_where_017;
            out_help_where_018 = _gspg_ekorzx_frag.o_help_where_018;
            out_help_where_019 = _gspg_ekorzx_frag.o_help_where_019;
            out_help_where_020 = _gspg_ekorzx_frag.o_help_where_020;
            out_help_order = _gspg_ekorzx_frag.o_help_order;

            return;
        }

        /// <summary>
        /// Server logic of stored procedure
        /// SpgEkorzxFrag2.
        /// Take care for rezim; 
        /// in help mode the help where clause is filled;
        /// </summary>
        /// <param name="ico"></param>
        /// <param name="ucs"></param>
        /// <param name="typ_ag"></param>
        /// <param name="rok"></param>
        /// <param name="mesic"></param>
        /// <param name="uroven_num"></param>
        /// <param name="rezim"></param>
        /// <param name="uea"></param>
        /// <param name="ueb"></param>
        /// <param name="uec"></param>
        /// <param name="ued"></param>
        /// <param name="uee"></param>
        /// <param name="uef"></param>
        /// <param name="ueg"></param>
        /// <param name="ueh"></param>
        /// <param name="uei"></param>
        /// <param name="uej"></param>
        /// <param name="te0"></param>
        /// <param name="te1"></param>
        /// <param name="te2"></param>
        /// <param name="te3"></param>
        /// <param name="te4"></param>
        /// <param name="uek"></param>
        /// <param name="uel"></param>
        /// <param name="uem"></param>
        /// <param name="uen"></param>
        /// <param name="te5"></param>
        /// <param name="te6"></param>
        /// <param name="te7"></param>
        /// <param name="te8"></param>
        /// <param name="te9"></param>
        /// <param name="out_err_code"></param>
        /// <param name="out_sql_err"></param>
        /// <param name="out_isam_err"></param>
        /// <param name="out_txt_err"></param>
        /// <param name="out_lok_err"></param>
        /// <param name="out_stav"></param>
        /// <param name="out_help_zkratka"></param>
        /// <param name="out_help_select"></param>
        /// <param name="out_help_from"></param>
        /// <param name="out_help_where_000"></param>
        /// <param name="out_help_where_001"></param>
        /// <param name="out_help_where_002"></param>
        /// <param name="out_help_where_003"></param>
        /// <param name="out_help_where_004"></param>
        /// <param name="out_help_where_005"></param>
        /// <param name="out_help_where_006"></param>
        /// <param name="out_help_where_007"></param>
        /// <param name="out_help_where_008"></param>
        /// <param name="out_help_where_009"></param>
        /// <param name="out_help_where_010"></param>
        /// <param name="out_help_where_011"></param>
        /// <param name="out_help_where_012"></param>
        /// <param name="out_help_where_013"></param>
        /// <param name="out_help_where_014"></param>
        /// <param name="out_help_where_015"></param>
        /// <param name="out_help_where_016"></param>
        /// <param name="out_help_where_017"></param>
        /// <param name="out_help_where_018"></param>
        /// <param name="out_help_where_019"></param>
        /// <param name="out_help_where_020"></param>
        /// <param name="out_help_where_021"></param>
        /// <param name="out_help_where_022"></param>
        /// <param name="out_help_where_023"></param>
        /// <param name="out_help_where_024"></param>
        /// <param name="out_help_where_025"></param>
        /// <param name="out_help_where_026"></param>
        /// <param name="out_help_where_027"></param>
        /// <param name="out_help_where_028"></param>
        /// <param name="out_help_where_029"></param>
        /// <param name="out_help_order"></param>
        /// <param name="newTransaction"></param>
        protected void SpgEkorzxFrag2(
         Telvovio.General.GString ico
        ,Telvovio.General.GString ucs
        ,Telvovio.General.GInt16 typ_ag
        ,Telvovio.General.GInt16 rok
        ,Telvovio.General.GInt16 mesic
        ,Telvovio.General.GInt16 uroven_num
        ,Telvovio.General.GInt16 rezim
        ,Telvovio.General.GString uea
        ,Telvovio.General.GString ueb
        ,Telvovio.General.GString uec
        ,Telvovio.General.GString ued
        ,Telvovio.General.GString uee
        ,Telvovio.General.GString uef
        ,Telvovio.General.GString ueg
        ,Telvovio.General.GString ueh
        ,Telvovio.General.GString uei
        ,Telvovio.General.GString uej
        ,Telvovio.General.GString te0
        ,Telvovio.General.GString te1
        ,Telvovio.General.GString te2
        ,Telvovio.General.GString te3
        ,Telvovio.General.GString te4
        ,Telvovio.General.GString uek
        ,Telvovio.General.GString uel
        ,Telvovio.General.GString uem
        ,Telvovio.General.GString uen
        ,Telvovio.General.GString te5
        ,Telvovio.General.GString te6
        ,Telvovio.General.GString te7
        ,Telvovio.General.GString te8
        ,Telvovio.General.GString te9
        // out parametry
        ,ref Telvovio.General.GInt32 out_err_code
        ,ref Telvovio.General.GInt32 out_sql_err
        ,ref Telvovio.General.GInt32 out_isam_err
        ,ref Telvovio.General.GString out_txt_err
        ,ref Telvovio.General.GString out_lok_err
        ,ref Telvovio.General.GInt16 out_stav
        ,ref Telvovio.General.GString out_help_zkratka
        ,ref Telvovio.General.GString out_help_select
        ,ref Telvovio.General.GString out_help_from
        ,ref Telvovio.General.GString out_help_where_000
        ,ref Telvovio.General.GString out_help_where_001
        ,ref Telvovio.General.GString out_help_where_002
        ,ref Telvovio.General.GString out_help_where_003
        ,ref Telvovio.General.GString out_help_where_004
        ,ref Telvovio.General.GString out_help_where_005
        ,ref Telvovio.General.GString out_help_where_006
        ,ref Telvovio.General.GString out_help_where_007
        ,ref Telvovio.General.GString out_help_where_008
        ,ref Telvovio.General.GString out_help_where_009
        ,ref Telvovio.General.GString out_help_where_010
        ,ref Telvovio.General.GString out_help_where_011
        ,ref Telvovio.General.GString out_help_where_012
        ,ref Telvovio.General.GString out_help_where_013
        ,ref Telvovio.General.GString out_help_where_014
        ,ref Telvovio.General.GString out_help_where_015
        ,ref Telvovio.General.GString out_help_where_016
        ,ref Telvovio.General.GString out_help_where_017
        ,ref Telvovio.General.GString out_help_where_018
        ,ref Telvovio.General.GString out_help_where_019
        ,ref Telvovio.General.GString out_help_where_020
        ,ref Telvovio.General.GString out_help_where_021
        ,ref Telvovio.General.GString out_help_where_022
        ,ref Telvovio.General.GString out_help_where_023
        ,ref Telvovio.General.GString out_help_where_024
        ,ref Telvovio.General.GString out_help_where_025
        ,ref Telvovio.General.GString out_help_where_026
        ,ref Telvovio.General.GString out_help_where_027
        ,ref Telvovio.General.GString out_help_where_028
        ,ref Telvovio.General.GString out_help_where_029
        ,ref Telvovio.General.GString out_help_order
        // 23400536 new var newTransaction
        ,System.Boolean newTransaction)
        {
            // Same transaction rule as in SpgEkorzxFrag. As called from this file newTransaction
            // is false, so the context is neither reset nor committed nor closed here.
            if (newTransaction)
            {
                ReinitServerContext();
            }
            // Creates the procedure object for the extended variant on the current Database
            // connection. It is read after the try block to fill the ref outputs.
            gspg_ekorzx_frag2 _gspg_ekorzx_frag2 = new gspg_ekorzx_frag2(Database);
            try
            {
                // LogPorCislo and ComMode come first, then the 31 input fields in declared order,
                // ending with uek to uen and te5 to te9. The order has to match SetInParams,
                // because the arguments are passed by position.
                _gspg_ekorzx_frag2.SetInParams(
                    SessionInfo.LogPorCislo,
                    ComMode(newTransaction),
                    ico,
                    ucs,
                    typ_ag,
                    rok,
                    mesic,
                    uroven_num,
                    rezim,
                    uea,
                    ueb,
                    uec,
                    ued,
                    uee,
                    uef,
                    ueg,
                    ueh,
                    uei,
                    uej,
                    te0,
                    te1,
                    te2,
                    te3,
                    te4,
                    uek,
                    uel,
                    uem,
                    uen,
                    te5,
                    te6,
                    te7,
                    te8,
                    te9);
                // Runs the stored procedure; the results are then held in the o_ fields of the
                // procedure object.
                _gspg_ekorzx_frag2.Execute();
                if (newTransaction)
                {
                    this.Database.Commit();
                }
            }
            catch (Telvovio.General.GException)
            {
                // GException-family errors pass through unchanged and without a rollback, which
                // stays the caller's job, as in SpgEkorzxFrag.
                throw;
            }
            catch (Exception exc)
            {
                // Other exceptions are rolled back and wrapped with the numbers 2680083 and
                // 23420029, keeping the original as the inner exception.
                Database.Rollback();
                throw new GEkoServerException(
                         2680083,
                         23420029,
                         exc);
            }
            finally
            {
                if (newTransaction)
                {
                    // Disconnects only when this call opened the context at the start. The finally
                    // block runs after the commit or after the failure.
                    CondDbDisconnect();
                }
            }
            // Assign out params
            out_err_code = _gspg_ekorzx_frag2.o_err_code;
            // The copies run only after a successful try. On failure the ref arguments keep their
            // entry values, and every copy replaces the caller's reference with the object's
            // field.
            out_sql_err = _gspg_ekorzx_frag2.o_sql_err;
            out_isam_err = _gspg_ekorzx_frag2.o_isam_err;
            out_txt_err = _gspg_ekorzx_frag2.o_txt_err;
            out_lok_err = _gspg_ekorzx_frag2.o_lok_err;
            out_stav = _gspg_ekorzx_frag2.o_stav;
            out_help_zkratka = _gspg_ekorzx_frag2.o_help_zkratka;
            out_help_select = _gspg_ekorzx_frag2.o_help_select;
            out_help_from = _gspg_ekorzx_frag2.o_help_from;
            // The 30 where pieces are copied in order, 000 to 029, which is the order
            // SpgEkorzxFrag2Simpled uses to join them.
            out_help_where_000 = _gspg_ekorzx_frag2.o_help_where_000;
            out_help_where_001 = _gspg_ekorzx_frag2.o_help_where_001;
            out_help_where_002 = _gspg_ekorzx_frag2.o_help_where_002;
            out_help_where_003 = _gspg_ekorzx_frag2.o_help_where_003;
            out_help_where_004 = _gspg_ekorzx_frag2.o_help_where_004;
            out_help_where_005 = _gspg_ekorzx_frag2.o_help_where_005;
            out_help_where_006 = _gspg_ekorzx_frag2.o_help_where_006;
            out_help_where_007 = _gspg_ekorzx_frag2.o_help_where_007;
            out_help_where_008 = _gspg_ekorzx_frag2.o_help_where_008;
            out_help_where_009 = _gspg_ekorzx_frag2.o_help_where_009;
            out_help_where_010 = _gspg_ekorzx_frag2.o_help_where_010;
            out_help_where_011 = _gspg_ekorzx_frag2.o_help_where_011;
            out_help_where_012 = _gspg_ekorzx_frag2.o_help_where_012;
            out_help_where_013 = _gspg_ekorzx_frag2.o_help_where_013;
            out_help_where_014 = _gspg_ekorzx_frag2.o_help_where_014;
            out_help_where_015 = _gspg_ekorzx_frag2.o_help_where_015;
            out_help_where_016 = _gspg_ekorzx_frag2.o_help_where_016;
            out_help_where_017 = _gspg_ekorzx_frag2.o_help_where_017;
            out_help_where_018 = _gspg_ekorzx_frag2.o_help_where_018;
            out_help_where_019 = _gspg_ekorzx_frag2.o_help_where_019;
            out_help_where_020 = _gspg_ekorzx_frag2.o_help_where_020;
            out_help_where_021 = _gspg_ekorzx_frag2.o_help_where_021;
            out_help_where_022 = _gspg_ekorzx_frag2.o_help_where_022;
            out_help_where_023 = _gspg_ekorzx_frag2.o_help_where_023;
            out_help_where_024 = _gspg_ekorzx_frag2.o_help_where_024;
            out_help_where_025 = _gspg_ekorzx_frag2.o_help_where_025;
            out_help_where_026 = _gspg_ekorzx_frag2.o_help_where_026;
            out_help_where_027 = _gspg_ekorzx_frag2.o_help_where_027;
            out_help_where_028 = _gspg_ekorzx_frag2.o_help_where_028;
            out_help_where_029 = _gspg_ekorzx_frag2.o_help_where_029;
            out_help_order = _gspg_ekorzx_frag2.o_help_order;

            return;
        }
        #endregion
    }
    #endregion
}
