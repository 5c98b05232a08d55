/*
 * Exposes one shared static DataTable, created empty at type initialization.
 */
using System.Data;

namespace Telvovio.Eko.Interface
{
    public static class GEkoInitConsts
    {
        public static DataTable SkipItemResult = new DataTable();
    }
}
