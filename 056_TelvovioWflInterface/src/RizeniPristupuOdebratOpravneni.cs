using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Dokumentová služba - Rizení pristupu - OdebratOpravneni - DTO pro Třídu WflRizenyPristupDs.SeznamAktOpr
	/// </summary>
	public class RizeniPristupuOdebratOpravneni : IGDto
	{
        /// <summary>
        /// AktOpravneniDT
        /// </summary>
        public List<GWflRPSeznamAktOprDto> AktOpravneniDT
        {
            // Null unless assigned; readers have to handle a missing list.
            get;
            set;
        }
		/// <summary>
		/// DokumentDT
		/// </summary>
		public List<GWflRPSeznamPidPravidlaDto> DokumentDT 
		{
			get;
			set;
		}
	}
}
