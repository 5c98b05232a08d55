using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Handles; // namespace declared by no part
//using Telvovio.General.Pdf; // namespace declared by no part
//using Telvovio.General.ReportXml; // namespace declared by no part
//using Telvovio.General.ReportXml.Handlers; // namespace declared by no part
//using Telvovio.General.Zud; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;

using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
//using Telvovio.Support.DataMessage.MessageSteering; // namespace declared by no part

using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	public class GWflsksl : GAppLogic, IGWflsksl
	{
		#region Trans metody

		public IList<GWflskslDto> Trans_GetData(params GFilter<FilterGWflsksl>[] filters)
		{
			GWhereBuilder whereBuilder = VytvorWhere<FilterGWflsksl>("wflsksl", filters);

			return FillDto<GWflskslDto>("SELECT wflsksl.komb_sluzeb, wflsksl.komb_sluzeb_txt, wflsksl.zkratka, wflsksl.nazev, wflsksl.aktivita, wflsksl.dat_zmena, wflsksl.zmenu_prov, wflsksl.filtr_format FROM vas.wflsksl wflsksl WHERE ", whereBuilder);
		}

		[GeneratedCode("ELDENIAServerGenerator482", "482.16.0.0")]
		IList<GWflskslDto> IGWflsksl.GetData(params GFilter<FilterGWflsksl>[] filters)
		{
			return GetData(filters, true);
		}

		[GeneratedCode("ELDENIAServerGenerator482", "482.16.0.0")]
		public IList<GWflskslDto> GetData(GFilter<FilterGWflsksl>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) this.ReinitServerContext();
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
				if (newTransaction) CondDbDisconnect();
			};
		}

		#endregion //Trans metody
	}
}
