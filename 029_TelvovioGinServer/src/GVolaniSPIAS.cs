using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Support.Database;
//using Telvovio.Support.AdtIns;
using Telvovio.Gin.Interface;


namespace Telvovio.Gin.Server
{
	public partial class GVolaniSPIAS
		: GAppLogic
		, IGVolaniSPIAS
	{
		#region Generated Methods History

//@@#GenMethodImpl(Commit, ExecuteStoredProcedure, Duplicitni())

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		void IGVolaniSPIAS.ExecuteStoredProcedure(GString procedureName, List<IGDbType> vstupniParametry, List<IGDbType> vystupniParametry)
		{
			ExecuteStoredProcedure(procedureName, vstupniParametry, vystupniParametry, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.4.0.0")]
		public void ExecuteStoredProcedure(GString procedureName, List<IGDbType> vstupniParametry, List<IGDbType> vystupniParametry, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				Trans_Commit_ExecuteStoredProcedure(procedureName, vstupniParametry, vystupniParametry);
				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();

				throw;
			}
			catch (Exception exc)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(exc);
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
