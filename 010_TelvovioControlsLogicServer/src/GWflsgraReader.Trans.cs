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
    public class GWflsgraReader : GAppLogic, IGWflsgraReader, ELDENIAServerGenerator482
    {
        public List<GWflsgraReaderDto> Trans_GetData(params GFilter<FilterWflsgraReader>[] filters)
        {
            var where = VytvorWhere("wflsgra", filters);
            return FillDto<GWflsgraReaderDto>("SELECT wflsgra.spis_graf, wflsgra.aktivita, wflsgra.nazev, wflsgra.typ_gra FROM vas.wflsgra wflsgra WHERE ", where, " ORDER BY wflsgra.spis_graf ASC");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.47.0.0")]
        List<GWflsgraReaderDto> IGWflsgraReader.GetData(GFilter<FilterWflsgraReader>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.47.0.0")]
        public List<GWflsgraReaderDto> GetData(GFilter<FilterWflsgraReader>[] filters, bool newTransaction = false)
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
