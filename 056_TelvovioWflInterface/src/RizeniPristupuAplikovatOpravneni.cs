using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Dokumentová služba - Rizení pristupu - AplikovatOpravneni - DTO pro Třídu WflRizenyPristupDs.SeznamAktOpr
	/// </summary>
	public class RizeniPristupuAplikovatOpravneni : IGDto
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
		/// Text
		/// </summary>
		public GString Text
		{
			get;
			set;
		}
	}
}
