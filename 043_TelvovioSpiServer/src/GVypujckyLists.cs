using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Spi.Interface;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;

namespace Telvovio.Spi.Server
{
    public class GVypujckyLists : GSpiServerBase, IGVypujckyLists, ELDENIAServerGenerator482
    {



        

        /// <summary>
        /// Lists reservations for the document being viewed from both the active and history
        /// tables, so a reservation kept in history under another ixp still shows up.
        /// </summary>
        [GTransactionExceptionAttribute(23900170, 23420063, typeof(GException))] //zjištění a hodnoty překládacího klíče {0}
        private GNahlizeniNaUlozeneDataSet.SeznamDataTable Trans_SeznamVypujcekPohledUSU(GFilter<FilWflhpis>[] filters)
        {
            // A null filter array is rejected, but an empty one is allowed and only the fixed
            // conditions below apply.
            if (filters == null)
                throw new GArgumentNullException(23900171); //zjištění a hodnoty překládacího klíče {0}

            GNahlizeniNaUlozeneDataSet.SeznamDataTable result = new GNahlizeniNaUlozeneDataSet.SeznamDataTable();


            //POZNÁMKA: Pro předejite problému, kdy rezervace (pokyn k uložení) je v historii
            // pod jiným ixp, než je ten stávající v SPISVZUP, je potřeba, při sestavení dotazu
            // na nahlížené spisy u právě kliknutého spisu, zohlednit i historii, kdy původně rezervovaný spis byl rezervován pod jiným ixp.
            GWhereBuilder wheresWflhpis = this.VytvorWhere<FilWflhpis>("wflhpis", filters);
            
            // Both halves of the UNION share this column list, so it must stay free of anything
            // that has to differ between the active and history tables.
            string columns =
                "wflhpis.por_cislo,wflhpis.ixp,a.nazev,a.akt_znacka,a.priz_spis,a.obsah_text, a.priz_neevid,a.s_fyz,a.s_ele,a.typ_spis,wflhpis.zmena_txt,wflhpis.typ_ag,wflhpis.poznamka," +
                "(SELECT " + this.SqlTrim("ginszmp.nazev_ref ") + this.SqlConcat + " ', ' " + this.SqlConcat + this.SqlTrim("ginszmp.nazev_fun ") + this.SqlConcat + " ', ' " + this.SqlConcat + this.SqlTrim("ginszmp.nazev_su") + 
                    " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflhpis.zmenu_prov) AS nazev_zmenu_prov, wflhpis.dat_zmena ";
            // Only documents held in the current registry are listed.
            wheresWflhpis.Add("a.ixs_spi", OperatorEnum.Equals, this.AktualniSpisovna);
            //uvažujme jen relevantní pokyny k uložení 
            // 320=K uložení do spisovny
            // 322=K uložení - přepis do vyřízené pošty externě
            // 380=K uložení z MIMO
            // 381=K uložení z MIMO s převzetím pisemnosti
            // 370=Ruční vytvoření dokladu
            // 372=Ručně podací arch
            // 318=PŘEVZETÍ DO SPISOVNY                
            // 410=Import do spisovny         
            wheresWflhpis.Add("wflhpis.zmena IN (320,322,380,381,370,372,318,410)");
            // podmínka na propojení s pisemností
            wheresWflhpis.Add("a.ixp = wflhpis.ixp");
            // doklady "z minulosti" nebudou v seznamu rezervací při vypujcce
            wheresWflhpis.Add("a.dat_prij_spi <= wflhpis.dat_zmena");
            
            string selectActive = "SELECT " + columns + " FROM vas.spivzup a, vas.wflhpis wflhpis " + " WHERE " + wheresWflhpis.Where;
            // The history query is the active query with every "wflhpis" replaced by "wflhpisxx",
            // so the alias, column prefixes and filter conditions all point at the history table;
            // any column or value containing "wflhpis" is rewritten too.
            string selectHistory = selectActive.Replace("wflhpis", "wflhpisxx");
            
            
            // UNION drops rows that match exactly in both tables, and ORDER BY uses the bare
            // column name because it applies to the combined result.
            string select = selectActive + " UNION " + selectHistory + " ORDER BY por_cislo";
            FillDataTable(result, select);
            
            // Icon columns are computed after the fill because they are derived from row values,
            // not read from the database.
            foreach (GNahlizeniNaUlozeneDataSet.SeznamRow seznamRow in result.Rows)
            {
                seznamRow.doctype_bitmap = (GInt32)(int)IkonaTypPisemnosti(seznamRow.priz_spis, seznamRow.typ_ag, seznamRow.priz_neevid, seznamRow.typ_spis, seznamRow.s_fyz, seznamRow.s_ele);
                AddIkonyWflClassic(seznamRow);
            }            
            
            return result;
        }
        


        [GTransactionExceptionAttribute(23400466, 23420063, typeof(GException))] //zjištění a hodnoty překládacího klíče {0}
        private void Trans_Commit_ZmenaTerminu(GString _ixsVyl, GDateTime datVracNew)
        {
            if (_ixsVyl.IsNullOrEmpty)
                throw new GArgumentNullException(23400469); //zjištění a hodnoty překládacího klíče {0}
            if (datVracNew == null)
                throw new GArgumentNullException(23400470); //zjištění a hodnoty překládacího klíče {0}

            // Only rows with priz_vyp = 1 are changed; an unknown ixs_vyl, or a row with another
            // flag, updates nothing and raises no error.
            Database.SQL.Execute("UPDATE vas.spisvyl SET dat_vrac  = ? WHERE ixs_vyl = ? AND priz_vyp = 1", 
                datVracNew, _ixsVyl);
        }

        [GTransactionExceptionAttribute(23900170, 23420063, typeof(GException))]
        GNahlizeniNaUlozeneDataSet.SeznamDataTable IGVypujckyLists.SeznamVypujcekPohledUSU(GFilter<FilWflhpis>[] filters)
        {
            return SeznamVypujcekPohledUSU(filters, true);
        }

        [GTransactionExceptionAttribute(23900170, 23420063, typeof(GException))]
        public GNahlizeniNaUlozeneDataSet.SeznamDataTable SeznamVypujcekPohledUSU(GFilter<FilWflhpis>[] filters, bool newTransaction = false)
        {
            try
            {
                // With its own transaction the context is reinitialised and the connection
                // released in finally; without one the caller's context is used as it is.
                if (newTransaction)
                    ReinitServerContext();
                return Trans_SeznamVypujcekPohledUSU(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Errors that are not GException are wrapped with this method's keys, while
                // GException passes through unchanged.
                throw new GException(23900170, 23420063, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [GTransactionExceptionAttribute(23400466, 23420063, typeof(GException))]
        void IGVypujckyLists.ZmenaTerminu(GString _ixsVyl, GDateTime datVracNew)
        {
            ZmenaTerminu(_ixsVyl, datVracNew, true);
        }

        [GTransactionExceptionAttribute(23400466, 23420063, typeof(GException))]
        public void ZmenaTerminu(GString _ixsVyl, GDateTime datVracNew, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_ZmenaTerminu(_ixsVyl, datVracNew);
                // Commit happens only when this call owns the transaction; otherwise the caller
                // commits or rolls back.
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                // Rollback runs on every failure path when the transaction is owned here, before
                // the exception is rethrown.
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23400466, 23420063, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public GVypujckyLists()
        {
        }
    }
}
