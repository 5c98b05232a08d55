/*
 * Reads and writes rows of vas.ekoscsk for the IGEkoscsk interface. Each operation has an explicit
 * interface member that forwards with newTransaction set to true, and a public overload that runs
 * the matching Trans_ method. That overload reinitialises the server context first and disconnects
 * afterwards only when newTransaction is set. Trans_GetData turns filters into a where clause
 * through VytvorFiltry, which also reports whether a VcetnePobocek filter was given, and that flag
 * decides how vas.ginsesu is joined. Trans_Commit_NewSk writes one row through
 * GInsertUpdateBuilder.
 */
using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.GeneratedBy;

using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Server;
using Microsoft.Win32;
using System.Diagnostics.Eventing.Reader;
using Telvovio.ControlsLogic.Interface;

#pragma warning disable 618

namespace Telvovio.ControlsLogic.Server
{
    public class GEkoscsk : GAppLogic, ELDENIAServerGenerator482, IGEkoscsk
    {
        ///////////////////////////////////////////////////////////////////////
        [System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.64.0.0")]
        GEkoscskDataSet.SeznamDataTable IGEkoscsk.GetData(GFilter<FilterEkoscsk>[] filters)
        {
            // Passing true gives each interface call its own unit of work: the context is
            // reinitialised before the read and disconnected when it ends.
            return GetData(filters, true);
        }

        ///////////////////////////////////////////////////////////////////////
        [System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.64.0.0")]
        public GEkoscskDataSet.SeznamDataTable GetData(GFilter<FilterEkoscsk>[] filters, bool newTransaction = false)
        {
            try
            {				if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Any exception that is not a GException is replaced by whatever
                // GetUnexpectedException returns; GException itself passes through unchanged.
                throw GetUnexpectedException(e);
            }
            finally
            {				if (newTransaction)
                {
                    // Only the call that opened the context disconnects; with false, the caller's
                    // connection stays open for further work.
                    CondDbDisconnect();
                }
            }
        }

        ///////////////////////////////////////////////////////////////////////
        [System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.64.0.0")]
        void IGEkoscsk.NewSk(GEkoscskDataSet.SeznamRow row)
        {
            NewSk(row, true);
        }

        ///////////////////////////////////////////////////////////////////////
        [System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.64.0.0")]
        public void NewSk(GEkoscskDataSet.SeznamRow row, bool newTransaction = false)
        {
            try
            {				if (newTransaction)
                {
                    ReinitServerContext();
                }
                // Commit runs only after the write succeeds and only when this call opened the
                // transaction; with false, committing is left to the caller.
                Trans_Commit_NewSk(row);				if (newTransaction)
                {
                    Commit();
                }
                return;			}
            catch (GException)
            {				if (newTransaction)
                {
                    // Both catch blocks roll back before rethrowing, so a failed write is not left
                    // pending in a transaction this call opened.
                    Rollback();
                }
                throw;			}
            catch (Exception e)
            {				if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(e);			}
            finally
            {				if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        #region User code

        public GEkoscskDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEkoscsk>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23400263);

            GEkoscskDataSet.SeznamDataTable table = new GEkoscskDataSet.SeznamDataTable();

            GWhereBuilder where = new GWhereBuilder();

            bool vcetnePobocek;

            where.UnionWithBuilder(VytvorFiltry(out vcetnePobocek, filters));

            // With the flag, ginsesu is joined by its ixs_nad, giving one result row for each
            // ginsesu row with aktivita 100 whose ixs_nad equals the ekoscsk row's ixs_esu;
            // without it, each ekoscsk row joins only its own unit.
            if (vcetnePobocek)
            {
                where.Add("ginsesu.aktivita = 100");
                where.Add("ginsesu.ixs_nad = ekoscsk.ixs_esu");
            }
            else
            {
                where.Add("ginsesu.ixs_esu = ekoscsk.ixs_esu");
            }

            // The selected ixs_esu and the bic subquery both follow the joined ginsesu row, so
            // with the flag each row carries the subordinate unit's ixs_esu and bic rather than
            // the one stored on ekoscsk.
            FillDataTable(table,
                          "SELECT ekoscsk.sk, ekoscsk.nazev, ekoscsk.k_v, " +
                          (vcetnePobocek ? "ginsesu.ixs_esu, " : "ekoscsk.ixs_esu, ") +
                          "(SELECT a.bic " +
                          "FROM vas.ekovbic a " +
                          "WHERE a.ixs_esu = ginsesu.ixs_esu) bic, ekoscsk.aktivita, ekoscsk.skz, ekoscsk.sk_num, ginsesu.obec, ginsesu.esu_txt " +
                          "FROM vas.ekoscsk ekoscsk, vas.ginsesu ginsesu " +
                          "WHERE ",
                          where, "ORDER BY ekoscsk.sk");

            return table;
        }

        private GWhereBuilder VytvorFiltry(out bool vcetnePobocek, params GFilter<FilterEkoscsk>[] filters)
        {
            vcetnePobocek = false;

            GWhereBuilder where = new GWhereBuilder();

            foreach (var v in filters)
            {
                GWhere p1 = new GWhere(v);

                switch (v.FilterId)
                {
                    case FilterEkoscsk.sk: p1.Column = "ekoscsk.sk"; break;
                    case FilterEkoscsk.esu_txt:
                    case FilterEkoscsk.obec:
                        p1.Column = "ginsesu." + v.FilterId.ToString(); break;
                    // This filter only sets vcetnePobocek: it gets no column and is marked
                    // disabled. A null Value leaves the flag false, and if the filter is given
                    // twice the last non-null value wins.
                    case FilterEkoscsk.VcetnePobocek:
                        if (v.Value != null)
                            vcetnePobocek = (v.Value as GBoolean).BaseValue;
                        p1.Enabled = false;
                        break;
                    // Any other filter id is used by its enum name as an ekoscsk column, so enum
                    // member names must match column names.
                    default: p1.Column = "ekoscsk." + v.FilterId.ToString(); break;
                }

                where.Add(p1);
            }

            return where;
        }

        private void Trans_Commit_NewSk(GEkoscskDataSet.SeznamRow row)
        {
            // Only sk, nazev, ixs_esu, skz, sk_num and aktivita are written, with sk as the key
            // column; k_v and the joined columns that GetData returns are not stored.
            GInsertUpdateBuilder updateData = new GInsertUpdateBuilder();
            updateData.AddKey("sk", row.sk);
            updateData.Add("nazev", row.nazev);
            updateData.Add("ixs_esu", row.ixs_esu);
            updateData.Add("skz", row.skz);
            updateData.Add("sk_num", row.sk_num);
            updateData.AddDZ(row.aktivita);
            updateData.RunInsertOrUpdate(Database, "vas.ekoscsk", true);
        }

        #endregion User code
    }
}
