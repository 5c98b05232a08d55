using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public class GMajcskm : GAppLogic, IGMajcskm, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		public GMajcskmDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterMajcskm>[] filters)
		{
			if(filters == null)
				throw new GArgumentNullException(23400361/*Neočekávaný chybějící argument*/);
			GMajcskmDataSet.SeznamDataTable data = new GMajcskmDataSet.SeznamDataTable();
			GWhereBuilder where = VytvorWhere(filters);
			FillDataTable(data, "SELECT skupina_id,skupina_txt,skupina_zkr,majcskm.mode_odp,(SELECT mode_odp_txt FROM vas.majcrod majcrod WHERE majcskm.mode_odp=majcrod.mode_odp) mode_odp_txt,majcskm.skupina_typ,(SELECT skupina_typ_zkr FROM vas.majctsk majctsk WHERE majctsk.skupina_typ=majcskm.skupina_typ) skupina_typ_zkr,distribuce,s_unique,aktivita,dat_zmena,zmenu_prov,c_min_dp,typ_dm FROM vas.majcskm majcskm WHERE ",
				where, " ORDER BY k_v,skupina_zkr"
			);

			return data;
		}
		#region IGMajcskm Members

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		GMajcskmDataSet.SeznamDataTable IGMajcskm.GetData(GFilter<FilterMajcskm>[] filters)
		{
			return GetData(filters, true);
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GMajcskmDataSet.SeznamDataTable GetData(GFilter<FilterMajcskm>[] filters, bool newTransaction = false)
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
