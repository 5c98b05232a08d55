using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Dokumentová služba - Rizení pristupu - PrevzitOpravneni - DTO pro Třídu WflRizenyPristupDs.SeznamAktOpr
	/// </summary>
	public class RizeniPristupuPrevzitOpravneni : IGDto
	{
		/// <summary>
		/// AktOpravneniDT
		/// </summary>
		public List<GWflRPSeznamAktOprDto> AktOpravneniDT
		{
			// Both lists are null unless assigned.
			get;
			set;
		}

		/// <summary>
		/// AktOpravneniSpisDT
		/// </summary>
		public List<GWflRPSeznamAktOprDto> AktOpravneniSpisDT
		{
			get;
			set;
		}
	}
}
