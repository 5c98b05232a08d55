using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.General.GeneratedBy;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using Telvovio.Gin.Server;
//using Database = Telvovio.Support.Database.Database;

namespace Telvovio.Wfl.Server
{
    public partial class GWflSignConfig : ELDENIAServerGenerator482, IGWflSignConfig
    {
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGWflSignConfig.InitConfig()
        {
            InitConfig(true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void InitConfig(bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                Trans_InitConfig();
            }
            catch (GException) { throw; }
            catch (Exception e) { throw GetUnexpectedException(e); }
            finally { if (newTransaction) CondDbDisconnect(); }
        }
    }
}
