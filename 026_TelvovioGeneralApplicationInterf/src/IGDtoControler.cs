using Telvovio.General;
using Telvovio.Ginis.DbModel;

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

        // The logic of the table (GAppLogicDto) as the list/detail factories drive it.
        IGDto Dto { get; }
        GGincobjEnumShort typ_obj { get; }
        void SetValues(GDbTypeDictionary v_hodnoty);
        void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null);
        void DbLoad(GDbTypeDictionary a_pk);
        void DbSave(GRezimObjEnum a_rezim);
        void DbSave(GRezimObjEnum a_rezim, GAusContext a_context);
        GDbTypeDictionary GetValues();
        GDbTypeDictionary GetPkValues();
        string GetSxs();
    }
}
