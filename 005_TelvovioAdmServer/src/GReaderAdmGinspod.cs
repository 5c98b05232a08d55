using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Server
{
	public class GReaderAdmGinspod : GAppLogic, IGReaderAdmGinspod, IGAppLogic, IGObject, ELDENIAServerGenerator482
		{
			#region Metody

		private List<GGinspodDto>  Trans_GetData(params GFilter<GFilterReaderAdmGinspod>[] filters)
			{
				List<GGinspodDto> result;

				result = new List<GGinspodDto>();
				GWhereBuilder whereBuilder = this.VytvorWhere<GFilterReaderAdmGinspod>("ginspod", filters);

				result =
					this.FillDto<GGinspodDto>(
						new GSelectBuilder().Distinct()
							  .Add("ginspod.ixs_su")
							  .Add("ginspod.aktivita")
							  .Add("ginspod.poznamka")
							  .Add("ginspod.zkratka")
							  .Add("ginspod.nazev")
							  .Add("ginspod.ico")
							  .Add("ginspod.lic_adr")
							  .Add("ginspod.ofic_nazev")
							  .Add("ginspod.cs_nazev")
							  .From("vas.ginspod ginspod")
							  .Where(whereBuilder)
							  .OrderBy("nazev")
						  ).ToList();

				return result;
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<GGinspodDto> IGReaderAdmGinspod.GetData(GFilter<GFilterReaderAdmGinspod>[] filters)
			{
				return GetData(filters, true);
			}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GGinspodDto> GetData(GFilter<GFilterReaderAdmGinspod>[] filters, bool newTransaction = false)
			{
				try
				{
					if (newTransaction)
					{
						base.ReinitServerContext();
					}
					return Trans_GetData(filters);
				}
				catch (GException)
				{
					throw;
				}
				catch (Exception e)
				{
					throw base.GetUnexpectedException(e);
				}
				finally
				{
					if (newTransaction)
					{
						CondDbDisconnect();
					}
				}
			}
			#endregion Metody		

		}
}
