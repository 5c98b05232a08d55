using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Interface obchodní logiky napovedy.
	/// Vytvořte metodu pro GetNapoveda, kde vypíšete vyhledané pole takové 
	/// jaké chcete vracet pro určitý sloupec
	/// </summary>
	public interface IGNapovedaProvider: IGObject
	{
		/// <summary>
		/// Only columns in this list are served with help; the Add and Remove methods below change
		/// it.
		/// </summary>
		List<string> GetSupportedColumns();
		bool SupportsColumn(string columnName);
		/// <summary>
		/// originalValue is the text already in the cell, which the search for matching items
		/// starts from.
		/// </summary>
		GVysledekNapovedy GetNapoveda(string columnName, int rowIndex, string originalValue);
		/// <summary>
		/// Checks the value in the given row without opening the help panel.
		/// </summary>
		GNapovedaCheckResult GetNapovedaCheck(string columnName, int rowIndex);
		void AddColumnToSupportedColumns(string columnName);
		void RemoveColumnFromSupportedColumns(string columnName);
		/// <summary>
		/// After Invalidate, IsInitialized tells whether ReInitialize must be called before help is
		/// read again.
		/// </summary>
		void Invalidate();
		bool IsInitialized();
		void ReInitialize();
		/// <summary>
		/// Metoda zkontroluje zda je možné přidat prvky do databáze z napovedy pouze v případě pokud jsou 
		/// naplněny vodící znaky a v tomto případě vrací true. (Primárně se používá tato metoda v případě naplňování ixs a název pomocí napovědy)
		/// Vodící znaky naplňuje typický řetězec, ze kterého se metoda rozhoduje zda povolit přidávání z napovědy v aktuálním kontextu
		/// Příklad: Pokud potřebuji přidat osobu z registru a název skupiny veřejní funkcinaři, pak mě pouze v případě že je
		/// zde "veřejní" povolím editaci z napovědy. Jinak mě editace nepovolím
		/// </summary>
		/// <returns>Vrací true pokud je možné přidat i z teoreticky povoleného allowAdd, kde musí být naplněn allowAdd ze strany control logiky</returns>
		bool AllowAdd();
		/// <summary>
		/// Metoda zabezpečí nastavení hodnoty pokud panel napovedy nabízí pouze jeden prvek a zároveň je tento prvek s aktivní možností.
		/// Důvodem opětovného volání metody v tomto formátu je nutnost opětovného zavolání pro "izolování" sloupců v načtených řádcích
		/// Příklad: osoba se typem registr a společně např. os-adr která obsahuje aktivní i neaktivní registr
		/// Následně se jelikož je v napovědě jen jeden prvek kód přenese bez provolání izolující metody, 
		/// jelikož ovšem nedojde k izolaci sloupců kód závisí na zavolání SetValueIfOnly, kde se implicitně načtou prvky, které mají v aktuálním 
		/// řádku sloupec aktivni = true
		/// </summary>
		/// <param name="columnName">Jméno napovědy</param>
		/// <param name="rowIndex">Index řádku</param>
		void SetValueIfOnlyOneRowInNapoveda(string columnName, int rowIndex);
	}
}
