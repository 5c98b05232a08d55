using System;
using System.Reflection;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Issues cellular identifiers and records them in GINSUNA.
    /// </summary>
    public class GGinsuna : GAppLogic, IGGinsuna
    {
        private static Assembly ThisAssembly { get { return typeof(GGinsuna).Assembly; } }

        /// <summary>
        /// Metoda se používá pro vrácení seznamu již vydaných celulárních ixs.
        /// </summary>
        /// <param name="filters">Filtry pro výběr ze seznamu vydaných celulárních ixs.</param>
        public SeznamVydanychIxsUnaDataSet SeznamVydanychIxsUna(params GFilter<FilGinsunaEnum>[] filters)
        {
            return SeznamVydanychIxsUna(true, filters);
        }

        /// <summary>
        /// Metoda se používá pro vrácení seznamu již vydaných celulárních ixs.
        /// </summary>
        /// <param name="newTransaction">Metoda s vytvořením nové transakce.</param>
        /// <param name="filters">Filtry pro výběr ze seznamu vydaných celulárních ixs.</param>
        public SeznamVydanychIxsUnaDataSet SeznamVydanychIxsUna(bool newTransaction, params GFilter<FilGinsunaEnum>[] filters)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                SeznamVydanychIxsUnaDataSet ds = new SeznamVydanychIxsUnaDataSet();
                GWhereBuilder wb = VytvorFiltrySeznamuVydanychIxsUna(filters);
                // dat_zmena and login_uziv are written without the alias; the statement ends in
                // WHERE and relies on the builder to add the conditions.
                this.FillDataTable(ds.SeznamVydanychIxsUna, "SELECT ginsuna.ixs_una,ginsuna.faze,ginsuna.popis,ginsuna.apl_objekt,dat_zmena,login_uziv  FROM vas.ginsuna ginsuna  WHERE ", wb);
                return ds;
            }
            catch (Exception exc)
            {
                throw new GException(23200037, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Připraví filtry pro metodu SeznamVydanychIxsUna
        /// </summary>
        /// <param name="filters">Filtry, podle kterých se odfiltrují ixs</param>
        /// <returns>Připravené filtry pro výběr</returns>
        protected GWhereBuilder VytvorFiltrySeznamuVydanychIxsUna(params GFilter<FilGinsunaEnum>[] filters)
        {
            GWhereBuilder wb = new GWhereBuilder();
            foreach (GFilter<FilGinsunaEnum> filter in filters)
            {
                GWhere wh = new GWhere(filter);
                switch (filter.FilterId)
                {
                    default:
                        // The filter id name becomes a column of the ginsuna alias, so enum
                        // members must match the column names.
                        wh.Column = "ginsuna." + filter.FilterId.ToString();
                        break;
                }
                wb.Add(wh);
            }
            return wb;
        }

        /// <summary>
        /// Metoda se používá pro vygenerování nového ixs celulárního.
        /// </summary>
        /// <param name="faze">Faze.</param>
        /// <param name="popis">Textový popisek.</param>
        /// <param name="aplObjekt">Název aplikačního objektu.</param>
        /// <param name="user">Login uživatele.</param>
        /// <returns>Vygenerované ixs.</returns>
        public GString GenerujNoveIxsUna(GString faze, GString popis, GString aplObjekt, GString user)
        {
            return GenerujNoveIxsUna(faze, popis, aplObjekt, user, true);
        }

        /// <summary>
        /// Metoda se používá pro vygenerování nového ixs celulárního.
        /// </summary>
        /// <param name="faze">Faze.</param>
        /// <param name="popis">Textový popisek.</param>
        /// <param name="aplObjekt">Název aplikačního objektu.</param>
        /// <param name="user">Login uživatele.</param>
        /// <param name="newTransaction">Metoda s vytvořením nové transakce.</param>
        /// <returns>Vygenerované ixs.</returns>
        public GString GenerujNoveIxsUna(GString faze, GString popis, GString aplObjekt, GString user, bool newTransaction)
        {
            // The context is reinitialised before the try block, so a failure here is not rolled
            // back or wrapped.
            if (newTransaction)
            {
                this.ReinitServerContext();
            }
            GString ixsUna = null;
            try
            {
                // Both calls pass false so that issuing the identifier and storing its row commit
                // or roll back as one unit.
                ixsUna = GenerujIxsUna(false);
                UlozInformaceONovemIxsUna(ixsUna, faze, popis, aplObjekt, user, false);
                if (newTransaction)
                {
                    this.Database.Commit();
                }
                return ixsUna;

            }
            catch (Exception exc)
            {
                // The rollback runs even inside a caller's transaction, undoing its uncommitted
                // work as well.
                this.Database.Rollback();
                throw new GException(23200024, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Metoda se používá pro vygenerování ixs celulárního z tabulky GINRUNA.
        /// </summary>
        /// <param name="newTransaction">Metoda s vytvořením nové transakce.</param>
        /// <returns>Vygenerované ixs.</returns>
        protected GString GenerujIxsUna(bool newTransaction)
        {
            if (newTransaction)
            {
                this.ReinitServerContext();
            }
            try
            {
                // The new identifier comes from the vas.ginruna source and is not yet stored in
                // GINSUNA.
                return this.GenerateIxx("vas.ginruna");
            }
            catch (Exception exc)
            {
                throw new GException(23200029, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Metoda se používá pro uložení informací o vydaném ixs celulárním
        /// v databázi.
        /// </summary>
        /// <param name="ixsUna">Přidělené ixs.</param>
        /// <param name="faze">Aplikační fáze.</param>
        /// <param name="popis">Textový popisek.</param>
        /// <param name="aplObjekt">Název aplikačního objektu.</param>
        /// <param name="user">Login uživatele.</param>
        /// <param name="newTransaction">Metoda s vytvořením nové transakce.</param>
        protected void UlozInformaceONovemIxsUna(GString ixsUna, GString faze, GString popis, GString aplObjekt, GString user, bool newTransaction)
        {
            // faze may be empty but not null; popis and aplObjekt must be non-empty; ixsUna and
            // user are not checked.
            if (faze == null)
            {
                throw new GArgumentNullException(23200240);
            }
            if (popis == null || popis.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200243);
            }
            if (aplObjekt == null || aplObjekt.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200242);
            }
            if (newTransaction)
            {
                this.ReinitServerContext();
            }
            try
            {
                // The change date comes from the database's own current-date expression rather
                // than a parameter, so it reflects server time; the remaining parameters follow
                // the column order.
                this.Database.SQL.Execute("INSERT INTO vas.ginsuna(ixs_una,faze,popis,apl_objekt,dat_zmena,login_uziv)  VALUES(?,?,?,?," + this.Database.DBConst.Sysdate + ",?)", new IGDbType[] { ixsUna, faze, popis, aplObjekt, user });
                if (newTransaction)
                {
                    this.Database.Commit();
                }
            }
            catch (Exception exc)
            {
                this.Database.Rollback();
                throw new GException(23200025, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
    }
}
