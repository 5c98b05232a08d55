namespace Telvovio.ControlsLogic.Server
{
    using System;
    using System.CodeDom.Compiler;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.ControlsLogic.Interface;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
    public partial class GGinsfun : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.ControlsLogic.Interface.IGGinsfun
    {

        Telvovio.ControlsLogic.Interface.GGinsfunDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGGinsfun.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinsfun>[] filters)
        {
            return this.GetData(filters, true);
        }

        public Telvovio.ControlsLogic.Interface.GGinsfunDataSet.SeznamDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinsfun>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_GetData(filters);
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (System.Exception exc)
            {
                throw this.GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        Telvovio.ControlsLogic.Interface.GGinsfunDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGGinsfun.GetDataZmp(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinsfun>[] filters)
        {
            return this.GetDataZmp(filters, true);
        }

        public Telvovio.ControlsLogic.Interface.GGinsfunDataSet.SeznamDataTable GetDataZmp(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinsfun>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_GetDataZmp(filters);
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (System.Exception exc)
            {
                throw this.GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        Telvovio.ControlsLogic.Interface.GGinsfunDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGGinsfun.GetData(Telvovio.General.GOrderBy<Telvovio.ControlsLogic.Interface.OrderGinsfun>[] orderBy, Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinsfun>[] filters)
        {
            return this.GetData(orderBy, filters, true);
        }

        public Telvovio.ControlsLogic.Interface.GGinsfunDataSet.SeznamDataTable GetData(Telvovio.General.GOrderBy<Telvovio.ControlsLogic.Interface.OrderGinsfun>[] orderBy, Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinsfun>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_GetData(orderBy, filters);
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (System.Exception exc)
            {
                throw this.GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        public Telvovio.ControlsLogic.Interface.GGinsfunDataSet.SeznamDataTable GetDataZmp(Telvovio.General.GOrderBy<Telvovio.ControlsLogic.Interface.OrderGinsfun>[] orderBy, Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinsfun>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_GetDataZmp(orderBy, filters);
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (System.Exception exc)
            {
                throw this.GetUnexpectedException(exc);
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
