using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Rozhraní komponenty pro pracovní tabulky ssltprx.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GSsltprxWork")]
    public interface IGSsltprxWork : IGAppLogic, IGObject
	{
		/// <summary>
		/// The operation enum picks the work table. _ulozitTrideni controls whether the sort is
		/// saved as well.
		/// </summary>
		void UpdateVyberRadku(TableOperationEnum _TableOperationEnum, DataTable _table, bool _ulozitTrideni);

		/// <summary>
		/// Same as above, but the rows come as DTOs instead of a DataTable.
		/// </summary>
		void UpdateVyberRadku(TableOperationEnum _TableOperationEnum, GZasilkyWorkListDto[] _data, bool _ulozitTrideni);

		/// <summary>
		/// Deletes the rows that carry the given mark in the chosen table.
		/// </summary>
		void VymazRadky(TableOperationEnum _TableOperationEnum, TypOznaceniRadkuSeznamu _typOznaceni);

		/// <summary>
		/// Sets the mark and the error text on one row, found by its ID.
		/// </summary>
		void UpdateRadku(TableOperationEnum _TableOperationEnum, GString _ID, TypOznaceniRadkuSeznamu _typOznaceni, GString _mErr);

		/// <summary>
		/// Gives every listed ID the same new mark.
		/// </summary>
		void SetVyberRadku(TableOperationEnum _TableOperationEnum, GString[] _IDs, TypOznaceniRadkuSeznamu _newTypOznaceni);

		void UpdateVyberRadku(TableOperationEnum _TableOperationEnum, GString[] _IDs);

		/// <summary>
		/// Sets the selection from an array of selected values.
		/// </summary>
		void SetVyber(TableOperationEnum _TableOperationEnum, GString[] _selected);

		/// <summary>
		/// Sets the selection and the shipment sort in one call.
		/// </summary>
		void SetVyberATrideniZasilek(TableOperationEnum _TableOperationEnum, GString[] _selected);

		#region Funkce pro práci s WFLTPRM.
		/// <summary>
		/// Vytvoří záznam ve WFLTPRM - funkčně obdobná GTempData.OstatniParametry_ZapisPar viz puv. komponenta ginis.wfl - S450-862
		/// </summary>
		/// <param name="aTypOperace">Operace zasilky - typ seznamu - viz MakeWfltprm1 ve VB EDOK_OZP_WFL.</param>
		/// <param name="aLogPorCislo">Log. por. cislo zaznamu.</param>
		/// <param name="aParGr">Parametr skupiny.</param>
		/// <param name="aParName">Jmeno parametru.</param>
		/// <param name="aParValue">Hodnota parametru.</param>
		/// <param name="aPorCislo">Pořadové číslo verze.</param>
		/// <param name="newTransaction">Zda se má provést samostatná transakce.</param>
		void MakeWfltprm(GString aTypOperace, GInt32 aLogPorCislo, GInt16 aParGr, GString aParName, GString aParValue, GInt32 aPorCislo, bool newTransaction);
		
		/// <summary>
		/// Smaže záznam(y) ve WFLTPRM pro zadanou operaci a log. por. číslo zásilky - funkčně obdobná GTempData.OstatniParametry_VymazPar
		/// </summary>
		/// <param name="aLogPorCislo">Log. por. cislo zaznamu.</param>
		/// <param name="aParGr">Parametr skupiny - speciální hodnoty: '' = nepoužije se v podmínce, '1' = smaže všechny záznamy.</param>
		/// <param name="aParName">Jmeno parametru - speciální hodnoty: '' = nepoužije se v podmínce, '1' = smaže všechny záznamy.</param>
		/// <param name="newTransaction">Zda se má provést samostatná transakce.</param>
		void DELETEWfltprm(GInt32 aLogPorCislo, GInt16 aParGr, GString aParName, bool newTransaction);

		/// <summary>
		/// Smaže záznam(y) ve WFLTPRM pro zadanou operaci pro všechny log. por. čísla zásilek - funkčně obdobná GTempData.OstatniParametry_VymazParaVse 
		/// </summary>
		/// <param name="aParGr">Parametr skupiny - speciální hodnoty: '' = nepoužije se v podmínce, '1' = smaže všechny záznamy.</param>
		/// <param name="aParName">Jmeno parametru - speciální hodnoty: '' = nepoužije se v podmínce, '1' = smaže všechny záznamy.</param>
		/// <param name="newTransaction">Zda se má provést samostatná transakce.</param>
		void DELETEWfltprm(GInt16 aParGr, GString aParName, bool newTransaction);

		/// <summary>
		/// Najde a vrátí hodnotu hledaného parametru podle kterého chci tisknout konflikt ve WFLTPRM - funkčně obdobná GTempData.OstatniParametry_NajdiParamsOdes 
		/// </summary>
		/// <param name="aLogPorCislo">Log. por. cislo zaznamu.</param>
		/// <param name="aParGr">Parametr skupiny.</param>
		/// <param name="aParName">Jmeno parametru.</param>
		/// <param name="newTransaction">Zda se má provést samostatná transakce.</param>
		string GetValueWfltprm(GInt32 aLogPorCislo, GInt16 aParGr, GString aParName, bool newTransaction);

		/// <summary>
		/// Najde a vrátí hodnotu hledaného parametru podle kterého chci tisknout konflikt ve WFLTPRM napříč log. por. čísly zásilek - funkčně obdobná 
		/// GTempData.OstatniParametry_NajdiParamsOdes; (orig. komponenta GINIS.WFL)
		/// </summary>
		/// <param name="aParGr">Parametr skupiny.</param>
		/// <param name="aParName">Jmeno parametru.</param>
		/// <param name="newTransaction">Zda se má provést samostatná transakce.</param>
		string GetValueWfltprm(GInt16 aParGr, GString aParName, bool newTransaction);
		#endregion

		#region Funkce pro práci s EppEvent.
		/// <summary>
		/// Zavolá proceduru pro zavření odesílání s typem 'Trideni' nebo 'Ukonceni', vč. volání testu timeoutu.
		/// </summary>
		/// <param name="aTypOdes">Typ trídění nebo ukončení odesílání.</param>
		/// <param name="aLogPorCislo">Log. por. cislo zaznamu.</param>
		void ZamkniOdes(GString aTypOdes, GInt32 aLogPorCislo);

		/// <summary>
		/// Releases the lock for one logical sequence number only.
		/// </summary>
		void OdemkniOdes(GString aTypOdes, GInt32 aLogPorCislo);

		/// <summary>
		/// Without a sequence number, this releases the lock for the given sending type as a whole.
		/// </summary>
		void OdemkniOdes(GString aTypOdes);

		/// <summary>
		/// Reports whether the lock is held, with the message returned through the out parameter.
		/// </summary>
		bool JeZamekOdes(GString aTypOdes, out string ahlaska);
		#endregion
	}
}
