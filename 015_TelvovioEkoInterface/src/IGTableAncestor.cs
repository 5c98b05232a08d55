using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Generic table-access contract; every generic method requires TFilterId to be an enum.
    /// Methods that take newTransaction run in their own transaction when it is true;
    /// StartTransaction, CommitTransaction and RollbackTransaction let a caller wrap several calls
    /// itself.
    /// </summary>
    public interface IGTableAncestor <TDataTable> : IGObject
    {
        /// <summary>
        /// Vrátí seznam v definované formě daného filtru
        /// </summary>
        /// <typeparam name="TFilterId">Enum daného seznamu</typeparam>
        /// <param name="columns">Pole sloupců, které se mají načítat</param>
        /// <param name="filters">Selekční kritéria</param>
        /// <param name="distinct">Zda distinktní výpis</param>
        TDataTable GetSeznam<TFilterId>(GFilter<TFilterId>[] columns, GFilter<TFilterId>[] filters, Boolean distinct) where TFilterId : Enum;

        /// <summary>
        /// Vrátí seznam v definované formě daného filtru
        /// </summary>
        /// <typeparam name="TFilterId">Enum daného seznamu</typeparam>
        /// <param name="columns">Pole sloupců, které se mají načítat</param>
        /// <param name="filters">Selekční kritéria</param>
        /// <param name="orderColumns">Výpis sloupců pro Order by</param>
        /// <param name="distinct">Zda distinktní výpis</param>
        TDataTable GetSeznam<TFilterId>(GFilter<TFilterId>[] columns, GFilter<TFilterId>[] filters, GFilter<TFilterId>[] orderColumns, Boolean distinct) where TFilterId : Enum;

        /// <summary>
        /// Vrátí seznam v definované formě daného filtru
        /// </summary>
        /// <typeparam name="TFilterId">Enum daného seznamu</typeparam>
        /// <param name="columns">Pole sloupců, které se mají načítat</param>
        /// <param name="filters">Selekční kritéria</param>
        /// <param name="orderColumns">Výpis sloupců pro Order by</param>
        /// <param name="distinct">Zda distinktní výpis</param>
        /// <param name="newTransaction">Metoda v nové transakci</param>
        TDataTable GetSeznam<TFilterId>(GFilter<TFilterId>[] columns, GFilter<TFilterId>[] filters, GFilter<TFilterId>[] orderColumns, Boolean distinct, Boolean newTransaction = false) where TFilterId : Enum;

        /// <summary>
        /// Načítá maximální hodnotu pro daný parametr 
        /// </summary>
        /// <param name="column">Nastavení sloupce pro vyhledání max</param>
        /// <param name="filters">Filtry na základě které probíhá vyhledávání</param>
        /// <param name="newTransaction">Metoda v nové transakci</param>
        /// <returns>Nalezené data table</returns>
        TDataTable Max<TFilterId>(GFilter<TFilterId> column, GFilter<TFilterId>[] filters, Boolean newTransaction = false) where TFilterId : Enum;

        /// <summary>
        /// Načítá minimální hodnotu pro daný parametr 
        /// </summary>
        /// <param name="column">Nastavení sloupce pro vyhledání min</param>
        /// <param name="filters">Filtry na základě které probíhá vyhledávání</param>
        /// <param name="newTransaction">Metoda v nové transakci</param>
        /// <returns>Nalezené data table</returns>
        TDataTable Min<TFilterId>(GFilter<TFilterId> column, GFilter<TFilterId>[] filters, Boolean newTransaction = false) where TFilterId : Enum;

        /// <summary>
        /// Metodou se zjisti počet záznamů v datech
        /// </summary>
        /// <param name="filters">Selekční kriteria</param>
        /// <param name="column">Informace o tom který sloupec se načítá. Pokud není určen sloupec nebo compare je hodnota rovna GTableCompare.None, je ve výsledném selectu použito count(*). V opačném případě je ve výsledném selectu použito gerlik a count(sloupec) t.j. počet hodnot v daném sloupci</param>
        /// <returns>Ekodataset count</returns>
        GInt32 Count<TFilterId>(GFilter<TFilterId>[] filters, GFilter<TFilterId> column) where TFilterId : Enum;

        /// <summary>
        /// Metodou se zjisti počet záznamů v datech
        /// </summary>
        /// <param name="filters">Selekční kriteria</param>
        /// <param name="column">Informace o tom který sloupec se načítá. Pokud není určen sloupec nebo compare je hodnota rovna GTableCompare.None, je ve výsledném selectu použito count(*). V opačném případě je ve výsledném selectu použito gerlik a count(sloupec) t.j. počet hodnot v daném sloupci</param>
        /// <param name="newTransaction">Metoda v nové transakci</param>
        /// <returns>Ekodataset count</returns>
        GInt32 Count<TFilterId>(GFilter<TFilterId>[] filters, GFilter<TFilterId> column, Boolean newTransaction = false) where TFilterId : Enum;

        /// <summary>
        /// Smazání záznamu podle zadaných parametrů
        /// </summary>
        /// <param name="filters">Parametry kterými se selekčně mazané záznamy</param>
        /// <param name="newTransaction">Metoda v nové transakci</param>
        void Delete<TFilterId>(GFilter<TFilterId>[] filters, Boolean newTransaction) where TFilterId : Enum;

        /// <summary>
        /// UPDATE TableName SET Value = xx WHERE A = XXX; 
        /// INSERT INTO TableName (A, B, C) VALUES (a, b, c)
        /// 
        /// Zaktualizuje nebo vloží záznamy podle hodnot parametrů
        /// </summary>
        /// <param name="values">Parametry pro vložení nebo udpate</param>
        /// <param name="filtersKeys">Klíče pro update/insert podle kterých se rozhoduje</param>
        /// <param name="updateOnly">Zda aktualizuje pouze nebo obsahuje i insert</param>
        /// <param name="newTransaction">Metoda v nové transakci</param>
        void Save<TFilterId>(GFilter<TFilterId>[] values, GFilter<TFilterId>[] filtersKeys, Boolean updateOnly, Boolean newTransaction) where TFilterId : Enum;

        /// <summary>
        /// UPDATE TableName SET Value = (SELECT x FROM tableName WHERE A = XXX) WHERE ...;
        /// Metodou se provede zkopírování daného sloupce do cílového sloupce
        /// </summary>
        /// <param name="copyColumns">Hodnotu kterého sloupce kopírujeme a kam</param>
        /// <param name="values">Hodnoty sloupců před kopírováním</param>
        /// <param name="filters">Filtry pro kopírování</param>
        /// <param name="newTransaction">Metoda v nové transakci</param>
        void CopyFrom<TFilterId>(GFilter<TFilterId>[] copyColumns, GFilter<TFilterId>[] values, GFilter<TFilterId>[] filters, Boolean newTransaction) where TFilterId : Enum;

        /// <summary>
        /// Metoda zahájí novou transakci
        /// </summary>
        void StartTransaction();

        /// <summary>
        /// provádí commit transakce
        /// </summary>
        void CommitTransaction();

        /// <summary>
        /// Provádí rollback transakce
        /// </summary>
        void RollbackTransaction();
    }
}
