/*
 * Pairs a record type for table mzacstz with a typed value class for its four codes. The static
 * fields build their records inline and convert them through the GMzacstzDto operator. That
 * operator calls the protected constructor, which takes stav_zak as the value and keeps the record
 * as Meta. The short and GInt16 conversions try FindByValue and otherwise return a bare instance
 * without Meta. ToString shows stav_zak_txt when Meta is set and the raw value otherwise.
 */
using System;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Report.Interface;

namespace Telvovio.Pap.Interface
{
	#region GDtoClass

	[GTable("mzacstz", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzacstzDto: IGDto
	{
		
		#region DtoProperties
			/// <summary>
			/// The GKey field whose value becomes the enum value when a record is converted.
			/// </summary>
			[GKey]
			public GInt16 stav_zak;
			[GLength(254)]
			public GString stav_zak_txt;
			[GLength(254)]
			public GString popis;
			public GInt16 k_v;
			[GLength(15)]
			public GString k_s;
			[GLength(254)]
			public GString k_xml;
		#endregion DtoProperties

	}

	[GTable("mzacstz", DbRefresh = false, DbFromVersion = "390.2.45")]
	public class GMzacstzEnum : GEnum<
		GMzacstzEnum,			// this - used by Enumsets
		GInt16,					// target C# type 
		GMzacstzEnum.Enum		// enum values
	>
	{
		public enum Enum : short
		{
 			VZneukoncena = 10,
			VZbylazadana = 20,
			VZbylazrusena = 30,
			UkoncenoplnenismlouvynazakladeVZ = 40,
		}
		public GMzacstzDto Meta;

	#region Constructors
		public GMzacstzEnum() { }
		public GMzacstzEnum(GInt16 value):base(value){ }
	#endregion Constructors
  
	#region StaticFactoryMethods
		// Implicit conversions
		public static implicit operator GMzacstzEnum(Enum e) { return (GMzacstzEnum)(short)e; }
		/// <summary>
		/// For example, 30 goes to FindByValue(30). If the lookup returns null, the new instance
		/// has Meta null and prints as its number.
		/// </summary>
		public static implicit operator GMzacstzEnum(short s) { return FindByValue(s) ?? new GMzacstzEnum(s); }
		public static implicit operator GMzacstzEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GMzacstzEnum(s); }
		public override string ToString()
		{
			return Meta?.stav_zak_txt ?? ValueInstance.ToString();
		}
	#endregion StaticFactoryMethods

	#region StaticPredefinedMetaValues
		protected GMzacstzEnum(GMzacstzDto meta)
			: base(meta.stav_zak)
		{
			Meta = meta;
		}

		/// <summary>
		/// Always creates a fresh instance without looking up the static fields. A null record
		/// throws when the constructor reads meta.stav_zak.
		/// </summary>
		public static implicit operator GMzacstzEnum(GMzacstzDto d)
		{
			return new GMzacstzEnum(d);
		}

		/// <summary>
		/// k_v and k_s are not set in any of the four records, so they keep their field defaults.
		/// </summary>
		public static readonly GMzacstzEnum VZneukoncena = new GMzacstzDto { stav_zak = 10, stav_zak_txt = "VZ neukončena", popis = "Veřejná zakázka neukončena", k_xml = "VZ neukončena" };
	 	public static readonly GMzacstzEnum VZbylazadana = new GMzacstzDto { stav_zak = 20, stav_zak_txt = "VZ byla zadána", popis = "Veřejná zakázka byla zadána", k_xml = "VZ byla zadána" };
	 	public static readonly GMzacstzEnum VZbylazrusena = new GMzacstzDto { stav_zak = 30, stav_zak_txt = "VZ byla zrušena", popis = "Veřejná zakázka byla zrušena", k_xml = "VZ byla zrušena" };
	 	public static readonly GMzacstzEnum UkoncenoplnenismlouvynazakladeVZ = new GMzacstzDto { stav_zak = 40, stav_zak_txt = "Ukončeno plnění smlouvy na základě VZ", popis = "Ukončeno plnění smlouvy na základě veřejné zakázky", k_xml = "Ukončeno plnění smlouvy na základě VZ" };
 	#endregion StaticPredefinedMetaValues
  
	}

	#endregion GDtoClass

}
