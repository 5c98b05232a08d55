using Telvovio.General;
using System;
using System.Diagnostics;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Spi.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Server
{
    public class GSpihkab : GSpiServerBase, IGSpihkab, ELDENIAServerGenerator482
    {   
        #region SeznamKonfliktu
        /// <summary>
        /// Provede kontrolu konfliktu pro jeden, nekolik nebo vsechny AIP.
        /// </summary>
        /// <param name="filters">Pole filtraci</param>
        /// <returns>Seznam konfliktu</returns>
        [GTransactionException(29500013, 29550005, typeof(GException))]
        public GSpihkabDataSet.GSpihkabDataTable Trans_SeznamKonfliktu(params GFilter<GFilterSpihkab>[] filters)
        {
            if (filters == null) throw new GArgumentNullException(29500010);

            // Query
            GSpihkabDataSet.GSpihkabDataTable result = new GSpihkabDataSet() { EnforceConstraints = true }.GSpihkab;
            GWhereBuilder whereBuilder;
            whereBuilder = VytvorWhere<GFilterSpihkab>("spihkab", filters);
            string query = @"SELECT
							  spihkab.ser_cislo,
							  spihkab.ixb_aip,
							  spihkab.ixs_zup,
							  spihkab.typ_konf,
							  spihkab.typ_konf_txt,
							  spihkab.typ_kont,
							  spihkab.typ_kont_txt,
							  spihkab.konflikt1,
							  spihkab.konflikt2,
							  spihkab.konflikt3,
							  spihkab.konflikt4,
							  spihkab.pozice_chyby,
							  spihkab.dat_zmena,
							  zmenu_prov
						FROM vas.spihkab spihkab" +
            " WHERE " + whereBuilder.Where +
            " ORDER BY dat_zmena ASC ";

            FillDataTable(result, query);

            return result;
        }

        /// <summary>
        /// Provede kontrolu konfliktu pro jeden, nekolik nebo vsechny AIP v nove transakci.
        /// </summary>
        /// <param name="filters">Pole filtraci</param>
        /// <returns>Seznam konfliktu</returns>
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        [GTransactionException(29500013, 29550005, typeof(GException))]
        GSpihkabDataSet.GSpihkabDataTable IGSpihkab.SeznamKonfliktu(GFilter<GFilterSpihkab>[] filters)
        {
            return SeznamKonfliktu(filters, true);
        }

        /// <summary>
        /// Provede kontrolu konfliktu pro jeden, nekolik nebo vsechny AIP.
        /// </summary>
        /// <param name="filters">Pole filtraci</param>
        /// <param name="newTransaction">Zda zahajovat novou transakci (vice uzivatelu)</param>
        /// <returns>Seznam konfliktu</returns>
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        [GTransactionException(29500013, 29550005, typeof(GException))]
        public GSpihkabDataSet.GSpihkabDataTable SeznamKonfliktu(GFilter<GFilterSpihkab>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_SeznamKonfliktu(filters);
            }
            catch (GException) { throw; }
            catch (Exception ex) { throw new GException(29500013, 29550005, ex); }
            finally { if (newTransaction) { CondDbDisconnect(); } }
        }
        #endregion

        #region PridatKonflikt
        /// <summary>
        /// Vlozi konflikt do tabulky spihkab.
        /// </summary>
        /// <param name="ixbAip">Id AIP</param>
        /// <param name="ixsZup">Id ZUP</param>
        /// <param name="typKonfliktu">Typ konfliktu</param>
        /// <param name="typKontroly">Typ kontroly</param>
        /// <param name="textKonfliktu1">Text konfliktu 1</param>
        /// <param name="textKonfliktu2">Text konfliktu 2</param>
        /// <param name="textKonfliktu3">Text konfliktu 3</param>
        /// <param name="textKonfliktu4">Text konfliktu 4</param>
        /// <param name="poziceChyby">Pozice chyby v dokumentu</param>
        [GTransactionException(29500011, 29550002, typeof(GException))]
        public void PridatKonflikt(GString ixbAip, GString ixsZup, GInt16 typKonfliktu, GInt16 typKontroly, GString textKonfliktu1, GString textKonfliktu2, GString textKonfliktu3, GString textKonfliktu4, GString poziceChyby)
        {
            if (ixbAip == null) throw new GArgumentNullException(29500012);

            GInsertUpdateBuilder insertBuilder = new GInsertUpdateBuilder();
            insertBuilder.Add("ixb_aip", ixbAip);
            insertBuilder.Add("ixs_zup", ixsZup);
            insertBuilder.Add("typ_konf", typKonfliktu);
            insertBuilder.Add("typ_kont", typKontroly);
            insertBuilder.Add("konflikt1", textKonfliktu1);
            insertBuilder.Add("konflikt2", textKonfliktu2);
            insertBuilder.Add("konflikt3", textKonfliktu3);
            insertBuilder.Add("konflikt4", textKonfliktu4);
            insertBuilder.Add("pozice_chyby", poziceChyby);

            this.Database.SQL.Execute("INSERT INTO vas.spihkab " + insertBuilder.Insert + " VALUES " + insertBuilder.Values, insertBuilder.InParams);
        }
        #endregion
    }
}
