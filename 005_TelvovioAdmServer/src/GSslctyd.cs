using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Telvovio.Support.Database;
using System;

namespace Telvovio.Adm.Server
{
	public class GSslctyd : GAppLogic, ELDENIAServerGenerator482, IGSslctyd
	{

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		List<GSslctydDto> IGSslctyd.GetData(GFilter<FilterSslctyd>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		public List<GSslctydDto> GetData(GFilter<FilterSslctyd>[] filters, bool newTransaction = false)
		{
			try
			{
				using (var database = GetDbCache("Získání dat číselníku Sslctyd",null,null))
				{
					return _GetData(database.RawDatabase, filters);
				}
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
		}
		public List<GSslctydDto> _GetData(GDatabase database, params GFilter<FilterSslctyd>[] filters)
		{
			var where = VytvorWhere<FilterSslctyd>("sslctyd", filters);
			return FillDto<GSslctydDto>(database, "SELECT typ_den, typ_den_txt, k_v, k_s FROM vas.sslctyd sslctyd WHERE ", where);
		}
	}
}
