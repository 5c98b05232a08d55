/*
 * Runs a query and copies each result row's columns, by position, into a fixed set of
 * caller-supplied output parameter objects. Every constructor forwards the connection source,
 * error code, SQL text, input parameters and optional CommandBehavior to the inherited reader,
 * then stores the output parameters. ReadNextData drives the inherited data reader and command and
 * releases both once rows run out. DataGRecords wraps repeated ReadNextData calls as an
 * enumeration of GDbTypeList rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Support.Database
{
    public class GDbDataCursor : GDbDataRecordReader, IDisposable
    {
        private IGDbType[] moOutputParams;

        public GDbDataCursor(GDatabase database, int a_error_location_code, string selSelectText, IGDbType[] inParams,
            params IGDbType[] outParams) : base(database, a_error_location_code, selSelectText, inParams)
        {
            // This check runs after the base constructor has already executed. With no output
            // parameter there is nowhere to put column values, so it fails with code 21300108.
            if (outParams == null || outParams.Length == 0)
            {
                throw new GDataInvalidException(a_error_location_code, 21300108);
            }

            // References are copied into a private array, so reassigning slots of the caller's
            // array later does not change which objects receive values. The objects themselves
            // stay shared.
            moOutputParams = new IGDbType[outParams.Length];
            for (var nPos = 0; nPos < outParams.Length; nPos++)
            {
                moOutputParams[nPos] = outParams[nPos];
            }
        }

        public GDbDataCursor(GSqlBase sql, int a_error_location_code, string selSelectText, IGDbType[] inParams,
            params IGDbType[] outParams) : base(sql, a_error_location_code, selSelectText, inParams)
        {
            if (outParams == null || outParams.Length == 0)
            {
                throw new GDataInvalidException(a_error_location_code, 21300108);
            }

            moOutputParams = new IGDbType[outParams.Length];
            for (var nPos = 0; nPos < outParams.Length; nPos++)
            {
                moOutputParams[nPos] = outParams[nPos];
            }
        }

        public GDbDataCursor(GDatabase database, int a_error_location_code, string selSelectText,
            CommandBehavior commandBehavior,
            IGDbType[] inParams,
            params IGDbType[] outParams) : base(database, a_error_location_code, selSelectText, commandBehavior,
            inParams)
        {
            if (outParams == null || outParams.Length == 0)
            {
                throw new GDataInvalidException(a_error_location_code, 21300108);
            }

            moOutputParams = new IGDbType[outParams.Length];
            for (var nPos = 0; nPos < outParams.Length; nPos++)
            {
                moOutputParams[nPos] = outParams[nPos];
            }
        }

        public GDbDataCursor(GSqlBase sql, int a_error_location_code, string selSelectText,
            CommandBehavior commandBehavior,
            IGDbType[] inParams,
            params IGDbType[] outParams) : base(sql, a_error_location_code, selSelectText, commandBehavior, inParams)
        {
            if (outParams == null || outParams.Length == 0)
            {
                throw new GDataInvalidException(a_error_location_code, 21300108);
            }

            moOutputParams = new IGDbType[outParams.Length];
            for (var nPos = 0; nPos < outParams.Length; nPos++)
            {
                moOutputParams[nPos] = outParams[nPos];
            }
        }

        /// <summary>
        /// Read next data to _dbDataReader
        /// </summary>
        /// <returns>
        /// 
        /// true - data has more data to read
        /// 
        /// false - data does not have more data to read
        /// </returns>
        public bool ReadNextData()
        {
            // A null reader means no query is open, or an earlier call reached the end and
            // released it, so further calls keep returning false.
            if (_dbDataReader == null)
            {
                return false;
            }


            bool hasRead;
            try
            {
                hasRead = _dbDataReader.Read();
            }
            catch (Exception ex)
            {
                // The wrapper classifies the error using the current database type. Lock errors
                // become GDBLockException with code 24200068, SQL errors throw the wrapper, and
                // anything else rethrows the original with its stack trace.
                GDBException exWrap = new GDBException(_error_location_code, 21300109, _sql.CurrentDbType, ex);
                if (exWrap.IsLockErr == true)
                {
                    throw new GDBLockException(_error_location_code, 24200068, ex);
                }
                else if (exWrap.IsSqlErr == true)
                {
                    throw exWrap;
                }
                else
                {
                    throw;
                }
            }

            // With three rows, calls one to three return true. Call four disposes and nulls the
            // reader and command and returns false; later calls stop at the null check.
            if (!hasRead)
            {
                if (_dbDataReader != null)
                {
                    if (!_dbDataReader.IsClosed)
                    {
                        _dbDataReader.Close();
                    }

                    _dbDataReader.Dispose();
                    _dbDataReader = null;
                }

                if (_dbCommand != null)
                {
                    _dbCommand.Dispose();
                    _dbCommand = null;
                }

                return false;
            }

            _currentRowIndex++;

            int nColumnCount = _dbDataReader.FieldCount;
            // Columns map to output parameters by position, so the counts must match. For example,
            // three selected columns with two output parameters throws 21300107 with 3, 2 and the
            // command text.
            if (nColumnCount != moOutputParams.Length)
            {
                throw new GInternalDataException(_error_location_code, 21300107, nColumnCount.ToString(),
                    moOutputParams.Length.ToString(), msSqlCommandStr);
            }

            for (var nPos = 0; nPos < moOutputParams.Length; nPos++)
            {
                var value = _dbDataReader.GetValue(nPos);
                var strType = value.GetType().ToString();

                try
                {
                    moOutputParams[nPos].DbValue = value;
                }
                catch (GException gex)
                {
                    // GException failures keep their LongMessage and others their Message. Both
                    // report the column index, the value's runtime type name and its text.
                    throw new GException(_error_location_code, 21300043, gex, nPos.ToString(), strType,
                        (value ?? "").ToString(),
                        gex.LongMessage);
                }
                catch (Exception ex)
                {
                    throw new GException(_error_location_code, 21300043, ex, nPos.ToString(), strType,
                        (value ?? "").ToString(),
                        ex.Message);
                }
            }

            return hasRead;
        }

        public IEnumerable<GDbTypeList> DataGRecords()
        {
            // As an iterator, this check and all reading run only once enumeration starts.
            if (_dbDataReader == null)
            {
                yield break;
            }

            while (ReadNextData())
            {
                // Array covariance lets the IGDbType[] serve as object[] without copying, so each
                // list is built from the same array whose objects the next read overwrites.
                object[] inputArgs = moOutputParams;
                GDbTypeList dataRow = new GDbTypeList(inputArgs);
                yield return dataRow;
            }
        }
    }
}
