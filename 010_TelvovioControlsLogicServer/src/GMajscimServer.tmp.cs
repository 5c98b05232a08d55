using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public class GMajscim : GAppLogic, IGMajscim, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		public GMajscimDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterMajscim>[] filters)
		{
			if(filters == null)
				throw new GArgumentNullException(23400351/*Neočekávaný chybějící argument*/);
			GMajscimDataSet.SeznamDataTable data = new GMajscimDataSet.SeznamDataTable();
			GWhereBuilder where = VytvorWhere(filters);
			FillDataTable(data, "SELECT mat_cis,skp,nazev,aktivita,distribuce,pmj_min,pmj_max,dan_typ,dat_zmena,zmenu_prov,majscim.typ_rp,(SELECT typ_rp_txt FROM vas.majctrp majctrp WHERE majctrp.typ_rp=majscim.typ_rp) typ_rp_txt,mj FROM vas.majscim majscim WHERE ",
				where, " ORDER BY mat_cis"
			);

			return data;
		}
		#region IGMajscim Members

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		GMajscimDataSet.SeznamDataTable IGMajscim.GetData(GFilter<FilterMajscim>[] filters)
		{
			return GetData(filters, true);
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GMajscimDataSet.SeznamDataTable GetData(GFilter<FilterMajscim>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		#endregion
	}
}
