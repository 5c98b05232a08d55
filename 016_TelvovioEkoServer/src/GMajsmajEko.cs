using System.Collections.Generic;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Eko.Server {
    public class GMajsmajEko : GAppLogic, IGMajsmajEko, ELDENIAServerGenerator482
    {
        public List<GMajsmajEkoDto> Trans_GetData(params GFilter<FilterMajsmajEko>[] filters)
        {
            var selectBuilder =
                new GSelectBuilder<GMajsmajEkoDto>()
                    .Add("majsmaj.ixs_maj")
                    .Add("majsmaj.lic")
                    .Add("majsmaj.inv_cis")
                    .Add("majsmaj.ser_cis")
                    .Add("majsmaj.evi_cis")
                    .Add("majsmaj.vyr_cis")
                    .Add("majsmaj.rok_vyr")
                    .Add("majsmaj.skp")
                    .Add("majsmaj.nazev_skp")
                    .Add("majsmaj.nazev")
                    .Add("majsmaj.ueab_por")
                    .Add("majsmaj.ueab_opr")
                    .Add("majsmaj.ueab_evi")
                    .Add("majsmaj.ico")
                    .Add("majsmaj.ucs")
                    .Add("majsmaj.nks")
                    .Add("majsmaj.drh_id")
                    .Add("majsmaj.skupina_id")
                    .Add("majsmaj.mj")
                    .Add("majsmaj.tev")
                    .Add("majsmaj.dev")
                    .Add("majsmaj.tka")
                    .Add("majsmaj.mat_akt")
                    .Add("majsmaj.kod_vyr")
                    .Add("majsmaj.mat_cis")
                    .Add("majsmaj.sarze")
                    .Add("majsmaj.zev")
                    .From("vas.majsmaj majsmaj");
            selectBuilder.OrderBy("majsmaj.ixs_maj,majsmaj.inv_cis,majsmaj.ser_cis,majsmaj.evi_cis,majsmaj.vyr_cis,majsmaj.skp,majsmaj.nazev_skp,majsmaj.drh_id,majsmaj.skupina_id,majsmaj.mj,majsmaj.mat_cis,majsmaj.sarze");
            //Vycistici podminky
            if (filters.Length == 0 || filters[0].FilterId != FilterMajsmajEko.NemajItItemsKtereNemajiMaterialAktivaVSapu)
            {
                selectBuilder.Where("majsmaj.nks", OperatorEnum.Equals, EkoParams.Nks);
            }

            selectBuilder.Where(VytvorWhere("majsmaj", filters));

            return selectBuilder.Execute<GMajsmajEkoDto>(Database) as List<GMajsmajEkoDto>;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        System.Collections.Generic.List<GMajsmajEkoDto> IGMajsmajEko.GetData(GFilter<FilterMajsmajEko>[] filters)
        {
            return this.GetData(filters, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public System.Collections.Generic.List<GMajsmajEkoDto> GetData(GFilter<FilterMajsmajEko>[] filters, bool newTransaction = false)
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
            catch (System.Exception error)
            {
                throw this.GetUnexpectedException(error);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
    }
}
