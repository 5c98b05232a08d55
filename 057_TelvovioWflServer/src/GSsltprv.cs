/*
 * Server operations on the current session's rows of the vas.ssltprv table: stored procedures load
 * shipment lists into it, and the methods here add and update single shipments, mark and order
 * rows, and read them back as datasets. Most public methods come in pairs, where the overload
 * without newTransaction passes true and the other lets a caller run inside a transaction it
 * already has open. With newTransaction true a method calls ReinitServerContext first, usually
 * commits on success, and calls CondDbDisconnect in finally; with false it leaves connection and
 * commit to the caller. Much of the work goes to the base GSsltprx with the ssltprv table kind,
 * and the SQL built in this class filters on SessionInfo.LogPorCislo.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using TypOznaceniRadkuSeznamu = Telvovio.Wfl.Interface.TypOznaceniRadkuSeznamu;



namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Práce s tabulkou ssltprv
    /// </summary>
    public class GSsltprv : GSsltprx, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGSsltprv
    {
        /// <summary>
        /// Zavolá serverovou funkci
        /// </summary>
        /// <param name="_dto">Dto objekt obsahující data pro update</param>
        void IGSsltprv.UpdateDataVTempTabulce(GZasilkaEditListDto _dto)
        {
            // The interface entry point always opens its own transaction, while the public
            // overload below defaults newTransaction to false and so joins the caller's
            // transaction unless told otherwise.
            UpdateDataVTempTabulce(_dto, true);
        }

        /// <summary>
        /// Update dat v tabulce SSLTPRV pro obyčejné zásilky + zásilky typu 1.(M)
        /// </summary>
        /// <param name="_dto"></param>
        /// <param name="newTransaction"></param>
        public void UpdateDataVTempTabulce(GZasilkaEditListDto _dto, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_UpdateDataVTempTabulce(_dto);
                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }

                // A GException from the update, including the argument checks, passes out
                // unchanged; any other exception is wrapped in a GException with fixed codes.
                // Rollback happens only when this call owns the transaction.
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }

                throw new GException(23900372, 23920002, ex);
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
        /// Vrací druh tabulky, ne které se volá server
        /// </summary>
        /// <returns>TableOperationEnum</returns>
        protected override TableOperationEnum GetTableOperatonEnum() => TableOperationEnum.ssltprv;

        /// <summary>
        /// Přidá záznam zásilky do tabulky ssltprv
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="lic"></param>
        /// <param name="poradi"></param>
        public void PridejIdZasilky(GString ixp, GString lic, GInt32 poradi)
        {
            // Adds a bare row for the shipment keys in its own transaction; the other columns are
            // filled in later by updates such as UpdateDataVTempTabulce.
            PridejIdZasilky(GetTableOperatonEnum(), ixp, lic, poradi, true);
        }

        /// <summary>
        /// Same insert as above, but the caller chooses whether it runs in a new transaction or
        /// inside one already open.
        /// </summary>
        public void PridejIdZasilky(GString ixp, GString lic, GInt32 poradi, bool newTransaction)
        {
            PridejIdZasilky(GetTableOperatonEnum(), ixp, lic, poradi, newTransaction);
        }

        /// <summary>
        /// Update dat v tabulce SSLTPRV pro obyčejné zásilky + zásilky typu 1.(M)
        /// </summary>
        /// <param name="_dto"></param>
        [GTransactionException(23900372, 23920002, typeof(GException))]
        private void Trans_Commit_UpdateDataVTempTabulce(GZasilkaEditListDto _dto)
        {
            // A null DTO and a DTO without sxs are rejected before any SQL is built; sxs is
            // required because it alone identifies the row to update.
            if (_dto == null)
            {
                throw new GArgumentNullException(23900376, "_row");
            }

            if (_dto.sxs.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900373, "SXS");
            }

            // Only fields that carry a value go into the SET list, so a null field leaves the
            // stored column unchanged instead of overwriting it with NULL. Example: a DTO with
            // only vaha and cena set yields an UPDATE of just those two columns.
            GInsertUpdateBuilder insertUpdateBuilder = new GInsertUpdateBuilder();

            if (!_dto.druh_zas.IsNull)
            {
                insertUpdateBuilder.Add("druh_zas", _dto.druh_zas);
            }

            if (!_dto.pod_cislo.IsNull)
            {
                insertUpdateBuilder.Add("pod_cislo", _dto.pod_cislo);
            }

            if (!_dto.poplatek.IsNull)
            {
                insertUpdateBuilder.Add("poplatek", _dto.poplatek);
            }

            if (!_dto.vaha.IsNull)
            {
                insertUpdateBuilder.Add("vaha", _dto.vaha);
            }

            if (!_dto.cena.IsNull)
            {
                insertUpdateBuilder.Add("cena", _dto.cena);
            }

            if (!_dto.komb_sluzeb.IsNull)
            {
                insertUpdateBuilder.Add("komb_sluzeb", _dto.komb_sluzeb);
            }

            if (!_dto.priz_doruc.IsNull)
            {
                insertUpdateBuilder.Add("priz_doruc", _dto.priz_doruc);
            }

            // Neznamo means the marking was not set; any other value is stored in m_vyber as its
            // numeric enum value.
            if (_dto.oznaceni != TypOznaceniRadkuSeznamu.Neznamo)
            {
                insertUpdateBuilder.Add("m_vyber", new GInt16((int)_dto.oznaceni));
            }

            // With nothing to set no statement is sent at all, so a DTO whose fields are all null
            // does nothing.
            if (insertUpdateBuilder.Count > 0)
            {
                // sxs is split into ixp, lic and por_cislo, and log_por_cislo is added so that the
                // update touches only the current session's row for that shipment.
                GSxs sxs = new GSxs(_dto.sxs);
                GWhereBuilder whereZas = new GWhereBuilder();
                whereZas.Add("ixp", sxs.Ixp);
                whereZas.Add("lic", sxs.Lic);
                whereZas.Add("por_cislo", sxs.PorCislo);
                whereZas.Add("log_por_cislo", SessionInfo.LogPorCislo);

                Database.SQL.Execute("UPDATE vas.ssltprv SET " + insertUpdateBuilder.UpdateSet + " WHERE " + whereZas.Where, insertUpdateBuilder.InParams);
            }
        }

        /// <summary>
        /// Zavolá SmazVsechnyZaznamy(TableOperationEnum.ssltprv, true);
        /// </summary>
        public void SmazVsechnyZaznamy()
        {
            // Uses the ssltprv table kind directly and always opens a new transaction; the
            // overload below goes through GetTableOperatonEnum, which returns the same value in
            // this class.
            SmazVsechnyZaznamy(TableOperationEnum.ssltprv, true);
        }

        /// <summary>
        /// Zavolá SmazVsechnyZaznamy(TableOperationEnum.ssltprv, newTransaction);
        /// </summary>
        /// <param name="newTransaction"></param>
        public void SmazVsechnyZaznamy(bool newTransaction)
        {
            SmazVsechnyZaznamy(GetTableOperatonEnum(), newTransaction);
        }

        /// <summary>
        /// Zavolá Serad
        /// </summary>
        /// <param name="orderBy">Sloupec řazení</param>
        public void Serad(params GSsltprvSort[] orderBy)
        {
            Serad(true, orderBy);
        }

        /// <summary>
        /// Zavolá Serad
        /// </summary>
        /// <param name="newTransaction">True pokud je příznak pro novou transakci</param>
        /// <param name="orderBy">Sloupec řazení</param>
        public void Serad(bool newTransaction, params GSsltprvSort[] orderBy)
        {
            // Builds two strings from the sort items: sOrder is the comma-separated ORDER BY text
            // made from each item's ToString, and sOrderColumn lists extra columns that the base
            // Serad must add to its SELECT.
            string sOrder = string.Empty;
            string sOrderColumn = string.Empty;
            bool first = true;

            foreach (GSsltprvSort item in orderBy)
            {
                if (!first)
                {
                    sOrder += ", ";
                }

                sOrder += item.ToString();

                // ixp, lic, por_cislo, sxs, trid_vyp and k_v are already in the base SELECT, so
                // only other columns are appended, each with a leading comma because the base
                // query concatenates sOrderColumn directly after k_v. Example: items for vaha and
                // then lic give sOrderColumn ",vaha" and two entries in sOrder.
                switch (item.OrderBy)
                {
                    case ColSsltprv.ixp: break;
                    case ColSsltprv.lic: break;
                    case ColSsltprv.por_cislo: break;
                    case ColSsltprv.sxs: break;
                    case ColSsltprv.trid_vyp: break;
                    case ColSsltprv.k_v: break;
                    default:
                        sOrderColumn += "," + item.OrderBy.ToString();
                        break;
                }

                first = false;
            }

            // The base method renumbers k_v in this order and gives all of the session's rows one
            // new trid_vyp.
            Serad(TableOperationEnum.ssltprv, sOrderColumn, sOrder, newTransaction);
        }

        /// <summary>
        /// Zavolá UlozRazeni
        /// </summary>
        /// <param name="mod">Typ razeni</param>
        public void UlozRazeni(GInt16 mod)
        {
            UlozRazeni(mod, true);
        }

        /// <summary>
        /// Ulozeni materskeho a dcerskeho razeni
        /// </summary>
        /// <param name="mod">Typ razeni</param>
        /// <param name="newTransaction">True pokud je priznak pro novou transakci</param>
        public void UlozRazeni(GInt16 mod, bool newTransaction)
        {
            // mod is checked before any connection work, so a missing sort mode fails without
            // touching the database.
            if (mod == null || mod.IsNull)
            {
                throw new GArgumentNullException(23401273, "mod");
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            // The work is done by gspg_trid_vyp_02; no Commit is issued here, and the transaction
            // flag reaches the procedure only as ComMode(newTransaction).
            gspg_trid_vyp_02 spl = new gspg_trid_vyp_02(Database);
            try
            {
                spl.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), mod);
                spl.Execute();
            }
            catch (GFatalSplException ex)
            {
                // Every failure rolls back the database, even when the caller owns the
                // transaction. Fatal and non-fatal procedure errors carry the procedure's
                // o_lok_err text as the message of the inner exception, and the non-fatal one also
                // passes the user error text on.
                Database.Rollback();
                throw new GWflServerException(23401260, 23421073, new Exception(spl.o_lok_err.Trimmed, ex));
            }
            catch (GNonFatalSplException ex)
            {
                Database.Rollback();
                throw new GNonFatalException(23401261, 23400000, new Exception(spl.o_lok_err.Trimmed, ex), ex.UserErrorText);
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23401262, 23421073, ex);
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
        /// Zavolá NastavOznaceniVsemRadkumPoslednihoSeznamu
        /// </summary>
        /// <param name="oznac">true pokud se ozanceni provede do true</param>
        public void NastavOznaceniVsemRadkumPoslednihoSeznamu(bool oznac)
        {
            NastavOznaceniVsemRadkumPoslednihoSeznamu(oznac, true);
        }

        /// <summary>
        /// Marks or unmarks all rows matched by the last list's stored condition, in a transaction
        /// chosen by the caller.
        /// </summary>
        public void NastavOznaceniVsemRadkumPoslednihoSeznamu(bool oznac, bool newTransaction)
        {
            NastavOznaceniVsemRadkumPoslednihoSeznamu(TableOperationEnum.ssltprv, oznac, newTransaction);
        }

        /// <summary>
        /// Zavolá JeVybranRadek
        /// </summary>
        /// <returns>true pokud je nějaký vybraný záznam</returns>
        public bool JeVybranRadek()
        {
            return JeVybranRadek(true);
        }

        /// <summary>
        /// Checks whether any of the session's ssltprv rows has m_vyber = 1, optionally inside the
        /// caller's transaction.
        /// </summary>
        public bool JeVybranRadek(bool newTransaction)
        {
            return JeVybranRadek(TableOperationEnum.ssltprv, newTransaction);
        }

        /// <summary>
        /// Změní vyběr řádků který má danou hodnotu. Používá se pro vybrání zásilek podle určitého kritéria (nejpříštější stranka, vybrat zásilky, vybrané akce...)
        /// </summary>
        /// <param name="puvodniMVyber">Původní hodnota v m_vyber</param>
        /// <param name="novyMVyber">Nová hodnota m_výber</param>
        public void ZmenVyberRadku(GInt16 puvodniMVyber, GInt16 novyMVyber)
        {
            ZmenVyberRadku(puvodniMVyber, novyMVyber, true);
        }

        /// <summary>
        /// Uses a fresh GSsltprxWork rather than the cached SsltprxWorkProp of the base class.
        /// </summary>
        public void ZmenVyberRadku(GInt16 puvodniMVyber, GInt16 novyMVyber, bool newTransaction)
        {
            GSsltprxWork gssltprxWork = new GSsltprxWork();
            gssltprxWork.ZmenVyberRadku(TableOperationEnum.ssltprv, puvodniMVyber, novyMVyber, newTransaction);
        }

        /// <summary>
        /// Vytvoří data pro seznam v ssltprv_pub s dostupnými sloupci
        /// </summary>
        /// <param name="filters">Jednotlivé filtry</param>
        /// <returns>Dataset seznámu</returns>
        public SeznamSsltprvDataSet SeznamSsltprv(params GFilter<ColSsltprv>[] filters)
        {
            return SeznamSsltprv(true, filters);
        }

        /// <summary>
        /// Reads the session's ssltprv rows that pass the given filters into a
        /// SeznamSsltprvDataSet, with text columns read alongside the codes.
        /// </summary>
        public SeznamSsltprvDataSet SeznamSsltprv(bool newTransaction, params GFilter<ColSsltprv>[] filters)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            GWflLists gWflLists = new GWflLists();

            string tableName = "ssltprv";

            GWhereBuilder filterWhere = gWflLists.PrepareSsltprvFilters(filters);
            // esu_txt and zast_txt come from correlated subqueries on ginsesu and gindesu, and the
            // GetSelectField helpers insert the text columns for zpusob_dor, druh_zas,
            // druh_zas_zach and priz_doruc.
            string sel = "SELECT log_por_cislo,ixp,lic,por_cislo,sxs,vyp_cislo,pod_cislo,poplatek,vaha,zpusob_dor,druh_zas,druh_zas_zach,"
                        + GetSelectFieldZpusobDorTxt(tableName)
                        + GetSelectFieldDruhZasTxt(tableName)
                        + GetSelectFieldDruhZasZachTxt(tableName)
                        + "trid_vyp,id_dorucenky,ixs_esu,lic_zast,por_zast,(SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = ssltprv.ixs_esu) as esu_txt, stat,psc,akt_ixs_su,start_ixs_su "
                        + ",start_ixs_fun,nazev_akt_start,nazev_akt_start_su,sxs_obal,priz_obal,st0,st1,st2,st3,st4,st5,st6,st7,k_v,dor_sluzba,typ_obs_ob,poznamka,cj,dat_pod,dat_zmena,m_vyber,pri_print,"
                        + "(SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = ssltprv.ixs_esu AND gdpr_gindesu.lic = ssltprv.lic_zast AND gdpr_gindesu.por_zast = ssltprv.por_zast ) as zast_txt, stat_esu,priz_konec,stranka,s_dor, cena, komb_sluzeb, komb_sluzeb_txt, "
                        + GetSelectFieldPrizDorucTxt(tableName)
                        + "priz_doruc ";

            // The statement ends in WHERE; the conditions collected in filterWhere, including the
            // session restriction added next, are passed to FillDataTable separately together with
            // the fixed ORDER BY.
            sel = sel + " FROM vas.ssltprv ssltprv WHERE ";

            filterWhere.Add("ssltprv.log_por_cislo", SessionInfo.LogPorCislo);

            SeznamSsltprvDataSet ds = new SeznamSsltprvDataSet();
            // Constraint checking is switched off, so the dataset's schema constraints are not
            // enforced while the selected rows load.
            ds.EnforceConstraints = false;

            try
            {
                // Rows come back sorted by trid_vyp, then k_v, then druh_zas_zach descending, then
                // dat_pod and por_cislo.
                FillDataTable(ds.SeznamSsltprv, sel, filterWhere, " ORDER BY ssltprv.trid_vyp ASC, ssltprv.k_v ASC, ssltprv.druh_zas_zach DESC, ssltprv.dat_pod ASC, ssltprv.por_cislo ASC");
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (GNonFatalException ex)
            {
                // Any failure rolls back even when the caller owns the transaction; non-fatal
                // errors pass through, and others are wrapped together with the method name.
                Database.Rollback();
                throw ex;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23401338, 23421045, ex, "SeznamSsltprv");
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // The icon column is computed in memory after the connection is released, from each
            // row's priz_obal with a fixed first argument of 0.
            foreach (SeznamSsltprvDataSet.SeznamSsltprvRow cPrvek in ds.SeznamSsltprv)
            {
                cPrvek.doctype_bitmap = IkonaZasilky(0, cPrvek.priz_obal);
            }

            return ds;
        }

        /// <summary>
        /// Zavolá x_pripre_prebal_spl_03_001
        /// </summary>
        /// <param name="ixsSu">SPisový uzel, obsahuje ixs_esu a stat ve formátu ixe_esu|stat</param>
        /// <param name="tridVyp">Třída výpravy, nastavena v Gintag. Obvykle se vyplňuje ze SessionInfo.TridVypTagu</param>
        /// <param name="vlastnik">Typ vlastníka:1 = spisový uzel, 2 = uživatel</param>
        public void PripravaDatDoSsltprvVypravene(GString ixsSu, GInt32 tridVyp, GInt16 vlastnik, bool newTransaction)
        {
            // ixsSu and tridVyp are checked before any connection work; vlastnik goes to the
            // procedure as given.
            if (ixsSu == null || ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401301, "ixsSu");
            }

            if (tridVyp == null || tridVyp.IsNull)
            {
                throw new GArgumentNullException(23401302, "tridVyp");
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            // gspg_prebal_vyp_03 does the work. As in the other procedure calls here, this method
            // issues no Commit and every failure rolls back, and non-fatal procedure errors keep
            // their user text.
            gspg_prebal_vyp_03 spl = new gspg_prebal_vyp_03(Database);
            try
            {
                spl.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixsSu, tridVyp, vlastnik);
                spl.Execute();
            }
            catch (GFatalSplException ex)
            {
                Database.Rollback();
                throw new GWflServerException(23401298, 23421042, ex);
            }
            catch (GNonFatalSplException ex)
            {
                Database.Rollback();
                throw new GNonFatalException(23401299, 23421043, ex, ex.UserErrorText);
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23401300, 23421044, ex);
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
        /// Zavolá x_pripre_vyp_spl_04_001
        /// </summary>
        /// <param name="ixsSu">SPisový uzel, obsahuje ixs_esu a stat ve formátu ixe_esu|stat</param>
        /// <param name="rezim">REžim upplnění: 255 =plné spustění, 1 = zrychlené spuštění (jen prázdná pole)</param>
        /// <param name="vlastnik">Vlastník, může být jednak uživatel(1) a nebo ÚŘ(0)</param>
        /// <param name="_typRed">Způsob udávající řazení výsledků</param>
        public void PripravaDatDoSsltprv(GString ixsSu, GInt16 rezim, GInt16 vlastnik, ZasilkyFilterRed _typRed, bool newTransaction)
        {
            // All three arguments are required, and each missing one raises its own pair of error
            // codes.
            if (ixsSu == null || ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401118, 23421049);
            }

            if (rezim == null || rezim.IsNull)
            {
                throw new GArgumentNullException(23401119, 23421047);
            }

            if (vlastnik == null || vlastnik.IsNull)
            {
                throw new GArgumentNullException(23401120, 23421048);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            // The ordering choice reaches the procedure as a number: PoZnacenych gives 1,
            // PoCenaCelkem gives 2, and any other value leaves 0.
            int utedrid_po = 0;
            switch (_typRed)
            {
                case ZasilkyFilterRed.PoZnacenych:
                    utedrid_po = 1;
                    break;
                case ZasilkyFilterRed.PoCenaCelkem:
                    utedrid_po = 2;
                    break;
            }

            gspg_pripre_vyp_04 spl = new gspg_pripre_vyp_04(Database);
            try
            {
                spl.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixsSu, rezim, vlastnik, new GInt16(utedrid_po));
                spl.Execute();
            }
            catch (GFatalSplException ex)
            {
                Database.Rollback();
                throw new GWflServerException(23401124, 23421051, ex);
            }
            catch (GNonFatalSplException ex)
            {
                Database.Rollback();
                throw new GNonFatalException(23401123, 23421043, ex, ex.UserErrorText);
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23401122, 23421050, ex);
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
        /// Zapíše změny do tabulky ssltprv
        /// </summary>
        /// <param name="l_oTable">Tabulka se záznamy změn (se sloupcem "log_por_cislo, ixp, lic, por_cislo, zmena, m_vyber, k_v")</param>
        public virtual void ZapisZmenyVTabulceDoSsltprv(System.Data.DataTable l_oTable)
        {
            ZapisZmenyVTabulceDoSsltprv(l_oTable, true);
        }

        /// <summary>
        /// Applies the selection and order changes from the client row by row inside one
        /// transaction. l_oTable must have the columns ixp, lic, por_cislo, zmena, m_vyber and k_v,
        /// and each value is converted with the Parse method of its G type.
        /// </summary>
        public virtual void ZapisZmenyVTabulceDoSsltprv(System.Data.DataTable l_oTable, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                foreach (System.Data.DataRow l_oTableRow in l_oTable.Rows)
                {
                    // Each changed row writes m_vyber and its k_v value, passes null for trid_vyp
                    // and false for newTransaction, so every update runs in this method's
                    // transaction and is committed once after the loop.
                    if (GInt16.Parse(l_oTableRow["zmena"]) != 0)
                    {
                        // Pokud je zmena 0, nebyla nastavena nová hodnota vybrání či pořadí
                        SsltprxWorkProp.NastavVyberATrideniZasilky(GetTableOperatonEnum(), GString.Parse(l_oTableRow["ixp"]), GString.Parse(l_oTableRow["lic"]), GInt32.Parse(l_oTableRow["por_cislo"]), GInt16.Parse(l_oTableRow["m_vyber"]), null, GInt16.Parse(l_oTableRow[m_sSloupecTrideni]), false);
                    }
                }

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (GNonFatalException)
            {
                // A non-fatal error is rethrown without a rollback; every other error rolls back
                // and is wrapped.
                throw;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23401340, 23421101, ex);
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
        /// Vrací seznam vybraných řádků
        /// </summary>
        /// <returns>Seznam vybranych z SsltprvDataSet</returns>
        public SeznamVybranychDataSet SeznamVybranych()
        {
            return SeznamVybranych(true);
        }

        /// <summary>
        /// Returns the session's rows with m_vyber = 1 in k_v order, optionally inside the caller's
        /// transaction.
        /// </summary>
        public SeznamVybranychDataSet SeznamVybranych(bool newTransaction)
        {
            return SeznamVybranych(TableOperationEnum.ssltprv, newTransaction);
        }
    }
}
