using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using NLog;

using Telvovio.General;


namespace Telvovio.Support.Database
{
    /// <summary>
    /// Abstraktni trida, spravne implementace tride GSqlBase pro praci s OLE DB
    /// Implementuje metody ISql rozhrani vesmes, ktere jsou stejne pro vsechny OLE DB provider (stejne/velmi podobne)
    /// </summary>
    public abstract class GOleDbMain : GSqlBase, ISQL, IGObject, IDisposable
    {
        private static readonly Logger _Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Preferovany objekt pro komunikaci s databazi. Generuje se pro vsechny dotazy
        /// </summary>
        protected OleDbConnection moConnection;

        /// <summary>
        /// Preferovany objekt pro komunikaci s databazi tykajici se transakce. Generuje se iniciaci transakce pomoci Begin work
        /// </summary>
        protected OleDbTransaction moTransaction;

        /// <summary>
        /// Objekt reader pro cteni dat
        /// </summary>
        protected OleDbDataReader moDataReader;

        /// <summary>
        /// Preferovany otevreny command
        /// </summary>
        protected OleDbCommand _DbCommand = null;
        protected OleDbCommand DbCommand {
            
            // The shared command is created on first use, so every accessor below implicitly
            // creates it if it is missing.
            get 
            {
                // command se vytvori az pri prvnim pouziti
                if (_DbCommand == null) CreateDbCommand();
                return _DbCommand; 
            }
            
            set {
                _DbCommand = value; }
        }

        protected GOleDbMain(IPasswordSecret connectString, bool UseUnicode, bool IsAzure,
                    string User, IPasswordSecret Password,
                    string Database, string Server, string Faze, int LogPorCislo, GDbLog aDbLog,
                    bool Pooling = true, int LockTimeout = 70, int ConnectionTimeout = 30, string ProviderName = "", string Profile = "", string Revize = "")
            : base()
        {
            moDbLog = aDbLog;

            moCurrentDbProviderType = GDBCommon.ProviderType.OleDb;
            moCurrentDbProviderName = ProviderName;

            mbUseUnicode = UseUnicode;
            mbIsAzure = IsAzure;
            miLockTimeout = LockTimeout;
            miConnectTimeout = ConnectionTimeout;

            // vytvorit klic, ktery umozni detekci stejnych databazi 
            msDatabaseKey = GDatabase.CreateDatabaseKey(Database, Server);

            // vytvori string
            ConnectString = CreateConnectString(connectString, User, Password, Database, Server, Faze, LogPorCislo, Pooling, LockTimeout, ConnectionTimeout, ProviderName, Profile, Revize);

            // connect na server
            Connect();

            // reset hodnot
            miFrom = 0;
            // -1 for the count, together with from 0, is the reset state before any paging is set.
            miCount = -1; 
            msTbName = "";
        }


        /// <summary>
        /// Test na to, zda se vyskytla chyba pri spatne zadanem username nebo password
        /// </summary>
        /// <param name="ErrNum"></param>
        /// <param name="sMessage"></param>
        /// <returns></returns>
        protected virtual bool UserPassErrorTest(int ErrNum, string sMessage)
        {
            // The base class treats no error as a bad login. Providers override it with their own
            // error numbers.
            return false;
        }

        /// <summary>
        /// Test na ziskamu error, ktery oznacuje expiraci hesla
        /// </summary>
        /// <param name="ErrNum"></param>
        /// <param name="sMessage"></param>
        /// <returns></returns>
        protected virtual bool IsUserPassExspirationError(int ErrNum, string sMessage)
        {
            return false;
        }

        /// <summary>
        /// Test na vyskyt lock erroru
        /// </summary>
        /// <param name="ErrNum"></param>
        /// <param name="sMessage"></param>
        /// <param name="ex"></param>
        /// <returns></returns>
        protected virtual bool LockErrorTest(int ErrNum, string sMessage, OleDbException ex)
        {
            return false;
        }

        /// <summary>
        /// Vytvori InputBinding OleDbParameter pro zadany prevzaty sql parametr
        /// </summary>
        /// <param name="source">Objekt predchize tridy</param>
        /// <param name="direction"></param>
        /// <param name="alternativename"></param>
        /// <param name="PutValue"></param>
        /// <param name="CutStringLen">Specialni flag, pri kterem se sirka retezcoveho parametru nastavi podle delky hodnoty.</param>
        /// <returns>Vygenerovany OleDbParameter</returns>
        protected OleDbParameter CreateOleDbParam(IGDbType source, ParameterDirection direction, string alternativename, bool PutValue, bool CutStringLen, bool setDecimalPrec = false)
        {
            OleDbParameter temp = new OleDbParameter();

            // direction sql parametru
            temp.Direction = direction;
            temp.IsNullable = source.IsNullable;

            // name z nazvu parametru. Pokud name neni, jde se bez nej, pokud name je a je pomoci nej identifikovany, pak se pouzije
            if (mbIsAzure)
            {
                // On Azure, the positional name from the caller wins over SourceColumn. Elsewhere
                // SourceColumn is used when present. With neither, the parameter stays unnamed and
                // binds only by position.
                temp.ParameterName = alternativename;
                temp.SourceColumn = alternativename;
            }
            else if (!GDBCommon.IsEmpty(source.SourceColumn))
            {
                temp.ParameterName = source.SourceColumn;
                temp.SourceColumn = source.SourceColumn;
            }


            // pretypovani na type OleDbType - nutne pro uspesne bindovani!
            if (source is GDate)
            {
                temp.OleDbType = OleDbType.Date;
                if (CurrentDbProviderType == GDBCommon.ProviderType.OleDb && CurrentDbType == GDBCommon.DatabaseType.MSSQL)
                {
                    // On MSSQL over OLE DB, a date parameter is sent with a scale of 3
                    // fractional-second digits.
                    temp.Scale = 3;
                }
            }
            else if (source is GDateTime)
            {
                temp.OleDbType = OleDbType.DBTimeStamp;
                if (CurrentDbProviderType == GDBCommon.ProviderType.OleDb && CurrentDbType == GDBCommon.DatabaseType.MSSQL
                    && (CurrentDbProviderName == "MSOLEDBSQL" || CurrentDbProviderName == "MSOLEDBSQL19"))
                {
                    // Only the MSOLEDBSQL and MSOLEDBSQL19 providers get scale 7, which is 100 ns
                    // resolution. Other providers keep the default scale.
                    temp.Scale = 7;
                }
            }
            else if (source is GDecimal)
            {
                temp.OleDbType = OleDbType.Decimal;
                // Precision and scale are set only on request: MaxNumbers is the precision and
                // MaxPrecision the scale. A missing value becomes 0.
                if (setDecimalPrec)
                {
                    temp.Precision = (Byte)((source as GDecimal).MaxNumbers ?? 0);
                    temp.Scale = (Byte)Math.Min((source as GDecimal).MaxPrecision ?? 0, 38);
                }
            }
            else if (source is GInt16)
            {
                temp.OleDbType = OleDbType.SmallInt;
            }
            else if (source is GBoolean)
            {
                // A boolean is bound as a SMALLINT, so the column is expected to hold a numeric
                // flag rather than a native bit or boolean type.
                temp.OleDbType = OleDbType.SmallInt;    // boolean se uklada jako SMALLINT
            }
            else if (source is GInt32)
            {
                temp.OleDbType = OleDbType.Integer;
            }
            else if (source is GInt64)
            {
                temp.OleDbType = OleDbType.BigInt;
            }
            else if (source is GBlob)
            {
                temp.OleDbType = OleDbType.LongVarBinary;
            }
            else if (source is GTable)
            {
                // Table-valued parameters are rejected for OLE DB.
                throw new GNotImplementedException(21370047, 21300034);
            }
            else if (source is GDbTypeNull)
            {
                temp.OleDbType = OleDbType.VarChar;
                // A typed null is bound as a one-character VARCHAR, so the provider gets a
                // concrete type for the NULL value.
                temp.Size = 1;
            }
            else if (source is GString)
            {
                if (mbUseUnicode)
                {
                    temp.OleDbType = OleDbType.VarWChar;
                }
                else
                {
                    temp.OleDbType = OleDbType.VarChar;
                }
                int size;

                // pokud je flag CutStringLen, sirka se nastavi podle delky value objektu
                if (CutStringLen)
                {
                    // With CutStringLen, the width follows the current value. For example, "abc"
                    // gives Size 3. DbValue must not be null here, or ToString throws.
                    size = ((GString)source).DbValue.ToString().Length;
                }
                else
                {
                    size = (source as GString).MaxSize;

                    // pokud nema max delku nastavenou, dame zde min, podle aktualni value
                    if (size == 0)
                    {
                        size = ((GString)source).DbValue.ToString().Length;
                    }
                }
               
                // sirka parametru je omezena na 4000 znaku
                size = Math.Min(size, 4000);
                temp.Size = size;

            }
            else if (source is GEkoDate)
            {
                // An eko date is always bound as a six-character VARCHAR.
                temp.OleDbType = OleDbType.VarChar; //oba DBMS maji stejnou velikost tohoto retezce
                temp.Size = 6;
            }
            else if (source.GetType().IsAssignableTo(typeof(GEnum)))
            {
                // An enum binds as the type of its key. Only the 16-, 32- and 64-bit integer and
                // string key types are accepted, and any other key type throws.
                Type keyType = ((GEnum)source).KeyType;
                if (keyType == typeof(GInt16))
                {
                    temp.OleDbType = OleDbType.SmallInt;
                }
                else if (keyType == typeof(GInt32))
                {
                    temp.OleDbType = OleDbType.Integer;
                }
                else if (keyType == typeof(GInt64))
                {
                    temp.OleDbType = OleDbType.BigInt;
                }
                else if (keyType == typeof(GString))
                {
                    if (mbUseUnicode)
                    {
                        temp.OleDbType = OleDbType.VarWChar;
                    }
                    else
                    {
                        temp.OleDbType = OleDbType.VarChar;
                    }
                }
                else
                {
                    throw new GNotImplementedException(21370405, 21300202, source.GetType().ToString());    // nepodporovany typ klice
                }
            }
            else
            {
                throw new GNotImplementedException(21370404, 21300202, source.GetType().ToString()); // Unknown variable can't bind
            }

            // kopirovani hodnoty to parametru 
            if (PutValue && direction == ParameterDirection.Input)
            {
                temp.Value = source.DbValue;
            }

            return temp;
        }

        /// <summary>
        /// Vrati naformatovany ConnectString spravneho typu pro implementovane DBMS
        /// </summary>
        protected virtual IPasswordSecret CreateConnectStringVirtual(IPasswordSecret ConnectString, string User, IPasswordSecret Password, string Database, string Server, string Faze, int LogPorCislo, bool Pooling, int LockTimeout = 70, int ConnectionTimeout = 30, string ProviderName = "", string Profile = "", string Revize = "")
        {
            return ConnectString;
        }

        /// <summary>
        /// Vrati naformatovany ConnectString spravneho typu pro implementovane DBMS
        /// </summary>
        protected virtual IPasswordSecret CreateConnectStringVirtual(IPasswordSecret ConnectString, string User, IPasswordSecret Password, string Database, string Server, string Faze, int LogPorCislo)
        {
            // This overload always asks for pooling.
            return CreateConnectStringVirtual(ConnectString, User, Password, Database, Server, Faze, LogPorCislo, true);
        }


        /// <summary>
        /// Pomocne vytvori z parametru type OleDbParameter a ulozi typovane do prameton serveru
        /// </summary>
        protected override void CreateInputSQLparams()
        {
            CreateInputSQLParams(DbCommand, moInputParams, true);
        }


        /// <summary>
        /// Pomocne vytvori z parametru type OleDbParameter a ulozi typovane do prameton serveru
        /// </summary>
        public override void CreateInputSQLParams(IDbCommand command, IGDbType[] inParams, bool setSizeByValueLen = true, bool setDecimalPrec = false)
        {
            OleDbCommand dbCommand = command as OleDbCommand;
            if (dbCommand == null)
            {
                throw new GInvalidCastException(21370268, 21300106, "CreateInputSQLParams", "OleDbCommand");
            }

            // Existing parameters are removed first, so repeated calls on one command never
            // accumulate duplicates. A null array leaves the command with no parameters.
            dbCommand.Parameters.Clear();

            if (inParams != null)
            {
                // vytvoreni SQL parametru v commandu
                for (int i = 0; i < inParams.Length; i++)
                {
                    // Parameters are added in array order with positional names, which is the
                    // order the index-based value writers below rely on.
                    dbCommand.Parameters.Add(CreateOleDbParam(inParams[i], ParameterDirection.Input, GetPrmName(i), false, false, setDecimalPrec));
                }
            }
        }


        /// <summary>
        /// Pomocne vytvori z parametru type OleDbParameter a ulozi typovane do prameton serveru
        /// </summary>
        protected override void CreateInputProcParams()
        {
            CreateInputSQLParams(DbCommand, moInputParams, true);
        }


        /// <summary>
        /// Vystupni parametry procedur se pro OLE DB nevytvareji
        /// </summary>
        protected override void CreateOutputProcParams()
        {
        }


        /// <summary>
        /// Klonuje parametry z moInputParams do OleDbParameters
        /// </summary>
        protected override void WriteInputSQLParamValues(bool setSize = false)
        {
            if (moInputParams != null && moInputParams.Length > 0)
            {
                // Naplneni parametru daty
                for (int i = 0; i < moInputParams.Length; i++)
                {
                    // Values are written by index, so Parameters must already hold at least as
                    // many entries as moInputParams, in the same order. Otherwise the indexer
                    // throws.
                    DbCommand.Parameters[i].Value = moInputParams[i].DbValue;
                }
            }
        }

        /// <summary>
        /// Vloží data do parametrů commandu ze zadaného pole.
        /// 
        /// !!! POZOR !!! CreateInputSQLParams(DbCommand, moInputParams) musi byt vyvolano predem.
        /// </summary>
        /// <param name="command">OleDbCommand, který chcete aktualizovat.</param>
        /// <param name="inParams">Pole IGDbType obsahuající data, která chcete zapsat.</param>
        /// <param name="setSize">Nepouzito.</param>
        public override void WriteInputSQLParamValues(IDbCommand command, IGDbType[] inParams, bool setSize = false)
        {
            OleDbCommand dbCommand = command as OleDbCommand;
            if (dbCommand == null)
            {
                throw new GInvalidCastException(21370230, 21300106, "WriteInputSQLParamValues", "OleDbCommand");
            }

            // Naplneni parametru daty
            if (inParams != null && inParams.Length > 0)
            {
                for (int i = 0; i < inParams.Length; i++)
                {
                    // Same rule as above: the command needs at least inParams.Length parameters
                    // created from an array of the same order. A null or empty array writes
                    // nothing.
                    dbCommand.Parameters[i].Value = inParams[i].DbValue;
                }
            }
        }


        /// <summary>
        /// Otevre IDataReader z IDbCommand komanndu.
        /// </summary>
        /// <param name="command">OleDB IDbCommand objekt, ktery obsahuje Select statement.</param>
        /// <param name="behavior">OleDB CommandBehavior behavior flag.</param>
        /// <returns>OleDbDataReader s vysledkem dotazu.</returns>
        private protected override IDataReader _OpenReader(IDbCommand command, CommandBehavior behavior = CommandBehavior.Default)
        {
            OleDbCommand dbCommand = command as OleDbCommand;
            if (dbCommand == null)
            {
                throw new GInvalidCastException(21370237, 21300106, "_OpenReader", "OleDbCommand");
            }

            OleDbDataReader reader = null;
            try
            {
                reader = dbCommand.ExecuteReader(behavior);
            }
            catch (OleDbException ex)
            {
                // The native error number is always passed as 0 here, so an override must decide
                // from the message or the exception object itself.
                if (LockErrorTest(0, ex.Message, ex) == true)
                {
                    throw new GDBLockException(21370238, 24200067, ex);
                }
                else
                {
                    throw new GDBException(21370239, 24200054, ex);
                }
            }

            return reader;
        }


        protected override void ClearInputSQLParamValues() 
        {
            // Udaje, ktere tu jsou, zrusi a necha pole prazdne
            DbCommand.Parameters.Clear();
        }

        protected override void _CreateDbCommand()
        {
            if (_DbCommand == null)
            {
                _DbCommand = _CreateNewDbCommand();
             }
        }

        protected OleDbCommand _CreateNewDbCommand()
        {
            return new OleDbCommand()
            {
                CommandTimeout = miCommandTimeout,
                Connection = this.moConnection,
                Transaction = this.moTransaction
            };
        }

        protected override void _ReleaseDbCommand() { 
            if (_DbCommand != null) {
                // Any running execution is cancelled before disposal, and the field is cleared so
                // the next access creates a fresh command.
                _DbCommand.Cancel();
                _DbCommand.Dispose();
                _DbCommand = null;
            }
        }


        protected override void _SetCommandType(CommandType commandType)
        {
            DbCommand.CommandType = commandType;
        }

        protected override CommandType GetCommandType()
        {
            return DbCommand.CommandType;
        }

        protected override void SetCommandText(string commandText)
        {
            DbCommand.CommandText = commandText;
        }

        protected override string GetCommandText()
        {
            return DbCommand.CommandText;
        }

        /// <summary>
        /// Nastavi transakci commandu z objektu connection
        /// </summary>
        internal override void SetCommandTransaction(IDbCommand command = null)
        {
            if (command == null)
            {
                DbCommand.Transaction = this.moTransaction;
            }
            else
            {
                command.Transaction = this.moTransaction;
            }
        }

        /// <summary>
        /// Provede kontrolu SQL prikazu na povolene SQL prikazu (SELECT, INSERT, UPDATE, DELETE, OPEN, FETCH, CLOSE, FLUSH, ALTER, SET, TIMING, PUT). 
        /// Volano pro vstupni retezce SQL dotazu.
        /// </summary>
        /// <param name="SQLCommand">SQL dotaz</param>
        /// <returns>Vrati true pokud je SQL povoleny.</returns>
        protected virtual bool CheckSQLCommand(string SQLCommand)
        {
            // The base class accepts every statement. Restricting statements is left to derived
            // classes.
            return true;
        }

        public override bool GetConnectedState()
        {
            lock (_moConnectionLockObject)
            {
                // A missing connection counts as not connected.
                return (moConnection?.State == ConnectionState.Open);
            }
        }

        /// <summary>
        /// Metoda pro connect na server
        /// </summary>
        protected override void _Connect()
        {
            LogStart();

            lock (_moConnectionLockObject)
            {
                moConnection = new OleDbConnection(ConnectString.Secret);

                // The handler is attached before Open, so the Closed-to-Open transition of this
                // connection is already reported.
                moConnection.StateChange += DbConnectionStateChangedEvent;

                try
                {
                    moConnection.Open();
                }
                catch (OleDbException dbex)
                {
                    // Each provider error is checked in order, and the first one recognised as a
                    // bad login or an expired password decides the exception. If none matches, a
                    // generic error is raised with 24200050. If the exception carries no error
                    // records, 24200051 is used.
                    if (dbex.Errors.Count > 0)
                    {
                        for (int i = 0; i < dbex.Errors.Count; i++)
                        {
                            // The base class recognises nothing, so without an override every
                            // login problem ends as a generic GDBException.
                            if (UserPassErrorTest(dbex.Errors[i].NativeError, dbex.Errors[i].Message))
                            {
                                throw new GDBLoginException();
                            }
                            else if (IsUserPassExspirationError(dbex.Errors[i].NativeError, dbex.Errors[i].Message))
                            {
                                throw new GDBLoginExspirationException(21370200, 21300091, dbex);
                            }
                        }
                        throw new GDBException(24200050, 24200050, dbex);
                    }
                    throw new GDBException(24200051, 24200051, dbex);
                }
                catch (Exception ex)
                {
                    throw new GDBException(21370213, 24200051, ex);
                }

                // The shared command is created after Open and before BeginWork. Because
                // _CreateNewDbCommand copies moTransaction at creation time, the command created
                // here does not yet carry the new transaction. SetCommandTransaction exists to
                // attach it.
                CreateDbCommand();

                // A transaction is started straight after every successful connect, so work on
                // this connection always begins inside a ReadCommitted transaction. Callers commit
                // or roll back rather than opening one themselves.
                BeginWork(null);

                moDataReader = null;
            }

            LogFinish();
        }

        /// <summary>
        /// Metoda pro disconnect od serveru
        /// </summary>
        protected override void _Disconnect()
        {
            OleDbConnection toBeDiposedConnection = null;

            lock (_moConnectionLockObject)
            {
                LogStart();
                using (var timer = GetDbActionTimer("DB.Disconnect"))
                {
                    if (moDataReader != null)
                    {
                        if (moDataReader.IsClosed == false)
                        {
                            try
                            {
                                moDataReader.Close();
                            }
                            catch { }
                        }

                        moDataReader = null;
                    }

                    // Rollback is attempted only while a unit of work is marked open. Its failure
                    // is swallowed, so disconnect always goes on to release the command and
                    // connection. The flag is cleared either way.
                    if (moTransaction != null)
                    {
                        try
                        {
                            if (_InTransaction)
                            {
                                _RollbackWork(null);
                            }
                        }
                        catch { }

                        _InTransaction = false;
                    }

                    // This is checked again because _RollbackWork normally clears moTransaction.
                    // It only catches the case where the rollback was skipped or threw before
                    // clearing it.
                    if (moTransaction != null)
                    {
                        try
                        {
                            moTransaction.Dispose();
                        }
                        catch { }

                        moTransaction = null;
                    }

                    ReleaseDbCommand();

                    if (moConnection != null)
                    {
                        if (moConnection.State == ConnectionState.Open)
                        {
                            LogDebug("DB.Disconnect.Close.Start");
                            moConnection.Close();
                            LogDebug("DB.Disconnect.Close.End");
                        }

                        // The connection is disposed here only when the current thread is the one
                        // recorded as having connected. Any other thread hands the connection to
                        // the deferred disposal below instead of disposing it inline. A failed
                        // inline dispose takes the same deferred path.
                        if (ConnectedFromThreadId == System.Threading.Thread.CurrentThread.ManagedThreadId)
                        {
                            LogDebug("DB.Disconnect.Dispose.Start");
                            try
                            {
                                moConnection.Dispose();
                            }
                            catch
                            {
                                toBeDiposedConnection = moConnection;
                            }
                            LogDebug("DB.Disconnect.Dispose.End");
                        }
                        else
                        {
                            toBeDiposedConnection = moConnection;
                        }
                        moConnection = null;
                    }

                    LogTrace($"DB.Disconnect.ConnectedFromThreadId = {ConnectedFromThreadId} CurrentThreadId={System.Threading.Thread.CurrentThread.ManagedThreadId}");
                    LogTrace($"DB.Disconnect.TransactionOwnerThreadId = {_TransactionOwnerThreadId} CurrentThreadId={System.Threading.Thread.CurrentThread.ManagedThreadId}");

                    // The thread markers are reset so the next Connect records its own owner.
                    // int.MinValue never matches a real managed thread id.
                    ConnectedFromThreadId = int.MinValue;
                    _TransactionOwnerThreadId = null;

                    LogFinish(timer);
                }
            }

            // Deferred disposal runs after the lock is released and on a pool thread, so a slow or
            // failing Dispose never holds _moConnectionLockObject. Exceptions there are swallowed
            // because nothing waits for the task.
            if (toBeDiposedConnection != null)
            {
                Task.Run(() =>
                {
                    LogDebug("DB.Disconnect.Dispose.Delay.Start");
                    try
                    {
                        toBeDiposedConnection.Dispose();
                    }
                    catch { }
                    LogDebug("DB.Disconnect.Dispose.Delay.End");
                });
            }

        }

        public override void ClearAllPools()
        {
        }

        protected override void _CommitWork(int? errorCode = null)
        {
            LogStart();

            using (GetDbActionTimer("DB.CommitWork"))
            {
                if (moTransaction != null)
                {
                    // Commit, dispose and clear happen in that order, so moTransaction is null
                    // afterwards. No new transaction is started here, so later commands run
                    // without one until BeginWork is called again.
                    moTransaction.Commit();
                    moTransaction.Dispose();
                    moTransaction = null;
                }

                LogFinish();
            }
        }

        protected override void _RollbackWork(int? errorCode = null)
        {
            LogStart();

            using (GetDbActionTimer("DB.RollbackWork"))
            {
                if (moTransaction != null)
                {
                    // Mirrors commit. After rollback, moTransaction is null and a new transaction
                    // needs BeginWork.
                    moTransaction.Rollback();
                    moTransaction.Dispose();
                    moTransaction = null;
                }

                LogFinish();
            }
        }

        protected override void _BeginWork(int? errorCode = null)
        {
            LogStart();

            using (GetDbActionTimer("DB.BeginWork"))
            {
                if (moTransaction != null)
                {
                    moTransaction.Dispose();
                }
                // Any previous transaction object is only disposed, not committed or rolled back,
                // before the new ReadCommitted one replaces it. Call this only after the previous
                // unit of work has been finished. moConnection must be open here, or
                // BeginTransaction throws.
                moTransaction = moConnection.BeginTransaction(IsolationLevel.ReadCommitted);

                LogFinish();
            }
        }


        /// <summary>
        /// Uzavre reader
        /// </summary>
        public override void CloseReader()
        {
            if (moDataReader != null)
            {
                if (moDataReader.IsClosed == false)
                {
                    try
                    {
                        moDataReader.Close();
                    }
                    catch { }
                }

                moDataReader = null;
            }
        }


        /// <summary>
        /// Uzavre reader a uvolni command
        /// </summary>
        public virtual void CloseReader2()
        {
            if (moDataReader != null)
            {
                if (moDataReader.IsClosed == false)
                {
                    try
                    {
                        moDataReader.Close();
                    }
                    catch { }
                }

                moDataReader = null;
            }

            ReleaseDbCommand();
        }


        public override IPasswordSecret CreateConnectString(IPasswordSecret ConnectString, string User, IPasswordSecret Password, string Database, string Server, string Faze, int LogPorCislo, bool Pooling = true, int LockTimeout = 70, int ConnectionTimeout = 30, string ProviderName = "", string Profile = "", string Revize = "")
        {
            return CreateConnectStringVirtual(ConnectString, User, Password, Database, Server, Faze, LogPorCislo, Pooling, LockTimeout, ConnectionTimeout, ProviderName, Profile, Revize);
        }

        /// <summary>
        /// Zmena timeoutu pro dotaz
        /// </summary>
        /// <param name="sec"></param>
        public override void SetCommandTimeout(int sec)
        {
            miCommandTimeout = sec;
            // The value is also stored, so commands created later start with the same timeout.
            DbCommand.CommandTimeout = sec;
        }



        /// <summary>
        /// Nacte z DB vstupni parametry procedury zadane v aktualnim commandu.
        /// </summary>
        /// <returns>Vraci tabulku s informacemi o parametrech procedury.</returns>
        protected override System.Data.DataTable GetProcedureInput()
        {

            OleDbCommand tempCommand = null;
            IGDbType[] tempInputParams = null;
            IGDbType[] tempOutputParams = null;

            try
            {
                // Lookup only happens for a stored-procedure command with non-blank text. For
                // anything else, null is returned and nothing is backed up.
                if (DbCommand.CommandType == CommandType.StoredProcedure && !string.IsNullOrWhiteSpace(DbCommand.CommandText))
                {
                    // zaloha commandu a parametru, nacteni parametru procedury
                    tempCommand = DbCommand.Clone() as OleDbCommand;

                    if (moInputParams != null) tempInputParams = moInputParams.Clone() as IGDbType[];
                    if (moOutputParams != null) tempOutputParams = moOutputParams?.Clone() as IGDbType[];

                    System.Data.DataTable tempProcedureInput = GDbValidator.GetProcedureInputParameters(this, moCurrentDbType, DbCommand.CommandText);

                    return tempProcedureInput;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including provider errors, is wrapped with the procedure text and
                // the original message.
                throw new GException(23200048, 23200046, typeof(GOleDbMain).Assembly, ex, DbCommand.CommandText, ex.Message);
            }
            finally
            {
                // pokud byla provedena zaloha, vrati se puvodni hodnoty
                if (tempCommand != null)
                {
                    // The snapshot is restored whether the lookup succeeded or threw, so callers
                    // see the command and arrays they had before. The replaced command is not
                    // disposed here.
                    DbCommand = tempCommand;
                    moInputParams = tempInputParams;
                    moOutputParams = tempOutputParams;
                }
            }
        }


        protected override int _ExecuteNonQuery(IDbCommand command)
        {
            try
            {
                return command.ExecuteNonQuery();
            }
            catch (OleDbException ex)
            {
                if (LockErrorTest(0, ex.Message, ex) == true)
                {
                    throw new GDBLockException(21370011, 24200078, ex);
                }
                else
                {
                    throw new GDBException(21370012, 24200060, ex);
                }
            }
        }

        /// <summary>
        /// Spusti command a vraci skalarni hodnotu.
        /// </summary>
        /// <param name="command">OleDB command</param>
        /// <returns>Vraci objekt.</returns>
        protected override object _ExecuteScalar(IDbCommand command)
        {
            OleDbCommand dbCommand = command as OleDbCommand;
            if (dbCommand == null)
            {
                throw new GInvalidCastException(21370273, 21300106, "_ExecuteScalar", "OleDbCommand");
            }

            try
            {
                return dbCommand.ExecuteScalar();
            }
            catch (OleDbException ex)
            {
                throw new GDBException(21370126, 21300069, ex);
            }
        }

        /// <summary>
        /// Pripravi command na serveru
        /// </summary>
        /// <param name="command">OleDB command</param>
        internal override void CommandPrepare(IDbCommand command)
        {
            OleDbCommand dbCommand = command as OleDbCommand;
            if (dbCommand == null)
            {
                throw new GInvalidCastException(21370274, 21300106, "CommandPrepare", "OleDbCommand");
            }

            try
            {
                dbCommand.Prepare();
            }
            catch (OleDbException ex)
            {
                throw new GDBException(24200100, 24200089, ex);
            }
        }
        protected override void _OpenReader(CommandBehavior behavior = CommandBehavior.Default)
        {
            try
            {
                moDataReader = DbCommand.ExecuteReader(behavior);
            }
            catch (OleDbException ex)
            {
                if (LockErrorTest(0, ex.Message, ex) == true)
                {
                    throw new GDBLockException(24200067, 24200067, ex);
                }
                else
                {
                    throw new GDBException(24200054, 24200054, ex);
                }
            }

        }
        protected override bool _ReadReader()
        {
            try
            {
                return moDataReader.Read();
            }
            catch (OleDbException ex)
            {
                if (LockErrorTest(0, ex.Message, ex) == true)
                {
                    throw new GDBLockException(24200068, 24200068, ex);
                }
                else
                {
                    throw new GDBException(24200055, 24200055, ex);
                }
            }
        }

        protected override object GetValueReader(int index)
        {
            return moDataReader.GetValue(index);
        }
        protected override object[] GetValuesReader()
        {
            object[] temp = new object[moDataReader.FieldCount];
            // GetValues fills the whole array because it was sized to FieldCount.
            moDataReader.GetValues(temp);
            return temp;
        }

        /// <summary>
        /// Vrati schema table z datoveho readeru.
        /// </summary>
        /// <returns>DataTable obsahujici schema table z aktualniho dotazu</returns>
        public override DataTable GetSchemaTable()
        {
            // Valid only while a reader opened through _OpenReader is set. The reader must not be
            // null.
            return moDataReader.GetSchemaTable();
        }

        /// <summary>
        /// Vrati datovy reader
        /// </summary>
        /// <returns>IDataReader</returns>
        public override IDataReader GetDataReader()
        {
            return moDataReader;
        }

        /// <summary>
        /// Vrati stream pro cteni dat typu BLOB. 
        /// </summary>
        /// <param name="dataReader">DataReader obsahuje data typu blob.</param>
        /// <param name="i">Index souvisici s datovym polem v OleDbDataReader.</param>
        /// <returns>Vraci stream s daty.</returns>
        public override Stream GetStream(IDataReader dataReader, int i)
        {
            OleDbDataReader reader = dataReader as OleDbDataReader;
            if (reader == null)
            {
                throw new GInvalidCastException(21370298, 21300106, "GetStream", "OleDbDataReader");
            }

            try
            {
                return reader.GetStream(i);
            }
            catch (OleDbException ex)
            {
                throw new GDBException(21370299, 21300117, ex);
            }
        }


        /// <summary>
        /// Vraci DbCommand referenci
        /// </summary>
        public override IDbCommand GetDbCommand()
        {
            // The backing field is returned rather than the property, so no command is created
            // lazily here. The result can be null.
            return _DbCommand;
        }

        public override IDbCommand GetNewDbCommand(string commandText = null, IGDbType[] inParams = null, bool setSizeByValueLen = true, bool setDecimalPrec = false)          
        {
            // The shared reader is closed before a new command is built on the same connection.
            CloseReader();

            // A separate command shares the connection and the current transaction, but is not the
            // shared DbCommand. The caller owns it and must dispose it.
            System.Data.Common.DbCommand targetCommand = _CreateNewDbCommand();

            targetCommand.CommandType = CommandType.Text;
            if (!string.IsNullOrWhiteSpace(commandText))
            {
                // Binding marks are rewritten to argument names before parameters are created, so
                // the text and parameter names match. Blank text leaves CommandText empty.
                targetCommand.CommandText = this.ReplaceBindingMarkToBindingArgumentName(commandText, inParams);
            }
            // Parameters are created without values and then filled in a second step. This is the
            // order WriteInputSQLParamValues requires.
            this.CreateInputSQLParams(targetCommand, inParams, setSizeByValueLen, setDecimalPrec);
            WriteInputSQLParamValues(targetCommand, inParams);

            return targetCommand;
        }



        /// <summary>
        /// Vraci connection
        /// </summary>
        public override IDbConnection GetConnection()
        {
            return moConnection;
        }

        /// <summary>
        /// Vrati nazev datoveho typu OLE DB
        /// </summary>
        /// <param name="a_provider_type">Cislo typu OleDbType</param>
        /// <returns>Nazev datoveho typu.</returns>
        public override string GetDataTypeName(int a_provider_type)
        {
            // Any integer is accepted. A number that is not an OleDbType member comes back as its
            // digits.
            return ((OleDbType)a_provider_type).ToString();
        }


        /// <summary>
        /// Nacte dalsi radek readeru.
        /// </summary>
        /// <returns>Vraci pole hodnot radku nebo NULL, pokud uz zadny radek neni.</returns>
        public override object[] SelectFetchObjects()
        {
            object[] cmtLine = null;

            // Returns a fresh array per row, sized to the current field count. A null return means
            // the end of the result.
            if (moDataReader.Read())
            {
                // vytvori se pole objektu pro naplneni daty
                cmtLine = new object[moDataReader.FieldCount];

                // naplneni pole daty
                moDataReader.GetValues(cmtLine);

                return cmtLine;
            }
            return null;
        }



        /// <summary>
        /// Nacte dalsi radek readeru.
        /// </summary>
        /// <returns>Vraci zaznam readeru nebo NULL, pokud uz zadny radek neni.</returns>
        public override IDataRecord SelectFetchRecord()
        {
            try
            {
                if (moDataReader.Read())
                {
                    // The reader itself is returned as the record, so its values are valid only
                    // until the next Read or until the reader closes.
                    return moDataReader;
                }
                return null;
            }
            catch (OleDbException ex)
            {
                if (LockErrorTest(0, ex.Message, ex) == true)
                {
                    throw new GDBLockException(24200077, 24200077, ex);
                }
                else
                {
                    throw new GDBException(24200059, 24200059, ex);
                }
            }
        }


        /// <summary>
        /// Vyplni dataTable z aktualniho SQL commandu.
        /// </summary>
        /// <param name="command">OleDb SQL command ze ktereho se dataTable vyplni.</param>
        /// <param name="dataTable">Datova tabulka, kter se vyplni daty z commandu.</param>
        /// <returns>Vraci pocet vyplnenych zaznamu.</returns>
        protected override int _DataAdapterFill(IDbCommand command, DataTable dataTable)
        {
            Int32 return_value = -1;
            OleDbCommand olecmd = command as OleDbCommand;
            if (olecmd == null)
            {
                throw new GInvalidCastException(21370260, 21300106, "_DataAdapterFill", "OleDbCommand");
            }

            using (OleDbDataAdapter oledada = new OleDbDataAdapter(olecmd))
            {
                // Returns the number of rows added to the table. The adapter uses the command's
                // own connection and transaction.
                return_value = oledada.Fill(dataTable);
            }

            return return_value;
        }


        /// <summary>
        /// Vyplni dataSet z aktualniho SQL commandu.
        /// </summary>
        /// <param name="command">OleDb SQL command ze ktereho se dataSetSet vyplni.</param>
        /// <param name="dataSet">OleDB DataSet, kter se vyplni daty z commandu.</param>
        /// <param name="srcTable">Nazev zdrojove tabulky pro mapovani.</param>
        /// <returns>Vraci pocet vyplnenych zaznamu.</returns>
        protected override int _DataAdapterFill(IDbCommand command, DataSet dataSet, string srcTable)
        {
            Int32 return_value = -1;
            OleDbCommand olecmd = command as OleDbCommand;
            if (olecmd == null)
            {
                throw new GInvalidCastException(21370267, 21300106, "_DataAdapterFill", "OleDbCommand");
            }

            using (OleDbDataAdapter oledada = new OleDbDataAdapter(olecmd))
            {
                return_value = oledada.Fill(dataSet, srcTable);
            }

            return return_value;
        }


        /// <summary>
        /// Vyplni dataSet z aktualniho SQL commandu.
        /// </summary>
        /// <param name="command">OleDb SQL command ze ktereho se dataSetSet vyplni.</param>
        /// <param name="dataSet">OleDB DataSet, kter se vyplni daty z commandu.</param>
        /// <param name="startRecord">Prvni zaznam od kterého se prečtou data.</param>
        /// <param name="maxRecord">Maximalni pocet vytvarenych zaznamu.</param>
        /// <param name="srcTable">Nazev zdrojove tabulky pro mapovani.</param>
        /// <returns>Vraci pocet vyplnenych zaznamu.</returns>
        protected override int _DataAdapterFill(IDbCommand command, DataSet dataSet, int startRecord, int maxRecord, string srcTable)
        {
            Int32 return_value = -1;
            OleDbCommand olecmd = command as OleDbCommand;
            if (olecmd == null)
            {
                throw new GInvalidCastException(21370261, 21300106, "_DataAdapterFill", "OleDbCommand");
            }

            using (OleDbDataAdapter oledada = new OleDbDataAdapter(olecmd))
            {
                // startRecord is zero-based, and maxRecord 0 means no limit, as in
                // DbDataAdapter.Fill.
                return_value = oledada.Fill(dataSet, startRecord, maxRecord, srcTable);
            }

            return return_value;
        }


        /// <summary>
        /// Vrati aktualni pocet transakci
        /// </summary>
        /// <returns></returns>
        public override int TransactionCount()
        {
            return GetTransCountVirtual();
        }

        /// <summary>
        /// V potomkovi provadi zjisteni poctu transakci transakci, pokud je potomek implementuje
        /// </summary>
        protected virtual int GetTransCountVirtual()
        {
            // -1 means the provider does not report a transaction count.
            return -1;
        }

        /// <summary>
        /// Disconnect at the end
        /// </summary>
        public void Dispose()
        {
            // Dispose only disconnects, so any open transaction is rolled back as described in
            // _Disconnect.
            Disconnect();
        }  
    }
}
