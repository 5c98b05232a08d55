using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
    public class GWflsfsk : GAppLogic, IGWflsfsk, ELDENIAServerGenerator482
    {
        public GWflsfskDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflsfsk>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual GWflsfskDataSet.SeznamDataTable GetDataCached()
        {
            var out_data = new GWflsfskDataSet.SeznamDataTable();
            FillDataTable(out_data, "SELECT ixs_fsk, " +
                    "eform_id, " +
                    "eformversion, " +
                    "nazev, " +
                    "typ_zarazeni, " +
                    "ixb_xslt_default, " +
                    "ixb_xslt_ro, " +
                    "ixb_xml_edoc, " +
                    "ixb_xslt_html, " +
                    "ixb_xsl_fo, " +
                    "ixb_posp, " +
                    "aktivita, " +
                    "dat_zmena, " +
                    "zmenu_prov, " +
                    "ixb_xml_dct, " +
                    "ixb_xml_nat, " +
                    "ixb_xsd_nat, " +
                    "ixb_xml_mtd, " +
                    "ixb_html_form, " +
                    "ixb_xslt_sb, " +
                    "ixb_xsd_edoc, " +
                    "ixb_xslt_nat_edoc, " +
                    "ixb_xslt_edoc_nat, " +
                    "ixb_xml_map, " +
                    "ixb_xml_edd " +
                    "FROM vas.wflsfsk ", new GWhereBuilder());
            return out_data;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GWflsfskDataSet.SeznamDataTable IGWflsfsk.GetData(GFilter<FilterWflsfsk>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GWflsfskDataSet.SeznamDataTable GetData(GFilter<FilterWflsfsk>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
    }
}
