using System.Collections.Generic;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;

namespace Telvovio.Eko.Interface
{
	using System.Collections.Generic;
	
	
	/// <summary>
	/// Služba SrvOpen.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GSrvOpenServis")]
	[GInternalService(Name = "SrvOpen")]
	public interface IGISlSrvOpen: IGAppLogic, IGObject
	{
		
		/// Funkce, kter vrací seznam plàn, které souhlasí s danou podmínkou
		IEnumerable<GSrvsplaDto> SeznamPlanu(
			GInt16 rok);
		
		/// Funkce, která vrací počet smluv pro zadané ičo a rok
		GInt32 PocetSmsa(
			GString ico, 
			GInt32 rok);
		
		/// Funkce, která vrací počet sobj pro zadaný rok 
		int Pocetsobd(
			GInt16 rok);
		
		/// Funkce, která spustí proceduru Proc01
		void RunSrvOpen(
			GSrvOpenDto DO);
	}
}
