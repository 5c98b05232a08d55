using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

namespace Telvovio.Adm.Server
{
	public class GReaderIntcpes : GAppLogic, IGReaderIntcpes, ELDENIAServerGenerator482
	{
		#region GetData

		public List<GIntcpesDto> Trans_GetData(params GFilter<GFilterIntcpes>[] filters)
		{
			List<GIntcpesDto> listResult = new List<GIntcpesDto>();

			GWhereBuilder gw = VytvorWhere<GFilterIntcpes>("intcpes", filters);

			listResult = FillDto<GIntcpesDto>("SELECT intcpes.priz_ess,intcpes.priz_ess_txt " +
			    " FROM vas.intcpes intcpes " +
			    " WHERE ", gw);

			return listResult;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<GIntcpesDto> IGReaderIntcpes.GetData(GFilter<GFilterIntcpes>[] filters)
		{
		    return GetData(filters, true);
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GIntcpesDto> GetData(GFilter<GFilterIntcpes>[] filters, bool newTransaction = false)
		{
		    try
		    {
		        if(newTransaction)
		        {
		            ReinitServerContext(); // Metoda přegeneruje kontext
		        }
		        return Trans_GetData(filters);
		    }
		    catch (GException)
		    {
		        throw;
		    }
		    catch (Exception ex)
		    {
		        throw GetUnexpectedException(ex);
		    }
		    finally 
		    {
		        if(newTransaction)
		        {
		            CondDbDisconnect();
		        }
		    }
		}
		#endregion
	}
}
