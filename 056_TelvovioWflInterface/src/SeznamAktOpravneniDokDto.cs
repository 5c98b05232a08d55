using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Dokumentová služba - Rizení pristupu - SeznamAktOpravneniDok - DTO pro Třídu WflRizenyPristupDs.SeznamAktOpr
	/// </summary>
	public class SeznamAktOpravneniDokDto : IGDto
	{
		/// <summary>
		/// UserAccess
		/// </summary>
        public GInt32 UserAccess
		{
			get;
			set;
		}

        /// <summary>
        /// AktOpravneniDT
        /// </summary>
        public List<GWflRPSeznamAktOprDto> AktOpravneniDT
        {
            get;
            set;
        }

        /// <summary>
        /// Seznam subjektů (1. položka = rut_IDP_subSubj; 2. položka rut_txt)
        /// </summary>
        public List<KeyValuePair<string, string>> UserSubjects { get; set; } = new List<KeyValuePair<string, string>>();
	}
}
