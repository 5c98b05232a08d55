using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
#pragma warning disable 1591

namespace Telvovio.Adm.Server
{
		// GENERATED SOURCE CODE

	public class GReaderGincprf : GAppLogic, IGReaderGincprf
	{
		#region Konstruktory	
		
		public GReaderGincprf()
			: base()
		{
		}
		
		public GReaderGincprf(GAppLogic parentServer)
			: base(parentServer)
		{
		}
		
		/// <summary>
		/// Startuje reader
		/// </summary>
		public static List<GReaderGincprfDto> GetData(GAppLogic parentServer)
		{
			GReaderGincprf server = new GReaderGincprf(parentServer);
			return server.GetData(new GFilter<GReaderFilterGincprf>[0]);
		}
		
		public static List<GReaderGincprfDto> GetData(GAppLogic parentServer, params GFilter<GReaderFilterGincprf>[] filters)
		{
			GReaderGincprf server = new GReaderGincprf(parentServer);
			return server.GetData(filters);
		}
		
		/// <summary>
		/// Nevyžaduje filtry.
		/// </summary>
		public List<GReaderGincprfDto> GetData()
		{
			return this.GetData(new GFilter<GReaderFilterGincprf>[0]);
		}
		
		public List<GReaderGincprfDto> Trans_GetData(params GFilter<GReaderFilterGincprf>[]   filters)
		{
			GSelectBuilder sb =
				new GSelectBuilder<GReaderGincprfDto>()
				.Add("gincprf.pri_fun", (string)null)
				.AddRsx("gincprf.pri_fun_txt", "gincprf.pri_fun_rsx", null, null)
				.Add("gincprf.pri_fun_rsx", null, null, false)
				.From("vas.gincprf gincprf");
				

				
				sb.OrderBy("gincprf.pri_fun_txt");

				List<GReaderGincprfDto> list = FillDtoCached<GReaderGincprfDto>("gincprf", sb.ToString(), Int32.MaxValue, null);

				return ApplyClientFilter<GReaderFilterGincprf, GReaderGincprfDto>(list,filters);
		}
		#endregion // Konstruktory
		#region IGReaderGincprf
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		List<GReaderGincprfDto> IGReaderGincprf.GetData(GFilter<GReaderFilterGincprf>[] filters)
		{
			return this.GetData(filters, true);
		}

		/// <summary>
		/// Startuje reader
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		public List<GReaderGincprfDto> GetData(GFilter<GReaderFilterGincprf>[]   filters, bool newTransaction = false)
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
			catch (Exception  ex)
			{
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion // IGReaderGincprf
	}

}

//========================
// GReaderGincprf.cs
//========================
