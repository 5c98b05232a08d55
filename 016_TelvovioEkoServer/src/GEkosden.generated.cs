namespace Telvovio.Eko.Server {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Eko.Interface;


    public partial class GEkosden : GAppLogic, IGEkosden, ELDENIAServerGenerator482 {
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceListResponse<GEkosdenDto> IGEkosden.List(GServiceListRequest<FilterEkosden> rq) {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceListResponse<GEkosdenDto> List(GServiceListRequest<FilterEkosden> rq, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                return Trans_List(rq);
            } catch (GException) {
                throw;
            } catch (Exception e) {
                throw GetUnexpectedException(e);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        IList<GEkosdenDto> IGEkosden.GetData(GFilter<FilterEkosden>[] filters) {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public IList<GEkosdenDto> GetData(GFilter<FilterEkosden>[] filters, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
            } catch (GException) {
                throw;
            } catch (Exception e) {
                throw GetUnexpectedException(e);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }
    }
}
