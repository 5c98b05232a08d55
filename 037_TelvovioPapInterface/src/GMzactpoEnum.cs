/*
 * Wraps the short codes 101 to 107 of mzactpo as typed values. Each static instance is built from
 * a GMzactpoDto initializer through the implicit DTO conversion, which keeps that DTO as Meta.
 * Conversions from Enum, short and GInt16 reuse what FindByValue returns, and otherwise wrap the
 * bare value without Meta.
 */
using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("mzactpo", DbRefresh = false, DbFromVersion = "390.2.44")]
	public class GMzactpoEnum : GEnum<GMzactpoEnum, GInt16, GMzactpoEnum.Enum>
	{
		public GMzactpoDto Meta;
		
		public enum Enum : short
		{
			Nabidka = 101,
			Predbeznyzajem = 102,
			Potvrzenizajmuoucast = 103,
			Zadostoucast = 104,
			Predbeznanabidka = 105,
			Informace =106,
			Jiny = 107
		}

		/// <summary>
		/// typ_poza must match the Enum member, because the protected constructor passes it to the
		/// base as the value; all seven instances set syst_ez to 1.
		/// </summary>
		public static readonly GMzactpoEnum Nabidka = new GMzactpoDto {typ_poza = (short) Enum.Nabidka, typ_poza_txt = "Nabídka", syst_ez = 1, k_xml = "Nabídka"};
		public static readonly GMzactpoEnum Predbeznyzajem = new GMzactpoDto {typ_poza = (short) Enum.Predbeznyzajem, typ_poza_txt = "Předběžný zájem", syst_ez = 1, k_xml = "Předběžný zájem"};
		public static readonly GMzactpoEnum Potvrzenizajmuoucast = new GMzactpoDto {typ_poza = (short) Enum.Potvrzenizajmuoucast, typ_poza_txt = "Potvrzení zájmu o účast", syst_ez = 1, k_xml = "Potvrzení zájmu o účast"};
		public static readonly GMzactpoEnum Zadostoucast = new GMzactpoDto {typ_poza = (short) Enum.Zadostoucast, typ_poza_txt = "Žádost o účast", syst_ez = 1, k_xml = "Žádost o účast"};
		public static readonly GMzactpoEnum Predbeznanabidka = new GMzactpoDto {typ_poza = (short) Enum.Predbeznanabidka, typ_poza_txt = "Předběžná nabídka", syst_ez = 1, k_xml = "Předběžná nabídka"};
		public static readonly GMzactpoEnum Informace = new GMzactpoDto { typ_poza = (short)Enum.Informace, typ_poza_txt = "Informace", syst_ez = 1, k_xml = "Informace" };
		/// <summary>
		/// ToString prints typ_poza_txt, so this instance shows the long text rather than its k_xml
		/// value.
		/// </summary>
		public static readonly GMzactpoEnum Jiny = new GMzactpoDto { typ_poza = (short)Enum.Jiny, typ_poza_txt = "Slouží pouze pro odpověd metody ZiskejZP", syst_ez = 1, k_xml = "Jiný" };

		public GMzactpoEnum() { }

		public GMzactpoEnum(GInt16 value) : base(value) { }

		public static implicit operator GMzactpoEnum(Enum e)
		{
			// The short result is converted again by the short operator, so Enum values share its
			// lookup and fallback.
			return (short)e;
		}

		public static implicit operator GMzactpoEnum(short s)
		{
			// An unmatched code such as 200 gives a new instance with Meta null, and its ToString
			// falls back to ValueInstance.
			return (FindByValue(s) ?? new GMzactpoEnum(s));
		}

		public static implicit operator GMzactpoEnum(GInt16 s)
		{
			return (FindByValue(((GDbType)s).DbValue) ?? new GMzactpoEnum(s));
		}

		public override string ToString()
		{
			return Meta?.typ_poza_txt ?? ValueInstance.ToString();
		}

		/// <summary>
		/// A null meta throws NullReferenceException when typ_poza is read, before Meta is ever
		/// assigned.
		/// </summary>
		protected GMzactpoEnum(GMzactpoDto meta) : base(meta.typ_poza)
		{
			this.Meta = meta;
		}

		public static implicit operator GMzactpoEnum(GMzactpoDto d) => new GMzactpoEnum(d);
	}
}
