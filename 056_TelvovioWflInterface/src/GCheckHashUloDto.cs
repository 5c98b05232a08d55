/*
 * Holds the data for checking stored hash values against expected ones. GCheckHashUloInput sends a
 * list of GCheckHashUloDto rows plus a GCheckHashConfig. GCheckHashUloProgress returns that list
 * with a current Index and a set of counters. GCheckHashUloDto mirrors
 * DokumentyProOvereniHashIxsUloRow and moves data both ways through a pair of copy methods that
 * touch the same fields in the same order. GAttachmentServiceListDto is a separate request holder.
 * Apart from those two copies, none of the types holds behaviour.
 */
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GCheckHashUloInput : IGDto
    {
        public List<GCheckHashUloDto> List { get; set; }
        /// <summary>
        /// Config is initialised at construction, so it is non-null unless a caller assigns null.
        /// List has no initialiser and is null until set.
        /// </summary>
        public GCheckHashConfig Config = new GCheckHashConfig();
    }

    /// <summary>
    /// All counters are plain int fields that start at zero, and nothing in this type updates them,
    /// so whoever reports progress sets each one. List is null until assigned.
    /// </summary>
    public class GCheckHashUloProgress : IGDto
    {
        public int Index { get; set; }
        public List<GCheckHashUloDto> List { get; set; }
        public int CountErrorHash1Sixb;
        public int CountErrorHash2Sixb;
        public int CountErrorHash1Hixb;
        public int CountErrorHash2Hixb;
        public int CountError;
        public int CountHashOk;
        public int HashErrorCount;
        public int CountDone;
        public int CountTotal;
    }

    /// <summary>
    /// GModelProvider links this DTO to DokumentyProOvereniHashIxsUloRow, the row type that the two
    /// copy methods below read from and write to.
    /// </summary>
    [GModelProvider(typeof(GDokumentyProOvereniHash.DokumentyProOvereniHashIxsUloRow))]
    public class GCheckHashUloDto : IGDto
    {
        /// <summary>
        /// Neither method below copies dat_mpd or nazev_rf_vlozil, so each keeps whatever value is
        /// set separately on this object or on the row.
        /// </summary>
        public GDateTime dat_mpd { get; set; }
        public GString nazev_rf_vlozil { get; set; }

        public GInt16 check_result { get; set; }

        public GString check_message { get; set; }
        public GInt16 hash_fixed { get; set; }
        public GString hash_fix_message { get; set; }

        [GLength(12)]
        public GString ixp { get; set; }

        public GInt16 typ_elp { get; set; }

        [GLength(12)]
        public GString ixb { get; set; }

        [GLength(12)]
        public GString ixs_ulo { get; set; }
        public GInt16 is_in_sixb { get; set; }

        public GDateTime dat_zmena { get; set; }

        [GLength(12)]
        public GString zmenu_prov { get; set; }

        [GLength(200)]
        public GString zmenu_prov_txt { get; set; }

        [GLength(254)]
        public GString soubor { get; set; }

        public GInt16 valid_hixb1 { get; set; }

        [GLength(254)]
        public GString hash1_hixb { get; set; }
        public GInt16 valid_hixb256 { get; set; }

        [GLength(254)]
        public GString hash256_hixb { get; set; }

        [GLength(100)]
        public GString algh1_hixb { get; set; }

        [GLength(100)]
        public GString algh256_hixb { get; set; }

        public GInt32 ser_cislo { get; set; }
        public GInt16 valid_sulo1 { get; set; }

        [GLength(254)]
        public GString hash1_sulo { get; set; }

        [GLength(100)]
        public GString algh1_sulo { get; set; }
        public GInt16 valid_sulo256 { get; set; }

        [GLength(254)]
        public GString hash256_sulo { get; set; }

        [GLength(100)]
        public GString algh256_sulo { get; set; }

        public GString correct_hash_Sha1 { get; set; }
        public GString correct_hash_Sha256 { get; set; }
        public GString correct_alg_h { get; set; }
        public GString correct_alg_h2 { get; set; }
        public GInt16 aktivita { get; set; }
        public GInt16 m_vyber { get; set; }
        public GString m_err { get; set; }

        /// <summary>
        /// Declared with length 24, while ixp and ixb above are 12.
        /// </summary>
        [GLength(24)]
        public GString ixp_ixb { get; set; }

        /// <summary>
        /// Overwrites each copied field of this object with the row's value, one assignment per
        /// field with no conversion or null check. A null from throws NullReferenceException on the
        /// first read.
        /// </summary>
        public void FromDokumentyProOvereniHashIxsUloRow(GDokumentyProOvereniHash.DokumentyProOvereniHashIxsUloRow from)
        {
            check_result = from.check_result;

            check_message = from.check_message;
            hash_fixed = from.hash_fixed;
            hash_fix_message = from.hash_fix_message;

            ixp = from.ixp;

            typ_elp = from.typ_elp;

            ixb = from.ixb;

            ixs_ulo = from.ixs_ulo;
            is_in_sixb = from.is_in_sixb;

            dat_zmena = from.dat_zmena;

            zmenu_prov = from.zmenu_prov;

            zmenu_prov_txt = from.zmenu_prov_txt;

            soubor = from.soubor;

            valid_hixb1 = from.valid_hixb1;

            hash1_hixb = from.hash1_hixb;
            valid_hixb256 = from.valid_hixb256;

            hash256_hixb = from.hash256_hixb;

            algh1_hixb = from.algh1_hixb;

            algh256_hixb = from.algh256_hixb;

            ser_cislo = from.ser_cislo;
            valid_sulo1 = from.valid_sulo1;

            hash1_sulo = from.hash1_sulo;

            algh1_sulo = from.algh1_sulo;
            valid_sulo256 = from.valid_sulo256;

            hash256_sulo = from.hash256_sulo;

            algh256_sulo = from.algh256_sulo;

            correct_hash_Sha1 = from.correct_hash_Sha1;
            correct_hash_Sha256 = from.correct_hash_Sha256;
            correct_alg_h = from.correct_alg_h;
            correct_alg_h2 = from.correct_alg_h2;
            aktivita = from.aktivita;
            m_vyber = from.m_vyber;
            m_err = from.m_err;

            ixp_ixb = from.ixp_ixb;
        }

        /// <summary>
        /// Mirrors the method above and writes the same fields, in the same order, into the given
        /// row. A field added to the class must be added to both methods to survive a round trip. A
        /// null to throws NullReferenceException at the first assignment.
        /// </summary>
        public void ToDokumentyProOvereniHashIxsUloRow(GDokumentyProOvereniHash.DokumentyProOvereniHashIxsUloRow to)
        {
            to.check_result = check_result;

            to.check_message = check_message;
            to.hash_fixed = hash_fixed;
            to.hash_fix_message = hash_fix_message;

            to.ixp = ixp;

            to.typ_elp = typ_elp;

            to.ixb = ixb;

            to.ixs_ulo = ixs_ulo;
            to.is_in_sixb = is_in_sixb;

            to.dat_zmena = dat_zmena;

            to.zmenu_prov = zmenu_prov;

            to.zmenu_prov_txt = zmenu_prov_txt;

            to.soubor = soubor;

            to.valid_hixb1 = valid_hixb1;

            to.hash1_hixb = hash1_hixb;
            to.valid_hixb256 = valid_hixb256;

            to.hash256_hixb = hash256_hixb;

            to.algh1_hixb = algh1_hixb;

            to.algh256_hixb = algh256_hixb;

            to.ser_cislo = ser_cislo;
            to.valid_sulo1 = valid_sulo1;

            to.hash1_sulo = hash1_sulo;

            to.algh1_sulo = algh1_sulo;
            to.valid_sulo256 = valid_sulo256;

            to.hash256_sulo = hash256_sulo;

            to.algh256_sulo = algh256_sulo;

            to.correct_hash_Sha1 = correct_hash_Sha1;
            to.correct_hash_Sha256 = correct_hash_Sha256;
            to.correct_alg_h = correct_alg_h;
            to.correct_alg_h2 = correct_alg_h2;
            to.aktivita = aktivita;
            to.m_vyber = m_vyber;
            to.m_err = m_err;
            to.ixp_ixb = ixp_ixb;
        }
    }

    /// <summary>
    /// Bundles an Ixp with three GBoolean switches. None has an initialiser, so each is null until
    /// the caller sets it.
    /// </summary>
    public class GAttachmentServiceListDto : IGDto
    {
        public GString Ixp { get; set; }
        public GBoolean OnlyActive { get; set; }
        public GBoolean IsWithFile { get; set; }

        public GBoolean KonvertovatNePdf { get; set; }
    }
}
