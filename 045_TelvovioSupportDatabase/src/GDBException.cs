/*
 * Wraps a database failure in a GDbException subclass and records which SQL error caused it, so
 * callers can tell data, lock, network and timeout failures apart. The constructors that take a
 * DatabaseType store the command text and input parameters first, then call TryRecognizeSqlError.
 * That method walks to the innermost exception and copies its provider-specific number, text and
 * SQLSTATE into this object. When a database type is known, it then runs IsDataErrors,
 * IsLockErrors, IsNetworkTerminationErrors and IsTimeOutErrors in that order, and the first match
 * sets the category that OnGetCategory reports instead of the base one. Afterwards one of two
 * builders stores a readable summary under the Data key LongMessage.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using Telvovio.General;
using IBM.Data.Informix;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;
using static Telvovio.Support.Database.GDBCommon;

namespace Telvovio.Support.Database
{
    /// <summary>
    /// Exception vrace obecných databázových chyb
    /// </summary>
    [Serializable]
    public partial class GDBException : GDbException, IGDBException
    {
        /// <summary>
        /// Kategorie vystane vyjimky
        /// </summary>
        protected ExceptionCategory? _exceptionCategory = null;

        /// <summary>
        /// Textová reprezentace příčiny SQL chyby
        /// </summary>
        protected string? _SqlErrorTypeTxt;

        #region Database Error members
        /// <summary>
        /// Informace, zda jde o chybu databázového stroje
        /// </summary>
        protected bool? _IsSqlErr;

        /// <summary>
        /// Informace o tom, že SQL chyba je chybou zámku
        /// (deadlock, lock timeout)
        /// </summary>
        protected bool? _IsLockErr;

        /// <summary>
        /// Chybový kód 
        /// </summary>
        protected int? _SqlErrNumber;
        /// <summary>
        /// SQLSTATE of the chosen error; like the number and text, TryRecognizeSqlError overwrites
        /// it with the entry a classifier picked.
        /// </summary>
        protected string? _SqlState;
        protected string? _SqlErrText;
        /// <summary>
        /// Parallel arrays holding every error the provider reported; the same index in each
        /// belongs to one error, and the classifiers return an index into them.
        /// </summary>
        protected int?[]? _SqlErrNumbers;
        protected string?[]? _SqlStates;
        protected string?[]? _SqlErrTexts;
        /// <summary>
        /// Database the error came from; classification in TryRecognizeSqlError runs only when this
        /// is non-null, and some provider branches overwrite the value the caller passed.
        /// </summary>
        protected GDBCommon.DatabaseType? _DbType;

        /// <summary>
        /// Použitý SQL příkaz (včetně použitých parametrů)
        /// </summary>
        protected string? _SqlCommand;
        /// <summary>
        /// Původní příkaz, před nahrazením vazebných proměnných
        /// </summary>
        protected string? _SqlCommandOrig;

        /// <summary>
        /// Vstupní parametry SQL příkazu
        /// </summary>
        protected IGDbType?[]? _SqlParamsIn;
        /// <summary>
        /// Output parameters; no constructor fills them from its arguments, so they are set only
        /// through the property or copied from an inner GDBException.
        /// </summary>
        protected IGDbType?[]? _SqlParamsOut;

        /// <summary>
        /// Sloupec tabulky, ve kterém došlo k chybě (název, číslo)
        /// </summary>
        protected string? _ColName;
        protected int? _ColNumber;
        protected int? _RowCount;

        /// <summary>
        /// Value returned by the ErrorCode override; constructors that do not assign it leave it at
        /// 0.
        /// </summary>
        protected int mnErrorCode;

        #endregion

        /// <summary>
        /// Konstruktor exceptionu
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]  // Very important to preserve the stack trace
        public GDBException(int code, int resourceCode, DatabaseType? dbType, Exception? innerException) : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, null)
        {
            // The code is stored before recognition. Whether recognition finds an SQL error
            // decides which long message is built: one with SQL details, or one with only command
            // and arguments.
            this.mnErrorCode = code;
            if (TryRecognizeSqlError(dbType))
                SetSqlLongMessage();
            else
                SetLongMessage();
        }
        /// <summary>
        /// Konstruktor exceptionu
        /// </summary>
        public GDBException(int code, int resourceCode, DatabaseType? dbType, string? commandText, IGDbType?[]? commandParams, Exception? innerException) : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, null)
        {
            this.mnErrorCode = code;
            // Command and parameters must be set before TryRecognizeSqlError runs, because both
            // long-message builders read them while the constructor is still running.
            _SqlCommand = commandText;
            _SqlParamsIn = commandParams;
            if (TryRecognizeSqlError(dbType))
                SetSqlLongMessage();
            else
                SetLongMessage();
        }
        /// <summary>
        /// Konstruktor exceptionu
        /// </summary>
        public GDBException(int code, DatabaseType? dbType, string? commandText, IGDbType?[]? commandParams, Exception innerException)
            : base(code, 21300031, Assembly.GetExecutingAssembly(), innerException, commandText)
        {
            // Uses a fixed resource code and this assembly, and also hands the command text to the
            // base as its message parameter; otherwise it follows the same steps as the
            // constructor above.
            this.mnErrorCode = code;
            _SqlCommand = commandText;
            _SqlParamsIn = commandParams;
            if (TryRecognizeSqlError(dbType))
                SetSqlLongMessage();
            else
                SetLongMessage();
        }

        /// <summary>
        /// Použitý SQL příkaz (včetně použitých parametrů)
        /// </summary>
        public string? SqlCommand
        {
            // A missing command reads as an empty string, never null.
            get { return _SqlCommand ?? ""; }
            set { _SqlCommand = value; }
        }
        /// <summary>
        /// Původní příkaz, před nahrazením vazebných proměnných
        /// </summary>
        public string? SqlCommandOrig
        {
            // Falls back to SqlCommand, so with no original set this returns the substituted
            // command, or an empty string if neither exists.
            get { return _SqlCommandOrig ?? SqlCommand; }
            set { _SqlCommandOrig = value; }
        }
        /// <summary>
        /// Vstupní parametry SQL příkazu
        /// </summary>
        public IGDbType?[]? SqlParamsIn
        {
            get { return _SqlParamsIn; }
            set { _SqlParamsIn = value; }
        }
        /// <summary>
        /// Input parameters joined for logging, each followed by a pipe, with a null entry written
        /// as NULL. For a null parameter followed by one whose ToUnlString gives 5, the result is
        /// NULL|5|; an unset array gives an empty string.
        /// </summary>
        public string? SqlParamsInAsText
        {
            get
            {
                if (_SqlParamsIn == null)
                    return "";
                string lsText = "";
                foreach (IGDbType? lcParam in _SqlParamsIn)
                {
                    if (lcParam == null)
                        lsText += "NULL|";
                    else
                        lsText += string.Format("{0}|", lcParam.ToUnlString());
                }
                return lsText;
            }
        }
        /// <summary>
        /// Výstupní parametry SQL příkazu
        /// </summary>
        public IGDbType?[]? SqlParamsOut
        {
            get { return _SqlParamsOut; }
            set { _SqlParamsOut = value; }
        }
        /// <summary>
        /// Same format as SqlParamsInAsText, applied to the output parameters; an unset array gives
        /// an empty string.
        /// </summary>
        public string? SqlParamsOutAsText
        {
            get
            {
                if (_SqlParamsOut == null)
                    return "";
                string lsText = "";
                foreach (IGDbType? lcParam in _SqlParamsOut)
                {
                    if (lcParam == null)
                        lsText += "NULL|";
                    else
                        lsText += string.Format("{0}|", lcParam.ToUnlString());
                }
                return lsText;
            }
        }
#region Database Error members
        /// <summary>
        /// Informace, zda by to měla být chyba databázového stroje.
        /// </summary>
        public bool? IsSqlErr
        {
            get { return _IsSqlErr; }
            set { _IsSqlErr = value; }
        }
        /// <summary>
        /// Informace, zda jde o chybu zámku.
        /// </summary>
        public bool? IsLockErr
        {
            get { return _IsLockErr; }
            set { _IsLockErr = value; }
        }
        /// <summary>
        /// Chybový kód databáze SQL
        /// </summary>
        public int? SqlErrNumber
        {
            get { return _SqlErrNumber; }
            set { _SqlErrNumber = value; }
        }
        /// <summary>
        /// SQL stav chyby (SQLSTATE)
        /// </summary>
        public string? SqlState
        {
            get { return _SqlState; }
            set { _SqlState = value; }
        }
        /// <summary>
        /// Text chyby
        /// </summary>
        public string? SqlErrText
        {
            // A null text reads as an empty string, so the StartsWith and Contains checks in
            // TryRecognizeSqlError can run on it without a null check.
            get { return _SqlErrText ?? ""; }
            set { _SqlErrText = value; }
        }
        /// <summary>
        /// Asociované chybové kódy.
        /// </summary>
        public int?[]? SqlErrNumbers
        {
            get
            {
                // Lazily creates a one-element array from the scalar SqlErrNumber, so a reader
                // always gets at least one entry. Once created, later changes to the scalar are
                // not reflected here.
                if (_SqlErrNumbers == null)
                    _SqlErrNumbers = [_SqlErrNumber];
                return _SqlErrNumbers;
            }
            set
            {
                _SqlErrNumbers = value;
            }
        }
        /// <summary>
        /// Asociováné stavy pro chybové hlášky.
        /// </summary>
        public string?[]? SqlStates
        {
            get
            {
                // Same lazy one-element fallback as SqlErrNumbers, built from the scalar SqlState.
                if (_SqlStates == null)
                    _SqlStates = [_SqlState];
                return _SqlStates;
            }
            set
            {
                _SqlStates = value;
            }
        }
        /// <summary>
        /// Asociováné chybové hlášky.
        /// </summary>
        public string?[]? SqlErrTexts
        {
            get
            {
                // Same lazy fallback, but built from the raw field, so the entry can be null even
                // though the SqlErrText property never returns null.
                if (_SqlErrTexts == null)
                    _SqlErrTexts = [_SqlErrText];
                return _SqlErrTexts;
            }
            set
            {
                _SqlErrTexts = value;
            }
        }
        /// <summary>
        /// Typ SQL databáze na která nastala chyba
        /// </summary>
        public DatabaseType? DbType
        {
            get { return _DbType; }
            set { _DbType = value; }
        }
#endregion
        /// <summary>
        /// Nastavení kategorie exception.
        /// </summary>
        public ExceptionCategory? exceptionCategory
        {
            // Reading goes through OnGetCategory, so an unset category yields the base class's
            // category rather than null.
            get { return this.OnGetCategory(); }
            set { _exceptionCategory = value; }
        }
        /// <summary>
        /// Textová reprezentace příčiny SQL chyby
        /// </summary>
        public string? SqlErrorTypeTxt
        {
            get { return _SqlErrorTypeTxt; }
            set { _SqlErrorTypeTxt = value; }
        }

        /// <summary>
        /// Sestaví rozšířenou zprávu včetně informací o SQL chybě.
        /// </summary>
        private void SetSqlLongMessage()
        {
            // Layout: text, code and state of the SQL error, then command and arguments, a blank
            // line, and the base LongMessage last.
            StringBuilder sbLongMessage = new StringBuilder();
            sbLongMessage.AppendLine(string.Format("SQL Error Text: {0}", this._SqlErrText));
            sbLongMessage.AppendLine(string.Format("SQL Error Code: {0}", this._SqlErrNumber));
            sbLongMessage.AppendLine(string.Format("SQL Error State: {0}", this._SqlState));
            sbLongMessage.AppendLine(string.Format("SQL Command: {0}", this._SqlCommand));
            sbLongMessage.AppendLine(string.Format("SQL Arguments: {0}", this.SqlParamsInAsText));
            sbLongMessage.AppendLine();
            sbLongMessage.AppendLine(this.LongMessage);
            // Data.Add throws if the LongMessage key already exists, so only one of the two
            // builders may run per instance, and only once.
            this.Data.Add("LongMessage", sbLongMessage.ToString());
        }
        /// <summary>
        /// Variant used when no SQL error was recognized: only command and arguments come before
        /// the base message.
        /// </summary>
        private void SetLongMessage()
        {
            StringBuilder  sbLongMessage = new StringBuilder();
            sbLongMessage.AppendLine(string.Format("SQL Command: {0}", this._SqlCommand));
            sbLongMessage.AppendLine(string.Format("SQL Arguments: {0}", this.SqlParamsInAsText));
            sbLongMessage.AppendLine();
            sbLongMessage.AppendLine(this.LongMessage);
            this.Data.Add("LongMessage", sbLongMessage.ToString());
        }

        /// <summary>
        /// Is exception SQL error 
        /// </summary>
        public static bool IsSqlError(Exception a_exception)
        {
            // Looks only at the innermost exception and returns true when it is one of the listed
            // provider or type exceptions. Unlike TryRecognizeSqlError it fills in nothing, and
            // I/O or socket failures do not count here.
            bool lbReturn = false;
            Exception? lcBaseEx = a_exception.GetBaseException();
            if (lcBaseEx is OleDbException)
                lbReturn = true;
            else if (lcBaseEx is SqlException)
                lbReturn = true;
            else if (lcBaseEx is OracleException)
                lbReturn = true;
            else if (lcBaseEx is DbException)
                lbReturn = true;
            else if (lcBaseEx is IfxException)
                lbReturn = true;
            else if (lcBaseEx is SqlTypeException)
                lbReturn = true;
            else if (lcBaseEx is OracleTypeException)
                lbReturn = true;
            return lbReturn;
        }
        /// <summary>
        /// Is our exception SQL error 
        /// </summary>
        public bool TryRecognizeSqlError(DatabaseType? a_db_type)
        {
            // Runs recognition on this instance; the static overload both classifies and writes
            // its findings back into this object.
            return TryRecognizeSqlError(this, a_db_type);
        }

        /// <summary>
        /// Rozpozná SQL chybu a doplní do exceptionu její údaje
        /// </summary>
        public static bool TryRecognizeSqlError(Exception a_exception, DatabaseType? a_db_type)
        {
            // Only exceptions implementing IGDBException are examined; any other exception returns
            // false without further inspection.
            bool lbReturn = false;
            if (a_exception.GetType().IsAssignableTo(typeof(IGDBException)))
            {
                IGDBException lcGDBException = (IGDBException)a_exception;
                // The database type is stored before the early return below, so a repeated call
                // still updates it even when the cached answer is reused.
                lcGDBException.DbType = a_db_type;
                // IsSqlErr is set at the end of a completed run, so a second call returns the
                // first result instead of reading the inner exception again.
                if (lcGDBException.IsSqlErr.HasValue)
                    return lcGDBException.IsSqlErr.Value;

                Exception lcBaseEx = a_exception.GetBaseException();
                // GetBaseException returns the exception itself when there is no inner exception,
                // so there is nothing to recognize and the result is false.
                if (lcBaseEx == a_exception)
                    lbReturn = false;
                else if (lcBaseEx.GetType().IsAssignableTo(typeof(IGDBException)))
                {
                    IGDBException lcGDBExInner = (IGDBException)lcBaseEx;
                    // When the innermost exception is another IGDBException already marked as an
                    // SQL error, its number, text and state are copied outward. The result stays
                    // false, so the classification below is skipped.
                    if (lcGDBExInner.IsSqlErr == true)
                    {
                        // vnějšímu exceptionu nastavim informace,
                        // že je vnitřním exceptionem je SQL Error.
                        lcGDBException.SqlErrNumber = lcGDBExInner.SqlErrNumber;
                        lcGDBException.SqlErrText = lcGDBExInner.SqlErrText;
                        lcGDBException.SqlState = lcGDBExInner.SqlState;
                    }
                }
                else if (lcBaseEx is OleDbException)
                {
                    // OleDb does not set the database type, so classification for it depends on
                    // the type the caller passed.
                    lbReturn = true;
                    OleDbException lcEx = (OleDbException)lcBaseEx;
                    // Each OleDb error fills the same index in the three arrays. The scalar fields
                    // are overwritten on every pass, so after the loop they hold the last error in
                    // the collection.
                    if (lcEx.Errors.Count > 0)
                    {
                        lcGDBException.SqlErrNumbers = new int?[lcEx.Errors.Count];
                        lcGDBException.SqlErrTexts = new string[lcEx.Errors.Count];
                        lcGDBException.SqlStates = new string[lcEx.Errors.Count];
                        for (int lnIdx = 0; lnIdx < lcEx.Errors.Count; lnIdx++)
                        {
                            lcGDBException.SqlErrNumbers[lnIdx] = lcEx.Errors[lnIdx].NativeError;
                            lcGDBException.SqlErrTexts[lnIdx] = lcEx.Errors[lnIdx].Message;
                            lcGDBException.SqlStates[lnIdx] = lcEx.Errors[lnIdx].SQLState;
                            lcGDBException.SqlErrNumber = lcEx.Errors[lnIdx].NativeError;
                            lcGDBException.SqlErrText = lcEx.Errors[lnIdx].Message;
                            lcGDBException.SqlState = lcEx.Errors[lnIdx].SQLState;
                        }
                    }
                    // Covers drivers that report 0 as the native error and put the code in the
                    // text. For a text such as ORA-00942: followed by a message, the piece between
                    // the ORA- and colon markers parses to 942.
                    if (lcGDBException.SqlErrNumber == 0 && lcGDBException.SqlErrText.StartsWith("ORA-") && lcGDBException.SqlErrText.Contains(":"))
                    {
                        if (int.TryParse(GStrFce.CutFromTo(lcGDBException.SqlErrText, "ORA-", ":", false), out int lnErrNumber))
                            lcGDBException.SqlErrNumber = lnErrNumber;
                    }
                    // If the number is still 0, two other text shapes are tried. An E, five
                    // characters and a colon at index 6 give a five-character SQLSTATE; a
                    // parenthesised integer such as (-201) gives the error number -201.
                    if (lcGDBException.SqlErrNumber == 0)
                    {
                        if (lcGDBException.SqlErrText.StartsWith("E") && lcGDBException.SqlErrText.Length > 7 && lcGDBException.SqlErrText.Substring(6, 1) == ":")
                        {
                            lcGDBException.SqlState = GStrFce.CutFromTo(lcGDBException.SqlErrText, "E", ":", false);
                        }
                        if (lcGDBException.SqlErrText.Contains("(") && lcGDBException.SqlErrText.Contains(")"))
                        {
                            string xsCode = GStrFce.CutFromTo(lcGDBException.SqlErrText, "(", ")", false);
                            if (int.TryParse(xsCode, out int lnCode))
                                lcGDBException.SqlErrNumber = lnCode;
                        }
                    }
                }
                else if (lcBaseEx is SqlException)
                {
                    // SqlClient, Oracle and Informix failures override the caller's database type,
                    // because the provider type identifies the database.
                    lcGDBException.DbType = DatabaseType.MSSQL;
                    lbReturn = true;
                    SqlException lcEx = (SqlException)lcBaseEx;
                    lcGDBException.SqlErrNumber = lcEx.Number;
                    lcGDBException.SqlErrText = lcEx.Message;
                }
                else if (lcBaseEx is OracleException)
                {
                    lcGDBException.DbType = DatabaseType.Oracle;
                    lbReturn = true;
                    OracleException lcEx = (OracleException)lcBaseEx;
                    lcGDBException.SqlErrNumber = lcEx.Number;
                    lcGDBException.SqlErrText = lcEx.Message;
                }
                else if (lcBaseEx is IfxException)
                {
                    lcGDBException.DbType = DatabaseType.Informix;
                    lbReturn = true;
                    IfxException lcEx = (IfxException)lcBaseEx;
                    // Only the first Informix error is taken, and no per-error arrays are built
                    // for it here.
                    if (lcEx.Errors.Count > 0)
                    {
                        lcGDBException.SqlErrNumber = lcEx.Errors[0].NativeError;
                        lcGDBException.SqlErrText = lcEx.Errors[0].Message;
                        lcGDBException.SqlState = lcEx.Errors[0].SQLState;
                    }
                }
                else if (lcBaseEx is SqlTypeException)
                {
                    lbReturn = true;
                    SqlTypeException lcEx = (SqlTypeException)lcBaseEx;
                    // A fixed number and state are assigned; the database type stays as the caller
                    // passed it.
                    lcGDBException.SqlErrNumber = 21370030;
                    lcGDBException.SqlErrText = lcEx.Message;
                    lcGDBException.SqlState = "01505";
                }
                else if (lcBaseEx is OracleTypeException)
                {
                    lcGDBException.DbType = DatabaseType.Oracle;
                    lbReturn = true;
                    OracleTypeException lcEx = (OracleTypeException)lcBaseEx;
                    lcGDBException.SqlErrNumber = lcEx.Number;
                    lcGDBException.SqlErrText = lcEx.Message;
                    lcGDBException.SqlState = "01505";
                }
                else if (lcBaseEx is DbException)
                {
                    // Checked after the specific providers, so this branch catches any other
                    // ADO.NET provider exception and takes its ErrorCode.
                    DbException lcEx = (DbException)lcBaseEx;
                    lcGDBException.SqlErrNumber = lcEx.ErrorCode;
                    lcGDBException.SqlErrText = lcEx.Message;
                    lbReturn = true;
                }
                else if (lcBaseEx is IOException || lcBaseEx is System.Net.Sockets.SocketException)
                {
                    // I/O and socket failures get a fixed number, a prepared message and a fixed
                    // state. The result stays false, though, so they are not classified and
                    // IsSqlErr becomes false.
                    lcGDBException.SqlErrNumber = 21370029;
                    lcGDBException.SqlErrText = GException.PrepareMessage(21300030, Assembly.GetExecutingAssembly(), lcBaseEx.Message);
                    lcGDBException.SqlState = "08003";
                }

                // The scalar number, text and state from the branch above are passed to Add with
                // the current arrays, and the results replace those arrays. Doing the same to all
                // three keeps their indexes matching for the classifiers.
                lcGDBException.SqlErrNumbers = lcGDBException.SqlErrNumbers.Add(lcGDBException.SqlErrNumber);
                lcGDBException.SqlErrTexts = lcGDBException.SqlErrTexts.Add(lcGDBException.SqlErrText);
                lcGDBException.SqlStates = lcGDBException.SqlStates.Add(lcGDBException.SqlState);

                // Classification runs only for recognized SQL errors; without a database type the
                // label stays SQL ERROR and no category is set.
                if (lbReturn)
                {
                    // first Init Error type
                    lcGDBException.SqlErrorTypeTxt = "SQL ERROR";
                    if (lcGDBException.DbType != null)
                    {
                        // check on error type
                        lcGDBException.IsLockErr = false;
                        // The order sets priority: data, then lock, then network, then timeout,
                        // and the first classifier that matches wins. Its index picks which
                        // reported error becomes the scalar number, text and state. For MSSQL
                        // errors 100 and 1205, the lock match at index 1 makes 1205 the reported
                        // number.
                        if (IsDataErrors(lcGDBException.SqlErrNumbers, lcGDBException.SqlErrTexts, (DatabaseType)lcGDBException.DbType, out int lnErrorIndex))
                        {
                            lcGDBException.SqlErrorTypeTxt = "DATA ERROR";
                            lcGDBException.exceptionCategory = ExceptionCategory.SetDataErrors;
                            lcGDBException.SqlErrNumber = lcGDBException.SqlErrNumbers[lnErrorIndex];
                            lcGDBException.SqlErrText = lcGDBException.SqlErrTexts[lnErrorIndex];
                            lcGDBException.SqlState = lcGDBException.SqlStates[lnErrorIndex];
                        }
                        else if (IsLockErrors(lcGDBException.SqlErrNumbers, lcGDBException.SqlErrTexts, (DatabaseType)lcGDBException.DbType, out lnErrorIndex))
                        {
                            lcGDBException.SqlErrorTypeTxt = "LOCK ERROR";
                            lcGDBException.exceptionCategory = ExceptionCategory.SetException;
                            lcGDBException.IsLockErr = true;
                            lcGDBException.SqlErrNumber = lcGDBException.SqlErrNumbers[lnErrorIndex];
                            lcGDBException.SqlErrText = lcGDBException.SqlErrTexts[lnErrorIndex];
                            lcGDBException.SqlState = lcGDBException.SqlStates[lnErrorIndex];
                        }
                        else if (IsNetworkTerminationErrors(a_exception, lcGDBException.SqlErrNumbers, lcGDBException.SqlErrTexts, (DatabaseType)lcGDBException.DbType, out lnErrorIndex))
                        {
                            lcGDBException.SqlErrorTypeTxt = "NETWORK ERROR";
                            lcGDBException.exceptionCategory = ExceptionCategory.NetworkException;
                            lcGDBException.SqlErrNumber = lcGDBException.SqlErrNumbers[lnErrorIndex];
                            lcGDBException.SqlErrText = lcGDBException.SqlErrTexts[lnErrorIndex];
                            lcGDBException.SqlState = lcGDBException.SqlStates[lnErrorIndex];
                        }
                        else if (IsTimeOutErrors(lcGDBException.SqlErrNumbers, lcGDBException.SqlErrTexts, (DatabaseType)lcGDBException.DbType, out lnErrorIndex))
                        {
                            lcGDBException.SqlErrorTypeTxt = "TIMEOUT ERROR";
                            lcGDBException.exceptionCategory = ExceptionCategory.SetException;
                            lcGDBException.SqlErrNumber = lcGDBException.SqlErrNumbers[lnErrorIndex];
                            lcGDBException.SqlErrText = lcGDBException.SqlErrTexts[lnErrorIndex];
                            lcGDBException.SqlState = lcGDBException.SqlStates[lnErrorIndex];
                        }
                    }
                }
                // Stored last so that the early return near the start of this method can reuse the
                // answer on a later call.
                lcGDBException.IsSqlErr = lbReturn;
            }
            return lbReturn;
        }

        /// <summary>
        /// Checked a set of error if theirs the DATA ERRORS
        /// </summary>
        /// <param name="a_error_numbers">error number in database</param>
        /// <param name="a_error_texts">error text in database</param>
        /// <param name="a_db_type">DB type where exception raised</param>
        /// <param name="a_error_index">index of erros in arrays</param>
        public static bool IsDataErrors(int?[] a_error_numbers, string[] a_error_texts, DatabaseType a_db_type, out int a_error_index)
        {
            // -1 means no match; it is set before the loop so the out parameter is defined even
            // for empty arrays.
            a_error_index = -1; // array is zero based
            bool lbIsLockError = false;
            for (int lnIdx = 0; lnIdx < a_error_numbers.Length; lnIdx++)
            {
                // Null numbers become 0 through GetValueOrDefault. The texts array is read at the
                // same index, so it must be at least as long as the numbers array.
                if (IsDataError(a_error_numbers[lnIdx].GetValueOrDefault(), a_error_texts[lnIdx], a_db_type))
                {
                    a_error_index = lnIdx;
                    lbIsLockError = true;
                    break;
                }
            }
            return lbIsLockError;
        }
        /// <summary>
        /// Checked a error its a DATA ERRORS
        /// </summary>
        /// <param name="a_error_number">error number in database</param>
        /// <param name="a_error_text">error text in database</param>
        /// <param name="a_db_type">DB type where exception raised</param>
        public static bool IsDataError(int a_error_number, string a_error_text, DatabaseType a_db_type)
        {
            bool lbIsDataError = false;
            // Each database type has its own exact-match code list; a type not listed here is
            // never a data error.
            if (a_db_type == DatabaseType.Informix)
            {
                // https://www.ibm.com/docs/en/informix-servers/12.10?topic=messages-sql-error-codes
                // -239 - could not insert nonunique index
                // -297 - Foreign key constraint failed on update, no corresponding primary key
                // -703 - Foreign key constraint violation on delete
                if (new List<int> { -239, -297, -703 }.Contains(a_error_number))
                {
                    lbIsDataError = true;
                }
            }
            else if (a_db_type == DatabaseType.Oracle)
            {
                // 2292 - Child record found 
                if (new List<int> { 2292 }.Contains(a_error_number))
                {
                    lbIsDataError = true;
                }
            }
            else if (a_db_type == DatabaseType.MSSQL)
            {
                if (new List<int> { 547, 1785 }.Contains(a_error_number) == true)
                    lbIsDataError = true;
            }
            return lbIsDataError;
        }

        /// <summary>
        /// Checked a set errors if theirs the NETWORK TERMINATION ERRORS
        /// </summary>
        /// <param name="exp">exception whose chain can tell us some informations</param>
        /// <param name="a_error_numbers">error number in database</param>
        /// <param name="a_error_texts">error text in database</param>
        /// <param name="a_db_type">DB type where exception raised</param>
        /// <param name="a_error_index">index of erros in arrays</param>
        public static bool IsNetworkTerminationErrors(Exception exp, int?[] a_error_numbers, string[] a_error_texts, DatabaseType a_db_type, out int a_error_index)
        {
            a_error_index = -1; // array is zero based
            bool lbIsLockError = false;
            for (int lnIdx = 0; lnIdx < a_error_numbers.Length; lnIdx++)
            {
                // The whole exception is passed along too, because the MSSQL check also looks at
                // its message and stack trace.
                if (IsNetworkTerminationError(exp, a_error_numbers[lnIdx].GetValueOrDefault(), a_error_texts[lnIdx], a_db_type))
                {
                    a_error_index = lnIdx;
                    lbIsLockError = true;
                    break;
                }
            }
            return lbIsLockError;
        }
        /// <summary>
        /// Checked a error its a NETWORK TERMINATION ERRORS
        /// </summary>
        /// <param name="exp">exception whose chain can tell us some informations</param>
        /// <param name="a_error_number">error number in database</param>
        /// <param name="a_error_text">error text in database</param>
        /// <param name="a_db_type">DB type where exception raised</param>
        public static bool IsNetworkTerminationError(Exception exp, int a_error_number, string a_error_text, DatabaseType a_db_type)
        {
            // Informix uses one inclusive code range, Oracle two inclusive ranges plus two single
            // codes, and MSSQL a fixed list backed by a message check.
            bool lbIsDataError = false;
            if (a_db_type == DatabaseType.Informix)
            {
                // https://www.ibm.com/docs/en/informix-servers/12.10?topic=messages-sql-error-codes
                // -25539 Connection dropped -  -25599 Connection was lost
                if (-25599 <= a_error_number && a_error_number <= -25539)
                    lbIsDataError = true;
            }
            else if (a_db_type == DatabaseType.Oracle)
            {
                // odpojen kabel nebo vypnuté wifi
                if ((a_error_number >= 12150 && a_error_number <= 12285) || (a_error_number >= 12500 && a_error_number <= 12699) || a_error_number == 3113 || a_error_number == 3114)
                {
                    lbIsDataError = true;
                }
            }
            else if (a_db_type == DatabaseType.MSSQL)
            {
                // For a code of 10054 the list match alone decides; codes not in the list fall
                // through to the text test below.
                lbIsDataError = new List<int> { 10000, 10002, 10004, 10006, 10008, 10010, 10013, 10026, 10027, 10029, 10037, 10040, 10054, 10063, 10064, 10068, 10069, 10070, 10103 }.Contains(a_error_number);
                if (lbIsDataError == false)
                {
                    // The text test reads the innermost exception of the whole chain, not the
                    // number, so it can match even when the reported code is 0.
                    Exception be = exp.GetBaseException();
                    // The same two messages are matched in both Czech and English wording.
                    if (be.Message.Contains("Připojení bylo přerušeno") || be.Message.Contains("Server označil připojení jako neobnovitelné") || be.Message.Contains("The connection is broken") || be.Message.Contains("The connection is marked by the server as unrecoverable"))
                    {
                        // Splitting on carriage return makes element 1 the second stack frame.
                        // That frame must show SqlConnection.ValidateAndReconnect, and more than
                        // two pieces are required before it is read.
                        string[] sgStackTrace = be.StackTrace.Split('\r');
                        if (sgStackTrace.Length > 2)
                        {
                            if (sgStackTrace[1].Contains("System.Data.SqlClient.SqlConnection.ValidateAndReconnect"))
                            {
                                lbIsDataError = true;
                            }
                        }
                    }
                }

            }
            return lbIsDataError;
        }

        /// <summary>
        /// Checked a set of error if theirs the LOCK ERRORS
        /// </summary>
        /// <param name="a_error_numbers">error number in database</param>
        /// <param name="a_error_texts">error text in database</param>
        /// <param name="a_db_type">DB type where exception raised</param>
        /// <param name="a_error_index">index of erros in arrays</param>
        public static bool IsLockErrors(int?[] a_error_numbers, string[] a_error_texts, DatabaseType a_db_type, out int a_error_index)
        {
            a_error_index = -1; // array is zero based
            bool lbIsLockError = false;
            for (int lnIdx = 0; lnIdx < a_error_numbers.Length; lnIdx++)
            {
                if (IsLockError(a_error_numbers[lnIdx].GetValueOrDefault(), a_error_texts[lnIdx], a_db_type))
                {
                    a_error_index = lnIdx;
                    lbIsLockError = true;
                    break;
                }
            }
            return lbIsLockError;
        }
        /// <summary>
        /// Checked a error its a LOCK ERRORS
        /// </summary>
        /// <param name="a_error_number">error number in database</param>
        /// <param name="a_error_text">error text in database</param>
        /// <param name="a_db_type">DB type where exception raised</param>
        public static bool IsLockError(int a_error_number, string a_error_text, DatabaseType a_db_type)
        {
            // Exact-match code lists for each database type; any other type is never a lock error.
            bool lbIsLockError = false;
            if (a_db_type == DatabaseType.Informix)
            {
                // https://www.ibm.com/docs/en/informix-servers/12.10?topic=messages-sql-error-codes
                if (new List<int> { -106, -107, -113, -134, -143, -144, -154, -243, -244, -245, -246, -271, -289, -346 }.Contains(a_error_number))
                    lbIsLockError = true;
            }
            else if (a_db_type == DatabaseType.Oracle)
            {
                if (new List<int> { 54, 55, 56, 57, 60, 69, 1591, 2049 }.Contains(a_error_number))
                    lbIsLockError = true;
            }
            else if (a_db_type == DatabaseType.MSSQL)
            {
                if (new List<int> { 1204, 1205, 1211, 1220, 1222 }.Contains(a_error_number) == true)
                    lbIsLockError = true;
            }
            return lbIsLockError;
        }

        /// <summary>
        /// Checked a set of error if theirs the TIMEOUT ERRORS
        /// </summary>
        /// <param name="a_error_numbers">error number in database</param>
        /// <param name="a_error_texts">error text in database</param>
        /// <param name="a_db_type">DB type where exception raised</param>
        /// <param name="a_error_index">index of erros in arrays</param>
        public static bool IsTimeOutErrors(int?[] a_error_numbers, string[] a_error_texts, DatabaseType a_db_type, out int a_error_index)
        {
            a_error_index = -1; // array is zero based
            bool lbIsTimeOut = false;
            for (int lnIdx = 0; lnIdx < a_error_numbers.Length; lnIdx++)
            {
                if (IsTimeOutError(a_error_numbers[lnIdx].GetValueOrDefault(), a_error_texts[lnIdx], a_db_type))
                {
                    a_error_index = lnIdx;
                    lbIsTimeOut = true;
                    break;
                }
            }
            return lbIsTimeOut;
        }
        /// <summary>
        /// Checked a error its a TIMEOUT ERRORS
        /// </summary>
        /// <param name="a_error_number">error number in database</param>
        /// <param name="a_error_text">error text in database</param>
        /// <param name="a_db_type">DB type where exception raised</param>
        public static bool IsTimeOutError(int a_error_number, string a_error_text, DatabaseType a_db_type)
        {
            bool lbIsTimeOut = false;
            if (a_db_type == DatabaseType.Informix)
            {
                // The Informix list is empty, so an Informix error is never classified as a
                // timeout.
                if (new List<int>().Contains(a_error_number))
                    lbIsTimeOut = true;
            }
            else if (a_db_type == DatabaseType.Oracle)
            {
                if (new List<int> { 51, 604, 936, 1013 }.Contains(a_error_number))
                    lbIsTimeOut = true;
            }
            else if (a_db_type == DatabaseType.MSSQL)
            {
                if (new List<int> { -2, 11 }.Contains(a_error_number) == true)
                    lbIsTimeOut = true;
            }
            return lbIsTimeOut;
        }

        /// <inheritdoc/>
        protected override ExceptionCategory OnGetCategory()
        {
            // An explicitly set category, such as one chosen by TryRecognizeSqlError, takes
            // precedence over the base class's.
            if (_exceptionCategory == null)
                return base.OnGetCategory();
            return (ExceptionCategory)_exceptionCategory;
        }

        /// <summary>
        /// Message is written to debug tool
        /// </summary>
        public void WriteToDebug()
        {
        }
        #region Konstruktory

        /// <summary>
        /// Konstruktor exceptionu
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]  // Very important to preserve the stack trace
        public GDBException(int code, int resourceCode) : base(code, resourceCode, Assembly.GetCallingAssembly(), (object[]?)null)
        {
            this.mnErrorCode = code;
        }
        /// <summary>
        /// Konstruktor exceptionu
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]  // Very important to preserve the stack trace
        public GDBException(int code, int resourceCode, Exception? innerException)
            : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, null)
        {
            this.mnErrorCode = code;
            // When wrapping another GDBException, its command, parameters and SQL error details
            // are copied so the outer exception reports them directly. DbType, IsSqlErr and
            // IsLockErr are not copied, and no long message is built.
            if (innerException is GDBException)
            {
                GDBException x = (GDBException)innerException;
                this.SqlCommand = x.SqlCommand;
                this.SqlCommandOrig = x.SqlCommandOrig;
                this.SqlErrNumber = x.SqlErrNumber;
                this.SqlErrNumbers = x.SqlErrNumbers;
                this.SqlErrorTypeTxt = x.SqlErrorTypeTxt;
                this.SqlErrText = x.SqlErrText;
                this.SqlErrTexts = x.SqlErrTexts;
                this.SqlParamsIn = x.SqlParamsIn;
                this.SqlParamsOut = x.SqlParamsOut;
                this.SqlState = x.SqlState;
                this.SqlStates = x.SqlStates;
            }
        }
        /// <summary>
        /// Konstruktor exceptionu
        /// </summary>
        public GDBException(int code, int resourceCode, Assembly assembly, params object?[]? parameters) : base(code, resourceCode, assembly, parameters) { }
        /// <summary>
        /// Konstruktor exceptionu
        /// </summary>
        public GDBException(int ErrorCode) : base(ErrorCode)
        {
            this.mnErrorCode = ErrorCode;
        }
        /// <summary>
        /// Konstruktor exceptionu
        /// </summary>
        public GDBException() 
        {
            this.mnErrorCode = 0;
        }
        /// <summary>
        /// Konstruktor exceptionu
        /// </summary>
        public GDBException(string message, Exception innerException)
            : base(message, innerException)
        {
            this.mnErrorCode = 0;
        }
        /// <summary>
        /// Konstruktor exceptionu
        /// </summary>
        public GDBException(string message) : base(message)
        {
            this.mnErrorCode = 0;
        }
        /// <summary>
        /// Konstruktor exceptionu
        /// </summary>
        protected GDBException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) { }
        /// <summary>
        /// Error Number (= resource id)
        /// </summary>
        public override int ErrorCode
        {
            // Returns the code stored by the constructors rather than anything from the base; the
            // serialization constructor and the assembly-and-parameters constructor leave it 0.
            get { return this.mnErrorCode; }
        }
        #endregion
    }
}
