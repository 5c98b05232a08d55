using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
#pragma warning disable 1591

namespace Telvovio.Adm.Server
{
		// GENERATED SOURCE CODE

	public class GReaderGincpri : GAppLogic, IGReaderGincpri
	{
		#region Konstruktory	
		
		public GReaderGincpri()
			: base()
		{
		}
		
		public GReaderGincpri(GAppLogic parentServer)
			: base(parentServer)
		{
		}
		
		/// <summary>
		/// Startuje reader
		/// </summary>
		public static List<GReaderGincpriDto> GetData(GAppLogic parentServer)
		{
			GReaderGincpri server = new GReaderGincpri(parentServer);
			return server.GetData(new GFilter<GReaderFilterGincpri>[0]);
		}
		
		public static List<GReaderGincpriDto> GetData(GAppLogic parentServer, params GFilter<GReaderFilterGincpri>[] filters)
		{
			GReaderGincpri server = new GReaderGincpri(parentServer);
			return server.GetData(filters);
		}
		
		/// <summary>
		/// Nevyžaduje filtry.
		/// </summary>
		public List<GReaderGincpriDto> GetData()
		{
			return this.GetData(new GFilter<GReaderFilterGincpri>[0]);
		}
		
		public List<GReaderGincpriDto> Trans_GetData(params GFilter<GReaderFilterGincpri>[]   filters)
		{
			GSelectBuilder sb =
				new GSelectBuilder<GReaderGincpriDto>()
				.Add("gincpri.priorita_max", (string)null)
				.AddRsx("gincpri.priorita_max_txt", "gincpri.priorita_max_rsx", null, null)
				.Add("gincpri.priorita_max_rsx", null, null, false)
				.From("vas.gincpri gincpri");
				

				
				sb.OrderBy("gincpri.priorita_max_txt");

				List<GReaderGincpriDto> list = FillDtoCached<GReaderGincpriDto>("gincpri", sb.ToString(), Int32.MaxValue, null);
							
				return ApplyClientFilter<GReaderFilterGincpri, GReaderGincpriDto>(list,filters);
		}
		#endregion // Konstruktory
		#region IGReaderGincpri
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		List<GReaderGincpriDto> IGReaderGincpri.GetData(GFilter<GReaderFilterGincpri>[] filters)
		{
			return this.GetData(filters, true);
		}

		/// <summary>
		/// Startuje reader
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		public List<GReaderGincpriDto> GetData(GFilter<GReaderFilterGincpri>[]   filters, bool newTransaction = false)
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
		#endregion // IGReaderGincpri
	}

}

//========================
// GReaderGincpri.cs
//========================
