/*
 * Extends IGDtoControler so that column values can be set from text. Each value is parsed into a G
 * type chosen by the column's type name and then passed to SetValue. Metadata is looked up by
 * position, so Columns, ColumnsType and DbColumnsType must be parallel arrays in the same order.
 */
using System;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Rozsireni pro odchyceni abstrast typu columns a connektoru
    /// </summary>
    public static class GDtoControlerInterfaceExtensions
    {
        /// <summary>
        /// Values are assigned by position in PkColumns order, so the idx-th key column gets the
        /// idx-th piece. Extra pieces are ignored, and too few pieces make values[idx] run past the
        /// end of the array. A null a_sxs fails on EndsWith.
        /// </summary>
        public static void SetPkValuesFromSxs(this IGDtoControler a_dto_controler, string a_sxs)
        {
            int idx = 0;

            // Example: "12#ABC" becomes "12#ABC#" and splits into ["12", "ABC", ""]. "12" becomes
            // "12#" and splits into ["12", ""].
            if (!a_sxs.EndsWith("#"))
            {
                a_sxs = a_sxs + "#";
            }

            string[] values = a_sxs.Split('#');

            foreach (string pk_col in a_dto_controler.PkColumns)
            {
                /// Nastavit hodnotu
                string value = values[idx];

                IGDbType dbValue;

                // The case labels must match the type names stored in ColumnsType. Any other name
                // throws GNotImplementedException carrying that name.
                switch (GetColumnType(a_dto_controler, pk_col))
                {
                    case "GInt16":
                        dbValue = GInt16.Parse(value);
                        break;

                    case "GInt32":
                        dbValue = GInt32.Parse(value);
                        break;

                    case "GInt64":
                        dbValue = GInt64.Parse(value);
                        break;

                    case "GString":
                        dbValue = GString.Parse(value);
                        break;

                    case "GDate":
                        dbValue = GDate.Parse(value);
                        break;

                    case "GDateTime":
                        dbValue = GDateTime.Parse(value);
                        break;

                    case "GDecimal":
                        dbValue = GDecimal.Parse(value);
                        break;

                    default:
                        throw new GNotImplementedException(21300001, 21300019, GetColumnType(a_dto_controler, pk_col));
                }

                a_dto_controler.SetValue(pk_col, dbValue);
                idx++;
            }
        }

        public static void SetValueFromString(this IGDtoControler a_dto_controler, string a_col_name, string a_value_text)
        {
            IGDbType value;

            // Null text becomes GDbTypeNull without checking the column type, so a column of an
            // unsupported type still accepts null.
            if (a_value_text == null)
            {
                value = new GDbTypeNull();
            }
            else
            {
                // Uses the same type dispatch as SetPkValuesFromSxs, but with its own first error
                // code in the exception.
                switch (GetColumnType(a_dto_controler, a_col_name))
                {
                    case "GInt16":
                        value = GInt16.Parse(a_value_text);
                        break;

                    case "GInt32":
                        value = GInt32.Parse(a_value_text);
                        break;

                    case "GInt64":
                        value = GInt64.Parse(a_value_text);
                        break;

                    case "GString":
                        value = GString.Parse(a_value_text);
                        break;

                    case "GDate":
                        value = GDate.Parse(a_value_text);
                        break;

                    case "GDateTime":
                        value = GDateTime.Parse(a_value_text);
                        break;

                    case "GDecimal":
                        value = GDecimal.Parse(a_value_text);
                        break;

                    default:
                        throw new GNotImplementedException(21300025, 21300019, GetColumnType(a_dto_controler, a_col_name));
                }
            }

            a_dto_controler.SetValue(a_col_name, value);
        }

        /// <summary>
        /// Finds the column's position in Columns and reads the same position in ColumnsType. An
        /// unknown column gives index -1, which is used as it stands.
        /// </summary>
        public static string GetColumnType(this IGDtoControler a_dto_controler, string a_column)
        {
            int index = Array.IndexOf(a_dto_controler.Columns, a_column);
            return a_dto_controler.ColumnsType[index];
        }

        public static string GetDbColumnType(this IGDtoControler a_dto_controler, string a_column)
        {
            int index = Array.IndexOf(a_dto_controler.Columns, a_column);
            return a_dto_controler.DbColumnsType[index];
        }

        /// <summary>
        /// Returns -1 when the column is absent. TestIsColumn wraps the same lookup as a bool for
        /// use before calling the type getters.
        /// </summary>
        public static int GetColumnIndex(this IGDtoControler a_dto_controler, string a_column)
        {
            return Array.IndexOf(a_dto_controler.Columns, a_column);
        }

        public static bool TestIsColumn(this IGDtoControler a_dto_controler, string a_column)
        {
            return (Array.IndexOf(a_dto_controler.Columns, a_column) >= 0);
        }
    }
}
