using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Řadič DTO tabulky: název tabulky, primární klíč a popis sloupců (typy, velikosti,
    /// povinnost) ve stejném pořadí jako Columns; SetValue nastaví hodnotu sloupce podle jména.
    /// </summary>
    public interface IGDtoControler
    {
        string TableName { get; }
        string[] PkColumns { get; }
        string[] Columns { get; }
        string[] DbColumnsType { get; }
        string[] ColumnsType { get; }
        int[] ColumnsSize { get; }
        bool[] ColumnMandatory { get; }

        void SetValue(string a_val_name, IGDbType a_value);
    }
}
