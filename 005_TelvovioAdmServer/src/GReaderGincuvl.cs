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
	/// Gincuvl reader
	/// </summary>
	public class GReaderGincuvl: GAppLogic, IGReaderGincuvl, ELDENIAServerGenerator482
	{			
		/// <summary>
		/// Reader data
		/// </summary>
		/// <param name="filters"></param>
		public List<GReaderGincuvlDto> Trans_GetData(params GFilter<GFilterReaderGincuvl>[] filters)
		{
			GWhereBuilder whereBuilder;
			
			whereBuilder = VytvorWhere<GFilterReaderGincuvl>("gincuvl", filters);
			
			//
			// Main reader
			//
			return FillDto<GReaderGincuvlDto>("SELECT uroven_vla, uroven_vla_txt FROM vas.gincuvl WHERE ", whereBuilder);
		}
		
		#region >>> GENERATED
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<GReaderGincuvlDto> IGReaderGincuvl.GetData(GFilter<GFilterReaderGincuvl>[] filters)
		{
			return GetData(filters, true);
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GReaderGincuvlDto> GetData(GFilter<GFilterReaderGincuvl>[] filters, bool newTransaction = false)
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
