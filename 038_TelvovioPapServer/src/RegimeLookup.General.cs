namespace Telvovio.Pap.Server
{
    using System;
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.Pap.Interface;
    
    
    public partial class RegimeLookup : Telvovio.Pap.Server.GPapServer, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Pap.Interface.IGPapXxxcrez, Telvovio.General.ApplicationInterface.IGAppLogic
    {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.1.0.0")]
        System.Collections.Generic.List<Telvovio.Pap.Interface.GXxxcrezDto> Telvovio.Pap.Interface.IGPapXxxcrez.GetData(Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterXxxcrez>[] filters)
        {
            return GetData(filters, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.1.0.0")]
        public System.Collections.Generic.List<Telvovio.Pap.Interface.GXxxcrezDto> GetData(Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterXxxcrez>[] filters, bool newTransaction = false)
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
