/*
 * Pairs a column name with a GString value; GImportList uses the pair to look items up by column.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    public class GImportItem : IGObject
    {
        private string columnName = "";
        public string ColumnName
        {
            get => columnName;
            set => columnName = value;
        }

        private GString hodnota = "";
        public GString Hodnota
        {
            get => hodnota;
            set => hodnota = value;
        }

        /// <summary>
        /// The hodnota parameter shadows the field, so this.hodnota is needed to assign the field
        /// rather than the argument.
        /// </summary>
        public GImportItem(string column, GString hodnota)
        {
            ColumnName = column;
            this.hodnota = hodnota;
        }
    }
}
