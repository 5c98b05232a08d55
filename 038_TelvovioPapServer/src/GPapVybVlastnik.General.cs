namespace Telvovio.Pap.Server
{
    using System;
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Pap.Interface;
    
    
    public partial class GPapVybVlastnik : Telvovio.Pap.Server.GPapServer, Telvovio.Pap.Interface.IGPapVybVlastnik, Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        System.Collections.Generic.List<Telvovio.Pap.Interface.GGinsfunDto> Telvovio.Pap.Interface.IGPapVybVlastnik.GetData(Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterVlastnik>[] filters)
        {
            return GetData(filters, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        public System.Collections.Generic.List<Telvovio.Pap.Interface.GGinsfunDto> GetData(Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterVlastnik>[] filters, bool newTransaction = false)
        {
            try
            {
                // zalozim novou transakci, pokud to chce volajici
                if (newTransaction)
                    this.ReinitServerContext();

                return this.Trans_GetData(filters);
            }
            catch (GException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                // uzavru transakci, pokud jsem ji zakladal
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
    }
}
