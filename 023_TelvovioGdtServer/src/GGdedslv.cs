/*
 * Keeps a description blob in vas.gdedslv for each combination of sloupec, popis_format, kultura
 * and typ_popisu, read from a GGdedsloDto whose tabulka is not used. Save inserts the key row when
 * the count finds none, then sets or nulls popis, with one four-value parameter array as the key
 * for every statement.
 */
using System;
using Telvovio.General;
using Telvovio.Gdt.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Gdt.Server
{
    public static class GGdedslv
    {
        public static void Save(GDatabase database, GGdedsloDto gdedsloDto) {
            IGDbType[] parametersSQL = new IGDbType[]
            {
                new GString(gdedsloDto.sloupec),
                new GInt16(gdedsloDto.popis_format),
                new GInt16(gdedsloDto.kultura),
                new GInt16(gdedsloDto.typ_popisu)
            };

            byte[] popis = gdedsloDto.popis;

            string countCommand = @"SELECT Count(*)
FROM vas.gdedslv
WHERE sloupec = ? AND popis_format = ? AND kultura  = ? AND typ_popisu = ?";

            if (database.SQL.SelectCount(countCommand, parametersSQL) == 0) {
                String insertCommand = @"INSERT INTO vas.gdedslv ( sloupec, popis_format, kultura, typ_popisu ) VALUES ( ?, ?, ?, ? ) ";
                database.SQL.Execute(insertCommand, parametersSQL);
                // The new key row is committed here, before the popis update runs; a key that
                // already exists goes straight to the update without this commit.
                database.Commit();
            }

            if (popis == null || popis.Length == 0) {
                String updateNullBlobCommand = @"UPDATE vas.gdedslv SET popis = null
                            WHERE sloupec = ? AND popis_format = ? AND kultura = ? AND typ_popisu = ?";
                // A null or zero-length popis takes this branch, so the column is cleared rather
                // than given an empty blob.
                database.SQL.Execute(updateNullBlobCommand, parametersSQL);
                return;
            }

            String updateBlobCommand = @"UPDATE vas.gdedslv SET popis = ?
                            WHERE sloupec = ? AND popis_format = ? AND kultura = ? AND typ_popisu = ?";
            // popis fills the SET placeholder, and the four key values follow it in WHERE order.
            database.SQL.UpdateBlob(updateBlobCommand, popis, parametersSQL);
            return;
        }
    }
}
