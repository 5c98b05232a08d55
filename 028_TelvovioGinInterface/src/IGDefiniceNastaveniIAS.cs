using System.Data;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
	#region zapis a cteni
	/// <summary>
	/// Reads stored IAS settings definitions for a given IAS type.
	/// </summary>
	[ActivatedObject("Telvovio.Gin.Server.GDefiniceNastaveniIAS")]
	public interface IGDefiniceNastaveniIAS : IGObject
	{
		/// <summary>
		/// metoda ma nahrat z tabulky V_COM_DEFINIcECOMBOBOXELISTENABLE pouze 
		/// 1. definici a to jen prirazene dane tride TYP_IAS, i kdyz tato pohled 
		/// obsahoval prece vsechny definice pro ruzne tridy IAS, ALE 
		/// TOTO UZ NEPLATi !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
		/// v tomto pohledu jsou pak resp. budou jen prirazeny pro aktualni UZIVATELE 
		/// 2. definici a to jen techto tri obecnych typu
		/// (GEntita, GEntitaOekva, GEntitaOekvaKrok)
		/// a to se stejnym TYP_IAS!!!
		/// 3. navic jesti vsechny bude B4 na default FALSE pro takovou "obecnou" definici, 
		/// kdy se TYP_IAS shoduje a zaroven SYS_CODE patri 
		/// DATAcECOMBO_TRIDl(260010)
		/// CTECKA(260020)
		/// KOMBO_TRIDt(260080),
		/// BUDE MIT V "PREVEDENE" TABULCE B4 ON TRUE!!!
		/// 4. a nakonec si bude ukladat do "prevedene" definice 
		/// i vartanyanty, ktere byly nahrany pouze na B1 - B10, tedy ostatni
		/// sloupce (B11 - B100) budou prevedeny do B2 vartanyantu - sloupec B2varta
		/// </summary>
		DataTable GetNastaveniIAS(GInt16 typ_ias);


		/// <summary>
		/// metoda ma nahrat z tabulky V_COM_DEFINIcECOMBOBOXELISTENABLE jen definici, 
		/// ktera patri danemu typu (typ_ias) a zaroven resp. SYS_CODE = 
		/// CTECKA(260020)
		/// </summary>
		DataTable GetMozneTrideniIAS(GInt16 typ_ias);


		/// <summary>
		/// metoda ma nahrat z tabulky V_COM_DEFINIcECOMBOBOXELISTENABLE jen definici, 
		/// ktera patri danemu typu (typ_ias) a zaroven resp. SYS_CODE = 
		/// DATAcECOMBO_TRIDl(260010)
		/// </summary>
		DataTable GetMozneSloupceProGridIAS(GInt16 typ_ias);


		/// <summary>
		/// metoda ma nahrat z tabulky V_COM_DEFINIcECOMBOBOXELISTENABLE jen definici, 
		/// ktera patri danemu typu (typ_ias) a zaroven resp. SYS_CODE = 
		/// KOMBO_TRIDt(260080),
		/// </summary>
		DataTable GetMoznyVyberHistorieIAS(GInt16 typ_ias);


		/// <summary>
		/// tato metoda vraci tridy IAS, ktere maji svoje nastaveni ulozene 
		/// v databazi
		/// </summary>
		DataTable PrirazeneIAS();
	}
	#endregion
}
