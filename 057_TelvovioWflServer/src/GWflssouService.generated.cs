using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Remoting.Contexts;
using System.ServiceModel;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public partial class GWflssouService : GAppLogicService<Telvovio.Wfl.Interface.GWflssouDto, Telvovio.Wfl.Interface.FilterWflssou>, Telvovio.Wfl.Interface.IGWflssouService, Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject
    {
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        [GTransactionExceptionAttribute(23900665, 23920002, typeof(GException))]
        Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Wfl.Interface.GWflssouDto> Telvovio.Wfl.Interface.IGWflssouService.Read(Telvovio.General.ApplicationInterface.GServiceReadRequest<Telvovio.Wfl.Interface.GWflssouReadListRequestDto> rq)
        {
            return this.Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        [GTransactionExceptionAttribute(23900665, 23920002, typeof(GException))]
        public Telvovio.General.ApplicationInterface.GServiceReadResponse<Telvovio.Wfl.Interface.GWflssouDto> Read(Telvovio.General.ApplicationInterface.GServiceReadRequest<Telvovio.Wfl.Interface.GWflssouReadListRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                return this.Trans_Read(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GException(23900665, 23920002, e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        [GTransactionExceptionAttribute(23900663, 23920002, typeof(GException))]
        Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Wfl.Interface.GWflssouDto> Telvovio.Wfl.Interface.IGWflssouService.ListWflssou(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Wfl.Interface.FilterWflssou> rq)
        {
            return this.ListWflssou(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        [GTransactionExceptionAttribute(23900663, 23920002, typeof(GException))]
        public Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Wfl.Interface.GWflssouDto> ListWflssou(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Wfl.Interface.FilterWflssou> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                return this.Trans_ListWflssou(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GException(23900663, 23920002, e);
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
