/*
 * Reads the rows of vas.wflcupr as GReaderWflcuprDto objects. Every entry point ends in
 * Trans_GetData, which builds the SELECT, fetches it through FillDtoCached under the key "wflcupr"
 * and then narrows the list with ApplyClientFilter, so the filters never reach the SQL. The static
 * helpers and the parameterless GetData pass newTransaction false; only the interface method
 * passes true.
 */
using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server
{
	public class GReaderWflcupr : GAppLogic, IGReaderWflcupr
	{
		public GReaderWflcupr()
		{
		}

		public GReaderWflcupr(GAppLogic parentServer) : base(parentServer)
		{
		}

		#region STATIC methods

		/// <summary>
		/// Creates a new instance on parentServer and passes an empty filter array, so
		/// ApplyClientFilter receives zero filters.
		/// </summary>
		public static List<GReaderWflcuprDto> GetData(GAppLogic parentServer)
		{
			var i = new GReaderWflcupr(parentServer);
			return i.GetData(new GFilter<GReaderFilterWflcupr>[0], false);
		}

		public static List<GReaderWflcuprDto> GetData(GAppLogic parentServer, params GFilter<GReaderFilterWflcupr>[] filters)
		{
			var i = new GReaderWflcupr(parentServer);
			return i.GetData(filters, false);
		}
		#endregion

		List<GReaderWflcuprDto> IGReaderWflcupr.GetData(GFilter<GReaderFilterWflcupr>[] filters)
		{
			return GetData(filters, newTransaction: true);
		}
		public List<GReaderWflcuprDto> GetData()
		{
			return this.GetData(new GFilter<GReaderFilterWflcupr>[0], newTransaction: false);
		}

		/// <summary>
		/// When newTransaction is true, the context is reinitialised before the query and
		/// CondDbDisconnect runs in finally, even if the query throws. When it is false, neither
		/// call is made.
		/// </summary>
		public List<GReaderWflcuprDto> GetData(GFilter<GReaderFilterWflcupr>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				// A GException passes through unchanged; any other exception is replaced by
				// whatever GetUnexpectedException returns.
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		public List<GReaderWflcuprDto> Trans_GetData(params GFilter<GReaderFilterWflcupr>[] filters)
		{
			// If Configuration.PrizMultikult is set and ServerContext.TestMinDbVersion passes for
			// the given arguments, the text column is added through AddRsx together with
			// uroven_prist_rsx; otherwise uroven_prist_txt is a plain column.
			var select = new GSelectBuilder<GReaderWflcuprDto>()
				.Add("wflcupr.uroven_prist").When(Configuration.PrizMultikult && ServerContext.TestMinDbVersion(382, 5, 37, 384, 1, 49),
					s => s.AddRsx("wflcupr.uroven_prist_txt", "wflcupr.uroven_prist_rsx"),
					s => s.Add("wflcupr.uroven_prist_txt")
				)
				.From("vas.wflcupr wflcupr");
			select.OrderBy("wflcupr.uroven_prist_txt");

			var vysledek = FillDtoCached<GReaderWflcuprDto>("wflcupr", select.ToString());
			return ApplyClientFilter(vysledek, filters);
		}
	}
}
