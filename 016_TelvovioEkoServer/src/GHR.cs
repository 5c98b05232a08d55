/*
 * Reads and writes two related tables: vas.ekosdsr, which holds one or two level codes per rok,
 * ico and ucs, and vas.ekosmsr, which holds mask rows keyed by rok, ico, ucs and one or two text
 * intervals. It also counts related rows in vas.uctdxma and vas.rozdxma. Each IGHR member is
 * implemented explicitly and forwards to a public overload with newTransaction true; that overload
 * wraps a Trans_ method in context setup, commit or rollback for writes, and disconnect.
 * Trans_VratEkosmsrRow chains the level lookup, a column-name mapping and the mask list to pick
 * one matching mask row. Deletes are soft: they set Aktivita to 900, while the row and list reads
 * keep only Aktivita 100.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.Database; // namespace declared by no part
using Telvovio.Eko.Interface;


namespace Telvovio.Eko.Server
{ 
    /// <summary>
    /// Interface callers always get a fresh context because the explicit members pass true; the
    /// public overloads default to false, so Trans_ methods of this class can call them inside the
    /// context that is already open without reinitialising or disconnecting it.
    /// </summary>
    public class GHR : GEkoBaseAppLogic, ELDENIAServerGenerator482, IGHR
    {
        #region IGHR Members
        #region 'Standardni' metody

        #region PocetVDxma - pocet vyskytu souvisejicich s kodem vzorce dle ik
/// <summary>
/// Interface entry for the count: always starts a new context and disconnects afterwards.
/// </summary>
[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
int IGHR.PocetVDxma(GString ico, GInt16 rok, GString ucs)
{
    return this.PocetVDxma(ico, rok, ucs, true);
}

        /// <summary>
        /// With newTransaction false, the caller's context is used as is and stays connected. With
        /// true, ReinitServerContext runs first and CondDbDisconnect runs in finally on both
        /// success and failure. A read has nothing to commit, so neither catch rolls back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        public int PocetVDxma(GString ico, GInt16 rok, GString ucs, bool newTransaction = false)
        {
            // A GException is rethrown unchanged with its original stack.
            try
            {
                if ( newTransaction )
                    this.ReinitServerContext();
                return this.Trans_PocetVDxma(ico, rok, ucs);
            }
            catch ( GException )
            {
                //na aplikacni logice se Raise a Rollback nedela
                throw;
            }
            catch ( Exception exc )
            {
                // Any other exception is passed through GetUnexpectedException, and the exception
                // it returns is thrown in its place.
                throw this.GetUnexpectedException(exc);
            }
            finally
            {
                if ( newTransaction )
                    this.CondDbDisconnect();
            }
        }
        #endregion
        
        #region EkosdsrRow - Vrati pozadovany radek z tabulky ekosdsr - UCS sdruzeni ve vyhodnocovani EKO
        /// <summary>
        /// Interface entry for reading the active ekosdsr row in its own context.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
GEkosdsrDataSet.SeznamRow IGHR.EkosdsrRow(GInt32 rok, GString ico, GString ucs)
{
    return this.EkosdsrRow(rok, ico, ucs, true);
}

        /// <summary>
        /// Same context handling as PocetVDxma. The result can be null when no active row exists,
        /// and callers such as Trans_VratEkosmsrRow rely on that.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        public GEkosdsrDataSet.SeznamRow EkosdsrRow(GInt32 rok, GString ico, GString ucs, bool newTransaction = false)
        {
            try
            {
                if ( newTransaction )
                    this.ReinitServerContext();
                return this.Trans_EkosdsrRow(rok, ico, ucs);
            }
            catch ( GException )
            {
                //na aplikacni logice se Raise a Rollback nedela
                throw;
            }
            catch ( Exception exc )
            {
                throw this.GetUnexpectedException(exc);
            }
            finally
            {
                if ( newTransaction )
                    this.CondDbDisconnect();
            }
        }
        #endregion
        
        #region VratEkosmsr - Vraci konkretni zaznam na zaklade zadaneho Ucs Sdruzeni
        /// <summary>
        /// Interface entry for the list of active mask rows in its own context.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
GEkosmsrDataSet.SeznamDataTable IGHR.VratEkosmsr(GInt32 rok, GString ico, GString ucs)
{
    return this.VratEkosmsr(rok, ico, ucs, true);
}

        /// <summary>
        /// Read wrapper with the same context rules. Trans_VratEkosmsrRow calls this with the
        /// default false, so it runs inside that method's context.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        public GEkosmsrDataSet.SeznamDataTable VratEkosmsr(GInt32 rok, GString ico, GString ucs, bool newTransaction = false)
        {
            try
            {
                if ( newTransaction )
                    this.ReinitServerContext();
                return this.Trans_VratEkosmsr(rok, ico, ucs);
            }
            catch ( GException )
            {
                //na aplikacni logice se Raise a Rollback nedela
                throw;
            }
            catch ( Exception exc )
            {
                throw this.GetUnexpectedException(exc);
            }
            finally
            {
                if ( newTransaction )
                    this.CondDbDisconnect();
            }
        }
        #endregion
        
        #region VratEkosmsrRow - Vrati zaznam pro danou polozku CFU s dodretim nastavenych pravidel vyhodnocovani
        /// <summary>
        /// Interface entry for choosing the mask row that fits one smlspol row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
GEkosmsrDataSet.SeznamRow IGHR.VratEkosmsrRow(GSmlspolDataSet.SeznamRow radekSml)
{
    return this.VratEkosmsrRow(radekSml, true);
}

        /// <summary>
        /// Read wrapper. The result is null when no ekosdsr setting exists, and an empty new row
        /// when settings exist but no mask matches.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        public GEkosmsrDataSet.SeznamRow VratEkosmsrRow(GSmlspolDataSet.SeznamRow radekSml, bool newTransaction = false)
        {
            try
            {
                if ( newTransaction )
                    this.ReinitServerContext();
                return this.Trans_VratEkosmsrRow(radekSml);
            }
            catch ( GException )
            {
                //na aplikacni logice se Raise a Rollback nedela
                throw;
            }
            catch ( Exception exc )
            {
                throw this.GetUnexpectedException(exc);
            }
            finally
            {
                if ( newTransaction )
                    this.CondDbDisconnect();
            }
        }
        #endregion
        
        #region InsertEkosmsr - Zapise radek do tabulky Ekosmsr
        /// <summary>
        /// Interface entry for the mask upsert; it always commits or rolls back its own
        /// transaction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
void IGHR.InsertEkosmsr(GEkosmsrDataSet.SeznamRow maska )
{
    this.InsertEkosmsr(maska, true);
}

        /// <summary>
        /// Writes commit or roll back only when this call owns the transaction. With newTransaction
        /// false, the caller decides both, so several writes can share one unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        public void InsertEkosmsr(GEkosmsrDataSet.SeznamRow maska, bool newTransaction = false)
        {
            try
            {
                if ( newTransaction )
                    this.ReinitServerContext();
                // The upsert decides between UPDATE and INSERT itself, so calling this twice with
                // the same key does not duplicate the row.
                this.Trans_Commit_InsertEkosmsr(maska);
                // Commit is reached only if the Trans_ step returned, so a failed statement is
                // never committed here.
                if ( newTransaction )
                    this.Commit();
            }
            catch ( GException )
            {
                // Rolls back before rethrowing, so the disconnect in finally never leaves
                // half-written work pending.
                if ( newTransaction )
                    this.Rollback();
                throw;
            }
            catch ( Exception exc )
            {
                if ( newTransaction )
                    this.Rollback();
                // Rolls back as above, then converts the exception the same way the read wrappers
                // do.
                throw this.GetUnexpectedException(exc);
            }
            finally
            {
                if ( newTransaction )
                    this.CondDbDisconnect();
            }
        }
        #endregion
        
        #region UpdateEkosdsr - Zapis maskovaciho jazyka
        /// <summary>
        /// Interface entry for storing the level codes of a rok, ico and ucs combination.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
void IGHR.UpdateEkosdsr(GInt32 rok, GString ico, GString ucs, GString uroven, GString uroven2)
{
    this.UpdateEkosdsr(rok, ico, ucs, uroven, uroven2, true);
}

        /// <summary>
        /// Same commit, rollback and disconnect pattern as InsertEkosmsr, wrapped around the
        /// ekosdsr upsert.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        public void UpdateEkosdsr(GInt32 rok, GString ico, GString ucs, GString uroven, GString uroven2, bool newTransaction = false)
        {
            try
            {
                if ( newTransaction )
                    this.ReinitServerContext();
                this.Trans_Commit_UpdateEkosdsr(rok, ico, ucs, uroven, uroven2);
                if ( newTransaction )
                    this.Commit();
            }
            catch ( GException )
            {
                if ( newTransaction )
                    this.Rollback();
                throw;
            }
            catch ( Exception exc )
            {
                if ( newTransaction )
                    this.Rollback();
                throw this.GetUnexpectedException(exc);
            }
            finally
            {
                if ( newTransaction )
                    this.CondDbDisconnect();
            }
        }
        #endregion
        
        #region DeleteEkosdsr - Aktivita se nastavi na 900 a ostava smazana v DB - pro obnovu dat
        /// <summary>
        /// Interface entry for the soft delete of an ekosdsr row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
void IGHR.DeleteEkosdsr(GInt32 rok, GString ico, GString ucs)
{
    this.DeleteEkosdsr(rok, ico, ucs, true);
}

        /// <summary>
        /// Same transaction pattern. The row stays in the table with Aktivita 900 and can be
        /// revived by a later UpdateEkosdsr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        public void DeleteEkosdsr(GInt32 rok, GString ico, GString ucs, bool newTransaction = false)
        {
            try
            {
                if ( newTransaction )
                    this.ReinitServerContext();
                this.Trans_Commit_DeleteEkosdsr(rok, ico, ucs);
                if ( newTransaction )
                    this.Commit();
            }
            catch ( GException )
            {
                if ( newTransaction )
                    this.Rollback();
                throw;
            }
            catch ( Exception exc )
            {
                if ( newTransaction )
                    this.Rollback();
                throw this.GetUnexpectedException(exc);
            }
            finally
            {
                if ( newTransaction )
                    this.CondDbDisconnect();
            }
        }
        #endregion
        
        #region DeleteEkosmsr - Aktivita se nastavi na 900 a ostava smazana v DB - pro obnovu dat
        /// <summary>
        /// Interface entry for the soft delete of one mask row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
void IGHR.DeleteEkosmsr(GEkosmsrDataSet.SeznamRow maska)
{
    this.DeleteEkosmsr(maska, true);
}

        /// <summary>
        /// Same transaction pattern, wrapped around the ekosmsr soft delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        public void DeleteEkosmsr(GEkosmsrDataSet.SeznamRow maska, bool newTransaction = false)
        {
            try
            {
                if ( newTransaction )
                    this.ReinitServerContext();
                this.Trans_Commit_DeleteEkosmsr(maska);
                if ( newTransaction )
                    this.Commit();
            }
            catch ( GException )
            {
                if ( newTransaction )
                    this.Rollback();
                throw;
            }
            catch ( Exception exc )
            {
                if ( newTransaction )
                    this.Rollback();
                throw this.GetUnexpectedException(exc);
            }
            finally
            {
                if ( newTransaction )
                    this.CondDbDisconnect();
            }
        }
        #endregion
        #endregion

        #region 'Transakcni' metody

        #region Trans_PocetVDxma - pocet vyskytu souvisejicich s kodem vzorce dle ik
/// <summary>
/// Sums two counts that use one where builder on ico, rok and ucs. For example, 3 matching rows in
/// uctdxma and 2 in rozdxma give 5. Both tables must have all three columns, because the same
/// conditions are applied to each.
/// </summary>
public int Trans_PocetVDxma(GString ico, GInt16 rok, GString ucs)
        {
            GWhereBuilder builderRParTable = new GWhereBuilder();
            builderRParTable.Add("ico"  , OperatorEnum.Equals, ico);
builderRParTable.Add("rok" , OperatorEnum.Equals, rok);
builderRParTable.Add("ucs" , OperatorEnum.Equals, ucs);

int pocetUCT = (int)this.SelectImmediateInt32("Select count(*) from vas.uctdxma ", builderRParTable);
int pocetROZ = (int)this.SelectImmediateInt32("Select count(*) from vas.rozdxma ", builderRParTable);
return pocetUCT + pocetROZ;
        }
        #endregion
        
        #region Trans_EkosdsrRow - Vrati pozadovany radek z tabulky ekosdsr - UCS sdruzeni ve vyhodnocovani EKO
/// <summary>
/// Only rows with AKTIVITA 100 are read, so rows soft-deleted to 900 are invisible here. When
/// several rows match, the first one in UROVEN order is returned; when none match, the result is
/// null.
/// </summary>
public GEkosdsrDataSet.SeznamRow Trans_EkosdsrRow(GInt32 rok, GString ico, GString ucs)
{
    GEkosdsrDataSet.SeznamDataTable data = new GEkosdsrDataSet.SeznamDataTable();

    GWhereBuilder builder = new GWhereBuilder();
    builder.Add("ROK", OperatorEnum.Equals, rok);
    builder.Add("ICO", OperatorEnum.Equals, ico);
    builder.Add("UCS", OperatorEnum.Equals, ucs);
    builder.Add("AKTIVITA",Telvovio.General.OperatorEnum.Equals,new GInt16(100));

    this.FillDataTable(data, "SELECT ekosdsr.ROK, ekosdsr.ICO, ekosdsr.UCS, ekosdsr.UROVEN, ekosdsr.DAT_ZMENA, ekosdsr.ZMENU_PROV, ekosdsr.AKTIVITA, ekosdsr.UROVEN2 FROM vas.ekosdsr ekosdsr WHERE ", builder, " ORDER BY ekosdsr.UROVEN");

    // An empty table gives null rather than an empty row.
    if ( data.Count > 0)
        return data[0];
    return null;
}
        #endregion

        #region Trans_VratEkosmsr - Vraci konkretni zaznam na zaklade zadaneho Ucs Sdruzeni
        /// <summary>
        /// Returns every active mask row for the key, ordered by UETEX_OD. The table may be empty
        /// but is never null. That order decides which row Trans_VratEkosmsrRow picks first.
        /// </summary>
        public GEkosmsrDataSet.SeznamDataTable Trans_VratEkosmsr(GInt32 rok, GString ico, GString ucs)
        {
            GEkosmsrDataSet.SeznamDataTable data = new GEkosmsrDataSet.SeznamDataTable();

            GWhereBuilder builder = new GWhereBuilder();

            builder.Add("ROK",Telvovio.General.OperatorEnum.Equals,rok);
            builder.Add("ICO",Telvovio.General.OperatorEnum.Equals,ico);
            builder.Add("UCS",Telvovio.General.OperatorEnum.Equals,ucs);
            builder.Add("AKTIVITA",Telvovio.General.OperatorEnum.Equals,new GInt16(100));

            // Each fragment of the column list ends with a comma so the next fragment can be
            // appended directly. The final fragment has no trailing comma before FROM.
            string str = "SELECT ekosmsr.ROK, ekosmsr.ICO, ekosmsr.UCS, ekosmsr.UETEX_OD, ekosmsr.UETEX_DO, ekosmsr.TE0_MSK, ekosmsr.TE1_MSK, ekosmsr.TE2_MSK, ekosmsr.TE3_MSK, ekosmsr.TE4_MSK, ekosmsr.UEA_MSK, ekosmsr.UEB_MSK, ekosmsr.UEC_MSK, ekosmsr.UED_MSK, ekosmsr.UEE_MSK, ekosmsr.UEF_MSK, ekosmsr.UEG_MSK, ekosmsr.UEH_MSK, ekosmsr.UEI_MSK, ekosmsr.UEJ_MSK,";

            // The nine extra mask columns are selected only when RozsirenaUcetniVeta is set.
            // Trans_Commit_InsertEkosmsr writes them under the same flag, so the two must stay in
            // step.
            if (RozsirenaUcetniVeta)
            {
                str += " ekosmsr.UEK_MSK, ekosmsr.UEL_MSK, ekosmsr.UEM_MSK, ekosmsr.UEN_MSK, ekosmsr.TE5_MSK, ekosmsr.TE6_MSK, ekosmsr.TE7_MSK, ekosmsr.TE8_MSK, ekosmsr.TE9_MSK,";
            }

            str += " ekosmsr.DAT_ZMENA, ekosmsr.ZMENU_PROV, ekosmsr.AKTIVITA, ekosmsr.NKS_MSK, ekosmsr.UETEX2_OD, ekosmsr.UETEX2_DO FROM vas.ekosmsr ekosmsr WHERE ";

            this.FillDataTable(data, str, builder, " ORDER BY ekosmsr.UETEX_OD");
            return data;
        }
        #endregion
        
        #region Trans_VratEkosmsrRow - Vrati zaznam pro danou polozku CFU s dodretim nastavenych pravidel vyhodnocovani
/// <summary>
/// Resolves which mask row applies to one smlspol row. It finds the level settings, turns the level
/// codes into column names of radekSml, reads those column values, and returns the first mask row,
/// in UETEX_OD order, whose intervals accept the values.
/// </summary>
public GEkosmsrDataSet.SeznamRow Trans_VratEkosmsrRow(GSmlspolDataSet.SeznamRow radekSml)
{
    // The public overload is used with its default false, so the lookup shares the current context
    // instead of reinitialising it.
    GEkosdsrDataSet.SeznamRow rdks = this.EkosdsrRow(radekSml.rok, radekSml.ico, radekSml.ucs);

    // With no active level setting there is nothing to match against, so null is returned. This
    // differs from the empty row returned when no mask matches.
    if (rdks == null)
        return null;

    GString dbNazevCFU = "";
    GString dbNazevCFU2 = "";
    // The second level takes part only when uroven2 holds non-blank text.
    bool existDruhaUroven = !rdks.uroven2.IsNullOrWhiteSpace;

    // Maps level codes to column names. If several items share a code, the last one in EkoCfuSet
    // wins.
    foreach (GEkoCfuItem item in EkoParams.EkoCfuSet)
    {
        if (item.Uroven == rdks.uroven)
            dbNazevCFU = item.DbNazev;

        if (existDruhaUroven && item.Uroven == rdks.uroven2)
            dbNazevCFU2 = item.DbNazev;
    }

    // The value of the mapped column in the smlspol row is read as text. It is the string tested
    // against the first-level intervals.
    string cfu = radekSml[dbNazevCFU].ToString();
    string cfu2 = "";
    // The second value is read only when a column was found for uroven2; otherwise cfu2 stays
    // empty and the second level is skipped below.
    if (dbNazevCFU2 != "")
        cfu2 = radekSml[dbNazevCFU2].ToString();

    GEkosmsrDataSet.SeznamDataTable matchingList = this.VratEkosmsr(radekSml.rok, radekSml.ico, radekSml.ucs);

    if (matchingList.Count > 0)
    {
        foreach (GEkosmsrDataSet.SeznamRow rdkr in matchingList)
        {
            // The first row whose first-level interval or x-mask accepts cfu is a candidate.
            if (MaskaVyhovuje(cfu.Trim(), rdkr.uetex_od.Trimmed, rdkr.uetex_do.Trimmed))
            {
                // When a second level is configured and has a value, the candidate must also pass
                // its second interval. Otherwise the first-level match alone is enough.
                if (existDruhaUroven && cfu2 != "")
                {
                    if (MaskaVyhovuje(cfu2.Trim(), rdkr.uetex2_od.Trimmed, rdkr.uetex2_do.Trimmed))
                        return rdkr;
                }
                else
                    return rdkr;
            }
        }

        // No row passed, so a blank row from a new dataset is returned instead of null.
        return new GEkosmsrDataSet().Seznam.NewSeznamRow();
    }
    else
    {
        // No active mask rows exist for the key, so a blank row is returned here as well.
        return new GEkosmsrDataSet().Seznam.NewSeznamRow();
    }
}
        
        /// <summary>
        /// Two modes. If uetex_od contains x or X, it is a positional mask: each character of the
        /// trimmed bound must be x, X, or equal to the character at the same index of uetex, and
        /// uetex_do is ignored. For example, "12xx" accepts "1234" but rejects "1334". Otherwise
        /// the test is an inclusive range using the GString comparison operators, so "100" to "199"
        /// accepts "150".
        /// </summary>
        private bool MaskaVyhovuje(string uetex, GString uetex_od, GString uetex_do)
        {
            bool vyhovuje = true;

            string od = uetex_od.ToString().Trim();
            // The search for x runs on the untrimmed bound, but the loop below walks the trimmed
            // copy.
            if (uetex_od.Contains("x") || uetex_od.Contains("X"))
            {
                for (int i = 0; i < od.Length; i++)
                {
                    if (od[i] != 'x' && od[i] != 'X' && od[i] != uetex[i])
                    {
                        vyhovuje = false;
                        break;
                    }
                }
            }
            else
            {
                vyhovuje = (uetex_od <= uetex && uetex <= uetex_do);
            }

            return vyhovuje;
        }
        #endregion
        
        #region Trans_Commit_InsertEkosmsr - Zapise radek do tabulky Ekosmsr
/// <summary>
/// Upsert of one mask row. Column values are collected once, then existence is checked by the full
/// seven-part key, and the same builder feeds either an UPDATE on that key or an INSERT.
/// </summary>
public void Trans_Commit_InsertEkosmsr(GEkosmsrDataSet.SeznamRow maska)
{
    GInsertUpdateBuilder builderRParTable = new GInsertUpdateBuilder();

    builderRParTable.Add("rok"              , maska.rok);
    builderRParTable.Add("ico"              , maska.ico);
    builderRParTable.Add("ucs"              , maska.ucs);
    builderRParTable.Add("uetex_od"         , maska.uetex_od);
    builderRParTable.Add("uetex_do"         , maska.uetex_do);

    // Mask columns are trimmed before storage; the interval key columns above are stored as given.
    builderRParTable.Add("te0_msk"          , maska.te0_msk.Trim());
    builderRParTable.Add("te1_msk"          , maska.te1_msk.Trim());
    builderRParTable.Add("te2_msk"          , maska.te2_msk.Trim());
    builderRParTable.Add("te3_msk"          , maska.te3_msk.Trim());
    builderRParTable.Add("te4_msk"          , maska.te4_msk.Trim());

    builderRParTable.Add("uea_msk"          , maska.uea_msk.Trim());
    builderRParTable.Add("ueb_msk"          , maska.ueb_msk.Trim());
    builderRParTable.Add("uec_msk"          , maska.uec_msk.Trim());
    builderRParTable.Add("ued_msk"          , maska.ued_msk.Trim());
    builderRParTable.Add("uee_msk"          , maska.uee_msk.Trim());
    builderRParTable.Add("uef_msk"          , maska.uef_msk.Trim());
    builderRParTable.Add("ueg_msk"          , maska.ueg_msk.Trim());
    builderRParTable.Add("ueh_msk"          , maska.ueh_msk.Trim());
    builderRParTable.Add("uei_msk"          , maska.uei_msk.Trim());
    builderRParTable.Add("uej_msk"          , maska.uej_msk.Trim());

    // The extended columns are written only under the same flag that makes the reads select them.
    if (RozsirenaUcetniVeta)
    {
        builderRParTable.Add("uek_msk"          , maska.uek_msk.Trim());
        builderRParTable.Add("uel_msk"          , maska.uel_msk.Trim());
        builderRParTable.Add("uem_msk"          , maska.uem_msk.Trim());
        builderRParTable.Add("uen_msk"          , maska.uen_msk.Trim());

        builderRParTable.Add("te5_msk"          , maska.te5_msk.Trim());
        builderRParTable.Add("te6_msk"          , maska.te6_msk.Trim());
        builderRParTable.Add("te7_msk"          , maska.te7_msk.Trim());
        builderRParTable.Add("te8_msk"          , maska.te8_msk.Trim());
        builderRParTable.Add("te9_msk"          , maska.te9_msk.Trim());
    }

    // dat_zmena is set from the database's own sysdate constant, and zmenu_prov comes from the
    // session.
    builderRParTable.AddDirect("dat_zmena", Database.DBConst.Sysdate);
    builderRParTable.Add("zmenu_prov"       , this.SessionInfo.IxsZmp);

    // A missing Aktivita defaults to 100, so a new row is immediately visible to the active-only
    // reads.
    if (maska.aktivita == null || maska.aktivita.IsNull)
        builderRParTable.Add("Aktivita"         , new GInt16(100));
    else
        builderRParTable.Add("Aktivita"         , maska.aktivita);

    builderRParTable.Add("nks_msk"          , maska.nks_msk.Trim());

    bool druhaUroven = !maska.uetex2_od.IsNullOrWhiteSpace;
    // Without a second level, both second bounds are stored as sixteen zeros.
    // Trans_Commit_DeleteEkosmsr uses the same default in its key.
    GString uetex2_od = "0000000000000000";
    GString uetex2_do = "0000000000000000";

    if (druhaUroven)
    {
        uetex2_od = maska.uetex2_od.ToString();

        // A plain second-level lower bound is a range, so its upper bound is copied. An X mask
        // (checked case-insensitively through ToUpper) has its upper bound replaced by zeros of
        // the same length; for example, "12XX" gives "0000".
        if (!maska.uetex2_od.ToString().ToUpper().Contains("X"))
        {
            uetex2_do = maska.uetex2_do.ToString();
        }
        else
        {
            uetex2_do = "".PadLeft(uetex2_od.ToString().Length, '0');
        }
    }

    builderRParTable.Add("uetex2_od", uetex2_od);
    builderRParTable.Add("uetex2_do", uetex2_do);

    // The existence check ignores Aktivita. A soft-deleted row with the same key is therefore
    // updated in place, and revived to 100 when maska.aktivita is null.
    bool exUCS = this.ExistenceIntervalu(maska.rok, maska.ico, maska.ucs, maska.uetex_od, maska.uetex_do, uetex2_od, uetex2_do);

    // The seven WHERE values are given to InParamsExtended in the same order as the placeholders,
    // and they are the same values used by the existence check.
    if (exUCS)
        Database.SQL.Execute("UPDATE vas.ekosmsr SET " + builderRParTable.UpdateSet +
            " WHERE ROK =? AND ICO =? AND UCS =? AND UETEX_OD =? AND UETEX_DO =? AND UETEX2_OD =? AND UETEX2_DO =?", builderRParTable.InParamsExtended(maska.rok, maska.ico, maska.ucs, maska.uetex_od, maska.uetex_do, uetex2_od, uetex2_do));
    else
        Database.SQL.Execute("INSERT INTO vas.ekosmsr " + builderRParTable.Insert + " VALUES " + builderRParTable.Values, builderRParTable.InParams);

}
        #endregion
        
        #region Trans_Commit_UpdateEkosdsr - Zapis maskovaciho jazyka
/// <summary>
/// Upsert of the level settings. It always writes Aktivita 100, so calling it on a soft-deleted
/// key, which ExistenceUcs still finds, reactivates that row.
/// </summary>
public void Trans_Commit_UpdateEkosdsr(GInt32 rok, GString ico, GString ucs, GString uroven, GString uroven2)
{
    GInsertUpdateBuilder builderRParTable = new GInsertUpdateBuilder();

    builderRParTable.Add("Uroven"           , uroven);
    builderRParTable.Add("uroven2"          , uroven2);
    builderRParTable.Add("zmenu_prov"       , this.SessionInfo.IxsZmp);
    builderRParTable.AddDirect("dat_zmena"  , Database.DBConst.Sysdate);
    builderRParTable.Add("Aktivita"         , new GInt16(100));

    bool exUCS = this.ExistenceUcs(rok, ico, ucs);

    if (exUCS)
        Database.SQL.Execute("UPDATE vas.ekosdsr SET " + builderRParTable.UpdateSet +
            " WHERE ROK =? AND ICO =? AND UCS =?", builderRParTable.InParamsExtended(rok, ico, ucs));
    else
    {
        // The key columns are added only on the insert path. On the update path they appear only
        // in the WHERE clause, so the key itself is never rewritten.
        builderRParTable.Add("ROK", rok);
        builderRParTable.Add("ICO", ico);
        builderRParTable.Add("UCS", ucs);

        Database.SQL.Execute("INSERT INTO vas.ekosdsr " + builderRParTable.Insert + " VALUES " + builderRParTable.Values, builderRParTable.InParams);
    }
}
        #endregion
        
        #region Trans_Commit_DeleteEkosdsr - Aktivita se nastavi na 900 a ostava smazana v DB - pro obnovu dat
/// <summary>
/// Soft delete with no existence check. If no row matches the key, the UPDATE simply changes
/// nothing.
/// </summary>
public void Trans_Commit_DeleteEkosdsr(GInt32 rok, GString ico, GString ucs)
{
    GInsertUpdateBuilder builderRParTable = new GInsertUpdateBuilder();

    builderRParTable.Add("zmenu_prov"       , this.SessionInfo.IxsZmp);
    builderRParTable.AddDirect("dat_zmena"  , Database.DBConst.Sysdate);
    builderRParTable.Add("Aktivita"         , new GInt16(900));

    Database.SQL.Execute("UPDATE vas.ekosdsr SET " + builderRParTable.UpdateSet +
        " WHERE ROK =? AND ICO =? AND UCS =?", builderRParTable.InParamsExtended(rok, ico, ucs));
}
        #endregion
        
        #region Trans_Commit_DeleteEkosmsr - Aktivita se nastavi na 900 a ostava smazana v DB - pro obnovu dat
/// <summary>
/// Soft delete of one mask row by the same seven-part key that the upsert uses.
/// </summary>
public void Trans_Commit_DeleteEkosmsr(GEkosmsrDataSet.SeznamRow maska)
{
    GInsertUpdateBuilder builderRParTable = new GInsertUpdateBuilder();

    builderRParTable.Add("zmenu_prov"       , this.SessionInfo.IxsZmp);
    builderRParTable.AddDirect("dat_zmena"  , Database.DBConst.Sysdate);
    builderRParTable.Add("Aktivita"         , new GInt16(900));

    // The second bounds from the row are used only when both are present. Otherwise the
    // sixteen-zero pair that the insert stores for rows without a second level is used.
    bool druhaUroven = maska.uetex2_od != null && !maska.uetex2_do.IsNull;
    GString uetex2_od = "0000000000000000";
    GString uetex2_do = "0000000000000000";
    if (druhaUroven)
    {
        uetex2_od = maska.uetex2_od;
        uetex2_do = maska.uetex2_do;
    }

    Database.SQL.Execute("UPDATE vas.ekosmsr SET " + builderRParTable.UpdateSet +
        " WHERE ROK =? AND ICO =? AND UCS =? AND UETEX_OD =? AND UETEX_DO =? AND UETEX2_OD =? AND UETEX2_DO =?", builderRParTable.InParamsExtended(maska.rok, maska.ico, maska.ucs, maska.uetex_od, maska.uetex_do, uetex2_od, uetex2_do));
}
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Reports whether any row, active or soft-deleted, has exactly this seven-part key. Only
        /// the row count is used, even though the full column list is selected.
        /// </summary>
        private bool ExistenceIntervalu(GInt32 rok, GString ico, GString ucs, GString int_od, GString int_do, GString int_od2, GString int_do2)
        {
            GEkosmsrDataSet.SeznamDataTable data = new GEkosmsrDataSet.SeznamDataTable();

            GWhereBuilder builder = new GWhereBuilder();

            builder.Add("ROK",          OperatorEnum.Equals,     rok);
            builder.Add("ICO",          OperatorEnum.Equals,     ico);
            builder.Add("UCS",          OperatorEnum.Equals,     ucs);
            builder.Add("UETEX_OD",     OperatorEnum.Equals,     int_od);
            builder.Add("UETEX_DO",     OperatorEnum.Equals,     int_do);
            builder.Add("UETEX2_OD",    OperatorEnum.Equals,     int_od2);
            builder.Add("UETEX2_DO",    OperatorEnum.Equals,     int_do2);

            string str = "SELECT ekosmsr.ROK, ekosmsr.ICO, ekosmsr.UCS, ekosmsr.UETEX_OD, ekosmsr.UETEX_DO, ekosmsr.TE0_MSK, ekosmsr.TE1_MSK, ekosmsr.TE2_MSK, ekosmsr.TE3_MSK, ekosmsr.TE4_MSK, ekosmsr.UEA_MSK, ekosmsr.UEB_MSK, ekosmsr.UEC_MSK, ekosmsr.UED_MSK, ekosmsr.UEE_MSK, ekosmsr.UEF_MSK, ekosmsr.UEG_MSK, ekosmsr.UEH_MSK, ekosmsr.UEI_MSK, ekosmsr.UEJ_MSK,";

            if (RozsirenaUcetniVeta)
            {
                str += " ekosmsr.UEK_MSK, ekosmsr.UEL_MSK, ekosmsr.UEM_MSK, ekosmsr.UEN_MSK, ekosmsr.TE5_MSK, ekosmsr.TE6_MSK, ekosmsr.TE7_MSK, ekosmsr.TE8_MSK, ekosmsr.TE9_MSK,";
            }

            str += " ekosmsr.DAT_ZMENA, ekosmsr.ZMENU_PROV, ekosmsr.AKTIVITA, ekosmsr.NKS_MSK, ekosmsr.UETEX2_OD, ekosmsr.UETEX2_DO FROM vas.ekosmsr ekosmsr WHERE ";

            this.FillDataTable(data, str, builder, " ORDER BY ekosmsr.UETEX_OD");

            bool ex = false;

            if (data.Count > 0)
                ex = true;

            return ex;
        }

        /// <summary>
        /// Reports whether any ekosdsr row, in any Aktivita state, exists for rok, ico and ucs.
        /// This decides between UPDATE and INSERT in Trans_Commit_UpdateEkosdsr.
        /// </summary>
        public bool ExistenceUcs(GInt32 rok, GString ico, GString ucs)
        {
            GEkosdsrDataSet.SeznamDataTable data = new GEkosdsrDataSet.SeznamDataTable();

            GWhereBuilder builder = new GWhereBuilder();

            builder.Add("ROK",      OperatorEnum.Equals,     rok);
            builder.Add("ICO",      OperatorEnum.Equals,     ico);
            builder.Add("UCS",      OperatorEnum.Equals,     ucs);

            this.FillDataTable(data, "SELECT ekosdsr.ROK, ekosdsr.ICO, ekosdsr.UCS, ekosdsr.UROVEN, ekosdsr.DAT_ZMENA, ekosdsr.ZMENU_PROV, ekosdsr.AKTIVITA FROM vas.ekosdsr ekosdsr WHERE ", builder, " ORDER BY ekosdsr.UROVEN");

            bool ex = false;

            if (data.Count>0)
                ex = true;

            return ex;
        }
    }
}
