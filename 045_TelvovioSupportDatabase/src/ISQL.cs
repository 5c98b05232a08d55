using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using static Telvovio.Support.Database.GDBCommon;

namespace Telvovio.Support.Database
{
  /// <summary>
  /// Kontroly, ktere se provadi pri parsovani SQL prikazu pred zadosti klientskeho SW o provedeni
  /// </summary>
  [Flags]
  public enum ValidationLevel
  {
    /// <summary>
    /// Bez kontroly - nekontroluje se sql dotaz do datove vrstvy, toho je treba dosahnout za prispeni zadosti o bypass SQL injection checks transakcnim prikazem
    /// </summary>
    None = 0,

    /// <summary>
    /// Pouzit cache pro urychleni se kontroly opakuji
    /// </summary>
    UseCache = 0x1,

    /// <summary>
    /// Pokud ANO, tak se jedna o davku informix prikazu
    /// </summary>
    InformixCommands = 0x2,

    /// <summary>
    /// Pokud ANO, tak se jedna o davku oracle prikazu
    /// </summary>
    OracleCommands = 0x4,

    /// <summary>
    /// Pokud ANO, tak se jedna o davku SqlServer prikazu
    /// </summary>
    SqlServerCommands = 0x8,

    /// <summary>
    /// Pokud ANO, tak se jedna o informix dotaz nad systémovými tabulkami o dostupných databázových procedurach
    /// </summary>
    InformixProcedures = 0x10,

    /// <summary>
    /// Pokud ANO, tak se jedna o oracle dotaz nad systémovými tabulkami o dostupných databázových procedurach
    /// </summary>
    OracleProcedures = 0x20,

    /// <summary>
    /// Pokud ANO, tak se jedna o SqlServer dotaz nad systémovými tabulkami o dostupných databázových procedurach
    /// </summary>
    SqlServerProcedures = 0x40,

    /// <summary>
    /// Pokud ANO, tak se kontroluje zda prikaz neobsahuje chybu v syntaxi sql (nespousti prikaz na serveru ale pracuje lokalne)
    /// </summary>
    Syntax = 0x80,

    /// <summary>
    /// Pokud ANO, tak se volba 'StringsWithoutMaxSize' zda prikaz neobsahuje parametry v podobě stringu bez maxsize
    /// </summary>
    StringsWithoutMaxSize = 0x100,

    /// <summary>
    /// Pokud ANO, tak se volba 'StringsWithMaxSize' zda prikaz neobsahuje parametry v podobě stringu s uvedeným maxsize
    /// </summary>
    StringsWithMaxSize = 0x200,

    /// <summary>
    /// Pokud ANO, tak se volba 'ParamsArgumentName' zda prikaz neobsahuje parametry, které mají vyplněnou položku argumentName (je povolena pouze pro informix)
    /// </summary>
    ParamsArgumentName = 0x400
  }

  /// <summary>
  /// Obecne rozhrani pro databazove zalezitosti
  /// </summary>
  public interface ISQL : IGObject
  {
    /// <summary>
    /// Resets SqlInjectionCheckMode; the value it resets to is decided by the implementation, not
    /// by this contract.
    /// </summary>
    void SetDefaultSqlInjectionCheckMode();
    SqlInjectionCheckModeEnum SqlInjectionCheckMode { get; set; }
    string CommandText { get; }
    /// <summary>
    /// Offered beside the CommandTimeout setter, and like it measured in seconds.
    /// </summary>
    void SetCommandTimeout(int seconds);
    int CommandTimeout { get; set; }
    int LockTimeout { get; set; }
    /// <summary>
    /// A [Flags] value, so several checks can be combined with bitwise OR. For example UseCache |
    /// SqlServerCommands | Syntax is 0x1 | 0x8 | 0x80 = 0x89. None (0) turns every check off, and
    /// testing a flag with HasFlag(None) is always true, so test the bits of the flag you need.
    /// </summary>
    ValidationLevel ValidationLevel { get; set; }
    /// <summary>
    /// Writes the rows of sqlSelect to filePath with fields separated by delimiter, '|' unless
    /// given. inParams is a params array, so callers can pass no parameters at all. Keep the
    /// defaults equal to those of Load so that a file written with defaults can be read back with
    /// defaults.
    /// </summary>
    void Unload(string filePath, string sqlSelect, char delimiter = '|', bool blobFiles = true, params IGDbType[] inParams);
    /// <summary>
    /// Counterpart of Unload: reads filePath and feeds each row to sqlInsert. It has no parameter
    /// array, so the values come from the file only. delimiter and blobFiles must match those used
    /// when the file was written, or rows will split in the wrong places.
    /// </summary>
    void Load(string filePath, string sqlInsert, char delimiter = '|', bool blobFiles = true);
    string DatabaseKey { get; }
    object CurrentDatabaseGpc { get; set; }
    bool UseUnicode { get; }
    bool Connected { get; }
    bool InTransaction { get; }
    string InstanceId { get; set; }
    string DatabaseConnectId { get; set; }
    int ConnectedFromThreadId { get; set; }
    /// <summary>
    /// Nullable, so null is a valid state distinct from any thread id; compare with
    /// ConnectedFromThreadId, which is a plain int and always holds a value.
    /// </summary>
    int? OwnerThreadId { get; set; }
    /// <summary>
    /// Nullable like OwnerThreadId; null must be handled by callers rather than treated as thread
    /// 0.
    /// </summary>
    int? DatabaseGpcThreadId { get; set; }
    bool SqlIsLockedByPool { get; set; }
    ProviderType CurrentDbProviderType { get; }
    /// <summary>
    /// Nullable; null has to be allowed for by every reader of this value.
    /// </summary>
    int? LogPorCislo { get; }
    /// <summary>
    /// Metoda ISql.GetDbSchemaForTable vrátí metadata s použitím SQL příkazu pro získání schematu. Vrací hodnotu null v pripade, ze v databazi nexistuje table a selze i nasledny dotaz a sice <br />
    ///  SELECT TOP 1 * FROM A (v pripade MSSQL) <br />
    ///  SELECT * FROM A LIMIT 0,1 (v pripade MySql a ostatni) <br />
    /// Porovnani dostupnych metod pro ziskani zmetadat<br />
    /// 1. Connection.GetSchema() - rychlost: 5s pri dotazu nad 567 tabulek a 10290 sloupcu
    /// 2. DataAdapter.FillSchema(dt, SchemaType.Source) - rychlost: 8s pri dotazu nad sql tabulkou (39.710 zaznamu) (8 minut rychleji nez 1.)
    /// 3. Dotaz nad nejakou tabulkou (action) - rychlost: 17s pri dotazu nad sql tabulkou (39.710 zaznamu) (reader metoda)
    /// 4. Dotaz nad tabulkou "fake" - rychlost: 17s pri dotazu nad sql tabulkou (39.710 zaznamu) (reader metoda)
    /// 5. Dotaz nad neexistujici tabulkou nebo sql s where first=1 - rychlost: 0s pri dotazu nad sql tabulkou (39.710 zaznamu) (reader metoda)
    /// 6. ISql.GetDbSchemaForTable - rychlost: 1s pri dotazu nad 567 tabulek a 10290 sloupcu (zatim pouze pro MSSQL) (8 minut rychleji (viz 1.) - prijmutelny)
    /// 7. ISql.GetDbSchemaForSelect - rychlost: viz 1.
    /// </summary>
    /// <param name="a_table_name"> nazev tabulky</param>
    /// <returns></returns>
    DataTable GetDbSchemaForTable(string a_table_name);
    /// <summary>
    /// Metoda ISql.GetDbSchemaForSelect vrátí metadata s použitím SQL příkazu pro získání schematu. Vrací hodnotu null v pripade, ze v databazi nexistuje table a selze i nasledny dotaz
    /// </summary>
    /// <param name="a_select"> sql select</param>
    /// <param name="parametry">GDbType[] </param>
    /// <returns></returns>
    DataTable GetDbSchemaForSelect(string a_select, IGDbType[] parametry = null);
    /// <summary>
    /// Procedure or function information
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="package"></param>
    /// <param name="name"></param>
    /// <returns></returns>
    GProcedureDbSchema GetProcedureSchema(string owner, string package, string name);

    /// <summary>
    /// nameLike is a name filter; an empty array, rather than null, is the natural answer when
    /// nothing matches, but the contract does not fix it.
    /// </summary>
    string[] GetDbProcedureList(string owner, string nameLike);

    /// <summary>
    /// Same shape as GetDbProcedureList, but returns functions.
    /// </summary>
    string[] GetDbFunctionList(string owner, string nameLike);

    /// <summary>
    /// Returns the source text of a procedure identified by owner and name. Overloaded procedures
    /// in one package cannot be told apart by this signature.
    /// </summary>
    string GetDbProcedureDefinition(string owner, string name);

    /// <summary>
    /// Function counterpart of GetDbProcedureDefinition.
    /// </summary>
    string GetDbFunctionDefinition(string owner, string name);

    /// <summary>
    /// Vytvoreni retezce pro aktivni pripojeni, vznikly ze vstupnich informaci
    /// </summary>
    /// <param name="ConnectString">Vystupni parametr</param>
    /// <param name="User">Uzivatel</param>
    /// <param name="Password">Heslo</param>
    /// <param name="Database">Jmeno databaze</param>
    /// <param name="Server">Jmeno serveru</param>
    /// <param name="Faze">Faze databaze</param>
    /// <param name="LogPorCislo">Int cislo pripojeni databaze</param>
    /// <param name="Pooling">Ma se pouzit pooling?</param>
    /// <param name="LockTimeout">Timeout zamku</param>
    /// <param name="ConnectionTimeout">Connection timeout v sekundach</param>
    /// <param name="ProviderName">Jmeno providera zobrazene v OBJECTS.CONFIG</param>
    /// <param name="Profile">Profil, napr. RZ/PUSS/OPSRVK/MO</param>
    /// <param name="Revize">Databazova revize</param>
    IPasswordSecret CreateConnectString(IPasswordSecret ConnectString, string User, IPasswordSecret Password, string Database, string Server, string Faze, int LogPorCislo, bool Pooling = true, int LockTimeout = 70, int ConnectionTimeout = 30, string ProviderName = "", string Profile = "", string Revize = "");

    /// <summary>
    /// Overi, zda je databaze pripojena
    /// </summary>
    /// <returns></returns>
    bool GetConnectedState();

    /// <summary>
    /// Otevreni spojeni s databazi
    /// </summary>
    void Connect();

    /// <summary>
    /// Odpojeni aktualni databaze
    /// </summary>
    void Disconnect();

    /// <summary>
    /// Najde vsechny pooly pro dane pripojeni a vycisti je
    /// </summary>
    void ClearAllPools();

    /// <summary>
    /// Potvrzeni - commit - transakce a zahajeni nove
    /// </summary>
    void CommitWorkBeginWork(int? errorCode = null);

    /// <summary>
    /// Zruseni transakce - rollback a zahajeni nove
    /// </summary>
    void RollbackWorkBeginWork(int? errorCode = null);

    /// <summary>
    /// Potvrzeni - commit transakce
    /// </summary>
    void CommitWork(int? errorCode = null);

    /// <summary>
    /// Zruseni transakce - rollback
    /// </summary>
    void RollbackWork(int? errorCode = null);

    /// <summary>
    /// Zahajeni transakce
    /// </summary>
    void BeginWork(int? errorCode = null);

    /// <summary>
    /// Dealokace aktualniho database object (IDbCommand a IDataReader)
    /// </summary>
    void ReleaseDbCommand();

    /// <summary>
    /// Uzavri aktualni database reader
    /// </summary>
    void CloseReader();

    /// <summary>
    /// Provede procedure v aktualnim, SP disconnected, pouziti databazi nemulogovane
    /// </summary>
    /// <param name="owner">Schema</param>
    /// <param name="package">Package</param>
    /// <param name="procedureName">Procedura</param>
    /// <param name="inParams">GDbType-Parametry</param>
    /// <param name="outParams">Vystupni IN</param>
    /// <returns>Vraci false jestlize dojde k chybe pri volani procedury</returns>
    bool DbExecuteSp(string owner, string package, string procedureName, IGDbType[] inParams, IGDbType[] outParams);

    /// <summary>
    /// Takes the same arguments as DbExecuteSp but returns void, so it cannot signal failure with
    /// false; failures have to surface in some other way, for example as exceptions.
    /// </summary>
    void DbExecuteSpg(string owner, string package, string procedureName, IGDbType[] inParams, IGDbType[] outParams);

    /// <summary>
    /// Nastaveni a nachystani pro volani procedurz
    /// </summary>
    /// <param name="lSchema">Schema</param>
    /// <param name="lPackage">Package</param>
    /// <param name="lProcedure">Nazev procedury</param>
    void SpPrepare(string lSchema, string lPackage, string lProcedure);

    /// <summary>
    /// Definuje vstupní parametry pro volání procedury
    /// </summary>
    /// <param name="GorTypesSet"></param>
    void SpDefineInParams(params IGDbType[] GorTypesSet);

    /// <summary>
    /// Array form of SpDefineInParams. It lets a caller pass an existing array, including null,
    /// without params expansion.
    /// </summary>
    void SpDefineInParamsX(IGDbType[] GorTypesSet);

    /// <summary>
    /// Definuje výstupní parametry pro volání procedury
    /// </summary>
    /// <param name="GorTypesSet"></param>
    void SpDefineOutParams(params IGDbType[] GorTypesSet);

    /// <summary>
    /// Array form of SpDefineOutParams, for the same reason as SpDefineInParamsX.
    /// </summary>
    void SpDefineOutParamsX(IGDbType[] GorTypesSet);

    /// <summary>
    /// Spusteni procedury, navratova hodnota
    /// </summary>
    /// <returns></returns>
    bool SpExecute();

    /// <summary>
    /// Navazne na SpExecute - volani dalsi instance procedury
    /// </summary>
    /// <returns>Vrati false v pripade, ze doslo k chybe</returns>
    bool SpNext();

    /// <summary>
    /// Provede proceduru bez parametru
    /// </summary>
    [Obsolete("Test využití", true)]
    void SpExecOne();

    /// <summary>
    /// Priprava a zanastaveni Selectu
    /// </summary>
    /// <param name="sSelect">Select prikaz</param>
    /// <param name="GorInParamsSet">GDbType vstupnich parametru</param>
    void SelectPrepare(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Array form of SelectPrepare, taking the parameter array as it is.
    /// </summary>
    void SelectPrepareX(string sSelect, IGDbType[] GorInParamsArr);

    /// <summary>
    /// Zahaji cteni dat v SELECTu a navrati nactena data napr. pro jeden zaznam
    /// </summary>
    /// <param name="GorOutParamsSet">Out hodnoty z prikazu SELECT</param>
    /// <returns>Pokud dojde k chybe vraci false</returns>
    bool SelectOpen(params IGDbType[] GorOutParamsSet);

    /// <summary>
    /// Spusteni a otevreni selectu v podobe reader
    /// </summary>
    /// <returns></returns>
    bool SelectOpen();

    /// <summary>
    /// Lets the caller pass ADO.NET reader flags such as CommandBehavior.SequentialAccess, which
    /// forces columns to be read in order and only once each.
    /// </summary>
    bool SelectOpen(CommandBehavior behavior);

    /// <summary>
    /// Spusteni a otevreni selectu v podobe reader
    /// </summary>
    /// <param name="ReadOutputValues">Pokud je true, nactou se output hodnoty OUT (reader nesmi byt uzavren)</param>
    /// <returns></returns>
    bool SelectOpen(bool ReadOutputValues);

    /// <summary>
    /// Schema of the currently open reader, so a select has to be opened first.
    /// </summary>
    DataTable GetSchemaTable();

    /// <summary>
    /// Hands out the live connection. Disposing or closing it outside this object leaves Connected
    /// and InTransaction out of step with the real state.
    /// </summary>
    IDbConnection GetConnection();

    /// <summary>
    /// Check this before calling BulkCopy, because not every provider supports bulk copy.
    /// </summary>
    bool BulkCopyIsSupported { get; }

    /// <summary>
    /// columnMappings maps source column names to destination names. bulkCopyTimeout and batchSize
    /// are optional; null leaves the choice to the implementation, so it is not the same as 0.
    /// </summary>
    void BulkCopy(DataTable table, string destinationTableName, Dictionary<string, string> columnMappings, int? bulkCopyTimeout = null, int? batchSize = null);

    /// <summary>
    /// Pokud to provde, vraci true, pokud ne, pokracuje se dalsi instanci procedury az do false
    /// </summary>
    /// <returns></returns>
    bool SelectFetch();

    /// <summary>
    /// Cte se dalsi zaznam a to do objektu v in/out parametrech
    /// Pozor, musi byt definovano s _inout_ parametry
    /// </summary>
    bool SelectFetch(bool ReadOutputValues);

    /// <summary>
    /// Načtení dat do výstupu ze SELECTu v podobě immediate execute
    /// Používá se pro načtení jednoho záznamu v podobě SINGLETON a více.
    /// </summary>
    /// <param name="sSelect">Text SQL s teci</param>
    /// <param name="GorOutParamsSet">Pole parametru do kterych se nactou hodnoty z db - parametr muze byt i NULL.</param>
    bool SelectImmediate(string sSelect, params IGDbType[] GorOutParamsSet);

    /// <summary>
    /// Načtení dat do výstupu ze SELECTu v podobě immediate execute
    /// Používá se pro načtení jednoho záznamu v podobě SINGLETON a více.
    /// </summary>
    /// <param name="sSelect">Text SQL s teci</param>
    /// <param name="GorInParamsSet">Pole parametru pro vstup do dotazu - muze byt i NULL</param>
    /// <param name="GorOutParamsSet">Pole parametru do kterych se nactou hodnoty z db - parametr muze byt i NULL</param>
    bool SelectImmediate(string sSelect, IGDbType[] GorInParamsSet, params IGDbType[] GorOutParamsSet);

    /// <summary>Jako SelectImmediate(sSelect, GorInParamsSet, GorOutParam): jeden výstup, za ním hodnoty otazníků.</summary>
    bool SelectImmediate<T>(string sSelect, ref T GorOutParam, params IGDbType[] GorInParamsSet) where T : IGDbType;

    /// <summary>
    /// Provede prikaz, ktery vraci integer jako pocet nalezenych zaznamu
    /// </summary>
    /// <param name="sSelect">Select prikaz</param>
    /// <param name="GorInParamsSet">Parametry SELECTu</param>
    /// <returns></returns>
    int SelectCount(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Nullable result, so a NULL value or no row can be told apart from 0. The same holds for
    /// SelectLong, SelectDateTime and SelectDecimal.
    /// </summary>
    int? SelectInt(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Nullable counterpart of SelectInt for 64-bit values.
    /// </summary>
    long? SelectLong(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Reference type, so null may stand for NULL or for no row; callers should not assume an empty
    /// string.
    /// </summary>
    string SelectString(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Nullable DateTime; null stands for no value.
    /// </summary>
    DateTime? SelectDateTime(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Nullable decimal, so a NULL can be told apart from 0m.
    /// </summary>
    decimal? SelectDecimal(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Provede SELECT, prectene hodnotu do GString a vrati ho
    /// </summary>
    /// <param name="sSelect">SQL prikaz</param>
    /// <param name="GorInParamsSet">Vstupni parametry</param>
    GString SelectGString(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Provede SELECT, prectene hodnotu do GInt16 a vrati ho
    /// </summary>
    /// <param name="sSelect">SQL prikaz</param>
    /// <param name="GorInParamsSet">Vstupni parametry</param>
    GInt16 SelectGInt16(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Provede SELECT, prectene hodnotu do GInt32 a vrati ho
    /// </summary>
    /// <param name="sSelect">SQL prikaz</param>
    /// <param name="GorInParamsSet">Vstupni parametry</param>
    GInt32 SelectGInt32(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Provede SELECT, prectene hodnotu do GInt64 a vrati ho
    /// </summary>
    /// <param name="sSelect">SQL prikaz</param>
    /// <param name="GorInParamsSet">Vstupni parametry</param>
    GInt64 SelectGInt64(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Provede SELECT, prectene hodnotu do GDecimal a vrati ho
    /// </summary>
    /// <param name="sSelect">SQL prikaz</param>
    /// <param name="GorInParamsSet">Vstupni parametry</param>
    GDecimal SelectGDecimal(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Provede SELECT, prectene hodnotu do GDateTime a vrati ho
    /// </summary>
    /// <param name="sSelect">SQL prikaz</param>
    /// <param name="GorInParamsSet">Vstupni parametry</param>
    GDateTime SelectGDateTime(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Provede SELECT, prectene hodnotu do GDate a vrati ho
    /// </summary>
    /// <param name="sSelect">SQL prikaz</param>
    /// <param name="GorInParamsSet">Vstupni parametry</param>
    GDate SelectGDate(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Provede SELECT, prectene hodnotu do GBlob a vrati ho
    /// </summary>
    /// <param name="sSelect">SQL prikaz</param>
    /// <param name="GorInParamsSet">Vstupni parametry</param>
    GBlob SelectGBlob(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Provede SELECT, pouzije existujici SelectPrepare. Pro kazdy zaznam se vrati nacitane hodnoty v poli objektu.
    /// </summary>
    /// <returns></returns>
    object[] SelectFetchObjects();

    /// <summary>
    /// Single-shot form of SelectFetchObjects: it takes the SQL and its parameters directly instead
    /// of relying on an earlier SelectPrepare.
    /// </summary>
    object[] SelectImmediateObjects(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Provede SELECT, pouzije existujici SelectPrepare. Pro kazdy zaznam se prepne kurzorem na dalsi zaznam a pres reader.GetValue se predaji hodnoty v podobne pole objektu
    /// </summary>
    /// <returns></returns>
    IDataRecord SelectFetchRecord();

    /// <summary>
    /// Provede SQL prikaz INSERT, UPDATE,apod. - je-li to vhodne, vytvori preventivni COMMIT/ROLLBACK
    /// </summary>
    /// <param name="sSQL">SQL prikaz</param>
    /// <param name="GorInParamsSet">Parametry SQL prikazu</param>
    void PrepareExecute(string sSQL, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Takes no parameter array, so DDL has to be complete SQL text.
    /// </summary>
    void ExecuteDdl(string sSQL);

    /// <summary>
    /// Returns nothing. Use Execute when the affected row count matters.
    /// </summary>
    void ExecuteOnly(string sSQL, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Returns an int, which for ADO.NET non-query execution is the affected row count. For some
    /// statements that count can be -1.
    /// </summary>
    int Execute(string sSQL, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Same arguments and return type as Execute. Keep the two separate, since callers depend on
    /// them by name.
    /// </summary>
    int ExecuteGetRowsA(string sSQL, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Pokud je hodnota nastavena na TRUE, provadi Trim na sloupce typy wchar a vytahuje tak z databazi prebytecne mezery
    /// </summary>
    bool TrimCharColumns { get; set; }

    /// <summary>
    /// Takes an ADO.NET IDbCommand and returns column indexes as ints; it is tied to the
    /// TrimCharColumns handling above.
    /// </summary>
    int[] GetCharListColumns(IDbCommand command);

    /// <summary>
    /// Fills a DataTable supplied by the caller. Rows are added to whatever the table already holds
    /// unless the caller clears it first.
    /// </summary>
    void FillDataTable(DataTable DTable, string sSQL, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Array form of FillDataTable.
    /// </summary>
    void FillDataTableX(DataTable DTable, string sSQL, params IGDbType[] GorInParamsArr);

    /// <summary>
    /// sTable names the table inside DSet that receives the rows.
    /// </summary>
    void FillDataSet(DataSet DSet, string sTable, string sSQL, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Array form of FillDataSet.
    /// </summary>
    void FillDataSetX(DataSet DSet, string sTable, string sSQL, IGDbType[] GorInParamsArr);

    /// <summary>
    /// Returns a new table instead of filling one supplied by the caller.
    /// </summary>
    DataTable GetDataTable(string sSQL, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Array form of GetDataTable.
    /// </summary>
    DataTable GetDataTableX(string sSQL, IGDbType[] GorInParamsArr);

    /// <summary>
    /// Writes the blob to sDestinyFile. Its byte[] overload returns the data in memory instead,
    /// which for large blobs means the whole value is held at once.
    /// </summary>
    void SelectBlob(string sSelect, string sDestinyFile, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Holds the whole blob in memory; for large values use the file overload.
    /// </summary>
    byte[] SelectBlob(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Blob hodnota z externiho souboru, v SQL musi byt prislusny UPDATE BLOB
    /// </summary>
    /// <param name="sSQLCommand">SQL prikaz</param>
    /// <param name="sSourceFile">Soubor s daty pro blob</param>
    /// <param name="GorInParamsSet">Parametry do SQL prikazu</param>
    void UpdateBlob(string sSQLCommand, string sSourceFile, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Stream overload of UpdateBlob. Whoever passed in the stream still owns it and is responsible
    /// for closing it.
    /// </summary>
    void UpdateBlob(string sSQLCommand, Stream stream, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// In-memory overload of UpdateBlob; the SQL must still contain the matching UPDATE BLOB, as
    /// described for the file overload.
    /// </summary>
    void UpdateBlob(string sSQLCommand, byte[] data, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Text counterpart of UpdateBlob, pairing with SelectTxtBlob.
    /// </summary>
    void UpdateTxtBlob(string sSQLCommand, string txtBlob, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Text counterpart of SelectBlob, pairing with UpdateTxtBlob.
    /// </summary>
    string SelectTxtBlob(string sSelect, params IGDbType[] GorInParamsSet);

    /// <summary>
    /// Maps a provider-specific numeric type code to its name, so the same number can mean
    /// different types on different engines.
    /// </summary>
    string GetDataTypeName(int a_provider_type);

    /// <summary>
    /// Z duvodu pridani ADO.NET je treba prehodnotit navratove hodnoty operaci s nepravymi vysledky. Z historickych duvodu je tato metoda v opravdu starych projektech pouzita - viz interpret oc_working
    /// </summary>
    [System.Obsolete("Přístup k této hodnotě prosím nahraďte čtením návratových hodnot při volání SQL funkcí")]
    int ExecRowsAffected { get; }

    /// <summary>
    /// Vraci cislo, ktere odpovida driver_type
    /// </summary>
    int From { get; set; }

    /// <summary>
    /// Pro nalezene zaznamy po selectu + správa velikost pro benchmarking - memory consuptions
    /// </summary>
    int Count { get; set; }

    /// <summary>
    /// Hash obsahujici zasifrovane heslo a pripojovaci string - vhodny pro vytvoreni collection promennych (nelze pouzit v pripade, ze metoda z ISQL je jiz bezici - pouze nove spojeni)
    /// </summary>
    string DatabaseConnectStringHashHexa { get; }

    /// <summary>
    /// Exposed as a method rather than a property, so it may query state each time it is called.
    /// </summary>
    int TransactionCount();

    /// <summary>
    /// Subscribers should be removed when no longer needed, because the event holds a reference to
    /// each handler and keeps its target alive.
    /// </summary>
    event ConnectionStateChangeEvent DbConnectionStateChanged;
    /// <summary>
    /// Uses the ADO.NET ConnectionState enum.
    /// </summary>
    ConnectionState ConnectionState { get; }
  }
}
