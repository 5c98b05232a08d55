/*
 * Wraps another IDataRecord and removes trailing whitespace from string values in the columns
 * whose ordinals are listed in charListColumns. GetValue, GetValues and GetString do the trimming,
 * while every other member, including both indexers, passes straight through to the wrapped
 * record. All members are explicit interface implementations, so callers reach them only through
 * an IDataRecord reference.
 */
using System;
using System.Data;

namespace Telvovio.Support.Database.Types
{
    internal class GDataRecord : System.Data.IDataRecord
    {
        private System.Data.IDataRecord _DataRecord;
        /// <summary>
        /// Ordinals of the columns to trim. It must not be null, because its Length is read on
        /// every GetValue, GetValues and GetString call; an empty array turns trimming off.
        /// </summary>
        private int[] _CharListColumns;

        public GDataRecord(System.Data.IDataRecord dataRecord, int[] charListColumns)
        {
            this._DataRecord = dataRecord;
            this._CharListColumns = charListColumns;
        }

        int System.Data.IDataRecord.FieldCount
        {
            get { return this._DataRecord.FieldCount; }
        }

        /// <summary>
        /// The indexers return the wrapped value untrimmed, even for listed columns.
        /// </summary>
        object System.Data.IDataRecord.this[int i]
        {
            get { return this._DataRecord[i]; }
        }

        object System.Data.IDataRecord.this[string name]
        {
            get { return this._DataRecord[name]; }
        }

        string System.Data.IDataRecord.GetName(int i)
        {
            return this._DataRecord.GetName(i);
        }

        string System.Data.IDataRecord.GetDataTypeName(int i)
        {
            return this._DataRecord.GetDataTypeName(i);
        }

        Type System.Data.IDataRecord.GetFieldType(int i)
        {
            return this._DataRecord.GetFieldType(i);
        }

        object System.Data.IDataRecord.GetValue(int i)
        {
            // Linear search for i in the list; when it is found, column is set back to the ordinal
            // at that position, which equals i, so the wrapped value at i is read.
            int column = -1;
            for (int j = 0; j < _CharListColumns.Length; j++)
            {
                if (_CharListColumns[j] == i)
                {
                    column = j;
                    break;
                }
            }

            if (column != -1)
            {
                column = this._CharListColumns[column];
                object value = _DataRecord.GetValue(column);

                // Only string values are trimmed; DBNull and values of other types are returned
                // unchanged.
                if (value is string str)
                {
                    // Scans back from the end using char.IsWhiteSpace, so tabs and line breaks are
                    // trimmed as well as spaces: ABC followed by two spaces yields ABC, an
                    // all-space string yields string.Empty, and a string with no trailing
                    // whitespace is returned as the same instance.
                    int lastIndexOfNonWhiteSpace = str.Length - 1;
                    while (lastIndexOfNonWhiteSpace >= 0 && char.IsWhiteSpace(str[lastIndexOfNonWhiteSpace]))
                        lastIndexOfNonWhiteSpace--;
                    lastIndexOfNonWhiteSpace++;

                    if (lastIndexOfNonWhiteSpace != str.Length)
                    {
                        if (lastIndexOfNonWhiteSpace == 0)
                            return string.Empty;

                        return str.Substring(0, lastIndexOfNonWhiteSpace);
                    }
                }

                return value;
            }



            return _DataRecord.GetValue(i);
        }

        int System.Data.IDataRecord.GetValues(object[] values)
        {
            // The wrapped record fills values first, and its count is returned unchanged. Trimming
            // then rewrites entries in place, so values must be long enough to hold every listed
            // ordinal, or the indexing throws.
            int result = _DataRecord.GetValues(values);

            if (this._CharListColumns.Length > 0)
            {
                foreach (int column in this._CharListColumns)
                {
                    object value = values[column];
                    if (value is string str)
                    {
                        int lastIndexOfNonWhiteSpace = str.Length - 1;
                        while (lastIndexOfNonWhiteSpace >= 0 && char.IsWhiteSpace(str[lastIndexOfNonWhiteSpace]))
                            lastIndexOfNonWhiteSpace--;
                        lastIndexOfNonWhiteSpace++;

                        if (lastIndexOfNonWhiteSpace != str.Length)
                        {
                            if (lastIndexOfNonWhiteSpace == 0)
                                values[column] = string.Empty;
                            else
                                values[column] = str.Substring(0, lastIndexOfNonWhiteSpace);
                        }
                    }
                }
            }
            return result;
        }

        int System.Data.IDataRecord.GetOrdinal(string name)
        {
            return this._DataRecord.GetOrdinal(name);
        }

        bool System.Data.IDataRecord.GetBoolean(int i)
        {
            return this._DataRecord.GetBoolean(i);
        }

        byte System.Data.IDataRecord.GetByte(int i)
        {
            return this._DataRecord.GetByte(i);
        }

        long System.Data.IDataRecord.GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            return this._DataRecord.GetBytes(i, fieldOffset, buffer, bufferoffset, length);
        }

        char System.Data.IDataRecord.GetChar(int i)
        {
            return this._DataRecord.GetChar(i);
        }

        long System.Data.IDataRecord.GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            return this._DataRecord.GetChars(i, fieldoffset, buffer, bufferoffset, length);
        }

        Guid System.Data.IDataRecord.GetGuid(int i)
        {
            return this._DataRecord.GetGuid(i);
        }

        short System.Data.IDataRecord.GetInt16(int i)
        {
            return this._DataRecord.GetInt16(i);
        }

        int System.Data.IDataRecord.GetInt32(int i)
        {
            return this._DataRecord.GetInt32(i);
        }

        long System.Data.IDataRecord.GetInt64(int i)
        {
            return this._DataRecord.GetInt64(i);
        }

        float System.Data.IDataRecord.GetFloat(int i)
        {
            return this._DataRecord.GetFloat(i);
        }

        double System.Data.IDataRecord.GetDouble(int i)
        {
            return this._DataRecord.GetDouble(i);
        }

        string System.Data.IDataRecord.GetString(int i)
        {
            int column = -1;
            for (int j = 0; j < _CharListColumns.Length; j++)
            {
                if (_CharListColumns[j] == i)
                {
                    column = j;
                    break;
                }
            }

            if (column != -1)
            {
                // Trimming uses the same backward scan as GetValue; a null from the wrapped
                // GetString is returned as is.
                string value = _DataRecord.GetString(i);
                if (value != null)
                {
                    int lastIndexOfNonWhiteSpace = value.Length - 1;
                    while (lastIndexOfNonWhiteSpace >= 0 && char.IsWhiteSpace(value[lastIndexOfNonWhiteSpace]))
                        lastIndexOfNonWhiteSpace--;
                    lastIndexOfNonWhiteSpace++;

                    if (lastIndexOfNonWhiteSpace != value.Length)
                    {
                        if (lastIndexOfNonWhiteSpace == 0)
                            return string.Empty;

                        return value.Substring(0, lastIndexOfNonWhiteSpace);
                    }
                }

                return value;
            }

            return _DataRecord.GetString(i);

        }

        decimal System.Data.IDataRecord.GetDecimal(int i)
        {
            return this._DataRecord.GetDecimal(i);
        }

        DateTime System.Data.IDataRecord.GetDateTime(int i)
        {
            return this._DataRecord.GetDateTime(i);
        }

        System.Data.IDataReader System.Data.IDataRecord.GetData(int i)
        {
            return this._DataRecord.GetData(i);
        }

        bool System.Data.IDataRecord.IsDBNull(int i)
        {
            return this._DataRecord.IsDBNull(i);
        }
    }
}
