using System;
using System.Collections;
using System.Reflection;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Issues project identifiers, records them in GINSSER and reads or updates their details.
    /// </summary>
    public class GGinsser : GAppLogic, IGGinsser
    {
        private static Assembly ThisAssembly { get { return typeof(GGinsser).Assembly; } }

        /// <summary>
        /// Metoda vrátí dataset obsahující informace o již vydaných ixs projektu.
        /// </summary>
        /// <param name="filters">Filtry pro výběr ze seznamu vydaných ixs projektu.</param>
        /// <returns>Dataset seznamu vydaných ixs projektu.</returns>
        public SeznamVydanychIxsSerDataSet SeznamVydanychIxsSer(params GFilter<FilGinsserEnum>[] filters)
        {
            return SeznamVydanychIxsSer(true, filters);
        }

        /// <summary>
        /// Metoda vrátí dataset obsahující informace o již vydaných ixs projektu.
        /// </summary>
        /// <param name="newTransaction">Metoda s vytvořením nové transakce.</param>
        /// <param name="filters">Filtry pro výběr ze seznamu vydaných ixs projektu.</param>
        /// <returns>Dataset seznamu vydaných ixs projektu.</returns>
        public SeznamVydanychIxsSerDataSet SeznamVydanychIxsSer(bool newTransaction, params GFilter<FilGinsserEnum>[] filters)
        {
            // No null check on filters here, so a null array fails inside the filter builder and
            // surfaces wrapped in the general listing error.
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                SeznamVydanychIxsSerDataSet ds = new SeznamVydanychIxsSerDataSet();
                GWhereBuilder wb = VytvorFiltrySeznamuVydanychIxsSer(filters);
                // The statement ends in WHERE and relies on the builder to add the conditions.
                this.FillDataTable(ds.SeznamVydanychIxsSer, "SELECT ginsser.ixs_ser,ginsser.autor,ginsser.popis,ginsser.file_name,ginsser.verze,ginsser.sub_verze  FROM vas.ginsser ginsser  WHERE ", wb);
                return ds;
            }
            catch (Exception exc)
            {
                throw new GException(23200155, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Metoda vytvoří filtry pro seznam vydaných ixs projektu.
        /// </summary>
        /// <param name="filters">Filtrovací podmínky.</param>
        /// <returns>Vygenerované filtry.</returns>
        protected GWhereBuilder VytvorFiltrySeznamuVydanychIxsSer(params GFilter<FilGinsserEnum>[] filters)
        {
            GWhereBuilder wb = new GWhereBuilder();
            foreach (GFilter<FilGinsserEnum> filter in filters)
            {
                GWhere wh = new GWhere(filter);
                switch (filter.FilterId)
                {

                    default:
                        // The filter id name becomes a column of the ginsser alias, so enum
                        // members must match the column names.
                        wh.Column = "ginsser." + filter.FilterId.ToString();
                        break;
                }
                wb.Add(wh);
            }
            return wb;
        }

        /// <summary>
        /// Metoda vygeneruje nové ixs projektu, vloží ho k ostatním vydaným ixs projektu
        /// a vrací ho jako GString.
        /// </summary>
        /// <param name="autor">Login uživatele.</param>
        /// <param name="popis">Popis ixs projektu.</param>
        /// <param name="fileName">Název ixs projektu.</param>
        /// <param name="verze">Verze ixs projektu.</param>
        /// <param name="subVerze">Sub-verze ixs projektu.</param>
        /// <returns>Vygenerované ixs.</returns>
        public GString GenerujNoveIxs(GString autor, GString popis, GString fileName, GInt16 verze, GInt16 subVerze)
        {
            return GenerujNoveIxs(autor, popis, fileName, verze, subVerze, true);
        }

        /// <summary>
        /// Metoda vygeneruje nové ixs projektu, vloží ho k ostatním vydaným ixs projektu
        /// a vrací ho jako GString.
        /// </summary>
        /// <param name="autor">Login uživatele.</param>
        /// <param name="popis">Popis ixs projektu.</param>
        /// <param name="fileName">Název ixs projektu.</param>
        /// <param name="verze">Verze ixs projektu.</param>
        /// <param name="subVerze">Sub-verze ixs projektu.</param>
        /// <param name="newTransaction">Metoda s vytvořením nové transakce.</param>
        /// <returns>Vygenerované ixs.</returns>
        public GString GenerujNoveIxs(GString autor, GString popis, GString fileName, GInt16 verze, GInt16 subVerze, bool newTransaction)
        {
            // The context is reinitialised before the try block, so a failure here is not wrapped
            // or rolled back by this method.
            if (newTransaction)
            {
                this.ReinitServerContext();
            }
            GString ixsSer = null;
            try
            {
                // Both steps run with newTransaction false so that generating the identifier and
                // inserting its row share one transaction and commit together.
                ixsSer = this.GenerujIxs(false);
                VlozZaznam(ixsSer, autor, popis, fileName, verze, subVerze, false);
                // When joined to a caller's transaction, committing is left to the caller.
                if (newTransaction) Database.Commit();
                return ixsSer;
            }
            catch (Exception exc)
            {
                // Rollback happens even when newTransaction is false, so a failure here also
                // undoes the caller's uncommitted work.
                Database.Rollback();
                throw new GException(23200032, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Metoda vloží informace o novém ixs projektu do databáze.
        /// </summary>
        /// <param name="ixsSer">IXS projektu.</param>
        /// <param name="autor">Login uživatele.</param>
        /// <param name="popis">Stručný popis ixs projektu.</param>
        /// <param name="fileName">Název ixs projektu.</param>
        /// <param name="verze">Verze ixs projektu.</param>
        /// <param name="subVerze">Sub-verze ixs projektu.</param>
        public void VlozZaznam(GString ixsSer, GString autor, GString popis, GString fileName, GInt16 verze, GInt16 subVerze)
        {
            this.VlozZaznam(ixsSer, autor, popis, fileName, verze, subVerze, true);
        }

        /// <summary>
        /// Metoda vloží informace o novém ixs projektu do databáze.
        /// </summary>
        /// <param name="ixsSer">IXS projektu.</param>
        /// <param name="autor">Login uživatele.</param>
        /// <param name="popis">Stručný popis ixs projektu.</param>
        /// <param name="fileName">Název ixs projektu.</param>
        /// <param name="verze">Verze ixs projektu.</param>
        /// <param name="subVerze">Sub-verze ixs projektu.</param>
        /// <param name="newTransaction">Metoda s vytvořením nové transakce.</param>
        public void VlozZaznam(GString ixsSer, GString autor, GString popis, GString fileName, GInt16 verze, GInt16 subVerze, bool newTransaction)
        {
            // The identifier must be non-empty; the other fields may be empty but not null,
            // because every column is written by the insert.
            if (ixsSer == null || ixsSer.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200228, "ixsSer");
            }
            if (autor == null)
            {
                throw new GArgumentNullException(23200229, "autor");
            }
            if (popis == null)
            {
                throw new GArgumentNullException(23200230, "popis");
            }
            if (fileName == null)
            {
                throw new GArgumentNullException(23200231, "fileName");
            }
            if (verze == null)
            {
                throw new GArgumentNullException(23200232, "verze");
            }
            if (subVerze == null)
            {
                throw new GArgumentNullException(23200233, "subVerze");
            }
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                // The parameter order must match the column list: identifier, author, description,
                // file name, version, sub-version.
                Database.SQL.Execute("INSERT INTO vas.ginsser(ixs_ser,autor,popis,file_name,verze,sub_verze)  VALUES(?,?,?,?,?,?)", new IGDbType[] { ixsSer, autor, popis, fileName, verze, subVerze });

                if (newTransaction) Database.Commit();
            }
            catch (Exception exc)
            {
                // As in the other writers, the rollback is not limited to transactions opened by
                // this call.
                Database.Rollback();
                throw new GException(23200039, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Metoda opraví informace o existujícím ixs projektu
        /// </summary>
        /// <param name="ixsSer">IXS projektu</param>
        /// <param name="autor">Login uživatele</param>
        /// <param name="popis">Stručný popis ixs projektu</param>
        /// <param name="fileName">Název ixs projektu</param>
        /// <param name="verze">Verze ixs projektu</param>
        /// <param name="subVerze">Sub-verze ixs projektu</param>
        public void OpravZaznam(GString ixsSer, GString autor, GString popis, GString fileName, GInt16 verze, GInt16 subVerze)
        {
            this.OpravZaznam(ixsSer, autor, popis, fileName, verze, subVerze, true);
        }

        /// <summary>
        /// Metoda opraví informace o existujícím ixs projektu
        /// </summary>
        /// <param name="ixsSer">IXS projektu</param>
        /// <param name="autor">Login uživatele</param>
        /// <param name="popis">Stručný popis ixs projektu</param>
        /// <param name="fileName">Název ixs projektu</param>
        /// <param name="verze">Verze ixs projektu</param>
        /// <param name="subVerze">Sub-verze ixs projektu</param>
        /// <param name="newTransaction">Metoda s vytvořením nové transakce</param>
        public void OpravZaznam(GString ixsSer, GString autor, GString popis, GString fileName, GInt16 verze, GInt16 subVerze, bool newTransaction)
        {
            // Only the identifier is required; each other argument left null keeps its stored
            // value.
            if (ixsSer == null || ixsSer.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200234, "ixsSer");
            }
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                ArrayList list = new ArrayList();
                // The statement always starts by setting the identifier to itself, so every
                // optional column can be added with a leading comma without checking whether it is
                // the first.
                string s = "UPDATE vas.ginsser  SET    ixs_ser = ?";
                list.Add(ixsSer);
                // Example: with only popis and verze given, the statement becomes SET ixs_ser =
                // ?,popis = ?,verze = ? WHERE ixs_ser = ? with four parameters in that order.
                if (autor != null)
                {
                    s += ",autor = ?";
                    list.Add(autor);
                }
                if (popis != null)
                {
                    s += ",popis = ?";
                    list.Add(popis);
                }
                if (fileName != null)
                {
                    s += ",file_name = ?";
                    list.Add(fileName);
                }
                if (verze != null)
                {
                    s += ",verze = ?";
                    list.Add(verze);
                }
                if (subVerze != null)
                {
                    s += ",sub_verze = ?";
                    list.Add(subVerze);
                }
                // The identifier is added a second time for the WHERE clause, so the parameter
                // list always has two more entries than optional fields given.
                s += " WHERE ixs_ser = ?";
                list.Add(ixsSer);
                // An identifier that matches no row raises no error here; the statement just
                // changes nothing.
                Database.SQL.Execute(s, (IGDbType[])list.ToArray(typeof(IGDbType)));

                if (newTransaction) Database.Commit();
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GException(23200033, ThisAssembly, exc, ixsSer.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Metoda načte informace o ixs projektu.
        /// </summary>
        /// <param name="ixsSer">IXS projektu.</param>
        /// <returns>Informace o ixs projektu.</returns>
        public DetailIxsSerDataSet.DetailIxsSerRow NactiDetailIxsSer(GString ixsSer)
        {
            return NactiDetailIxsSer(ixsSer, true);
        }

        /// <summary>
        /// Metoda načte informace o ixs projektu.
        /// </summary>
        /// <param name="ixsSer">IXS projektu.</param>
        /// <param name="newTransaction">Metoda s vytvořením nové transakce.</param>
        /// <returns>Informace o ixs projektu.</returns>
        public DetailIxsSerDataSet.DetailIxsSerRow NactiDetailIxsSer(GString ixsSer, bool newTransaction)
        {
            if (ixsSer == null || ixsSer.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200235, "ixsSer");
            }
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                DetailIxsSerDataSet ds = new DetailIxsSerDataSet();
                this.FillDataTable(ds.DetailIxsSer, "SELECT    ginsser.ixs_ser,   ginsser.autor,   ginsser.popis,   ginsser.file_name,   ginsser.verze,   ginsser.sub_verze  FROM vas.ginsser ginsser  WHERE ixs_ser = ?", new IGDbType[] { ixsSer });
                // Both no row and more than one row are rejected, so callers only get a row when
                // the identifier is unique.
                if (ds.DetailIxsSer.Rows.Count != 1)
                {
                    throw new GException(23200156, ThisAssembly, ixsSer.BaseValueTrimmed);
                }
                return ds.DetailIxsSer[0];
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new GException(23200034, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }


        /// <summary>
        /// Metoda vygeneruje nové ixs projektu a vrací ho jako GString,
        /// ale do databáze je nezapisuje.
        /// </summary>
        /// <param name="newTransaction">Metoda s vytvořením nové transakce.</param>
        /// <returns>Vygenerované ixs.</returns>
        protected GString GenerujIxs(bool newTransaction)
        {
            if (newTransaction)
            {
                this.ReinitServerContext();
            }
            try
            {
                // The new identifier is taken from the vas.ginrser source; this method does not
                // write it to GINSSER.
                return this.GenerateIxx("vas.ginrser");
            }
            catch (Exception exc)
            {
                throw new GException(23200157, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
    }
}
