/*
 * Lists, binds and unbinds realizators (a cis_real paired with a function ixs_fun) for a record
 * Ixp in an agenda such as SML, EVZ or ADA. The work happens on the agenda's own link tables:
 * smlvavk, evzvavk or srvdroz. Each public API method can open its own server context, calls the
 * matching Trans_ method, and the two writing methods also commit or roll back. The explicit
 * interface members always ask for that own context. The linked-realizator listing also reads the
 * agenda's spid table to flag one default row. Two private helpers adjust values before they are
 * put into SQL text built with string.Format.
 */
using System;
using System.Text;

using Telvovio.General;

using Telvovio.General.ApplicationServer;

//using Telvovio.General.DbMetadata; // namespace declared by no part
// using Telvovio.General.DataAccess; (no type of it is used)

using Telvovio.Eko.Interface;
using Telvovio.Wfl.Server;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Object for download realizators and checking on realization of URPE in defined case MLS/EPO/... and defined URPE (IXP).
    /// </summary>
    [GApplicationLogic(typeof(GNavazaniRealizatori), typeof(IGNavazaniRealizatori))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
    public class GNavazaniRealizatori : GAppLogic, IGNavazaniRealizatori, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        #region Transactions

        /// <summary>
        /// Function gets realizators.
        /// </summary>
        /// <param name="Agenda">File [SML/EPO/...].</param>
        /// <param name="Ixp">Correspondence of URPE. According to this parameter method find which realizators is needed to do.</param>
        public Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruDataTable Trans_SeznamVsechRealizatoru(GString Agenda, GString Ixp)
        {
            // Each argument check throws with its own message number, so the caller can tell which
            // value was missing.
            if ((Agenda == null) || (Agenda.IsNullOrEmpty))
            {
                throw new GArgumentNullException(2970002, "Agenda");
            }

            if ((Ixp == null) || (Ixp.IsNullOrEmpty))
            {
                throw new GArgumentNullException(2970003, "Ixp");
            }

            // EkoParams.Ico is read next, so the Eko parameters are loaded first when this context
            // has not initialized them yet.
            if (!IsEkoInitialized)
            {
                GEkoInit ekoInit = new GEkoInit();
                ekoInit.LoadInitializedData(false);
            }

            // The ICO is the only company filter of the query below, so a missing ICO stops the
            // call here.
            if (EkoParams.Ico == null || EkoParams.Ico.IsNullOrEmpty)
            {
                throw new GArgumentNullException(2970004, "IČO");
            }

            // A new dataset is created on each call, and only its SeznamRealizatoru table is
            // handed back.
            Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruDataTable SeznamRealizatoru = new Telvovio.Eko.Interface.SeznamRealizatoruDataSet().SeznamRealizatoru;
            GString sqlString = "";

            GWhereBuilder whereBuilder = new GWhereBuilder();
            // Lists the function/realizator pairs of the current ICO. nazevR comes from a
            // correlated subquery on vas.ekosrea that matches both ico and cis_real. A pair with
            // no ekosrea row is still listed, with a null name.
            sqlString = "SELECT k.ixs_fun, k.cis_real, f.nazev_rf, k.ico, ";
            sqlString += "(SELECT nazev FROM vas.ekosrea r WHERE r.ico = k.ico AND r.cis_real = k.cis_real) nazevR ";

            // The text ends in WHERE. Every condition, including the join of k to f and the ICO
            // value, is supplied by whereBuilder.
            sqlString += "FROM vas.ekoskom k, vas.ginsfun f WHERE ";
            whereBuilder.Add("k.ixs_fun = f.ixs_fun");
            whereBuilder.Add("k.ico", OperatorEnum.Equals, EkoParams.Ico);
            whereBuilder.Add("k.aktivita = 100");
            whereBuilder.Add("k.priz_kom = 10");
            whereBuilder.Add("f.aktivita = 100");
            whereBuilder.Add("f.priz_servis = 0");

            base.FillDataTable(SeznamRealizatoru, sqlString, whereBuilder);

            return SeznamRealizatoru;
            
        }

        /// <summary>
        /// Function gets realizators.
        /// </summary>
        /// <param name="Agenda">File [SML/EPO/...].</param>
        /// <param name="Ixp">Correspondence of URPE. According to this parameter method find which realizators is needed to do.</param>
        public Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruDataTable Trans_SeznamNavazanychRealizatoru(GString Agenda, GString Ixp)
        {
            if ((Agenda == null) || (Agenda.IsNullOrEmpty))
            {
                throw new GArgumentNullException(2970005, "Agenda");
            }

            if ((Ixp == null) || (Ixp.IsNullOrEmpty))
            {
                throw new GArgumentNullException(2970006, "Ixp");
            }

            Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruDataTable SeznamNavazanychRealizatoru = new Telvovio.Eko.Interface.SeznamRealizatoruDataSet().SeznamRealizatoru;
            GString sqlString = "";
            GWhereBuilder whereBuilder = new GWhereBuilder();
            // realizator and realizovatFunctionKontac later hold the cis_real and function of the
            // default realizator read from the spid table; for ADA they stay empty.
            GString realizator = "";
            GString realizovatFunctionKontac = "";

            //SML
            if (Agenda == Telvovio.Eko.Interface.Constants.Eko.Agenda.SML)
            {
                
                // SML matches smlvavk to Ixp through ixs_sml_pri, with ixs_fun_vyriz as the
                // function column. Each row is joined to ekosrea for the name and to ekoskom and
                // ginsfun for the function data. The literal 0 defaultRealizator gives every row a
                // starting value that the loop below may raise to 1.
                sqlString = "SELECT v.ixs_sml_pri, v.ico, v.ixs_fun_vyriz, v.cis_real, r.nazev nazevR, k.ixs_fun, k.priz_kom, f.nazev_rf, 0 defaultRealizator ";
                sqlString += "FROM vas.smlvavk v, vas.ekosrea r, vas.ekoskom k, vas.ginsfun f WHERE ";

                whereBuilder.Add("v.cis_real = k.cis_real");
                whereBuilder.Add("v.ixs_sml_pri", OperatorEnum.Equals, Ixp);
                whereBuilder.Add("v.ixs_fun_vyriz = k.ixs_fun");
                whereBuilder.Add("v.ico = r.ico");
                whereBuilder.Add("r.cis_real = k.cis_real");
                whereBuilder.Add("r.ico = k.ico");
                whereBuilder.Add("k.ixs_fun = f.ixs_fun");
                whereBuilder.Add("v.aktivita = 100");
            }

            //EVZ
            if (Agenda == Telvovio.Eko.Interface.Constants.Eko.Agenda.EVZ)
            {
                // EVZ follows the same pattern on evzvavk, with ixs_pri as the record key and
                // ixs_fun_komp as the function column.
                sqlString = "SELECT v.ixs_pri, v.ico, v.ixs_fun_komp, v.cis_real, r.nazev nazevR, k.ixs_fun, k.priz_kom, f.nazev_rf, 0 defaultRealizator ";
                sqlString += "FROM vas.evzvavk v, vas.ekosrea r, vas.ekoskom k, vas.ginsfun f WHERE ";

                whereBuilder.Add("v.cis_real = k.cis_real");
                whereBuilder.Add("v.ixs_pri", OperatorEnum.Equals, Ixp);
                whereBuilder.Add("v.ixs_fun_komp = k.ixs_fun");
                whereBuilder.Add("v.ico = r.ico");
                whereBuilder.Add("r.cis_real = k.cis_real");
                whereBuilder.Add("r.ico = k.ico");
                whereBuilder.Add("k.ixs_fun = f.ixs_fun");
                whereBuilder.Add("v.aktivita = 100");
            }

            //ADA
            if (Agenda == Telvovio.Eko.Interface.Constants.Eko.Agenda.ADA)
            {
                // For ADA, Ixp is a '#'-separated composite. Part 0 is parsed as a GInt16 into
                // rok, part 1 is the ico and part 2 the cislo; for example "7#X#Y" gives rok 7,
                // ico X and cislo Y. An Ixp with fewer than three parts makes the index access
                // throw IndexOutOfRangeException. The ADA branch adds no aktivita condition.
                string[] identif = ((string)Ixp).ToString().Split(new char[] { '#' });
                sqlString = "SELECT v.cislo, v.ico, v.ixs_fun, v.cis_real, r.nazev nazevR, k.ixs_fun, k.priz_kom, f.nazev_rf, 0 defaultRealizator ";
                sqlString += "FROM vas.srvdroz v, vas.ekosrea r, vas.ekoskom k, vas.ginsfun f WHERE ";

                whereBuilder.Add("v.cis_real = k.cis_real");
                whereBuilder.Add("v.rok", OperatorEnum.Equals, GInt16.Parse(identif[0]));
                whereBuilder.Add("v.ico", OperatorEnum.Equals, (GString)identif[1]);
                whereBuilder.Add("v.cislo", OperatorEnum.Equals, (GString)identif[2]);
                whereBuilder.Add("v.ixs_fun = k.ixs_fun");
                whereBuilder.Add("v.ico = r.ico");
                whereBuilder.Add("r.cis_real = k.cis_real");
                whereBuilder.Add("r.ico = k.ico");
                whereBuilder.Add("k.ixs_fun = f.ixs_fun");
            }

            // The three if blocks are independent and at most one matches. Any other agenda leaves
            // the text empty, and the caller gets null rather than an empty table, so callers must
            // handle null.
            if (sqlString == "")
            {
                return null;
            }


            // The rows are loaded before the default lookup so that the loop below can flag one of
            // them.
            base.FillDataTable(SeznamNavazanychRealizatoru, sqlString, whereBuilder);


            if (Agenda == Telvovio.Eko.Interface.Constants.Eko.Agenda.SML)
            {
                // The default is read from the agenda's own table vas.<name>spid, where the name
                // comes from Agenda through SqlName; SML gives vas.SMLspid. The key column is
                // ixp_sml_pri for SML, ixs_pri for EVZ and EPO, and ixp otherwise. Two separate
                // queries fetch cis_real and the function column.
                realizator = base.SelectImmediateString(string.Format("SELECT spid.cis_real FROM vas.{0}spid spid WHERE spid.ixp_sml_pri = '{1}'", SqlName(Agenda),
                                                                                    SqlText(Ixp)));

                realizovatFunctionKontac = base.SelectImmediateString(string.Format("SELECT spid.ixs_fun_vyriz FROM vas.{0}spid spid WHERE spid.ixp_sml_pri = '{1}'", 
                                                                                    SqlName(Agenda), SqlText(Ixp)));
            }
            else if (Agenda == Telvovio.Eko.Interface.Constants.Eko.Agenda.EVZ || Agenda == Telvovio.Eko.Interface.Constants.Eko.Agenda.EPO)
            {
                realizator = base.SelectImmediateString(string.Format("SELECT spid.cis_real FROM vas.{0}spid spid WHERE spid.ixs_pri = '{1}'",
                                                                                    SqlName(Agenda), SqlText(Ixp)));

                realizovatFunctionKontac = base.SelectImmediateString(string.Format("SELECT spid.ixs_fun_komp FROM vas.{0}spid spid WHERE spid.ixs_pri = '{1}'", 
                                                                                    SqlName(Agenda), SqlText(Ixp)));
            }
            else if (Agenda == Telvovio.Eko.Interface.Constants.Eko.Agenda.ADA)
            {
                // ADA has no spid lookup, so both compared values are set to empty.
                realizator = "";
                realizovatFunctionKontac = "";
            }
            else
            {
                realizator = base.SelectImmediateString(string.Format("SELECT spid.cis_real FROM vas.{0}spid spid WHERE spid.ixp = '{1}'", SqlName(Agenda),
                                                                                    SqlText(Ixp)));

                realizovatFunctionKontac = base.SelectImmediateString(string.Format("SELECT spid.ixs_fun_vyriz FROM vas.{0}spid spid WHERE spid.ixp = '{1}'",
                                                                                    SqlName(Agenda), SqlText(Ixp)));
            }

            // Only the first row whose cis_real and ixs_fun both equal the stored default gets
            // defaultRealizator 1. The break keeps at most one row flagged. If no row matches,
            // every row keeps the 0 from the SELECT.
            foreach (Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruRow realizators in SeznamNavazanychRealizatoru)
            {
                if (realizators.cis_real == realizator && realizators.ixs_fun == realizovatFunctionKontac)
                {
                    realizators.defaultRealizator = 1;
                    break;
                }
            }

            return SeznamNavazanychRealizatoru;

        }

        /// <summary>
        /// Function for update realizers.
        /// </summary>
        public GString Trans_Commit_NavazRealizatora(GString Agenda, GString Ixp, Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruDataTable Realizators, bool zapisDoHistorie)
        {
            if ((Agenda == null) || (Agenda.IsNullOrEmpty))
            {
                throw new GArgumentNullException(2970007, "Agenda");
            }

            if ((Ixp == null) || (Ixp.IsNullOrEmpty))
            {
                throw new GArgumentNullException(2970008, "Ixp");
            }

            // registerSuccess is set to KO only inside the catch blocks, and those always rethrow.
            // So a call that returns normally returns OK.
            GString registerSuccess = new GString("OK");
            GInsertUpdateBuilder updateBuilder;

            // Rows are written one by one. A failure on any row throws and leaves the later rows
            // unprocessed; the API wrapper then rolls back when it owns the transaction.
            foreach (Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruRow realizators in Realizators)
            {
                //SML
                if (Agenda == Telvovio.Eko.Interface.Constants.Eko.Agenda.SML)
                {
                    // The SML key is the record Ixp plus the row's ico, function and cis_real.
                    // AddDZ gets 100 here and 500 in Trans_Commit_OdvazRealizatora, which is the
                    // only difference between the SML writes of the two methods.
                    updateBuilder = new GInsertUpdateBuilder();
                    updateBuilder.AddKey("ixs_sml_pri", Ixp);
                    updateBuilder.AddKey("ico", realizators.ico);
                    updateBuilder.AddKey("ixs_fun_vyriz", realizators.ixs_fun);
                    updateBuilder.AddKey("cis_real", realizators.cis_real);
                    updateBuilder.AddDZ(100);

                    int rCount = 0;
                    try
                    {
                        rCount = updateBuilder.RunInsertOrUpdateGetRowsA(ServerContext.Database, "smlvavk", true);
                    }
                    catch (Exception err)
                    {
                        if(rCount < 1)
                        {
                            registerSuccess = "KO";
                        }
                        // The message is the function name nazev_rf, then " - ", then the caught
                        // exception's text, so the failing row can be identified.
                        throw new GEkoServerException(2970012, 2975008, (string)(realizators.nazev_rf + " - ") + err); 
                    }
                }

                //EVZ
                if (Agenda == Telvovio.Eko.Interface.Constants.Eko.Agenda.EVZ)
                {
                    // EVZ writes evzvavk with ixs_pri and ixs_fun_komp as key columns; otherwise
                    // it matches the SML branch.
                    updateBuilder = new GInsertUpdateBuilder();
                    updateBuilder.AddKey("ixs_pri", Ixp);
                    updateBuilder.AddKey("ico", realizators.ico);
                    updateBuilder.AddKey("ixs_fun_komp", realizators.ixs_fun);
                    updateBuilder.AddKey("cis_real", realizators.cis_real);
                    updateBuilder.AddDZ(100);

                    int rCount = 0;
                    try
                    {
                        rCount = updateBuilder.RunInsertOrUpdateGetRowsA(ServerContext.Database, "evzvavk", true);
                    }
                    catch (Exception err)
                    {
                        if(rCount < 1)
                        {
                            registerSuccess = "KO";
                        }
                        throw new GEkoServerException(2970013, 2975008, (string)(realizators.nazev_rf + " - ") + err); 
                    }

                }

                //ADA
                if (Agenda == Telvovio.Eko.Interface.Constants.Eko.Agenda.ADA)
                {
                    // Here ADA needs four '#'-separated parts. rok, ico and cislo together with
                    // the row's ixs_fun are passed through AddKey. Part 3 (ixs_pla) and the row's
                    // cis_real are passed through Add instead. AddDZ gets null in this branch.
                    string[] identif = ((string)Ixp).ToString().Split(new char[] { '#' });
                    updateBuilder = new GInsertUpdateBuilder();
                    updateBuilder.AddKey("rok", GInt16.Parse(identif[0]));
                    updateBuilder.AddKey("ico", (GString)identif[1]);
                    updateBuilder.AddKey("cislo", (GString)identif[2]);
                    updateBuilder.AddKey("ixs_fun", realizators.ixs_fun);
                    updateBuilder.Add("ixs_pla", (GString)identif[3]);
                    updateBuilder.Add("cis_real", realizators.cis_real);
                    updateBuilder.AddDZ(null);

                    int rCount = 0;
                    try
                    {
                        rCount = updateBuilder.RunInsertOrUpdateGetRowsA(ServerContext.Database, "srvdroz", true);
                    }
                    catch (Exception err)
                    {
                        if (rCount < 1)
                        {
                            registerSuccess = "KO";
                        }
                        throw new GEkoServerException(2970014, 2975008, (string)(realizators.nazev_rf + " - ") + err); 
                    }
                }

                // History is written once per row whatever the agenda, keyed by Ixp. It uses text
                // 2975005, and text 2975006 formatted with the realizator name nazevR and the
                // function name nazev_rf.
                if (zapisDoHistorie)
                {
                    GWflhpis hisWriter = new GWflhpis();
                    hisWriter.PridejZmenuDoHistorie(Ixp, new GString(GResources.GetResourceText(2975005)), new GString(GResources.GetResourceText(2975006, realizators.nazevR, realizators.nazev_rf)), false);
                }
            }
            return registerSuccess;

        }

        /// <summary>
        /// Function for update realizers.
        /// </summary>
        public GString Trans_Commit_OdvazRealizatora(GString Agenda, GString Ixp, Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruDataTable Realizators, bool zapisDoHistorie)
        {
            if ((Agenda == null) || (Agenda.IsNullOrEmpty))
            {
                throw new GArgumentNullException(2970009, "Agenda");
            }

            if ((Ixp == null) || (Ixp.IsNullOrEmpty))
            {
                throw new GArgumentNullException(2970010, "Ixp");
            }

            // Unlike binding, a write that reports fewer than one affected row does not throw. The
            // result becomes KO and the loop goes on, so KO means at least one row's write or
            // delete changed nothing.
            GString registerSuccess = new GString("OK");
            GInsertUpdateBuilder updateBuilder;
            GString sqlString = "";

            foreach (Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruRow realizators in Realizators)
            {
                //SML
                if (Agenda == Telvovio.Eko.Interface.Constants.Eko.Agenda.SML)
                {
                    // Same key as in binding, with AddDZ(500) instead of 100.
                    updateBuilder = new GInsertUpdateBuilder();
                    updateBuilder.AddKey("ixs_sml_pri", Ixp);
                    updateBuilder.AddKey("ico", realizators.ico);
                    updateBuilder.AddKey("ixs_fun_vyriz", realizators.ixs_fun);
                    updateBuilder.AddKey("cis_real", realizators.cis_real);
                    updateBuilder.AddDZ(500);
                    
                    if (updateBuilder.RunInsertOrUpdateGetRowsA(ServerContext.Database, "smlvavk", true) < 1)
                    {
                        registerSuccess = "KO";
                    }
                }

                //EVZ
                if (Agenda == Telvovio.Eko.Interface.Constants.Eko.Agenda.EVZ)
                {
                    updateBuilder = new GInsertUpdateBuilder();
                    updateBuilder.AddKey("ixs_pri", Ixp);
                    updateBuilder.AddKey("ico", realizators.ico);
                    updateBuilder.AddKey("ixs_fun_komp", realizators.ixs_fun);
                    updateBuilder.AddKey("cis_real", realizators.cis_real);
                    updateBuilder.AddDZ(500);
                    
                    if (updateBuilder.RunInsertOrUpdateGetRowsA(ServerContext.Database, "evzvavk", true) < 1)
                    {
                        registerSuccess = "KO";
                    }
                }

                //ADA
                if (Agenda == Telvovio.Eko.Interface.Constants.Eko.Agenda.ADA)
                {
                    // ADA rows are deleted from srvdroz instead of rewritten. They are matched by
                    // rok, ico and cislo from Ixp plus the row's ixs_fun, so only three Ixp parts
                    // are needed here.
                    string[] identif = ((string)Ixp).ToString().Split(new char[] { '#' });
                    GWhereBuilder whereBuilder = new GWhereBuilder();
                    whereBuilder.Add("rok", OperatorEnum.Equals, GInt16.Parse(identif[0]));
                    whereBuilder.Add("ico", OperatorEnum.Equals, (GString)identif[1]);
                    whereBuilder.Add("cislo", OperatorEnum.Equals, (GString)identif[2]);
                    whereBuilder.Add("ixs_fun", OperatorEnum.Equals, realizators.ixs_fun);

                    sqlString = "DELETE vas.srvdroz WHERE " + whereBuilder.Where;
                    // The affected count from Execute is compared with 1, so deleting nothing
                    // turns the result into KO.
                    if (Database.SQL.Execute(sqlString) < 1)
                    {
                        registerSuccess = "KO";
                    }
                }

                // Unbinding uses text 2975007 where binding uses 2975005; the detail text is built
                // the same way.
                if (zapisDoHistorie)
                {
                    GWflhpis hisWriter = new GWflhpis();
                    hisWriter.PridejZmenuDoHistorie(Ixp, new GString(GResources.GetResourceText(2975007)), new GString(GResources.GetResourceText(2975006, realizators.nazevR, realizators.nazev_rf)), false);
                }
            }
            return registerSuccess;

        }

        /// <summary>
        /// Prepares a value for use inside single quotes in SQL text by doubling each quote, so a'b
        /// becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string SqlText(GString value)
        {
            string text = value == null ? null : (string)value;
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only letters, digits and underscores so the value can form part of a table name.
        /// "SML" stays SML, and "S M-L" also becomes SML. Null yields an empty name.
        /// </summary>
        private static string SqlName(GString value)
        {
            string text = value == null ? null : (string)value;
            StringBuilder name = new StringBuilder();
            if (text != null)
            {
                foreach (char c in text)
                {
                    if (char.IsLetterOrDigit(c) || c == '_')
                    {
                        name.Append(c);
                    }
                }
            }
            return name.ToString();
        }
        #endregion Transactions

        #region API

        #region SeznamVsechRealizatoru

        /// <summary>
        /// Function gets realizators.
        /// </summary>
        /// <param name="Agenda">File [SML/EPO/...].</param>
        /// <param name="Ixp">Correspondence of URPE. According to this parameter method find which realizators is needed to do.</param>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruDataTable IGNavazaniRealizatori.SeznamVsechRealizatoru(GString Agenda, GString Ixp)
        {
            // The interface entry always runs in its own server context by passing true.
            return this.SeznamVsechRealizatoru(Agenda, Ixp, true);
        }

        /// <summary>
        /// Function gets realizators.
        /// </summary>
        /// <param name="Agenda">File [SML/EPO/...].</param>
        /// <param name="Ixp">Correspondence of URPE. According to this parameter method find which realizators is needed to do.</param>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruDataTable SeznamVsechRealizatoru(GString Agenda, GString Ixp, bool newTransaction = false)
        {
            try
            {
                // With newTransaction set, the server context is reinitialized first and
                // CondDbDisconnect runs in finally. With false, the caller's context is used and
                // is left open.
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_SeznamVsechRealizatoru(Agenda, Ixp);
            }

            catch (GException)
            {
                // Application exceptions pass through unchanged. Any other exception is converted
                // by GetUnexpectedException before it leaves.
                throw;
            }

            catch (Exception exception)
            {
                // No Commit or Rollback is called in this listing wrapper.
                throw GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion SeznamVsechRealizatoru

        #region SeznamNavazanychRealizatoru

        /// <summary>
        /// Function gets realizators.
        /// </summary>
        /// <param name="Agenda">File [SML/EPO/...].</param>
        /// <param name="Ixp">Correspondence of URPE. According to this parameter method find which realizators is needed to do.</param>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruDataTable IGNavazaniRealizatori.SeznamNavazanychRealizatoru(GString Agenda, GString Ixp)
        {
            // Same pattern as the full list: the interface call gets its own context.
            return this.SeznamNavazanychRealizatoru(Agenda, Ixp, true);
        }

        /// <summary>
        /// Function gets realizators.
        /// </summary>
        /// <param name="Agenda">File [SML/EPO/...].</param>
        /// <param name="Ixp">Correspondence of URPE. According to this parameter method find which realizators is needed to do.</param>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruDataTable SeznamNavazanychRealizatoru(GString Agenda, GString Ixp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // A null result from Trans_SeznamNavazanychRealizatoru for an unsupported agenda
                // is returned as is.
                return Trans_SeznamNavazanychRealizatoru(Agenda, Ixp);
            }

            catch (GException)
            {
                throw;
            }

            catch (Exception exception)
            {
                throw GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion SeznamNavazanychRealizatoru

        #region NavazRealizatora

        /// <summary>
        /// Function for update realizers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        Telvovio.General.GString IGNavazaniRealizatori.NavazRealizatora(GString Agenda, GString Ixp, Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruDataTable Realizators, bool zapisDoHistorie)
        {
            // Interface callers get an own transaction that this wrapper commits or rolls back.
            return this.NavazRealizatora(Agenda, Ixp, Realizators, zapisDoHistorie, true);
        }

        /// <summary>
        /// Function for update realizers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public GString NavazRealizatora(GString Agenda, GString Ixp, Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruDataTable Realizators, bool zapisDoHistorie, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // Commit runs only after every row was written. With an own transaction, any
                // exception in the loop leads to Rollback instead.
                GString  retVal =  Trans_Commit_NavazRealizatora(Agenda, Ixp, Realizators, zapisDoHistorie);

                if (newTransaction)
                {
                    Commit();
                }

                return  retVal;
            }

            catch (GException)
            {
                if (newTransaction)
                {
                    // Rollback comes before the rethrow so that writes of earlier rows are
                    // discarded. With newTransaction false, the caller decides what happens to
                    // them.
                    Rollback();
                }
                throw;
            }

            catch (Exception exception)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion NavazRealizatora

        #region OdvazRealizatora

        /// <summary>
        /// Function for update realizers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        Telvovio.General.GString IGNavazaniRealizatori.OdvazRealizatora(GString Agenda, GString Ixp, Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruDataTable Realizators, bool zapisDoHistorie)
        {
            // Interface callers get an own transaction, as in binding.
            return this.OdvazRealizatora(Agenda, Ixp, Realizators, zapisDoHistorie, true);
        }

        /// <summary>
        /// Function for update realizers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public GString OdvazRealizatora(GString Agenda, GString Ixp, Telvovio.Eko.Interface.SeznamRealizatoruDataSet.SeznamRealizatoruDataTable Realizators, bool zapisDoHistorie, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GString retVal = Trans_Commit_OdvazRealizatora(Agenda, Ixp, Realizators, zapisDoHistorie);
                // A KO result is still committed, because KO is a return value and not an
                // exception; rows that did change stay changed.
                if (newTransaction)
                {
                    Commit();
                }
                return retVal;
            }

            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }

            catch (Exception exception)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion OdvazRealizatora

        #endregion API
    }

}
