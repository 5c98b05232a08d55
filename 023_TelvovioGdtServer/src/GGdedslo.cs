/*
 * Stores a description blob in vas.gdedslo, keyed by tabulka, sloupec, popis_format, kultura and
 * typ_popisu. Save first counts rows with that key and inserts a row without the blob when the
 * count is zero, then writes popis into that row. One parameter array is the key for the count,
 * the insert and both updates, so its order must match every statement's placeholders.
 */
using System;
using Telvovio.General;
using Telvovio.Gdt.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Gdt.Server
{
    public static class GGdedslo
    {
        public static void Save(GDatabase database, GGdedsloDto gdedsloDto) {
            IGDbType[] parametersSQL = new IGDbType[]
            {
                new GString(gdedsloDto.tabulka),
                new GString(gdedsloDto.sloupec),
                new GInt16(gdedsloDto.popis_format),
                new GInt16(gdedsloDto.kultura),
                new GInt16(gdedsloDto.typ_popisu)
            };

            // A null popis and an empty one (Length 0) both end up as a null column, never as a
            // zero-length blob.
            byte[] popis = gdedsloDto.popis;

            string countCommand = @"SELECT Count(*)
                FROM vas.gdedslo
                WHERE tabulka = ? AND sloupec = ? AND popis_format = ? AND kultura  = ? AND typ_popisu = ?";

            if (database.SQL.SelectCount(countCommand, parametersSQL) == 0) {
                String insertCommand = @"INSERT INTO vas.gdedslo ( tabulka, sloupec, popis_format, kultura, typ_popisu ) VALUES ( ?, ?, ?, ?, ? ) ";
                database.SQL.Execute(insertCommand, parametersSQL);
            }

            if (popis == null || popis.Length == 0) {
                String updateNullBlobCommand = @"UPDATE vas.gdedslo SET popis = null
                            WHERE tabulka = ? AND sloupec = ? AND popis_format = ? AND kultura = ? AND typ_popisu = ?";
                database.SQL.Execute(updateNullBlobCommand, parametersSQL);
                return;
            }

            String updateBlobCommand = @"UPDATE vas.gdedslo SET popis = ?
                            WHERE tabulka = ? AND sloupec = ? AND popis_format = ? AND kultura = ? AND typ_popisu = ?";
            // popis binds to the SET placeholder, and the five key values in parametersSQL fill
            // the WHERE placeholders after it.
            database.SQL.UpdateBlob(updateBlobCommand, popis, parametersSQL);
            return;
        }
    }
}
