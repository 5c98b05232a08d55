using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using System;


namespace Telvovio.Wfl.Server
{
    public partial class GWflspri : GWflCommon, ELDENIAServerGenerator482, IGWflspri, IGAppLogic, IGObject
    {
        #region internal fields
        GWflhpis m_oWflhpis = new GWflhpis();
        ZverejnenePrilohy m_oZverejnenePrilohy = new ZverejnenePrilohy();
        GWflLog wflLog = new GWflLog();
        bool m_AkceMAS = false;
        GWflConversionResultItem m_KonverzeDoPdfResult = null;
        #endregion
        #region Public properties
        public bool AkceMAS { get { return m_AkceMAS; } set { m_AkceMAS = value; } }
        public GWflConversionResultItem KonverzeDoPdfResult { get { return m_KonverzeDoPdfResult; } set { m_KonverzeDoPdfResult = value; } }

        GSeznamIxbPisemnostiDto[] IGWflspri.SeznamIxbPisemnostiProHromadneOdeslani(GString ixp)
        {
            // Calls through the interface always run in their own context, which is opened and
            // then disconnected again. The public overload defaults to false so it can join an
            // existing transaction.
            return SeznamIxbPisemnostiProHromadneOdeslani(ixp, true);
        }

       public GSeznamIxbPisemnostiDto[] SeznamIxbPisemnostiProHromadneOdeslani(GString ixp, bool newTransaction = false)
{
    try
    {
        // The context is reset only when this call owns the connection. With newTransaction false,
        // the caller's open connection and transaction are used as they are.
        if (newTransaction) this.ReinitServerContext();
        return Trans_SeznamIxbPisemnostiProHromadneOdeslani(ixp);
    }
    catch (GException) { throw; }
    catch (Exception ex) { throw this.GetUnexpectedException(ex); }
    finally
    {
        // The disconnect mirrors the reinit at the top. It runs only for calls that opened their
        // own context, so a caller's connection is never closed here.
        if (newTransaction)
            this.CondDbDisconnect();
    }
}

[GTransactionException(21900793, 21900134, typeof(GException))]
        void IGWflspri.SchvaleniOdschvaleniKomponenty(GString ixp, GString ixb, GInt16 sSchval)
        {
            // Calls through the interface always commit or roll back on their own. Direct callers
            // that pass false must commit themselves.
            SchvaleniOdschvaleniKomponenty(ixp, ixb, sSchval, true);
        }

[GTransactionException(21900793, 21900134, typeof(GException))]  
        public void SchvaleniOdschvaleniKomponenty(GString ixp, GString ixb, GInt16 sSchval, bool newTransaction = false)
{
    try
    {
        if (newTransaction)
            this.ReinitServerContext();
        // With newTransaction false nothing is committed here. The work becomes part of the
        // caller's transaction, and the caller decides whether to commit or roll back.
        Trans_Commit_SchvaleniOdschvaleniKomponenty(ixp, ixb, sSchval);
        if (newTransaction)
            this.Commit();

    }
    catch (GException)
    {
        // The rollback is limited to a transaction this call started. An exception from a
        // caller-owned transaction is rethrown untouched, so the caller can roll back.
        if (newTransaction)
            this.Rollback();
        throw;
    }
    catch (Exception ex)
    {
        if (newTransaction)
            this.Rollback();
        // Any non-GException is wrapped with the same two codes declared in GTransactionException.
        // Callers therefore only ever see GException from this method.
        throw new GException(21900793, 21900134, ex);
    }
    finally
    {
        if (newTransaction)
            this.CondDbDisconnect();
    }
}
#endregion
        #region Public methods
#region SeznamPrilohPisemnosti

/// <summary>
/// Vrací data souborů složky, jehož složky je úložkou, na které je odkaz.
/// </summary>
/// <param name="ixp">kód složky přílohy (pokud jenPrilohy=false se toto pole ignoruje)</param>
/// <param name="jenPrilohy">true - vypíšou se jen přílohy, pokud by se vypisovaly i tx soubory, byly by tam 2 tx soubory.
/// false - vypíšou se i tx soubory</param>
/// <param name="sPodpisemObrazu">true - klient si bere výchozí vzhled podpisu z nastavení SignOptions
/// false - je předán vzhled podpisu externě</param>
/// <param name="filters"></param>
/// <returns></returns>
public SeznamPrilohPisemnostiDataSet SeznamPrilohPisemnosti(GString ixp, bool jenPrilohy, bool sPodpisemObrazu, params GFilter<ColWflspri>[] filters)
{
    // Runs in its own transaction and leaves out the data of the version before conversion.
    return this.SeznamPrilohPisemnosti(ixp, true, jenPrilohy, sPodpisemObrazu, false, filters);
}

/// <summary>
/// Vrací data souborů složky, jehož složky je úložkou, na které je odkaz.
/// </summary>
/// <param name="ixp">kód složky přílohy (pokud jenPrilohy=false se toto pole ignoruje)</param>
/// <param name="jenPrilohy">true - vypíšou se jen přílohy, pokud by se vypisovaly i tx soubory, byly by tam 2 tx soubory.
/// false - vypíšou se i tx soubory</param>
/// <param name="sPodpisemObrazu">true - klient si bere výchozí vzhled podpisu z nastavení SignOptions
/// false - je předán vzhled podpisu externě</param>
/// <param name="vcetneInfoOVerziPredKonverzi">false - bez přidání údajů o souboru před konverzí do PDF,
/// Při true se do výsledků selectu přidávají tyto sloupce: je_ixs_ulo_pre, ixs_ulo_pre, soubor_pre, soubor_pri_pre
/// a velikost_pre týkající se souboru před převodem do PDF.
/// Při vyplnění je do tmdk také přidáván record dostupný pro následný select.</param>
/// <param name="filters"></param>
/// <returns></returns>
public SeznamPrilohPisemnostiDataSet SeznamPrilohPisemnosti(GString ixp, bool jenPrilohy, bool sPodpisemObrazu, bool vcetneInfoOVerziPredKonverzi, params GFilter<ColWflspri>[] filters)
{
    return this.SeznamPrilohPisemnosti(ixp, true, jenPrilohy, sPodpisemObrazu, vcetneInfoOVerziPredKonverzi, filters);
}

/// <summary>
/// Vrací data souborů složky, jehož složky je úložkou, na které je odkaz.
/// </summary>
/// <param name="ixp">kód složky přílohy (pokud jenPrilohy=false se toto pole ignoruje)</param>
/// <param name="jenPrilohy">true - vypíšou se jen přílohy, pokud by se vypisovaly i tx soubory, byly by tam 2 tx soubory.
/// false - vypíšou se i tx soubory</param>
/// <param name="filters"></param>
/// <returns></returns>
public SeznamPrilohPisemnostiDataSet SeznamPrilohPisemnosti(GString ixp, bool jenPrilohy, params GFilter<ColWflspri>[] filters)
{
    // Runs in its own transaction. The default signature appearance flag is true and no conversion
    // data is included.
    return this.SeznamPrilohPisemnosti(ixp, true, jenPrilohy, true, false, filters);
}

/// <summary>
/// Vrací data souborů složky, jehož složky je úložkou, na které je odkaz.
/// </summary>
/// <param name="ixp">kód složky přílohy</param>
/// <param name="filters">filtry</param>
/// <returns></returns>
public SeznamPrilohPisemnostiDataSet SeznamPrilohPisemnosti(GString ixp, params GFilter<ColWflspri>[] filters)
{
    // This shortcut always opens and closes its own context.
    return this.SeznamPrilohPisemnosti(true, ixp, filters);
}

public SeznamPrilohPisemnostiDataSet SeznamPrilohPisemnosti(bool newTransaction, GString ixp, params GFilter<ColWflspri>[] filters)
{
    // jenPrilohy is fixed to false here, so tx files are listed as well. The signature appearance
    // flag stays true.
    return this.SeznamPrilohPisemnosti(ixp, newTransaction, false, true, false, filters);
}

/// <summary>
/// Vrací data souborů složky, jehož složky je úložkou, na které je odkaz.
/// </summary>
/// <param name="ixp">kód složky přílohy (pokud jenPrilohy=false se toto pole ignoruje)</param>
/// <param name="newTransaction">true - nakonci (po vyčerpání resultset) udělá disconnect z databáze,
///          false - vyžaduje, aby se tato akce volala v rámci již běžící transakce</param>
/// <param name="jenPrilohy">true - vypíšou se jen přílohy, pokud by se vypisovaly i tx soubory, byly by tam 2 tx soubory.
/// false - vypíšou se i tx soubory</param>
/// <param name="sPodpisemObrazu">true - klient si bere výchozí vzhled podpisu z nastavení SignOptions
/// false - je předán vzhled podpisu externě</param>
/// <param name="vcetneInfoOVerziPredKonverzi">false - bez přidání údajů o souboru před konverzí do PDF,
/// Při true se do výsledků selectu přidávají tyto sloupce: je_ixs_ulo_pre, ixs_ulo_pre, soubor_pre, soubor_pri_pre
/// a velikost_pre týkající se souboru před převodem do PDF.
/// Při vyplnění je do tmdk také přidáván record dostupný pro následný select.</param>
/// <param name="filters">filtry</param>
/// <returns></returns>
public SeznamPrilohPisemnostiDataSet SeznamPrilohPisemnosti(GString ixp, bool newTransaction, bool jenPrilohy, bool sPodpisemObrazu, bool vcetneInfoOVerziPredKonverzi, params GFilter<ColWflspri>[] filters)
{
    // The extra second argument is always true on this path. The remaining flags are passed
    // through unchanged.
    return this.SeznamPrilohPisemnosti(ixp, true, newTransaction, jenPrilohy, sPodpisemObrazu, vcetneInfoOVerziPredKonverzi, filters);
}
/// <summary>
/// Rozšiřuje select v metodě SeznamPrilohPisemnosti o id souborů před konverzí
/// </summary>
/// <param name="ixp"></param>
/// <param name="vcetneInfoOVerziPredKonverzi"></param>
/// <returns></returns>
private GSelectBuilder SeznamPrilohGetSelectPuvodni(GString ixp, bool vcetneInfoOVerziPredKonverzi)
{
    GSelectBuilder builder = new GSelectBuilder();
    
    builder.Add("wflspri.ixp", "ixp", null, true);
    builder.Add("wflspri.por_cislo", "por_cislo");
    builder.Add("wflspri.por_cislo_uziv", "por_cislo_uziv");
    builder.Add("wflspri.obsah_text", "obsah_text");
    builder.Add("wflspri.poznamka", "poznamka");
    builder.Add("wflspri.dat_zmena", "dat_zmena");
    builder.Add("wflspri.zmenu_prov", "zmenu_prov");
    builder.Add("wflspri.s_ele", "s_ele");
    builder.Add("wflspri.ixb", "ixb");
    builder.Add("wflspri.aktivita", "aktivita");
    builder.Add("(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp=wflspri.zmenu_prov)", "nazev_rf");
    builder.Add("wflspri.pocet","pocet");
    builder.Add("wflspri.ktg_typ_pri", "ktg_typ_pri");
    builder.Add("(SELECT wflcktp.ktg_typ_pri_txt FROM vas.wflcktp wflcktp WHERE wflcktp.ktg_typ_pri = wflspri.ktg_typ_pri)", "ktg_typ_pri_txt");
    builder.Add("(SELECT wflcktp.ktg_typ_pri_rsx FROM vas.wflcktp wflcktp WHERE wflcktp.ktg_typ_pri = wflspri.ktg_typ_pri)", "ktg_typ_pri_rsx");
    builder.Add("(SELECT wflsixb8.priz_plat_ver FROM vas.wflsixb wflsixb8 WHERE wflsixb8.ixb = wflspri.ixb)", "priz_plat_ver");
    builder.Add("(SELECT wflsixb9.priz_arch_ver FROM vas.wflsixb wflsixb9 WHERE wflsixb9.ixb = wflspri.ixb)", "priz_arch_ver");
    builder.Add("(SELECT wflsepx6.stav_epx_zve FROM vas.wflsepx wflsepx6 WHERE wflsepx6.ixb = wflspri.ixb AND wflsepx6.ixp = wflspri.ixp)", "stav_epx_zve");
    builder.Add("(SELECT wflsepx5.stav_ann FROM vas.wflsepx wflsepx5 WHERE wflsepx5.ixb = wflspri.ixb AND wflsepx5.ixp = wflspri.ixp)", "stav_ann");
    builder.Add("(SELECT wflsepx.priz_epk FROM vas.wflsepx wflsepx WHERE wflsepx.ixb = wflspri.ixb AND wflsepx.ixp = wflspri.ixp)", "priz_epk");
    builder.Add("(SELECT wflsepx.ixs_dpo FROM vas.wflsepx wflsepx WHERE wflsepx.ixb = wflspri.ixb AND wflsepx.ixp = wflspri.ixp)", "ixs_dpo");
    builder.Add("(SELECT wflckdp.ktg_duv_podp_txt FROM vas.wflckdp wflckdp, vas.wflsdpo wflsdpo, vas.wflsepx wflsepx WHERE wflckdp.ktg_duv_podp = wflsdpo.ktg_duv_podp AND wflsdpo.ixs_dpo = wflsepx.ixs_dpo AND wflsepx.ixb = wflspri.ixb AND wflsepx.ixp = wflspri.ixp)", "ktg_duv_podp_txt");
    // This counts the wflszps rows that point at this file through ixb_elp within the same ixp.
    builder.Add("(SELECT COUNT(wflszps.ixp) FROM vas.wflszps wflszps WHERE wflszps.ixb_elp = wflspri.ixb AND wflszps.ixp=wflspri.ixp)", "epk_cnt");
    // MAX reduces several matching rows to one value, because a scalar subquery must not return
    // more than one row.
    builder.Add("(SELECT Max(wflvixb.ixb_orig) FROM vas.wflvixb wflvixb WHERE wflvixb.ixb_elp = wflspri.ixb)", "ixb_orig");
    builder.Add("(SELECT wflsepx.s_sgn FROM vas.wflsepx wflsepx WHERE wflsepx.ixb = wflspri.ixb AND wflsepx.ixp = wflspri.ixp )", "s_sgn");
    builder.Add("(SELECT wflsepx.priz_ro FROM vas.wflsepx wflsepx WHERE wflsepx.ixb = wflspri.ixb AND wflsepx.ixp = wflspri.ixp)", "priz_ro");
    builder.Add("(SELECT wflsepx2.typ_elp FROM vas.wflsepx wflsepx2 WHERE wflsepx2.ixb = wflspri.ixb AND wflsepx2.ixp = wflspri.ixp)", "typ_elp");
    builder.Add("(SELECT wflsixb.priz_elp FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = wflspri.ixb)", "priz_elp");
    builder.Add("(SELECT wflsixb2.soubor_pri FROM vas.wflsixb wflsixb2 WHERE wflsixb2.ixb = wflspri.ixb)", "soubor_pri");
    builder.Add("(SELECT wflsixb3.velikost FROM vas.wflsixb wflsixb3 WHERE wflsixb3.ixb = wflspri.ixb)", "velikost");
    builder.Add("(SELECT wflsixb4.soubor FROM vas.wflsixb wflsixb4 WHERE wflsixb4.ixb = wflspri.ixb)", "soubor");
    builder.Add("(SELECT wflsepx3.kov_typ_soub FROM vas.wflsepx wflsepx3 WHERE wflsepx3.ixb = wflspri.ixb AND wflsepx3.ixp = wflspri.ixp)", "kov_typ_soub");
    builder.Add("(SELECT wflsepx4.aktivita FROM vas.wflsepx wflsepx4 WHERE wflsepx4.ixb = wflspri.ixb AND wflsepx4.ixp = wflspri.ixp)", "aktivita_wflsepx");
    builder.Add("(SELECT wflsixb5.aktivita FROM vas.wflsixb wflsixb5 WHERE wflsixb5.ixb = wflspri.ixb)", "aktivita_wflsixb");
    builder.Add("(SELECT wflsixb6.priz_check FROM vas.wflsixb wflsixb6 WHERE wflsixb6.ixb = wflspri.ixb)", "priz_check");
    builder.Add("(SELECT wflsixb7.ixs_fun_check FROM vas.wflsixb wflsixb7 WHERE wflsixb7.ixb = wflspri.ixb)", "ixs_fun_check");
    builder.Add("(SELECT wflsixb8.pronom_id FROM vas.wflsixb wflsixb8 WHERE wflsixb8.ixb = wflspri.ixb)", "pronom_id");
    // 0 means the file has never appeared in wfllpub. Any positive number is the count of its
    // entries.
    builder.Add("(SELECT COUNT(wfllpub.ixb) FROM vas.wfllpub wfllpub WHERE wfllpub.ixb = wflspri.ixb)","je_zver");
    // This is null when the file was never published.
    builder.Add("(SELECT MAX(wfllpub3.dat_zmena) FROM vas.wfllpub wfllpub3 WHERE wfllpub3.ixb = wflspri.ixb)","posl_dat_zver");
    builder.Add("(SELECT wflsixb.dat_mpd FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = wflspri.ixb)", "dat_mpd");
    builder.Add("(SELECT wflsixb8.ixs_ulo FROM vas.wflsixb wflsixb8 WHERE wflsixb8.ixb = wflspri.ixb)","ixs_ulo");
    // MAX keeps the scalar subquery to one value when several rows match. The column is null when
    // no active row exists.
    builder.Add("(SELECT MAX(wflvumi.ixs_umi) FROM vas.wflvumi wflvumi WHERE wflvumi.ix = '0C' AND wflvumi.ixs = wflspri.ixb AND wflvumi.aktivita = 100)", "visual_sign");
    // ser_cislo_ixb and count_ixb look only at history rows with aktivita 100. When there are
    // none, the count is 0 and the maximum is null.
    builder.Add("(SELECT MAX(wflhixb.ser_cislo) FROM vas.wflhixb wflhixb WHERE wflhixb.ixb = wflspri.ixb and wflhixb.aktivita=100)", "ser_cislo_ixb");
    builder.Add("(SELECT Count(wflhixb1.ser_cislo) FROM vas.wflhixb wflhixb1 WHERE wflhixb1.ixb = wflspri.ixb and wflhixb1.aktivita = 100)", "count_ixb");
    // Unlike je_zver, this counts only publications of the storage version currently stored on
    // wflsixb. A file published in an earlier version gives je_zver > 0 and 0 here.
    builder.Add("(SELECT COUNT(wfllpub2.ixb) FROM vas.wfllpub wfllpub2 WHERE wfllpub2.ixb = wflspri.ixb AND wfllpub2.ixs_ulo = (SELECT wflsixb.ixs_ulo FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = wflspri.ixb))", "je_zver_pos_ver");
    // The typ_ak range includes both 60 and 100. Only rows with aktivita 100 are counted.
    builder.Add("(SELECT Count(*) FROM vas.rakspid rakspid WHERE rakspid.ixp_vstup  = wflspri.ixp AND rakspid.ixb = wflspri.ixb AND rakspid.typ_ak >= 60 AND rakspid.typ_ak <= 100 AND rakspid.aktivita = 100)", "poc_zadosti_rak");
    // A row with typ_sgn 4 is counted both here and in je_in_cr below, so the two counts can
    // overlap.
    builder.Add("(SELECT Count(*) FROM vas.wflvixb a WHERE a.ixs_ulo_orig = (SELECT wflsixb.ixs_ulo FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = wflspri.ixb) AND a.ixb_orig = a.ixb_elp AND a.aktivita = 100 AND a.typ_sgn in (0,2,4))", "je_in_sgn");
    builder.Add("(SELECT Count(*) FROM vas.wflvixb a WHERE a.ixs_ulo_orig = (SELECT wflsixb.ixs_ulo FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = wflspri.ixb) AND a.ixb_orig = a.ixb_elp AND a.aktivita = 100 AND a.typ_sgn in (4,5))", "je_in_cr");
    builder.Add("(SELECT Count(*) FROM vas.wflssou a WHERE a.ixs_ulo = (SELECT wflsixb.ixs_ulo FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = wflspri.ixb))", "container_count");

    //pokud je spuštěna kontrola na data formát, načtena hodnota a poslána klientovi, v opačném případě je vracena hodnota null 
    if (Configuration.GetDatabaseParameter("gin_ele_infkofo", 1) == 1)
        builder.Add("(SELECT ginsfsp.priz_arch_form FROM vas.ginsfsp ginsfsp WHERE ginsfsp.pronom_id = (SELECT wflsixb9.pronom_id FROM vas.wflsixb wflsixb9 WHERE wflsixb9.ixb = wflspri.ixb))", "priz_arch_form");
    // These columns are only selected from the given database version onward. On older schemas
    // they are missing from the result, and readers of the dataset must allow for that.
    if (ServerContext.TestMinDbVersion("388XXX003x48", "388XXX004T04"))
    {
        builder.Add("wflspri.typ_prilohy", "typ_prilohy");
        builder.Add("(SELECT wflcprt.typ_prilohy_txt FROM vas.wflcprt wflcprt WHERE wflcprt.typ_prilohy = wflspri.typ_prilohy)", "typ_prilohy_txt");
    }
    // The same version gate applies here. Without it the query would name columns that older
    // schemas lack.
    if (ServerContext.TestMinDbVersion(388, 3, 67))
    {
        builder.Add("wflspri.ixs_car", "ixs_car");
        builder.Add("wflspri.forma_prilohy", "forma_prilohy");
        builder.Add("(SELECT wflcfor.forma_prilohy_txt FROM vas.wflcfor wflcfor WHERE wflcfor.forma_prilohy = wflspri.forma_prilohy)", "forma_prilohy_txt");
        builder.Add("wflspri.st_utaj_id", "st_utaj_id");
        builder.Add("(SELECT gincstu.st_utaj_id_txt FROM vas.gincstu gincstu WHERE gincstu.st_utaj_id = wflspri.st_utaj_id)", "st_utaj_id_txt");
        // A missing parameter counts as 0, so the reason column is only added when it is switched
        // on explicitly and the version test also passes. It takes the reason from the history row
        // with the highest ser_cislo for the same ixp and por_cislo.
        if (Configuration.GetDatabaseParameter("gin_ele_prifc", 0) != 0 && ServerContext.TestMinDbVersion("388XXX004x63", "390XXX002x30"))
            builder.Add("(SELECT wflhpri.duvod FROM vas.wflhpri wflhpri WHERE wflhpri.ixp = wflspri.ixp and wflhpri.por_cislo = wflspri.por_cislo and wflhpri.ser_cislo = (SELECT MAX(wflhpri1.ser_cislo) FROM vas.wflhpri wflhpri1 WHERE wflhpri1.ixp = wflspri.ixp and wflhpri1.por_cislo = wflspri.por_cislo )) ", "st_utaj_id_duvod");
    }
    // s_schval, the state written by SchvaleniOdschvaleniKomponenty, is only selected on schemas
    // that have the column.
    if (ServerContext.TestMinDbVersion(524, 2, 25))
        builder.Add("(SELECT wflsepx.s_schval FROM vas.wflsepx wflsepx WHERE wflsepx.ixb = wflspri.ixb AND wflsepx.ixp = wflspri.ixp)", "s_schval");
    if (vcetneInfoOVerziPredKonverzi)
    {
        GInt32 logPoradoveCislo = ServerContext.GetSessionInfo().LogPorCislo;
        // The temporary rows in wfltmdk are keyed by the session's log_por_cislo. Only rows
        // written earlier by the same session are matched. Each AddQm gets its own copy of the
        // value because each subquery has its own placeholder.
        builder.AddQm("(SELECT Count(*) FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = (SELECT wflsixb.ixs_ulo FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = wflspri.ixb))", "je_ixs_ulo_pre", logPoradoveCislo)
            .AddQm("(SELECT ixs_ulo_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = (SELECT wflsixb.ixs_ulo FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = wflspri.ixb))", "ixs_ulo_pre", logPoradoveCislo)
            .AddQm("(SELECT soubor_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = (SELECT wflsixb.ixs_ulo FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = wflspri.ixb))", "soubor_pre", logPoradoveCislo)
            .AddQm("(SELECT soubor_pri_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = (SELECT wflsixb.ixs_ulo FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = wflspri.ixb))", "soubor_pri_pre", logPoradoveCislo)
            .AddQm("(Select Max(p.velikost) FROM vas.wflhixb p WHERE p.ixs_ulo = (SELECT ixs_ulo_pre FROM vas.wfltmdk a WHERE a.log_por_cislo = ? AND a.ixs_ulo = (SELECT wflsixb.ixs_ulo FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = wflspri.ixb)))", "velikost_pre", logPoradoveCislo);
    }

    builder.From("vas.wflspri wflspri");
    // The filter names the column without the table alias, as "ixp".
    builder.Where("ixp", OperatorEnum.Equals, ixp);
    // Rows whose aktivita is exactly 900 are left out. Rows with every other aktivita value,
    // including null, are still listed.
    builder.Where("wflspri.aktivita", OperatorEnum.Different, new GInt16(900));
    
    return builder;
}
#endregion
#endregion
    }
}
