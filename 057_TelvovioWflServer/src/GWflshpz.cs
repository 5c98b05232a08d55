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

using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
//using Telvovio.Support.DataMessage.MessageSteering; // namespace declared by no part

using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	public class GWflshpz : GAppLogic, IGWflshpz
	{
		#region Trans metody

		public IList<GWflshpzDto> Trans_GetData(params GFilter<FilterGWflshpz>[] filters)
		{
			GWhereBuilder whereBuilder = VytvorWhere<FilterGWflshpz>("wflshpz", filters);

			return FillDto<GWflshpzDto>("SELECT wflshpz.ixs_hpz, wflshpz.nazev, wflshpz.popis, wflshpz.kod_stand_zak, wflshpz.kod_dopln_slu, wflshpz.k_s, wflshpz.aktivita, wflshpz.dat_zmena, wflshpz.zmenu_prov FROM vas.wflshpz wflshpz WHERE ", whereBuilder);
		}

		[GeneratedCode("ELDENIAServerGenerator482", "482.16.0.0")]
		IList<GWflshpzDto> IGWflshpz.GetData(params GFilter<FilterGWflshpz>[] filters)
		{
			return GetData(filters, true);
		}

		[GeneratedCode("ELDENIAServerGenerator482", "482.16.0.0")]
		public IList<GWflshpzDto> GetData(GFilter<FilterGWflshpz>[] filters, bool newTransaction = false)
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
