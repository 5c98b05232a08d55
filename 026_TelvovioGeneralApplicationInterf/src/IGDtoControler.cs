using System;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Řadič tabulky (server tabulky nad DTO): popis sloupců tabulky, souběžná pole podle pořadí
    /// <see cref="Columns"/>, a nastavení hodnoty sloupce. Rozšíření v
    /// <see cref="GDtoControlerInterfaceExtensions"/> (klíč z řetězce sxs, hodnota z textu).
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

        void SetValue(string a_var_name, IGDbType a_value);
    }
}
