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
    public class GWflcpubReader : GAppLogic, IGWflcpubReader, ELDENIAServerGenerator482
    {
        public List<GWflcpubReaderDto> Trans_GetData(params GFilter<FilterWflcpubReader>[] filters)
        {
            var where = VytvorWhere("wflcpub", filters);
            return FillDto<GWflcpubReaderDto>("SELECT wflcpub.priz_pub, wflcpub.priz_pub_txt FROM vas.wflcpub wflcpub WHERE ", where, " ORDER BY wflcpub.priz_pub ASC");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        List<GWflcpubReaderDto> IGWflcpubReader.GetData(GFilter<FilterWflcpubReader>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        public List<GWflcpubReaderDto> GetData(GFilter<FilterWflcpubReader>[] filters, bool newTransaction = false)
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
