using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    	public class GSslsump : GWflServerBase, IGSslsump, ELDENIAServerGenerator482
	{
        #region SQL_DB_TRANS[GetUmisteniTxt]
		[GTransactionExceptionAttribute(23900072, 23920002, typeof(GException))]
		private GString Trans_GetUmisteniTxt(GString _umisteni)
		{
            #region Pøípadná kontrola parametrù
			//kontrola vstupních parametrù
			if(_umisteni.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23900071);
			}
            #endregion

            string selText = "SELECT umisteni_txt " +
                " FROM vas.sslsump " + " WHERE umisteni = ? ";

            GString umisteni_txt = new GString(50, true);

            Database.SQL.SelectImmediate(selText,
                new IGDbType[] { _umisteni },
                new IGDbType[] { umisteni_txt });

            return (umisteni_txt);
		}
		#endregion

		#region TRANS_GetUmisteniTxt server code generator 23900072
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
		[GTransactionExceptionAttribute(23900072, 23920002, typeof(GException))]
		GString IGSslsump.GetUmisteniTxt(GString _umisteni)
		{
			return (GetUmisteniTxt(_umisteni, true));
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
		[GTransactionExceptionAttribute(23900072, 23920002, typeof(GException))]
		public GString GetUmisteniTxt(GString _umisteni, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				return (Trans_GetUmisteniTxt(_umisteni));
			}
			catch(GException) 
            {
                throw;
            }
			catch(Exception exc)
			{
                throw new GException(23900072, 23920002, exc);
			}
			finally	
			{
				if (newTransaction) CondDbDisconnect();
			}
		}
		#endregion
	}
}
