using Telvovio.General;
using Telvovio.Support.Database.Types;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Telvovio.Support.Database
{
    /// <summary>
    /// Class for read DbDataRecord via select sql command (Multiple records in a fast-forward-only manner  using select sql command).
    /// </summary>
    public class GDbDataRecordReader : IDisposable
    {
        /// <summary>
        /// Index of current readed row (first is 0)
        /// </summary>
        public int CurrentRecordIndex { get { return _currentRowIndex; } }

        /// <summary>
        /// List with indexes for columns that contains char data and we need automatically apply Trim function for the values
        /// </summary>
        private int[] _CharListColumns = new int[] { };

        /// <summary>
        /// Index of current readed row
        /// </summary>
        protected int _currentRowIndex = -1;

        /// <summary>
        /// Property indicate if need pplly Trim operation for the values of char columns.
        /// </summary>
        private bool _TrimCharColumns = true;

        #region Public methods

        /// <summary>
        /// Create instance and execute the select sql command (position on the first record)
        /// </summary>
        /// <param name="database"></param>
        /// <param name="a_error_location_code"></param>
        /// <param name="selSelectText"></param>
        /// <param name="inParams"></param>
        public GDbDataRecordReader(GDatabase database, int a_error_location_code, string selSelectText, params IGDbType[] inParams)
        {
            _GDbDataRecordReader(database.SqlBase, a_error_location_code, selSelectText, CommandBehavior.Default, inParams);
        }

        /// <summary>
        /// Create instance and execute the select sql command (position on the first record)
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="a_error_location_code"></param>
        /// <param name="selSelectText"></param>
        /// <param name="inParams"></param>
        public GDbDataRecordReader(GSqlBase sql, int a_error_location_code, string selSelectText, params IGDbType[] inParams)
        {
            _GDbDataRecordReader(sql, a_error_location_code, selSelectText, CommandBehavior.Default, inParams);
        }

        /// <summary>
        /// Create instance and execute the select sql command (position on the first record)
        /// </summary>
        /// <param name="database"></param>
        /// <param name="a_error_location_code"></param>
        /// <param name="selSelectText"></param>
        /// <param name="commandBehavior">CommandBehavior for DbDataReader</param>
        /// <param name="inParams"></param>
        public GDbDataRecordReader(GDatabase database, int a_error_location_code, string selSelectText, CommandBehavior commandBehavior, params IGDbType[] inParams)
        {
            _GDbDataRecordReader(database.SqlBase, a_error_location_code, selSelectText, commandBehavior, inParams);
        }

        /// <summary>
        /// Create instance and execute the select sql command (position on the first record)
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="a_error_location_code"></param>
        /// <param name="selSelectText"></param>
        /// <param name="commandBehavior">CommandBehavior for DbDataReader</param>
        /// <param name="inParams"></param>
        public GDbDataRecordReader(GSqlBase sql, int a_error_location_code, string selSelectText, CommandBehavior commandBehavior, params IGDbType[] inParams)
        {
            _GDbDataRecordReader(sql, a_error_location_code, selSelectText, commandBehavior, inParams);
        }

        /// <summary>
        /// This is shared by all four constructors. The GDatabase overloads pass database.SqlBase.
        /// When this method returns, the reader is open but not yet on a row.
        /// </summary>
        private void _GDbDataRecordReader(GSqlBase sql, int a_error_location_code, string selSelectText, CommandBehavior commandBehavior, params IGDbType[] inParams)
        {
            _sql = sql;
            _error_location_code = a_error_location_code;
            msSqlCommandStrOriginal = selSelectText;
            moInputParams = null;
            if (inParams != null)
            {
                // Nutné kopírovat pole inParams, self. vnější volání pak nemusí být platné;
                moInputParams = new IGDbType[inParams.Length];
                for (int i = 0; i < inParams.Length; ++i)
                {
                    moInputParams[i] = inParams[i];
                }
            }

            _dbCommand = sql.GetNewDbCommand(msSqlCommandStrOriginal, moInputParams, true, false);

            // The char column list is taken from the prepared command before the reader opens. If
            // the connection does not ask for trimming, the list stays empty and rows come back
            // untrimmed.
            if (sql.TrimCharColumns)
            {
                _CharListColumns = sql.GetCharListColumns(_dbCommand);
            }

            try
            {
                // The start is logged before the timed open. The finish is logged only when
                // OpenReader succeeds, so a failed open leaves just the start entry.
                sql.LogStart(msSqlCommandStrOriginal, inParams, "Cursor.Open");
                using (var action = _sql.GetDbActionTimer("DB.OpenReader"))
                {
                    _dbDataReader = sql.OpenReader(_dbCommand, commandBehavior);
                    sql.LogFinish(msSqlCommandStrOriginal, action, "Cursor.Open");
                }
            }
            catch (Exception ex)
            {
                // Every open failure is first wrapped so it can be classified. Lock conflicts
                // become GDBLockException, recognised SQL errors are thrown as the wrapper, and
                // anything else is rethrown unchanged so its original stack trace survives.
                GDBException gdbex = new GDBException(_error_location_code, 21300112, _sql.CurrentDbType, ex);
                if (gdbex.IsLockErr == true)
                {
                    throw new GDBLockException(_error_location_code, 21300111, ex);
                }
                else
                {
                    if (gdbex.IsSqlErr == true)
                    {
                        throw gdbex;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Read next DbDataRecord from the list. If no other DbDataRecord return null.
        /// </summary>
        /// <returns></returns>
        public IDataRecord ReadNextDataRecord()
        {
            IDataRecord result = null;

            // This returns null after the last row or after Dispose, so repeated calls past the
            // end are harmless.
            if (_dbDataReader == null)
            {
                return null;
            }

            bool readNext;
            try
            {
                readNext = _dbDataReader.Read();
                _RowReaded++;
            }
            catch (Exception ex)
            {
                // Read failures are classified the same way as open failures, but with their own
                // location codes, so a failure while fetching can be told apart from one while
                // opening.
                var gdbex = new GDBException(_error_location_code, 21300109, _sql.CurrentDbType, ex);
                if (gdbex.IsLockErr == true)
                {
                    throw new GDBLockException(_error_location_code, 24200068, ex);
                }

                if (gdbex.IsSqlErr == true)
                {
                    throw gdbex;
                }

                throw;
            }

            // Once Read reports no more rows, the reader and command are released at once rather
            // than waiting for Dispose. From then on _dbDataReader is null, so later calls return
            // null at the early check.
            if (readNext == false)
            {
                if (_dbDataReader != null)
                {
                    if (!_dbDataReader.IsClosed)
                    {
                        // The close is logged only when this call actually closes the reader, so a
                        // cursor is never logged as closed twice.
                        _dbDataReader.Close();
                        _sql.LogFinish(string.Format("Readed rows:{0} - {1}", _RowReaded, msSqlCommandStrOriginal), null, "Cursor.Close");
                    }

                    _dbDataReader.Dispose();
                    _dbDataReader = null;
                }

                if (_dbCommand != null)
                {
                    _dbCommand.Dispose();
                    _dbCommand = null;
                }
                return null;
            }
            else
            {
                // This starts at -1, so the first row read gets index 0.
                _currentRowIndex++;
                result = ReadCurrentDataRecord();
            }

            return result;
        }

        //Obchází kód pro automatické trimování hodnot CHAR sloupců
        public DataTable GetSchemaTable()
        {
            DataTable result = null;
            if (_dbDataReader != null)
            {
                // Schema comes straight from the reader, bypassing the char trimming. It is null
                // once the reader has been released.
                result = _dbDataReader.GetSchemaTable();
            }
            return result;
        }

        public IDataRecord ReadCurrentDataRecord()
        {
            // With no trimming, the live reader itself is returned. Its values are valid only
            // until the next Read, so callers must copy anything they keep.
            if (_TrimCharColumns == false || _CharListColumns.Length == 0)
            {
                return this._dbDataReader;
            }
            else
            {
                return new GDataRecord(_dbDataReader, _CharListColumns);
            }
        }



        /// <summary>
        /// Podkladový DataReader
        /// </summary>
        [Obsolete("Test přímého využití podkladového DataReader - to obchází kód pro automatické trimování hodnot CHAR sloupců", true)]
        public IDataReader DataReader { get { return this._dbDataReader; } }

        /// <summary>
        /// Get Stream object for a column (byte array) that is a blob column
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public Stream GetStream(int i)
        {
            // This reads column i of the current row through the connection-specific helper, so it
            // needs an open reader positioned on a row.
            return _sql.GetStream(_dbDataReader, i);
        }

        public int? FieldCount
        {
            get
            {
                // Null here means the reader has been released, after the last row or after
                // Dispose.
                if (_dbDataReader == null)
                {
                    return null;
                }
                return _dbDataReader.FieldCount;
            }
        }

        public IEnumerable<object[]> DataRecords()
        {
            if (_dbDataReader == null)
                yield break;

            // Each row's values are copied into a new array, so the yielded arrays stay valid
            // after the reader moves on or is released. Nothing is read until the sequence is
            // enumerated.
            while (ReadNextDataRecord() != null)
            {
                // The width is taken per row from the reader. This must happen before the next
                // ReadNextDataRecord call, which may null _dbDataReader at the end.
                var results = new object[_dbDataReader.FieldCount];
                ReadCurrentDataRecord().GetValues(results);
                yield return results;
            }
        }

        public void SetColumnsForAutomaticTextRightTrim(int[] columnsIndexList)
        {
            this._CharListColumns = columnsIndexList;
            // An empty list also switches trimming off. A non-empty list does not switch it back
            // on if it was turned off earlier. A null list fails here on Length.
            if (this._CharListColumns.Length == 0)
            {
                this._TrimCharColumns = false;
            }
        }

        /// <summary>
        /// Get list with indexes for columns that contains char data and we need automatically apply Trim function for the values.
        /// </summary>
        /// <returns></returns>
        public int[] GetColumnsForAutomaticTextRightTrim()
        {
            return this._CharListColumns;
        }

        /// <summary>
        /// Indicate if need apply Trim operation for the values of char columns.
        /// </summary>
        public bool TrimCharColumns { get { return _TrimCharColumns; } 
            set { 
                _TrimCharColumns = value;
                // Turning trimming off discards the column list. Turning it on again does not
                // restore the list, so SetColumnsForAutomaticTextRightTrim must be called again.
                if (_TrimCharColumns == false)
                {
                    this._CharListColumns = new int[] { };
                }
                } 
        }
        #endregion Public methods

        #region Protected members

        protected GSqlBase _sql;

        protected IDbCommand _dbCommand;
        protected IDataReader _dbDataReader;

        protected IGDbType[] moInputParams;

        /// <summary>
        /// Original sql command (may contains bindvars)
        /// </summary>
        protected string msSqlCommandStrOriginal;

        /// <summary>
        /// Final SQL command (without bindvars)
        /// </summary>
        protected string msSqlCommandStr;


        protected int _RowReaded;

        protected int _error_location_code;
        #endregion Protected members
        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// The cleanup matches the end-of-rows path and null-checks everything, so it works whether
        /// or not the rows were read to the end. disposedValue makes a second call do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (_dbDataReader != null)
                    {
                        if (!_dbDataReader.IsClosed)
                        {
                            _dbDataReader.Close();
                            _sql.LogFinish(string.Format("Readed rows:{0} - {1}", _RowReaded, msSqlCommandStrOriginal), null, "Cursor.Close");
                        }

                        _dbDataReader.Dispose();
                        _dbDataReader = null;
                    }

                    if (_dbCommand != null)
                    {
                        _dbCommand.Dispose();
                        _dbCommand = null;
                    }
                }
                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        void IDisposable.Dispose()
        {
            Dispose(true);
            // There is no finalizer here, but suppressing keeps derived classes that add one from
            // running it after explicit disposal.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
