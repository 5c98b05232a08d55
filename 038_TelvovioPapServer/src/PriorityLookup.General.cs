namespace Telvovio.Pap.Server
{
    using System;
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.Pap.Interface;
    
    
    public partial class PriorityLookup : Telvovio.Pap.Server.GPapServer, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Pap.Interface.IGPapXxxcpri, Telvovio.General.ApplicationInterface.IGAppLogic
    {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.1.0.0")]
        System.Collections.Generic.List<Telvovio.Pap.Interface.GXxxcpriDto> Telvovio.Pap.Interface.IGPapXxxcpri.GetData(Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterXxxcpri>[] filters)
        {
            return GetData(filters, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.1.0.0")]
        public System.Collections.Generic.List<Telvovio.Pap.Interface.GXxxcpriDto> GetData(Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterXxxcpri>[] filters, bool newTransaction = false)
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
