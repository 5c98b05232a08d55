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
    public class GWflcpudReader : GAppLogic, IGWflcpudReader, ELDENIAServerGenerator482
    {
        public List<GWflcpudReaderDto> Trans_GetData(params GFilter<FilterWflcpudReader>[] filters)
        {
            var where = VytvorWhere("wflcpud", filters);
            return FillDto<GWflcpudReaderDto>("SELECT wflcpud.priz_ud, wflcpud.priz_ud_txt FROM vas.wflcpud wflcpud WHERE ", where, " ORDER BY wflcpud.priz_ud ASC");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        List<GWflcpudReaderDto> IGWflcpudReader.GetData(GFilter<FilterWflcpudReader>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        public List<GWflcpudReaderDto> GetData(GFilter<FilterWflcpudReader>[] filters, bool newTransaction = false)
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
