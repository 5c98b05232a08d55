/*
 * Wraps the short zpus_zah code of the mzaczzz table as a typed value and exposes one named static
 * instance per code, each built from a ProcedureActionMethodDto record that carries its display
 * text. Conversions from Enum, short and GInt16 all go through FindByValue, and they build a bare
 * instance without Meta only when that lookup returns null. Converting from a record skips the
 * lookup: it always builds a new instance whose key is the record's zpus_zah and whose Meta is
 * that record. ToString prefers the record's zpus_zah_txt and falls back to the raw value.
 */
using System.ComponentModel.DataAnnotations;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	/// <summary>
	/// Způsob zadání
	/// </summary>
	[GTable("mzaczzz", DbRefresh = false, DbFromVersion = "390.2.45")]
	public class GMzaczzzEnum : GEnum<GMzaczzzEnum, GInt16, GMzaczzzEnum.Enum>
	{
		/// <summary>
		/// Holds the record this instance was built from. Only the protected record constructor
		/// sets it, so instances made by the public constructors or by the fallback branches of the
		/// conversions leave it null.
		/// </summary>
		public ProcedureActionMethodDto Meta;
		/// <summary>
		/// Each member's number equals the zpus_zah of the static field with the same name, for
		/// example 70 for Jednanisdodavatelem in both places. A new code needs both a member here
		/// and a matching static field.
		/// </summary>
		public enum Enum : short
		{
			Odeslanivyzvykpodanizadostioucast = 10,
			Odeslanivyzvykpodanipredbeznenabidky = 20,
			Odeslanivyzvykpodaninabidky = 30,
			Odeslanipravidelnehopredbeznehooznameni = 40,
			Odeslanioznameniozahajenizadavacihorizeni = 50,
			Odeslanioznamenisystemukvalifikace = 60,
			Jednanisdodavatelem = 70,
			Odeslanivyzvykjednani = 80,
			EvidencevysledkuzadanimimoNEN = 90,
			Odeslanivyzvykpodaninabidkyjednomudodavateli = 100,
			Odeslanivyzvykpodaninabidek = 110,
			Odeslanipredbeznehooznameni = 120,
			Odeslanivyzvykpodanipredbeznychnabidek = 130,
			/// <summary>
			/// No member and no static instance uses 140; the codes go from 130 straight to 150.
			/// </summary>
			Odeslanivyzvykdoplneninabidky = 150,
			Odeslanivyzvykposkytnutiplneni = 160,
			Odeslanivyzvykpredlozeninavrhusmlouvy = 170,
		}

		/// <summary>
		/// Sets neither a value nor Meta here, so ToString falls back to ValueInstance.
		/// </summary>
		public GMzaczzzEnum()
		{
		}
		/// <summary>
		/// Passes the value to the base but sets no Meta, so ToString shows the number even when it
		/// equals a named code.
		/// </summary>
		public GMzaczzzEnum(GInt16 value) : base(value)
		{
		}
		public static implicit operator GMzaczzzEnum(Enum e)
		{
			// The cast to the class resolves to the short conversion below. Odeslanivyzvykjednani
			// therefore becomes short 80 and then goes through FindByValue(80).
			return (GMzaczzzEnum)(short)e;
		}
		public static implicit operator GMzaczzzEnum(short s)
		{
			// When FindByValue returns null, the code is wrapped in a new GInt16-based instance
			// with no Meta, and ToString then prints the number instead of a text.
			return FindByValue(s) ?? new GMzaczzzEnum((GInt16)s);
		}
		public static implicit operator GMzaczzzEnum(GInt16 s)
		{
			// The lookup uses the GInt16's DbValue, while the fallback keeps the GInt16 object
			// that was passed in rather than creating a new one.
			return FindByValue(s.DbValue) ?? new GMzaczzzEnum(s);
		}
		public override string ToString()
		{
			// Named instances print their Czech text, so Jednanisdodavatelem prints "Jednání s
			// dodavatelem". Instances without Meta print ValueInstance.
			return Meta?.zpus_zah_txt ?? ValueInstance.ToString();
		}

		/// <summary>
		/// The key is read from meta.zpus_zah, so the record must have that field set. A null
		/// record throws NullReferenceException on this access before Meta is assigned.
		/// </summary>
		protected GMzaczzzEnum(ProcedureActionMethodDto meta) : base(meta.zpus_zah)
		{
			Meta = meta;
		}
		/// <summary>
		/// Does no lookup and returns a new instance on every call. Every static field below is
		/// created through this conversion from an object initializer.
		/// </summary>
		public static implicit operator GMzaczzzEnum(ProcedureActionMethodDto d)
		{
			return new GMzaczzzEnum(d);
		}

		/// <summary>
		/// Odeslání výzvy k podání žádosti o účast
		/// </summary>
		public static readonly GMzaczzzEnum Odeslanivyzvykpodanizadostioucast = new ProcedureActionMethodDto()
		{
			zpus_zah = 10,
			zpus_zah_txt = "Odeslání výzvy k podání žádosti o účast",
			popis = "Odeslání výzvy k podání žádosti o účast",
			k_xml = "Odeslání výzvy k podání žádosti o účast",
		};
		/// <summary>
		/// Odeslání výzvy k podání předběžné nabídky
		/// </summary>
		public static readonly GMzaczzzEnum Odeslanivyzvykpodanipredbeznenabidky = new ProcedureActionMethodDto()
		{
			zpus_zah = 20,
			zpus_zah_txt = "Odeslání výzvy k podání předběžné nabídky",
			popis = "Odeslání výzvy k podání předběžné nabídky",
			k_xml = "Odeslání výzvy k podání předběžné nabídky",
		};
		/// <summary>
		/// Odeslání výzvy k podání nabídky
		/// </summary>
		public static readonly GMzaczzzEnum Odeslanivyzvykpodaninabidky = new ProcedureActionMethodDto()
		{
			zpus_zah = 30,
			zpus_zah_txt = "Odeslání výzvy k podání nabídky",
			popis = "Odeslání výzvy k podání nabídky",
			k_xml = "Odeslání výzvy k podání nabídky",
		};
		/// <summary>
		/// Odeslání pravidelného předběžného oznámení
		/// </summary>
		public static readonly GMzaczzzEnum Odeslanipravidelnehopredbeznehooznameni = new ProcedureActionMethodDto()
		{
			zpus_zah = 40,
			zpus_zah_txt = "Odeslání pravidelného předběžného oznámení",
			popis = "Odeslání pravidelného předběžného oznámení",
			k_xml = "Odeslání pravidelného předběžného oznámení",
		};
		/// <summary>
		/// Odeslání oznámení o zahájení zadávacího řízení 
		/// </summary>
		public static readonly GMzaczzzEnum Odeslanioznameniozahajenizadavacihorizeni = new ProcedureActionMethodDto()
		{
			zpus_zah = 50,
			zpus_zah_txt = "Odeslání oznámení o zahájení zadávacího řízení",
			popis = "Odeslání oznámení o zahájení zadávacího řízení",
			k_xml = "Odeslání oznámení o zahájení zadávacího řízení",
		};
		/// <summary>
		/// Odeslání oznámení systému kvalifikace
		/// </summary>
		public static readonly GMzaczzzEnum Odeslanioznamenisystemukvalifikace = new ProcedureActionMethodDto()
		{
			zpus_zah = 60,
			zpus_zah_txt = "Odeslání oznámení systému kvalifikace",
			popis = "Odeslání oznámení systému kvalifikace",
			k_xml = "Odeslání oznámení systému kvalifikace",
		};
		/// <summary>
		/// Jednání s dodavatelem
		/// </summary>
		public static readonly GMzaczzzEnum Jednanisdodavatelem = new ProcedureActionMethodDto()
		{
			zpus_zah = 70,
			zpus_zah_txt = "Jednání s dodavatelem",
			popis = "Jednání s dodavatelem",
			k_xml = "Jednání s dodavatelem",
		};
		/// <summary>
		/// Odeslání výzvy k jednání
		/// </summary>
		public static readonly GMzaczzzEnum Odeslanivyzvykjednani = new ProcedureActionMethodDto()
		{
			zpus_zah = 80,
			zpus_zah_txt = "Odeslání výzvy k jednání",
			popis = "Odeslání výzvy k jednání",
			k_xml = "Odeslání výzvy k jednání",
		};
		/// <summary>
		/// Evidence výsledků zadání mimo NEN
		/// </summary>
		public static readonly GMzaczzzEnum EvidencevysledkuzadanimimoNEN = new ProcedureActionMethodDto()
		{
			zpus_zah = 90,
			zpus_zah_txt = "Evidence výsledků zadání mimo NEN",
			popis = "Evidence výsledků zadání mimo NEN",
			k_xml = "Evidence výsledků zadání mimo NEN",
		};
		/// <summary>
		/// Odeslání výzvy k podání nabídky jednomu dodavateli
		/// </summary>
		public static readonly GMzaczzzEnum Odeslanivyzvykpodaninabidkyjednomudodavateli = new ProcedureActionMethodDto()
		{
			zpus_zah = 100,
			zpus_zah_txt = "Odeslání výzvy k podání nabídky jednomu dodavateli",
			popis = "Odeslání výzvy k podání nabídky jednomu dodavateli",
			k_xml = "Odeslání výzvy k podání nabídky jednomu dodavateli",
		};
		/// <summary>
		/// Odeslání výzvy k podání nabídek
		/// </summary>
		public static readonly GMzaczzzEnum Odeslanivyzvykpodaninabidek = new ProcedureActionMethodDto()
		{
			zpus_zah = 110,
			zpus_zah_txt = "Odeslání výzvy k podání nabídek",
			popis = "Odeslání výzvy k podání nabídek",
			k_xml = "Odeslání výzvy k podání nabídek",
		};
		/// <summary>
		/// Odeslání předběžného oznámení
		/// </summary>
		public static readonly GMzaczzzEnum Odeslanipredbeznehooznameni = new ProcedureActionMethodDto()
		{
			zpus_zah = 120,
			zpus_zah_txt = "Odeslání předběžného oznámení",
			popis = "Odeslání předběžného oznámení",
			k_xml = "Odeslání předběžného oznámení",
		};
		/// <summary>
		/// Odeslání výzvy k podání předběžných nabídek
		/// </summary>
		public static readonly GMzaczzzEnum Odeslanivyzvykpodanipredbeznychnabidek = new ProcedureActionMethodDto()
		{
			zpus_zah = 130,
			zpus_zah_txt = "Odeslání výzvy k podání předběžných nabídek",
			popis = "Odeslání výzvy k podání předběžných nabídek",
			k_xml = "Odeslání výzvy k podání předběžných nabídek",
		};
		/// <summary>
		/// Odeslání výzvy k doplnění nabídky
		/// </summary>
		public static readonly GMzaczzzEnum Odeslanivyzvykdoplneninabidky = new ProcedureActionMethodDto()
		{
			zpus_zah = 150,
			zpus_zah_txt = "Odeslání výzvy k doplnění nabídky",
			popis = "Odeslání výzvy k doplnění nabídky",
			k_xml = "Odeslání výzvy k doplnění nabídky",
		};
		/// <summary>
		/// Odeslání výzvy k poskytnutí plnění
		/// </summary>
		public static readonly GMzaczzzEnum Odeslanivyzvykposkytnutiplneni = new ProcedureActionMethodDto()
		{
			zpus_zah = 160,
			zpus_zah_txt = "Odeslání výzvy k poskytnutí plnění",
			popis = "Odeslání výzvy k poskytnutí plnění",
			k_xml = "Odeslání výzvy k poskytnutí plnění",
		};
		/// <summary>
		/// Odeslání výzvy k předložení návrhu smlouvy
		/// </summary>
		public static readonly GMzaczzzEnum Odeslanivyzvykpredlozeninavrhusmlouvy = new ProcedureActionMethodDto()
		{
			zpus_zah = 170,
			zpus_zah_txt = "Odeslání výzvy k předložení návrhu smlouvy",
			popis = "Odeslání výzvy k předložení návrhu smlouvy",
			k_xml = "Odeslání výzvy k předložení návrhu smlouvy",
		};
	}

#pragma warning restore 1591
}
