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
    public class GWflctsrReader : GAppLogic, IGWflctsrReader, ELDENIAServerGenerator482
    {
        public List<GWflctsrReaderDto> Trans_GetData(params GFilter<FilterWflctsrReader>[] filters)
        {
            var where = VytvorWhere("wflctsr", filters);
            return FillDto<GWflctsrReaderDto>("SELECT wflctsr.typ_srv, wflctsr.typ_srv_txt FROM vas.wflctsr wflctsr WHERE ", where, " ORDER BY wflctsr.typ_srv ASC");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        List<GWflctsrReaderDto> IGWflctsrReader.GetData(GFilter<FilterWflctsrReader>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        public List<GWflctsrReaderDto> GetData(GFilter<FilterWflctsrReader>[] filters, bool newTransaction = false)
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
