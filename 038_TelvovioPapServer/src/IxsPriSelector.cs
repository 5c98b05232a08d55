/*
 * Returns the case list from GPapVyberPripadService, minus every entry whose ixs_pri equals the
 * ixs_pri filter. Trans_GetData reads only that one filter and ignores other filter ids. The
 * service request is built empty, so none of the filters reach the service. GetData adds the usual
 * context and exception handling.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
/// <summary>
/// Výběr,enum: FilVyberPripad
/// </summary>
	public class IxsPriSelector : /*gengen1*/GPapServer, IGPapVybIxsPri, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482/*gengen1*/ 
	{

		public List<GVyberPripadDto> Trans_GetData(params GFilter<FilVyberPripad>[]/*mgroup=enum*/ filters)
		{
			GString a_ixs_pri = new GString(""); //attributes

			foreach (GFilter<FilVyberPripad> filter in filters)/*mgroup=enum*//*mgroup=sgroup*/
			{
				GWhere where = new GWhere(filter);
				FilVyberPripad filterId = filter.FilterId;
				switch (filterId)/*mgroup=enum*/
				{
					case (FilVyberPripad.ixs_pri):
						// A later ixs_pri filter overrides an earlier one; with none, the value
						// stays empty.
						a_ixs_pri = GString.Parse(filter.Value.ToString());
						break;
				}
			}

			var inputs = new GServiceListRequest<FilVyberPripad>();
			var outputs = new GPapVyberPripadService().List(inputs);

			List<GVyberPripadDto> dlist = new List<GVyberPripadDto>();
			// data is the same list object as outputs.Data, so removing from it changes the list
			// that is returned.
			List<GVyberPripadDto> data = (List<GVyberPripadDto>)outputs.Data;

			// Matches are collected first and removed in a second loop, because a List cannot be
			// changed while foreach enumerates it.
			foreach (GVyberPripadDto item in data)
			{
				if (item.ixs_pri == a_ixs_pri)
				{
					dlist.Add(item);
				}
			}

			foreach (GVyberPripadDto item in dlist)
			{
				data.Remove(item);
			}

			return (List<GVyberPripadDto>)outputs.Data;
		}
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]List<GVyberPripadDto> IGPapVybIxsPri.GetData(GFilter<FilVyberPripad>[] filters) => GetData(filters, true);

		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]public List<GVyberPripadDto> GetData(GFilter<FilVyberPripad>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception _e___)
			{
				throw GetUnexpectedException(_e___);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}
	}
}
