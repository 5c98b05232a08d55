/*
 * Reads a package header and its object list from the database. DbLoad runs two queries that share
 * one parameter set built from the filter DTO. The first query joins gdesadz with gdesgdz to get
 * exactly one header row, and the second query reads the matching gdedgdz rows into its Obsah.
 * DbLoadCurrentlyOpenGdz runs a separate query with no parameters that reads rows from gdeagdz.
 */
using System.Data;
using Telvovio.General;
using Telvovio.GdtSupport.Interface;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Gdt.Server
{
    /// <summary>
    /// Methods managing the data of object gdedgdz.
    /// </summary>
    public static class GGdeGdzBalik
    {
        /// <summary>
        /// Loads data from the table.
        /// </summary>
        /// <param name="database">Database.</param>
        /// <param name="gdzBalikFilterDto">Data Transfer Object with 4 props required to load data from database.</param>
        /// <returns>Data Transfer Object.</returns>
        public static GGdzBalikDto DbLoad(GDatabase database, GGdzBalikFilterDto gdzBalikFilterDto)
        {
            GGdzBalikDto result = null;
            // Built once and reused by both queries, so the header and its object rows are
            // selected on the same four keys: verze_db, sub_verze_db, revize_adz and db_target.
            GDbTypeDictionary dbD = new GDbTypeDictionary(gdzBalikFilterDto);

            string dbSelect = @"
SELECT gdesadz.verze_db, 
       gdesadz.sub_verze_db, 
       gdesadz.revize_adz,
       gdesgdz.db_target,
       gdesadz.dat_od, 
       gdesadz.dat_do, 
       gdesadz.stav_rev_adz, 
       gdesadz.poznamka
 FROM vas.gdesadz gdesadz 
  INNER JOIN vas.gdesgdz gdesgdz ON gdesadz.verze_db = gdesgdz.verze_db 
                                AND gdesadz.sub_verze_db = gdesgdz.sub_verze_db 
                                AND gdesadz.revize_adz = gdesgdz.revize_adz
WHERE gdesadz.verze_db = :verze_db
  AND gdesadz.sub_verze_db = :sub_verze_db
  AND gdesadz.revize_adz = :revize_adz
  AND gdesgdz.db_target = :db_target";
            GGdzBalikDto[] gdzBalikDtos = database.DbSelect(21370101, dbSelect, dbD).ConvertToDtoArrayByPropertyName<GGdzBalikDto>();
            // Any count other than one throws GDataInvalidException, which carries all four key
            // values. This covers both no match and several matches.
            if (gdzBalikDtos.Length == 1)
            {
                result = gdzBalikDtos[0];
            }
            else
            {
                //pokud není nalezen záznam chyba
                throw new GDataInvalidException(21370102, 21370017, gdzBalikFilterDto.verze_db, gdzBalikFilterDto.sub_verze_db, gdzBalikFilterDto.revize_adz, gdzBalikFilterDto.db_target);
            }

            // Reached only after the header was found, so result is not null when Obsah is
            // assigned below.
            dbSelect = @"
SELECT typ_obj_gdz, 
       obj_gdz, 
       svn_id, 
       dat_zmena, 
       orj_autor, 
       mail_from, 
       messageid, 
       verze_obj, 
       sub_verze_obj, 
       autor, 
       komentar, 
       archiv_file
 FROM vas.gdedgdz 
 WHERE verze_db = :verze_db
   AND sub_verze_db = :sub_verze_db
   AND revize_adz = :revize_adz
   AND db_target = :db_target
            ";
            DataTable tbl = database.DbSelect(21370103, dbSelect, dbD);
            result.Obsah = tbl.ConvertToDtoArrayByPropertyName<GGdedgdzDto>();

            return result;
        }

        /// <summary>
        /// Loads all development zones which are currently being developed.
        /// </summary>
        /// <param name="database">Database.</param>
        /// <returns>Data Transfer Objects.</returns>
        public static GGdeagdzDto[] DbLoadCurrentlyOpenGdz(GDatabase database)
        {
            string dbSelect = @"
SELECT verze_db, 
       sub_verze_db, 
       revize_adz, 
       dat_od
 FROM vas.gdeagdz ";
            // No filter or parameters are passed, so every row of gdeagdz is returned as a DTO.
            return database.DbSelectQm(21370104, dbSelect).ConvertToDtoArrayByPropertyName<GGdeagdzDto>();
        }
    }
}
