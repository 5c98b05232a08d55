using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public class GMajcdrm : GAppLogic, IGMajcdrm, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		public GMajcdrmDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterMajcdrm>[] filters)
		{
			if(filters == null)
				throw new GArgumentNullException(23400360/*Neočekávaný chybějící argument*/);
			GMajcdrmDataSet.SeznamDataTable data = new GMajcdrmDataSet.SeznamDataTable();
			GWhereBuilder where = VytvorWhere(filters);
			FillDataTable(data, "SELECT drh_id,skupina_id,(SELECT skupina_zkr FROM vas.majcskm majcskm WHERE majcdrm.skupina_id=majcskm.skupina_id) skupina_zkr,drh_txt,drh_zkr,mode_odp,(SELECT mode_odp_txt FROM vas.majcrod majcrod WHERE majcdrm.mode_odp=majcrod.mode_odp) mode_odp_txt,distribuce,aktivita,dat_zmena,zmenu_prov,typ_rp,(SELECT typ_rp_txt FROM vas.majctrp majctrp WHERE majctrp.typ_rp=majcdrm.typ_rp) typ_rp_txt,in_soubor FROM vas.majcdrm majcdrm WHERE ",
				where, " ORDER BY k_v,drh_zkr"
			);

			return data;
		}
		#region IGMajcdrm Members

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		GMajcdrmDataSet.SeznamDataTable IGMajcdrm.GetData(GFilter<FilterMajcdrm>[] filters)
		{
			return GetData(filters, true);
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GMajcdrmDataSet.SeznamDataTable GetData(GFilter<FilterMajcdrm>[] filters, bool newTransaction = false)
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
