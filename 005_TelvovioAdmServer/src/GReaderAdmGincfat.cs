using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Adm.Server
{
	public class GReaderAdmGincfat : GAppLogic, IGReaderAdmGincfat, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		#region Methods

		private List<GGincfatDto> Trans_GetData(params GFilter<GFilterReaderAdmGincfat>[] filters)
		{
			var where = this.VytvorWhere<GFilterReaderAdmGincfat>("gincfat", filters);

			var selectBuilder =
				  new GSelectBuilder<GGincfatDto>().Add("faze_typ", null, null, true)
					  .Add("faze_typ_txt")
					  .Add("k_v")
					  .Add("k_s")
					  .From("vas.gincfat gincfat")
					  .OrderBy("gincfat.faze_typ_txt");

			var list = this.FillDtoCached<GGincfatDto>("gincfat", selectBuilder.ToString(), int.MaxValue);

			return this.ApplyClientFilter(list, filters);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<GGincfatDto> IGReaderAdmGincfat.GetData(GFilter<GFilterReaderAdmGincfat>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GGincfatDto> GetData(GFilter<GFilterReaderAdmGincfat>[] filters, bool newTransaction = false)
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

		#endregion Methods
	}
}
