/*
 * Defines database-mapped records for material types and proceeding states, plus two wrapper
 * classes that expose the codes of the "sslceke" and "sslcekm" tables as fixed sets of named
 * static instances. Each wrapper can be obtained from a nested enum member, a plain string, a
 * GString or a DTO through implicit conversions. String and GString inputs first go through
 * FindByValue, and only when that yields null is a fresh instance built around the raw value.
 * Instances built from a DTO keep it in Meta, so ToString shows the DTO's description, while
 * instances built from a bare value have no Meta and print the value instead. In both wrappers the
 * enum-to-code conversion relies on member names spelling the codes, so the enum members and
 * static fields must stay in step.
 */
using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Maps one row of the "sslcekm" table, keyed by the material-type code; records of this type
    /// are what the GSslcekmEnum static fields keep as Meta.
    /// </summary>
    [GTable("sslcekm", DbRefresh = false, DbFromVersion = "524.0.0")]
    public class MaterialTypeDto : IGDto
    {
        /// <summary>
        /// The key code is at most 4 characters by its GLength; the longest predefined codes, such
        /// as "NVZZ", "NLNV" and "SMSV", use all four.
        /// </summary>
        [GKey]
        [GLength(4)]
        public GString typ_materialu;

        /// <summary>
        /// Description returned by GSslcekmEnum.ToString when this record is its Meta; the
        /// predefined MSP text is exactly 50 characters, the full length this attribute allows.
        /// </summary>
        [GLength(50)]
        public GString typ_materialu_txt;
        /// <summary>
        /// Every predefined material type in GSslcekmEnum sets this to 0.
        /// </summary>
        public GInt16 SortRank;
        /// <summary>
        /// Up to 15 characters; every predefined entry leaves it as an empty string.
        /// </summary>
        [GLength(15)]
        public GString ShortNote;

        /// <summary>
        /// The parameterless constructor lets object initializers, as used by the GSslcekmEnum
        /// static fields, fill the public fields one by one.
        /// </summary>
        public MaterialTypeDto() { }
    }

    /// <summary>
    /// Wraps state codes from the "sslceke" table; the type arguments are this class, the stored
    /// value type GString and the nested Enum that lists the known codes.
    /// </summary>
    [GTable("sslceke", DbRefresh = false, DbFromVersion = "524.3.79")]
    public class GSslcekeEnum : GEnum<GSslcekeEnum, GString, GSslcekeEnum.Enum>
    {
        /// <summary>
        /// Member names spell the codes, with a leading underscore added where a code begins with a
        /// digit because C# identifiers cannot start with one; the Enum conversion strips it again,
        /// so _4PK becomes "4PK".
        /// </summary>
        public enum Enum
        {
            /// <summary>
            /// Same names and order as the static instances below. Adding a code needs both an enum
            /// member and a static field with matching names, or the enum member converts to a
            /// value that no static field here defines.
            /// </summary>
            _2, _3, _3ZV, _4, _4PK, _5, _6, _6PK, _7, _7PK, _8, _8PK, _9, _9PK, A, B, C, CE, D, DP, DS, DSP, DSZ, DUZ, DX, DZ, DZV, E, EE, F, FS, FSN, FUZ, FVZ, FZ, G, J, K, M, P, PE, PM, PN, PNR, PS, PZ, Q, R, RIA1, RIA2, RIA3, RS, RZ, S, U, Y
        }

        /// <summary>
        /// Set only for instances built from a GSslcekeDto and null for those made from a bare
        /// value, which decides what ToString returns.
        /// </summary>
        public GSslcekeDto Meta;

        public GSslcekeEnum() { }
        /// <summary>
        /// Wraps a raw code without metadata; the string and GString conversions fall back to this
        /// when FindByValue returns null.
        /// </summary>
        public GSslcekeEnum(GString value)
            : base(value) { }

        /// <summary>
        /// The enum member name without its leading underscore becomes the stored value, so
        /// Enum._3ZV maps to the "3ZV" code held by the predefined instance _3ZV.
        /// </summary>
        public static implicit operator GSslcekeEnum(Enum e) => e.ToString().TrimStart('_');

        /// <summary>
        /// Looks up an existing instance by the string first; on null, a new instance without Meta
        /// is created, so an unlisted code still converts but prints its stored value instead of a
        /// description.
        /// </summary>
        public static implicit operator GSslcekeEnum(string s) => FindByValue(s) ?? new GSslcekeEnum(s);

        /// <summary>
        /// Same lookup as the string conversion but keyed on the GString's DbValue; the fallback
        /// wraps the original GString rather than its DbValue.
        /// </summary>
        public static implicit operator GSslcekeEnum(GString s) => FindByValue(s.DbValue) ?? new GSslcekeEnum(s);

        public override string ToString()
        {
            // Prefers the description from Meta, for example "DZV - návrh vzat zpět" for DZV;
            // without Meta, it falls back to the wrapped value's own text.
            return Meta?.stav_materialu_txt ?? this.ValueInstance.ToString();
        }

        /// <summary>
        /// Hands the DTO's code to the base as the stored value and keeps the whole DTO, so code
        /// and description stay paired. Being protected, it is reached from outside only through
        /// the DTO conversion.
        /// </summary>
        protected GSslcekeEnum(GSslcekeDto meta)
        : base(meta.stav_materialu)
        {
            Meta = meta;
        }

        /// <summary>
        /// Every call builds a new instance, even when the DTO's code matches a predefined field,
        /// so the result is never one of the static fields below.
        /// </summary>
        public static implicit operator GSslcekeEnum(GSslcekeDto d) => new GSslcekeEnum(d);

        /// <summary>
        /// Static fields initialize in textual order through the DTO conversion, so each predefined
        /// instance has Meta set. Every entry uses k_v = 0 and k_s = "", and each description
        /// starts with its own code.
        /// </summary>
        public static readonly GSslcekeEnum _2 = new GSslcekeDto { stav_materialu = "2", stav_materialu_txt = "2 - v připomínkovém řízení", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum _3 = new GSslcekeDto { stav_materialu = "3", stav_materialu_txt = "3 - připomínkové řízení ukončeno", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum _3ZV = new GSslcekeDto { stav_materialu = "3ZV", stav_materialu_txt = "3ZV - k posouzení MZV", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum _4 = new GSslcekeDto { stav_materialu = "4", stav_materialu_txt = "4 - odmítnuta verze pro jednání vlády", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum _4PK = new GSslcekeDto { stav_materialu = "4PK", stav_materialu_txt = "4PK - odmítnuto OVL", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum _5 = new GSslcekeDto { stav_materialu = "5", stav_materialu_txt = "5 - pro jednání vlády", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum _6 = new GSslcekeDto { stav_materialu = "6", stav_materialu_txt = "6 - přijato ÚV ke zpracování", k_v = 0, k_s = "" };
        /// <summary>
        /// After the code prefix, the 6PK text repeats the 6 text, so only the prefix tells the two
        /// apart in ToString output.
        /// </summary>
        public static readonly GSslcekeEnum _6PK = new GSslcekeDto { stav_materialu = "6PK", stav_materialu_txt = "6PK - přijato ÚV ke zpracování", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum _7 = new GSslcekeDto { stav_materialu = "7", stav_materialu_txt = "7 - zařazeno do evidence", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum _7PK = new GSslcekeDto { stav_materialu = "7PK", stav_materialu_txt = "7PK - zařazeno do evidence OVL", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum _8 = new GSslcekeDto { stav_materialu = "8", stav_materialu_txt = "8 - zařazeno na jednání vlády", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum _8PK = new GSslcekeDto { stav_materialu = "8PK", stav_materialu_txt = "8PK - zařazeno na jednání PK", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum _9 = new GSslcekeDto { stav_materialu = "9", stav_materialu_txt = "9 - projednáno", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum _9PK = new GSslcekeDto { stav_materialu = "9PK", stav_materialu_txt = "9PK - projednáno PK", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum A = new GSslcekeDto { stav_materialu = "A", stav_materialu_txt = "A - zapracovány změny", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum B = new GSslcekeDto { stav_materialu = "B", stav_materialu_txt = "B - signováno", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum C = new GSslcekeDto { stav_materialu = "C", stav_materialu_txt = "C - zasláno PSP", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum CE = new GSslcekeDto { stav_materialu = "CE", stav_materialu_txt = "CE - zaevidováno v PSP", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum D = new GSslcekeDto { stav_materialu = "D", stav_materialu_txt = "D - projednáváno v PSP", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum DP = new GSslcekeDto { stav_materialu = "DP", stav_materialu_txt = "DP - návrh vrácen PSP k přepracování", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum DS = new GSslcekeDto { stav_materialu = "DS", stav_materialu_txt = "DS - návrh schválen v PSP", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum DSP = new GSslcekeDto { stav_materialu = "DSP", stav_materialu_txt = "DSP - návrh vrácený prezidentem schválený PSP", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum DSZ = new GSslcekeDto { stav_materialu = "DSZ", stav_materialu_txt = "DSZ - návrh schválen v senátním znění", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum DUZ = new GSslcekeDto { stav_materialu = "DUZ", stav_materialu_txt = "DUZ - návrh v rozporu s ústavním pořádkem", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum DX = new GSslcekeDto { stav_materialu = "DX", stav_materialu_txt = "DX - projednávání v PSP ukončeno", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum DZ = new GSslcekeDto { stav_materialu = "DZ", stav_materialu_txt = "DZ - návrh zamítnut v PSP", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum DZV = new GSslcekeDto { stav_materialu = "DZV", stav_materialu_txt = "DZV - návrh vzat zpět", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum E = new GSslcekeDto { stav_materialu = "E", stav_materialu_txt = "E - předáno do Senátu", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum EE = new GSslcekeDto { stav_materialu = "EE", stav_materialu_txt = "EE - zaevidováno v Senátu", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum F = new GSslcekeDto { stav_materialu = "F", stav_materialu_txt = "F - projednáváno v Senátu", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum FS = new GSslcekeDto { stav_materialu = "FS", stav_materialu_txt = "FS - návrh schválen Senátem", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum FSN = new GSslcekeDto { stav_materialu = "FSN", stav_materialu_txt = "FSN - senát se návrhem nezabýval", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum FUZ = new GSslcekeDto { stav_materialu = "FUZ", stav_materialu_txt = "FUZ - návrh v rozporu s ústavním pořádkem", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum FVZ = new GSslcekeDto { stav_materialu = "FVZ", stav_materialu_txt = "FVZ - návrh vrácen Senátem se změnami", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum FZ = new GSslcekeDto { stav_materialu = "FZ", stav_materialu_txt = "FZ - návrh zamítnut Senátem", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum G = new GSslcekeDto { stav_materialu = "G", stav_materialu_txt = "G - návrh schválen Parlamentem", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum J = new GSslcekeDto { stav_materialu = "J", stav_materialu_txt = "J - předáno do tisku", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum K = new GSslcekeDto { stav_materialu = "K", stav_materialu_txt = "K - publikováno ve Sbírce zákonů", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum M = new GSslcekeDto { stav_materialu = "M", stav_materialu_txt = "M - vyhlášeno ve Sbírce mezinárodních smluv", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum P = new GSslcekeDto { stav_materialu = "P", stav_materialu_txt = "P - předáno prezidentovi", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum PE = new GSslcekeDto { stav_materialu = "PE", stav_materialu_txt = "PE - zaevidováno KPR", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum PM = new GSslcekeDto { stav_materialu = "PM", stav_materialu_txt = "PM - Postoupeno ke kontrasignaci premiérovi", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum PN = new GSslcekeDto { stav_materialu = "PN", stav_materialu_txt = "PN - Prezident je neaktivní", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum PNR = new GSslcekeDto { stav_materialu = "PNR", stav_materialu_txt = "PNR - Prezident ratifikoval", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum PS = new GSslcekeDto { stav_materialu = "PS", stav_materialu_txt = "PS - Prezident signoval", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum PZ = new GSslcekeDto { stav_materialu = "PZ", stav_materialu_txt = "PZ - Prezident odmítl signovat", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum Q = new GSslcekeDto { stav_materialu = "Q", stav_materialu_txt = "Q - předseda Senátu podepsal", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum R = new GSslcekeDto { stav_materialu = "R", stav_materialu_txt = "R - nutný souhlas v referendu", k_v = 0, k_s = "" };
        /// <summary>
        /// RIA1 and RIA2 repeat the wording of 2 and 3 after the prefix; as with 6PK, the code
        /// prefix keeps their ToString output distinct.
        /// </summary>
        public static readonly GSslcekeEnum RIA1 = new GSslcekeDto { stav_materialu = "RIA1", stav_materialu_txt = "RIA1 - v připomínkovém řízení", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum RIA2 = new GSslcekeDto { stav_materialu = "RIA2", stav_materialu_txt = "RIA2 - připomínkové řízení ukončeno", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum RIA3 = new GSslcekeDto { stav_materialu = "RIA3", stav_materialu_txt = "RIA3 - závěrečná zpráva vložena", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum RS = new GSslcekeDto { stav_materialu = "RS", stav_materialu_txt = "RS - souhlas v referendu", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum RZ = new GSslcekeDto { stav_materialu = "RZ", stav_materialu_txt = "RZ - zamítnuto v referendu", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum S = new GSslcekeDto { stav_materialu = "S", stav_materialu_txt = "S - Kontrasignováno", k_v = 0, k_s = "" };
        public static readonly GSslcekeEnum U = new GSslcekeDto { stav_materialu = "U", stav_materialu_txt = "U - Projednávání předčasně ukončeno předkladatelem", k_v = 0, k_s = "" };
        /// <summary>
        /// The last of the predefined states; its name matches the final enum member, Y.
        /// </summary>
        public static readonly GSslcekeEnum Y = new GSslcekeDto { stav_materialu = "Y", stav_materialu_txt = "Y - skartováno", k_v = 0, k_s = "" };
    }

    /// <summary>
    /// Maps a row of the "sslceks" table. Unlike the material-type record, its key is a 16-bit
    /// integer rather than a string code, and no wrapper class in this file is built on it.
    /// </summary>
    [GTable("sslceks", DbRefresh = false, DbFromVersion = "524.0.0")]
    public class ProceedingStateDto : IGDto
    {
        [GKey]
        public GInt16 stav_rizeni;

        /// <summary>
        /// Description of a proceeding state, up to 50 characters.
        /// </summary>
        [GLength(50)]
        public GString stav_rizeni_txt;
        public GInt16 SortRank;
        [GLength(15)]
        public GString ShortNote;

        /// <summary>
        /// The parameterless constructor allows object-initializer construction like the other
        /// records.
        /// </summary>
        public ProceedingStateDto() { }
    }

    /// <summary>
    /// Wraps material-type codes, using MaterialTypeDto records as Meta and declaring the same
    /// table name as that record; unlike GSslcekeEnum, its codes need no underscore handling.
    /// </summary>
    [GTable("sslcekm", DbRefresh = false, DbFromVersion = "524.3.79")]
    public class GSslcekmEnum : GEnum<GSslcekmEnum, GString, GSslcekmEnum.Enum>
    {
        public enum Enum
        {
            /// <summary>
            /// The names equal the typ_materialu codes exactly and all begin with a letter, so the
            /// Enum conversion uses each name unchanged.
            /// </summary>
            MSP, MSR, MSV, NKZ, NLNV, NNV, NV, NVZZ, NZ, PNZ, SMSV, SNZ, UZZ, ZOS
        }

        /// <summary>
        /// Null for instances created from a bare value, which makes ToString fall back to the
        /// value.
        /// </summary>
        public MaterialTypeDto Meta;

        public GSslcekmEnum() { }
        public GSslcekmEnum(GString value)
            : base(value) { }

        /// <summary>
        /// Enum.NZ becomes "NZ" through ToString and then goes through the string conversion below,
        /// which tries FindByValue before creating a new instance.
        /// </summary>
        public static implicit operator GSslcekmEnum(Enum e) => e.ToString();

        /// <summary>
        /// Unlisted codes still convert, as an instance without Meta.
        /// </summary>
        public static implicit operator GSslcekmEnum(string s) => FindByValue(s) ?? new GSslcekmEnum(s);

        /// <summary>
        /// The lookup uses the GString's DbValue, while the fallback instance wraps the GString
        /// itself.
        /// </summary>
        public static implicit operator GSslcekmEnum(GString s) => FindByValue(s.DbValue) ?? new GSslcekmEnum(s);

        public override string ToString()
        {
            // For the predefined instances this yields a plain description such as "Návrh zákona";
            // unlike the state texts, these carry no code prefix.
            return Meta?.typ_materialu_txt ?? ValueInstance.ToString();
        }

        /// <summary>
        /// Keeps the record as Meta and passes its typ_materialu code to the base as the stored
        /// value.
        /// </summary>
        protected GSslcekmEnum(MaterialTypeDto meta)
        : base(meta.typ_materialu)
        {
            Meta = meta;
        }

        /// <summary>
        /// Always creates a new instance rather than returning a matching predefined field.
        /// </summary>
        public static implicit operator GSslcekmEnum(MaterialTypeDto d) => new GSslcekmEnum(d);

        /// <summary>
        /// Built in textual order through the MaterialTypeDto conversion, so each predefined
        /// instance has Meta set. Every entry sets SortRank to 0 and ShortNote to an empty string.
        /// </summary>
        public static readonly GSslcekmEnum MSP = new MaterialTypeDto() { typ_materialu = "MSP", typ_materialu_txt = "Návrh na sjednání mezinárodní smlouvy prezidentské", SortRank = 0, ShortNote = "" };
        public static readonly GSslcekmEnum MSR = new MaterialTypeDto() { typ_materialu = "MSR", typ_materialu_txt = "Návrh na sjednání mezinárodní smlouvy rezortní", SortRank = 0, ShortNote = "" };
        public static readonly GSslcekmEnum MSV = new MaterialTypeDto() { typ_materialu = "MSV", typ_materialu_txt = "Návrh na sjednání mezinárodní smlouvy vládní", SortRank = 0, ShortNote = "" };
        public static readonly GSslcekmEnum NKZ = new MaterialTypeDto() { typ_materialu = "NKZ", typ_materialu_txt = "Návrh krajského zastupitelstva", SortRank = 0, ShortNote = "" };
        public static readonly GSslcekmEnum NLNV = new MaterialTypeDto() { typ_materialu = "NLNV", typ_materialu_txt = "Nelegislativní materiál", SortRank = 0, ShortNote = "" };
        public static readonly GSslcekmEnum NNV = new MaterialTypeDto() { typ_materialu = "NNV", typ_materialu_txt = "Návrh nařízení vlády", SortRank = 0, ShortNote = "" };
        public static readonly GSslcekmEnum NV = new MaterialTypeDto() { typ_materialu = "NV", typ_materialu_txt = "Návrh vyhlášky", SortRank = 0, ShortNote = "" };
        public static readonly GSslcekmEnum NVZZ = new MaterialTypeDto() { typ_materialu = "NVZZ", typ_materialu_txt = "Návrh věcného záměru zákona", SortRank = 0, ShortNote = "" };
        public static readonly GSslcekmEnum NZ = new MaterialTypeDto() { typ_materialu = "NZ", typ_materialu_txt = "Návrh zákona", SortRank = 0, ShortNote = "" };
        public static readonly GSslcekmEnum PNZ = new MaterialTypeDto() { typ_materialu = "PNZ", typ_materialu_txt = "Návrh zákona předložený PS", SortRank = 0, ShortNote = "" };
        public static readonly GSslcekmEnum SMSV = new MaterialTypeDto() { typ_materialu = "SMSV", typ_materialu_txt = "Směrnice pro jednání o mezinárodní smlouvě vládní", SortRank = 0, ShortNote = "" };
        public static readonly GSslcekmEnum SNZ = new MaterialTypeDto() { typ_materialu = "SNZ", typ_materialu_txt = "Senátní návrh zákona", SortRank = 0, ShortNote = "" };
        public static readonly GSslcekmEnum UZZ = new MaterialTypeDto() { typ_materialu = "UZZ", typ_materialu_txt = "Úplné znění zákona", SortRank = 0, ShortNote = "" };
        /// <summary>
        /// ZOS is the last predefined type, matching the final enum member.
        /// </summary>
        public static readonly GSslcekmEnum ZOS = new MaterialTypeDto() { typ_materialu = "ZOS", typ_materialu_txt = "Zákonné opatření Senátu", SortRank = 0, ShortNote = "" };
    }
}
