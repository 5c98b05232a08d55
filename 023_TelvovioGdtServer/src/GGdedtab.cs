/*
 * Keeps a description blob in vas.gdedtab for each combination of tabulka, popis_format, kultura
 * and typ_popisu. Save makes sure the key row exists by counting and inserting when the count is
 * zero, then writes popis into it. Saves after the first one with the same key only run the
 * update.
 */
using System;
using Telvovio.General;
using Telvovio.Gdt.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Gdt.Server
{
    public static class GGdedtab
    {
        public static void Save(GDatabase database, GGdedtabDto gdedtabDto)
        {
            IGDbType[] parametersSQL = new IGDbType[]
            {
                new GString(gdedtabDto.tabulka),
                new GInt16(gdedtabDto.popis_format),
                new GInt16(gdedtabDto.kultura),
                new GInt16(gdedtabDto.typ_popisu)
            };

            byte[] popis = gdedtabDto.popis;

            string countCommand = @"SELECT Count(*)
                        FROM vas.gdedtab
                        WHERE tabulka = ? AND popis_format = ? AND kultura  = ? AND typ_popisu = ?";

            if (database.SQL.SelectCount(countCommand, parametersSQL) == 0) {
                String insertCommand = @"INSERT INTO vas.gdedtab ( tabulka, popis_format, kultura, typ_popisu ) VALUES ( ?, ?, ?, ? ) ";
                database.SQL.Execute(insertCommand, parametersSQL);
            }

            // Null or empty popis clears the column; for example, a byte[0] takes this branch and
            // the row is left with popis = null.
            if (popis == null || popis.Length == 0) {
                String updateNullBlobCommand = @"UPDATE vas.gdedtab SET popis = null
                        WHERE tabulka = ? AND popis_format = ? AND kultura = ? AND typ_popisu = ?";
                database.SQL.Execute(updateNullBlobCommand, parametersSQL);
                return;
            }

            String updateBlobCommand = @"UPDATE vas.gdedtab SET popis = ?
                        WHERE tabulka = ? AND popis_format = ? AND kultura = ? AND typ_popisu = ?";
            // popis fills the SET placeholder, and the four key values follow it in WHERE order.
            database.SQL.UpdateBlob(updateBlobCommand, popis, parametersSQL);
            return;
        }
    }
}
