namespace Telvovio.Wfl.Server
{
    public partial class GDashboardService : General.ApplicationServer.GAppLogicService<Interface.GDashboardDto, Interface.GDashboardFilter>, General.GeneratedBy.ELDENIAServerGenerator482, Interface.IGDashboard
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        General.ApplicationInterface.GServiceReadResponse<Interface.GDashboardDto> Interface.IGDashboard.GetLastDatLogin()
        {
            return this.GetLastDatLogin(true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        public General.ApplicationInterface.GServiceReadResponse<Interface.GDashboardDto> GetLastDatLogin(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                return this.Trans_GetLastDatLogin();
            }
            catch (General.GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw this.GetUnexpectedException(ex);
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
