namespace Telvovio.Pap.Server
{
    using System;
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.Pap.Interface;
    
    
    public partial class FinancingTypeLookup : Telvovio.Pap.Server.GPapServer, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Pap.Interface.IGPapXxxctfi, Telvovio.General.ApplicationInterface.IGAppLogic
    {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.1.0.0")]
        System.Collections.Generic.List<Telvovio.Pap.Interface.GXxxctfiDto> Telvovio.Pap.Interface.IGPapXxxctfi.GetData(Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterXxxctfi>[] filters)
        {
            return GetData(filters, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.1.0.0")]
        public System.Collections.Generic.List<Telvovio.Pap.Interface.GXxxctfiDto> GetData(Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterXxxctfi>[] filters, bool newTransaction = false)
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
