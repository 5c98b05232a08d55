using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
//using Telvovio.Gin.Interface.Objects; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Spi.Interface;
using static Telvovio.Spi.Interface.GSpiszupDataSet;

namespace Telvovio.Spi.Server
{
    public partial class GPrepocetRokuSkartaceLists : GSpiServerBase, IGPrepocetRokuSkartaceLists, IGAppLogic, IGObject, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        [GTransactionException(23400567, 23420063, typeof(GException))]
        private SeznamDataTable Trans_SeznamBaliku(params GFilter<FilSpiszup>[] filters)
        {

            var data = new GSpiszupDataSet { EnforceConstraints = true };
            var wb = new GWhereBuilder();

            var filtersSpiszup = filters.Find(FilSpiszup.FILTER_spiszup_id);

            if (filtersSpiszup == null || filtersSpiszup.IsEmpty)
            {
                wb.Add("stav_sul", OperatorEnum.Different, new GInt16(900));
            }

            var select = GetSelectBaliku(ref wb, true, true) + " FROM vas.spiszup spiszup";

            if (filters != null)
                wb = VytvorWhere("spiszup", filters);

            if (!filters.Contains(FilSpiszup.FILTER_nabidka_skartace))
                wb.Add("ixs_spi_akt", OperatorEnum.Equals, AktualniSpisovna);

            select += " WHERE " + wb.WhereQM;
            select += " ORDER BY spiszup.ixs_zmp_od ASC, spiszup.rok_skartace ASC ";

            FillDataTable(
                data.Seznam, select, wb.WhereValues);

            foreach (SeznamRow seznamRow in data.Seznam.Rows)
            {
                seznamRow.rozsah_add = (GString)(seznamRow.rok_od.ToString().Trim() + " - " + seznamRow.rok_do.ToString().Trim());
                seznamRow.ukladaci_znacka = (GString)(seznamRow.spis_pl.ToString().Trim() + ", " + seznamRow.spis_znak.ToString().Trim() + " + " + seznamRow.skar_znak.ToString().Trim() + seznamRow.skar_lhuta.ToString().Trim());
            }

            AddSloupceSpiszup(ref data);

            return data.Seznam;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400567, 23420063, typeof(GException))]
        SeznamDataTable IGPrepocetRokuSkartaceLists.SeznamBaliku(GFilter<FilSpiszup>[] filters)
        {
            return SeznamBaliku(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400567, 23420063, typeof(GException))]
        public SeznamDataTable SeznamBaliku(GFilter<FilSpiszup>[] filters,
            bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_SeznamBaliku(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new GException(23400567, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
    }
}
