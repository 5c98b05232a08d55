using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Logging; // namespace declared by no part
//using Telvovio.General.Security; // namespace declared by no part
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Telvovio.Adm.Server
{
    public class 
GTransakcniProtokol : GAppLogic, IGTransakcniProtokol, ELDENIAServerGenerator482
    {

    #region IGTransakcniProtokol Members
        [GTransactionException(21300612, 23900002, typeof(GException))]
        public GString 
Trans_Commit_Make()
		{
		    GGinsevn ginsevn = new GGinsevn();
		    ginsevn.DbMake();

            return new GString("OK");
		}


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(21300612, 23900002, typeof(GException))]
        GString IGTransakcniProtokol.Make() => Make(true);

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(21300612, 23900002, typeof(GException))]
        public GString 
Make(bool newTransaction = false)
		{
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GString result = Trans_Commit_Make();

                if (newTransaction)
                    Commit();

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();

                throw new GException(21300612, 23900002, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }

		}

    #endregion
    }

}
