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
    public class GWflcpokReader : GAppLogic, IGWflcpokReader, ELDENIAServerGenerator482
    {
        public List<GWflcpokReaderDto> Trans_GetData(params GFilter<FilterWflcpokReader>[] filters)
        {
            var where = VytvorWhere("wflcpok", filters);
            return FillDto<GWflcpokReaderDto>("SELECT wflcpok.priz_opak, wflcpok.priz_opak_txt FROM vas.wflcpok wflcpok WHERE ", where, " ORDER BY wflcpok.priz_opak ASC");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.46.0.0")]
        List<GWflcpokReaderDto> IGWflcpokReader.GetData(GFilter<FilterWflcpokReader>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.46.0.0")]
        public List<GWflcpokReaderDto> GetData(GFilter<FilterWflcpokReader>[] filters, bool newTransaction = false)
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
