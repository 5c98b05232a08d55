/*
 * Shared base types for the typed DataSets. GTypedDataTable creates the columns and reports TRow
 * as its row type, GTypedDataRow converts cell values to and from GDbType wrappers, and
 * GTypedRowCollection presents the table's rows as TRow. Each subclass must override
 * NewRowFromBuilder to return its TRow, because the collection and the indexers cast every row to
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Společný základ řádků typových datových sad rozhraní: sloupce se čtou a zapisují jako typové
    /// hodnoty (GString, GInt16); DBNull je null hodnota typu.
    /// </summary>
    [Serializable]
    public abstract class GTypedDataRow : DataRow
    {
        protected GTypedDataRow(DataRowBuilder rb) : base(rb)
        {
        }

        protected T GetTyped<T>(string column) where T : GDbType, new()
        {
            T value = new T();
            // A new T is built on each read from the current cell value, DBNull included.
            value.DbValue = this[column];
            return value;
        }

        protected void SetTyped(string column, IGDbType value)
        {
            // A null reference and a value whose IsNull is true both become DBNull; any other
            // value must be a GDbType, or the cast throws.
            this[column] = value == null || value.IsNull ? DBNull.Value : ((GDbType)value).DbValue;
        }
    }

    /// <summary>
    /// Řádky typové tabulky jako typová kolekce (indexer, Find podle podmínky, počet, výčet).
    /// </summary>
    public sealed class GTypedRowCollection<TRow> : IEnumerable<TRow> where TRow : DataRow
    {
        private readonly DataRowCollection m_oRows;

        internal GTypedRowCollection(DataRowCollection rows)
        {
            m_oRows = rows;
        }

        public int Count => m_oRows.Count;

        public TRow this[int index] => (TRow)m_oRows[index];

        /// <summary>
        /// Scans the rows in order and returns the first match, or null when none matches.
        /// </summary>
        public TRow Find(Predicate<TRow> match)
        {
            foreach (TRow row in this)
            {
                if (match(row))
                    return row;
            }
            return null;
        }

        public IEnumerator<TRow> GetEnumerator()
        {
            // The cast throws InvalidCastException if a row is not a TRow.
            foreach (DataRow row in m_oRows)
                yield return (TRow)row;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// Základ typové tabulky s řádky TRow: sloupce textu (GString) a čísla (GInt16).
    /// </summary>
    [Serializable]
    public abstract class GTypedDataTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
    {
        protected GTypedDataTable(string tableName, string[] stringColumns, string[] shortColumns = null)
            : base(tableName)
        {
            foreach (string column in stringColumns)
                Columns.Add(column, typeof(string));
            // A null shortColumns adds no Int16 columns; all string columns come first, then all
            // short columns.
            foreach (string column in shortColumns ?? new string[0])
                Columns.Add(column, typeof(short));
        }

        protected GTypedDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// A new wrapper is returned on each access. It hides DataTable.Rows and has no Add or
        /// Remove, so adding rows needs base.Rows or a cast to DataTable.
        /// </summary>
        public new GTypedRowCollection<TRow> Rows => new GTypedRowCollection<TRow>(base.Rows);

        public int Count => base.Rows.Count;

        public TRow this[int index] => (TRow)base.Rows[index];

        /// <summary>
        /// Works together with NewRowFromBuilder in the subclasses: it tells DataTable which row
        /// type the table uses.
        /// </summary>
        protected override Type GetRowType() => typeof(TRow);

        public IEnumerator<TRow> GetEnumerator() => Rows.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
