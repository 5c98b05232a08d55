using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Server
{	
	/// <summary>
	/// Gincsve reader
	/// </summary>
	public class GReaderGincsve: GAppLogic, IGReaderGincsve, ELDENIAServerGenerator482
	{			
		/// <summary>
		/// Reader data
		/// </summary>
		/// <param name="filters"></param>
		public List<GGincsveDto> Trans_GetData(params GFilter<GFilterGincsve>[] filters)
		{
			GWhereBuilder whereBuilder;
			
			whereBuilder = VytvorWhere<GFilterGincsve>("gincsve", filters);
			
			//
			// Main reader
			//
			return FillDto<GGincsveDto>("SELECT gincsve.svetadil, gincsve.svetadil_txt FROM vas.gincsve gincsve WHERE ", whereBuilder);
		}
		
		#region >>> GENERATED
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<GGincsveDto> IGReaderGincsve.GetData(GFilter<GFilterGincsve>[] filters)
		{
			return GetData(filters, true);
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GGincsveDto> GetData(GFilter<GFilterGincsve>[] filters, bool newTransaction = false)
		{		
			try
			{
				if (newTransaction)
					ReinitServerContext();

				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}		
		}
		#endregion
	}
}
