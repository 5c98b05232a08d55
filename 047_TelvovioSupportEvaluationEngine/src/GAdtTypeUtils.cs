/*
 * Converts between the database type enum GDbTypeEnum and the evaluator's VTYPE, and builds an
 * empty IGDbType holder for a VTYPE. The two mappings are not inverse. gobject_vtype becomes
 * STRING and is later built as a GString. INTEGER and DOUBLE are never produced by the first
 * method, though the second one accepts them.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Support.AdtPluginEngine;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Třída uchovávající společné funkce pro převody datových typů,
    /// které potřebují jak V4RUN tak eEval a další ...
    /// </summary>
    public static class GAdtTypeUtils
    {
        /// <summary>
        /// Metoda vraci ciselny k typu VTYPE na zaklade ciseln aktualniho datoveho typu
        /// </summary>
        /// <param name="dbTypeEnum">ciselnik typu promenne</param>
        /// <returns>hodnota typu VTYPE</returns>
        public static VTYPE GetVTypeFromGDbTypeEnum(GDbTypeEnum dbTypeEnum)
        {
            // Enum values not listed fall back to ANY, the same as gany_vtype, so an unknown
            // database type is not reported here.
            switch (dbTypeEnum)
            {
                case GDbTypeEnum.gany_vtype:
                    return VTYPE.ANY;
                case GDbTypeEnum.gblob_vtype:
                    return VTYPE.BLOB;
                case GDbTypeEnum.gboolean_vtype:
                    return VTYPE.BOOL;
                case GDbTypeEnum.gdate_vtype:
                    return VTYPE.DATE;
                case GDbTypeEnum.gdatetime_vtype:
                    return VTYPE.DATETIME;
                case GDbTypeEnum.gdecimal_vtype:
                    return VTYPE.DECIMAL;
                case GDbTypeEnum.gstring_vtype:
                    return VTYPE.STRING;
                case GDbTypeEnum.gint16_vtype:
                    return VTYPE.SMALLINT;
                case GDbTypeEnum.gint32_vtype:
                    return VTYPE.LONG;
                case GDbTypeEnum.gint64_vtype:
                    return VTYPE.LONGLONG;
                case GDbTypeEnum.gobject_vtype:
                    return VTYPE.STRING;
                case GDbTypeEnum.gtable_vtype:
                    return VTYPE.LIST;
                default:
                    return VTYPE.ANY;
            }
        }
        /// <summary>
        /// Metoda vrací novou instanci IGDbType pro zadaný typ VTYPE
        /// Vrací null pro typy DYNAMIC a VARIANT.
        /// </summary>
        /// <param name="v_type"></param>
        /// <returns></returns>
        public static IGDbType GetNewIGDbTypeFromVTypeEnum(VTYPE v_type)
        {
            IGDbType l_v4run = null;
            switch (v_type)
            {
                case VTYPE.ANY:
                case VTYPE.STRING:
                    // ANY is handled as a string, so an untyped value gets the same GString holder
                    // as STRING.
                    l_v4run = new GString(65535, true);
                    break;
                case VTYPE.DATE:
                    l_v4run = new GDate();
                    break;
                case VTYPE.DATETIME:
                    l_v4run = new GDateTime();
                    break;
                case VTYPE.SMALLINT:
                    l_v4run = new GInt16();
                    break;
                // INTEGER and LONG both get a GInt32, and DECIMAL and DOUBLE both get a GDecimal.
                // The two VTYPEs in each pair therefore cannot be told apart from the class of the
                // created value.
                case VTYPE.INTEGER:
                case VTYPE.LONG:
                    l_v4run = new GInt32();
                    break;
                case VTYPE.LONGLONG:
                    l_v4run = new GInt64();
                    break;
                case VTYPE.DECIMAL:
                case VTYPE.DOUBLE:
                    l_v4run = new GDecimal();
                    break;
                case VTYPE.DYNAMIC:
                case VTYPE.VARIANT:
                    l_v4run = null;
                    break;
                case VTYPE.BOOL:
                    l_v4run = new GBoolean();
                    break;
                case VTYPE.BLOB:
                    l_v4run = new GBlob();
                    break;
                case VTYPE.LIST:
                    l_v4run = new GTable();
                    break;
                default:
                    // Any VTYPE member not listed above ends here with an exception carrying the
                    // type name, unlike the null given for DYNAMIC and VARIANT.
                    throw new Exception("Db_Select - Nepodporovaný datový typ:" + v_type.ToString());
            }
            return l_v4run;
        }
    }
}
