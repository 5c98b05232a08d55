/*
 * Models the wflctar table of archiving types. GWflctarDto is one row keyed by typ_archivace, and
 * GWflctarEnum wraps that Int16 code through GEnum. The nested Enum, a short, a GInt16 or a Dto
 * convert implicitly. Code-based conversions reuse what FindByValue returns, or create a bare
 * instance when it returns null. Three static members, with codes 0 to 2, carry literal text that
 * ToString returns through Meta.
 */
using Telvovio.General;
using System;


namespace Telvovio.Ginis.DbModel
{
	/// <summary>
    /// typy archivace fyzickych dokumentu
	/// </summary>
	[GTable("wflctar", DbRefresh = false, DbFromVersion = "386.0.0")]
    public class GWflctarDto: IGDto
    {
		/// <summary>
        /// hodnota s enumerace
		/// </summary>
		[GKey]
        public GInt16 typ_archivace;
		/// <summary>
        /// nazev
		/// </summary>
		[GLength(50)]
        public GString typ_archivace_txt;
		/// <summary>
        /// ekvivalent kategorie enumerace
		/// </summary>
        public GInt16 k_v;
		/// <summary>
        /// link na kategorie enumerace
		/// </summary>
		[GLength(15)]
        public GString k_s;
    }

	[GTable("wflctar", DbRefresh = false, DbFromVersion = "386.2.49")]
    public class GWflctarEnum : GEnum<GWflctarEnum, GInt16, GWflctarEnum.Enum>
    {
        /// <summary>
        /// Null unless the instance came from a Dto.
        /// </summary>
        public GWflctarDto Meta; // Zde se nachazi metadata odpovidajici techto datech


       /// <summary>
        /// GEnum interface
       /// </summary>

        public GWflctarEnum()
        {
        }

        /// <summary>
        /// Used by the short and GInt16 operators on a miss; Meta stays null.
        /// </summary>
        public GWflctarEnum(GInt16 value) : base(value)
        {
        }

        /// <summary>
        /// Casts to short and uses the short operator. For example, Enum.Archiving3Years gives 1.
        /// </summary>
        public static implicit operator GWflctarEnum(Enum e)
        {
             return (GWflctarEnum)(short)e;
        }

        /// <summary>
        /// On a miss, a code such as 5 gives a new instance that carries only the code.
        /// </summary>
        public static implicit operator GWflctarEnum(short s)
        {
            GWflctarEnum d = FindByValue(s);

            if (d == null)
            {
                return new GWflctarEnum(s);
            }
            else
            {
                return d;
            }
        }

        /// <summary>
        /// Looks up by s.DbValue, and wraps s on a miss.
        /// </summary>
        public static implicit operator GWflctarEnum(GInt16 s)
        {
            GWflctarEnum d = FindByValue(s.DbValue);

            if (d == null)
            {
                return new GWflctarEnum(s);
            }
            else
            {
                return d;
            }
        }

        public override string ToString()
        {
            // Only Dto-built instances have Meta; the others give the base text.
            if (Meta == null) return base.ToString();
            return Meta.typ_archivace_txt;
        }

        /// <summary>
        /// Uses typ_archivace as the base value and keeps the Dto for ToString.
        /// </summary>
        protected GWflctarEnum(GWflctarDto meta) : base(meta.typ_archivace)
        {
            Meta = meta;
        }

        /// <summary>
        /// Each conversion creates a new instance around the given Dto.
        /// </summary>
        public static implicit operator GWflctarEnum(GWflctarDto d)
        {
            return new GWflctarEnum(d);
        }

        public enum Enum : short
		{
			NoArchiving = 0,
			Archiving3Years = 1,
			Archiving10Years = 2,
		}

        /// <summary>
        /// In each entry k_v mirrors the code.
        /// </summary>
        public static readonly GWflctarEnum NoArchiving = new GWflctarDto {typ_archivace = 0, typ_archivace_txt = "Bez archivace", k_v = 0, k_s = ""}; 
        public static readonly GWflctarEnum Archiving3Years = new GWflctarDto {typ_archivace = 1, typ_archivace_txt = "Archivace 3 roky", k_v = 1, k_s = ""}; 
        public static readonly GWflctarEnum Archiving10Years = new GWflctarDto {typ_archivace = 2, typ_archivace_txt = "Archivace 10 let", k_v = 2}; 
    }
}
