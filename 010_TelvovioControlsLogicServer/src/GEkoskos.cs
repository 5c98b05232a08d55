using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GEkoskosDataSet;


namespace Telvovio.ControlsLogic.Server
{
    /// <summary>
    /// Základní logika objektu GEkoskos
    /// </summary>
    public class GEkoskos : GAppLogic, IGEkoskos, ELDENIAServerGenerator482
    {
        /**
        <summary>
            Implementace metody
            <para>
                Naplní seznam dat na základě filtru (do parametru Format je možno v SQL dotazu dostat několik speciálních parametrů - %UserId%, %Date%)
            </para>
        </summary>
        <param name="filters">Filtr</param>
        <returns>Seznam dat</returns>
        */
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        SeznamDataTable IGEkoskos.GetData(GFilter<FilterEkoskos>[] filters)
        {
            return this.GetData(filters, true);
        }

        // <summary>
        // Implementace metody
        // <para>
        // Naplní seznam dat na základě filtru (do parametru Format je možno v SQL dotazu dostat několik speciálních parametrů - %UserId%, %Date%)
        // </para>
        // </summary>
        // <param name="filters">Filtr</param>
        // <param name="newTransaction">Předává se flag nové transakce pro stránku, tj. modul</param>
        // <returns>Seznam dat</returns>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public SeznamDataTable GetData(GFilter<FilterEkoskos>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /**
        <summary>
            Implementace metody
            <para>
                Uloží řádek tabulky Ekoskos do DB
            </para>
        </summary>
        <param name="row">Řádek s daty</param>
        */
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        void IGEkoskos.NewKs(SeznamRow row)
        {
            this.NewKs(row, true);
        }

        // <summary>
        // Implementace metody
        // <para>
        // Uloží řádek tabulky Ekoskos do DB
        // </para>
        // </summary>
        // <param name="row">Řádek s daty</param>
        // <param name="newTransaction">Předává se flag nové transakce pro stránku, tj. modul</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public void NewKs(SeznamRow row, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                Trans_Commit_NewKs(row);
                if (newTransaction)
                {
                    this.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /**
        <summary>
            Transakce pro metodu GetData
            <para>
                Naplní seznam dat na základě filtru (do parametru Format je možno v SQL dotazu dostat několik speciálních parametrů - %UserId%, %Date%)
            </para>
        </summary>
        <param name="filters">Filtr</param>
        <returns>Seznam dat</returns>
        */
        public SeznamDataTable Trans_GetData(params GFilter<FilterEkoskos>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400264);
            }

            SeznamDataTable res = new SeznamDataTable();
            GWhereBuilder list = this.VytvorWhere("ekoskos", filters);

            this.FillDataTable(res, "SELECT DISTINCT ekoskos.ks, ekoskos.ks_txt, ekoskos.ks_zkr, ekoskos.aktivita FROM vas.ekoskos ekoskos WHERE ", list, "ORDER BY ks");
            return res;
        }

        /**
        <summary>
            Transakce pro metodu NewKs
            <para>
                Uloží řádek tabulky Ekoskos do DB
            </para>
        </summary>
        <param name="row">Řádek s daty</param>
        */
        public void Trans_Commit_NewKs(SeznamRow row)
        {
            GInsertUpdateBuilder ib = new GInsertUpdateBuilder();

            ib.AddKey("ks", row.ks);
            ib.Add("ks_txt", row.ks_txt);
            ib.Add("ks_zkr", row.ks_zkr);
            ib.AddDZ(row.aktivita);

            ib.RunInsertOrUpdate(this.Database, "vas.ekoskos", true);
        }
    }
}
