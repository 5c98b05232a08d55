namespace Telvovio.Eko.Server
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Support.Database;
    using System.Globalization;
    using System.Linq;
    /// <summary>
    /// univerzalni predek pro praci s tabulkama - vyuziva genericke operace :)
    /// </summary>
    /// <typeparam name="TDataTable"></typeparam>
    public class GTableAncestor<TDataTable> : GAppLogic where TDataTable : DataTable, new()
    {
        private bool mUseAktivita;
        private GInt16 mAktivitaProMazani;
        /// <summary>
        /// Defaults to true, so Save and CopyFrom fill the change date and user unless a derived
        /// table turns this off.
        /// </summary>
        private bool mUseDatumZmeny = true;

        /// <summary>
        /// Subselekty pro select zaznamu
        /// </summary>
        protected List<GString> mSubselecty = new List<GString>();

        /// <summary>
        /// Sloupce, ktere se v selectu ignoruji (dynamicke sloupce by je nemeli obsahovat)
        /// - pouziva se kvuli tomu, ze se lower() porovnava aj v sloupcich, co nejsou v tabulce, ale jsou z dynamickych atributu
        /// </summary>
        protected List<GString> mColumnsIgnored = new List<GString>(); 

        /// <summary>
        /// UseAktivita
        /// </summary>
        protected bool UseAktivita
        {
            get { return mUseAktivita; }
            set { mUseAktivita = value; }
        }

        /// <summary>
        /// UseDatumZmeny
        /// </summary>
        protected bool UseDatumZmeny
        {
            get { return mUseDatumZmeny; }
            set { mUseDatumZmeny = value; }
        }

        /// <summary>
        /// nazev tabulky
        /// </summary>
        protected virtual GString TableName { get; set; }

        /// <summary>
        /// Přidat subselect
        /// </summary>
        /// <example>AddSubselect("(SELECT nazev FROM vas.ekoskls skls WHERE skls.typ_klas="+TableName+".typ_klas AND skls.kod_klas="+TableName+".kod_klas) nazev_kod");</example>
        /// <param name="subselect"></param>
        public void AddSubselect(GString subselect)
        {
            // Subselects are appended in the order added, both to the default all-columns select
            // and to explicit column lists.
            this.mSubselecty.Add(subselect);
        }

        /// <summary>
        /// Smazat vsechny subselecty
        /// </summary>
        public void ClearSubselect()
        {
            this.mSubselecty.Clear();
        }

        /// <summary>
        /// Pridat sloupec pro ignorování pri selectu
        /// </summary>
        /// <param name="column"></param>
        public void AddColumnsIgnored(GString column)
        {
            // VratSloupce compares against the lower-cased filter name, so entries must be lower
            // case to match.
            this.mColumnsIgnored.Add(column);
        }

        /// <summary>
        /// Aktivita pro mazani (je-li zadana a neni nastaveno ze se pouzivaji aktivity, tak se nemaze, ale updatuje se zaznam na hodnotu aktivity)
        /// </summary>
        protected GInt16 AktivitaProMazani
        {
            get { return mAktivitaProMazani; }
            set { mAktivitaProMazani = value; }
        }

        #region TRANSAKCE
        /// <summary>
        /// Explicit transaction control for callers that chain several operations with
        /// newTransaction set to false.
        /// </summary>
        public void StartTransaction()
        {
            this.ReinitServerContext();
        }

        public void CommitTransaction()
        {
            this.Commit();
        }

        public void RollbackTransaction()
        {
            this.Rollback();
        }

        /// <summary>
        /// Vrati seznam prvku dle filtru 
        /// </summary>
        /// <param name="columns">sloupce v selectu</param>
        /// <param name="filters">where</param>
        /// <param name="distinct">distinct</param>
        /// <returns>datatable s daty</returns>
        public virtual TDataTable GetSeznam<TFilterId>(GFilter<TFilterId>[] columns, GFilter<TFilterId>[] filters, bool distinct)
            where TFilterId : Enum
        {
            // No ORDER BY and no own transaction; the caller's connection is used.
            return this.GetSeznam(columns, filters, null, distinct, false);
        }

        /// <summary>
        /// Vrati seznam prvku dle filtru 
        /// </summary>
        /// <param name="columns">sloupce v selectu</param>
        /// <param name="filters">where</param>
        /// <param name="orderColumns">order by</param>
        /// <param name="distinct">distinct</param>
        /// <returns>datatable s daty</returns>
        public virtual TDataTable GetSeznam<TFilterId>(GFilter<TFilterId>[] columns, GFilter<TFilterId>[] filters, GFilter<TFilterId>[] orderColumns, bool distinct)
            where TFilterId : Enum
        {
            return this.GetSeznam(columns, filters, orderColumns, distinct, false);
        }

        /// <summary>
        /// Vrati seznam prvku dle filtru (default)
        /// </summary>
        /// <param name="columns">sloupce v selectu</param>
        /// <param name="filters">where</param>
        /// <param name="orderColumns">order by</param>
        /// <param name="distinct">distinct</param>
        /// <param name="newTransaction">nova transakce</param>
        /// <returns>datatable s daty</returns>
        public virtual TDataTable GetSeznam<TFilterId>(GFilter<TFilterId>[] columns, GFilter<TFilterId>[] filters, GFilter<TFilterId>[] orderColumns, bool distinct, bool newTransaction = false)
            where TFilterId : Enum
        {
            // GException passes through unchanged; any other exception is converted by
            // GetUnexpectedException.
            try
            {
                if (newTransaction) this.ReinitServerContext();

                //VYTVORIT SELECT
                string sloupce = "";
                // With no column list, all table columns plus every subselect are selected.
                if (columns != null)
                    sloupce = this.VratSloupce(columns, false);
                else 
                {
                    sloupce = this.TableName + ".*";
                    if (this.mSubselecty.Count > 0)
                    {
                        foreach (GString gstring in mSubselecty)
                            sloupce += "," + gstring;                       
                    }
                }

                //VYTVORIT ORDER BY
                string order = "";
                // Sort direction comes from each filter's value; see VratSloupce.
                if (orderColumns != null)
                    order = " ORDER BY " + this.VratSloupce(orderColumns, true);
                
                //VYTVORIT SELECT
                string selectCommand = "SELECT " + (distinct ? "DISTINCT " : "") + sloupce + " FROM " + this.TableName + " WHERE ";

                TDataTable returnValue = new TDataTable();
                // Drops the first constraint of the typed table before filling, so loading rows
                // into it, including partial column lists or DISTINCT results, does not fail on
                // that constraint.
                if (returnValue.Constraints.Count > 0)
                    returnValue.Constraints.RemoveAt(0);
                //VYPLNIT VRACENOU DATOVOU STRUKTURU DATATABLE
                this.FillDataTable(returnValue, selectCommand, VytvorPodminku(filters), order);
                return returnValue;
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                // Napahnout nevrstove vyjimky do server logace a podobne ..
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                // The connection is released only when this call opened its own context.
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Vraci pocet zaznamu, ktere vyhovuji filtru
        /// </summary>
        /// <param name="filters">where</param>
        /// <param name="column">spocitat distinct</param>
        /// <returns>pocet zaznamu</returns>
        public virtual GInt32 Count<TFilterId>(GFilter<TFilterId>[] filters, GFilter<TFilterId> column)
            where TFilterId : Enum
        {
            return this.Count(filters, column, false);
        }

        /// <summary>
        /// Vraci pocet nejvyssi hodnotu daneho sloupce
        /// </summary>
        /// <param name="filters"></param>
        /// <param name="column"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public virtual TDataTable Max<TFilterId>(GFilter<TFilterId> column, GFilter<TFilterId>[] filters, bool newTransaction = false)
            where TFilterId : Enum
        {
            return MaxMin(column, filters, true, newTransaction);
        }

        /// <summary>
        /// Vraci pocet nejmenší hodnotu daneho sloupce
        /// </summary>
        /// <param name="filters"></param>
        /// <param name="column"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public virtual TDataTable Min<TFilterId>(GFilter<TFilterId> column, GFilter<TFilterId>[] filters, bool newTransaction = false)
            where TFilterId : Enum
        {
            return MaxMin(column, filters, false, newTransaction);
        }

        /// <summary>
        /// Vraci pocet maximalni (max=true) nebo minimalni (max=false) hodnotu daneho sloupce
        /// </summary>
        /// <param name="filters"></param>
        /// <param name="column"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        private TDataTable MaxMin<TFilterId>(GFilter<TFilterId> column, GFilter<TFilterId>[] filters, bool max, bool newTransaction = false)
            where TFilterId : Enum
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();

                string colName = "";
                if (column != null)
                    colName = column.FilterId.ToString().Trim();
                // A missing or blank column name is rejected before any SQL is built.
                if (colName == "")
                    throw new GArgumentException(30200051, 30250030, this.TableName);

                // The aggregate is aliased to the column name, e.g. MAX(radek) radek, so the
                // result column keeps that name.
                string selectCommand = "SELECT " + (max ? "MAX" : "MIN") + "(" + colName + ") "+colName+" FROM " + this.TableName;
                TDataTable returnValue = new TDataTable();

                // Same constraint removal as in GetSeznam, so the one-row aggregate result can be
                // loaded.
                if (returnValue.Constraints.Count > 0)
                    returnValue.Constraints.RemoveAt(0);

                //VYPLNIT VRACENOU DATOVOU STRUKTURU DATATABLE
                this.FillDataTable(returnValue, selectCommand, VytvorPodminku(filters));
                return returnValue;
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {                
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        

        
        /// <summary>
        /// Vraci pocet zaznamu, ktere vyhovuji filtru
        /// </summary>
        /// <param name="filters">where</param>
        /// <param name="column">pouzit distinct</param>
        /// <param name="newTransaction"></param>
        /// <returns>pocet zaznamu</returns>
        public virtual GInt32 Count<TFilterId>(GFilter<TFilterId>[] filters, GFilter<TFilterId> column, bool newTransaction = false)
            where TFilterId : Enum
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();

                string colName = "";
                if (column != null)
                    colName = column.FilterId.ToString().Trim();
                // Without a column this is COUNT(*); with one it is COUNT(DISTINCT col), which in
                // SQL ignores NULL values.
                if (colName == "")
                    return this.SelectImmediateInt32("SELECT COUNT(*) FROM " + this.TableName, VytvorPodminku(filters));
                else
                    return this.SelectImmediateInt32("SELECT COUNT(DISTINCT " + colName + ") FROM " + this.TableName, VytvorPodminku(filters));
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                // Napahnout nevrstove vyjimky do server logace a podobne ..
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Smaze zaznamy dle filtru
        /// </summary>
        /// <typeparam name="TFilterId"></typeparam>
        /// <param name="filters"></param>
        /// <param name="newTransaction"></param>
        public virtual void Delete<TFilterId>(GFilter<TFilterId>[] filters, bool newTransaction = true)
            where TFilterId : Enum
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();

                try
                {
                    // Physical DELETE is used only when no deactivation value is set; otherwise
                    // the matching rows are updated to the deactivation value instead.
                    if (this.AktivitaProMazani == null || AktivitaProMazani.IsNull)
                    {
                        //reseni delete
                        this.Database.SQL.Execute(
                                "DELETE FROM " + this.TableName + " WHERE " + VytvorPodminku(filters).Where);
                    }
                    else
                    {
                        GInsertUpdateBuilder update = new GInsertUpdateBuilder();
                        update.Add("aktivita", this.AktivitaProMazani);
                        if (this.UseDatumZmeny)
                            update.AddDZ(null);
                        update.RunUpdateWhere(this.Database, this.TableName, VytvorPodminku(filters));
                    }
                }
                catch (GException)
                {
                    throw;
                }
                catch (System.Exception ex)
                {
                    // Non-G exceptions are wrapped with the table name; GException is rethrown as
                    // is.
                    throw new GException(30200047, 30250020, ex, this.TableName);
                }

                // Commit happens only when this call owns the transaction; otherwise the caller
                // decides.
                if (newTransaction) this.Commit();
            }
            catch (GException)
            {
                // A rollback is done only for a transaction opened here, then the exception is
                // rethrown.
                if (newTransaction)
                    this.Rollback();
                throw;
            }
            catch (System.Exception ex)
            {
                // Zapis do databaze nezdarilo se?
                if (newTransaction)
                    this.Rollback();
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Vlozi/updatne do databaze parametry dle values, pro update podle filtersKeys, default netyka nastavenych (neodanych) hodnot
        /// </summary>
        /// <typeparam name="TFilterId"></typeparam>
        /// <param name="values"></param>
        /// <param name="filtersKeys"></param>
        /// <param name="updateOnly"></param>
        public void Save<TFilterId>(GFilter<TFilterId>[] values, GFilter<TFilterId>[] filtersKeys, bool updateOnly)
            where TFilterId : Enum
        {
            // This overload always runs in its own transaction.
            this.Save(values, filtersKeys, updateOnly, true);
        }

        /// <summary>
        /// Vlozi/updatne do databaze parametry dle values, pro update podle filtersKeys
        /// </summary>
        /// <typeparam name="TFilterId"></typeparam>
        /// <param name="values"></param>
        /// <param name="filtersKeys"></param>
        /// <param name="updateOnly"></param>
        /// <param name="newTransaction"></param>
        public virtual void Save<TFilterId>(GFilter<TFilterId>[] values, GFilter<TFilterId>[] filtersKeys, bool updateOnly, bool newTransaction)
            where TFilterId : Enum
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();

                GInsertUpdateBuilder insert = VytvorPodminkuProInsertUpdate(filtersKeys, values);
                // Change date and user are always added here; aktivita 100 is added only when
                // UseAktivita is on.
                if (this.UseDatumZmeny)
                    insert.AddDZ(UseAktivita ? new GInt16(100) : null);
                try
                {
                    // An update needs both updateOnly and at least one key; in every other case a
                    // row is inserted.
                    if (!updateOnly || filtersKeys == null || filtersKeys.Length==0)
                        insert.RunInsert(this.Database,this.TableName, true);
                    else
                        insert.RunUpdate(this.Database, this.TableName, true);
                }
                catch (GException)
                {
                    throw;
                }
                catch (System.Exception ex)
                {
                    throw new GException(30200025, 30250022, ex, this.TableName);
                }

                if (newTransaction) this.Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    this.Rollback();
                throw;
            }
            catch (System.Exception ex)
            {
                // Zapis do databaze nezdarilo se?
                if (newTransaction)
                    this.Rollback();
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Kopiruje data ze sloupce do nove zaznamu
        /// </summary>
        /// <typeparam name="TFilterId"></typeparam>
        /// <param name="copyColumns">Kopirovat sloupce</param>
        /// <param name="values">Změny</param>
        /// <param name="filters"></param>
        /// <param name="newTransaction"></param>
        public void CopyFrom<TFilterId>(GFilter<TFilterId>[] copyColumns, GFilter<TFilterId>[] values, GFilter<TFilterId>[] filters, bool newTransaction)
            where TFilterId : Enum
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                // Subselects are left out because the column list is also the INSERT target list.
                string columns = this.VratSloupce(copyColumns, false, true);
                // Surrounding commas let Replace match whole names only, e.g. ",dat_zmena," does
                // not match inside ",dat_zmena2,".
                string copyCols = "," + columns+ ",";

                // SQL BEZ UPDATU
                if (this.UseDatumZmeny)
                {
                    // The copy gets the current date and session user instead of the source row's
                    // values.
                    copyCols = copyCols.Replace(",dat_zmena,", ","+Database.DBConst.Sysdate + ",");
                    copyCols = copyCols.Replace(",zmenu_prov,", ",'" + SessionInfo.IxsZmp + "',");

                    // Copied rows are made active (100) only when aktivita is in use.
                    if (this.UseAktivita)
                        copyCols = copyCols.Replace(",aktivita,", ",100,");
                }

                foreach (GFilter<TFilterId> gcol in copyColumns)
                {
                    // Columns present in values are replaced by literals, so the copy takes the
                    // new value instead of the source value.
                    if (values.Contains(gcol.FilterId))
                    {
                        IGDbType val = values.Find(gcol.FilterId).Value;

                        // The match uses the lower-cased filter name, so column names in the list
                        // must be lower case for the override to apply.
                        copyCols = copyCols.Replace("," + gcol.FilterId.ToString().ToLower() + ",", "," + TextValue(val) + ",");
                    }
                }
                // Removes the guard commas added above.
                if (copyCols.StartsWith(","))
                    copyCols = copyCols.Substring(1);
                if (copyCols.EndsWith(","))
                    copyCols = copyCols.Substring(0, copyCols.Length - 1);

                string command = "INSERT INTO " + this.TableName + " (" + columns + ") SELECT " + copyCols + " FROM " + this.TableName;

                GWhereBuilder where = VytvorPodminku(filters);
                // With no filters, every row of the table is copied.
                if (where.Count > 0)
                    command = command + " WHERE " + where.Where;
                try
                {
                    this.Database.SQL.Execute(command);
                }
                catch (GException)
                {
                    throw;
                }
                catch (System.Exception ex)
                {
                    // Copy failures are raised as non-fatal, unlike the Save and Delete failures.
                    throw new GNonFatalException(30200052, 30250031, ex, this.TableName);
                }

                if (newTransaction) this.Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    this.Rollback();
                throw;
            }
            catch (System.Exception ex)
            {
                // Zapis do databaze nezdarilo se?
                if (newTransaction)
                    this.Rollback();
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        private bool NeedsApostrofes(IGDbType val)
        {
            // Only strings and dates are quoted; numbers go into the SQL text as they are.
            return val is GString || val is GDate || val is GDateTime;
        }

        /// <summary>
        /// Pro SQL prikazy s predavanymi TEXTovymi hodnotami
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private string TextValue(IGDbType val)
        {
            // A null value becomes the unquoted SQL keyword NULL.
            if (val.IsNull)
                return "NULL";

            // datumy pro postgres
            if (val is GDateTime && ServerContext.IsAuthorized && ServerContext.GetDatabase().Setup.ActiveDatabase == GDBCommon.DatabaseType.Postgres)
                return "'" + ((GDateTime)val).ToString("yyyy-MM-dd HH:mm:ss") + "'";

            // Invariant culture keeps a decimal point regardless of server locale, e.g. 1.5 rather
            // than 1,5.
            if (val is GDecimal)
                return ((GDecimal)val).BaseValue.ToString(CultureInfo.InvariantCulture);

            // stringove hodnoty
            if (NeedsApostrofes(val))
                return "'" + val.ToString().Replace("'", "''") + "'";

            // Remaining types rely on their own ToString for the SQL text.
            return val.ToString();
        }

        /// <summary>
        /// Vytvori podminku pro insert nebo update. Tato metoda by mela byt vsemi tabulkovymi predky prekryta.
        /// </summary>
        /// <typeparam name="TFilterId"></typeparam>
        /// <param name="filtersKeys">klice v datatabulce</param>
        /// <param name="values">to co se bude do radku zadavat</param>
        /// <returns></returns>
        protected virtual GInsertUpdateBuilder VytvorPodminkuProInsertUpdate<TFilterId>(GFilter<TFilterId>[] filtersKeys, GFilter<TFilterId>[] values)
            where TFilterId : Enum
        {
            GInsertUpdateBuilder podminka = new GInsertUpdateBuilder();

            // doplnit klice pro update
            if (filtersKeys != null)
            {
                foreach (GFilter<TFilterId> gcol in filtersKeys)
                {
                    // An empty key filter is an error instead of being skipped, so an update is
                    // never built with fewer keys than were passed.
                    if (!gcol.IsEmpty)
                        podminka.AddKey(gcol.FilterId.ToString().Trim(), gcol.Value);
                    else
                        throw new GArgumentException(30200049, 30250030, this.TableName);
                }
            }
            // doplnit ostatni hodnoty
            foreach (GFilter<TFilterId> gcol in values)
            {
                // Every value must be filled; an empty one aborts the whole insert or update.
                if (!gcol.IsEmpty)
                    podminka.Add(gcol.FilterId.ToString().Trim(), gcol.Value);
                else
                    throw new GArgumentException(30200024, 30250030, this.TableName);
            }

            return podminka;
        }

        /// <summary>
        /// Vytvori podminku, da se predek. Tato metoda NEMUSI byt vsemi tabulkovymi predky prekryta - kvuli poorganizacni because
        /// </summary>
        /// <typeparam name="TFilterId"></typeparam>
        /// <param name="filters"></param>
        /// <returns></returns>
        protected virtual GWhereBuilder VytvorPodminku<TFilterId>(GFilter<TFilterId>[] filters)
            where TFilterId : Enum
        {
            // Derived tables can override this to add conditions; the default builds the WHERE
            // from the filters only.
            return VytvorWhere(filters);
        }

        /// <summary>
        /// vrati pole s nazvy filtru tvorici select
        /// </summary>
        /// <param name="columns"></param>
        /// <param name="proSort">Order by se tvori jinak</param>
        /// <param name="withoutSubselect">Neprida se subselect (pro kopirovani)</param>
        /// <returns></returns>
        private string VratSloupce<TFilterId>(GFilter<TFilterId>[] columns, bool proSort, bool withoutSubselect = false)
            where TFilterId : Enum
        {            
            string carka = "";
            string sloupce = "";
            foreach (GFilter<TFilterId> gcol in columns)
            {
                //pokud je sloupec v tabulce, nebo je to dynamicky atribut v tabulce, tak sloupec vzit
                if (!this.mColumnsIgnored.Contains(gcol.FilterId.ToString().ToLower()))
                {
                    // Names are used as the filter ids are written; only the ignore check is
                    // lower-cased.
                    sloupce = sloupce + carka + gcol.FilterId.ToString();
                    if (proSort)
                        sloupce += gcol.Value.IsNull?" DESC":"";
                    carka = ",";
                }
            }
            // subselecty nejdou do order by
            if (!withoutSubselect && !proSort)
            {
                // Subselects are added to the select list only, never to ORDER BY or to the column
                // list of a copy.
                if (this.mSubselecty.Count > 0)
                {
                    foreach (GString gstring in mSubselecty)
                    {
                        sloupce += carka + gstring;
                        carka = ",";
                    }
                }
            }
            return sloupce;
        }
        #endregion
    }
}
