using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
    public class GWflcspuReader : GAppLogic, IGWflcspuReader, ELDENIAServerGenerator482
    {
        public List<GWflcspuReaderDto> Trans_GetData(params GFilter<FilterWflcspuReader>[] filters)
        {
            var where = VytvorWhere("wflcspu", filters);
            return FillDto<GWflcspuReaderDto>("SELECT wflcspu.sch_pov, wflcspu.sch_pov_txt FROM vas.wflcspu wflcspu WHERE ", where, " ORDER BY wflcspu.sch_pov ASC");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.45.0.0")]
        List<GWflcspuReaderDto> IGWflcspuReader.GetData(GFilter<FilterWflcspuReader>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.45.0.0")]
        public List<GWflcspuReaderDto> GetData(GFilter<FilterWflcspuReader>[] filters, bool newTransaction = false)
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
