/*
 * Pairs a record type for table mzaczdv with a typed value class whose five codes each carry a
 * record. Each static field converts an inline GMzaczdvDto through the DTO operator into the
 * protected constructor. There duv_vyra becomes the value and the record is kept in Meta. The
 * short and GInt16 conversions use FindByValue's result or, on null, a bare instance without Meta.
 * ToString prints duv_vyra_txt when Meta is present and the raw value otherwise.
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

	[GTable("mzaczdv", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzaczdvDto: IGDto
	{
		
		#region DtoProperties
			/// <summary>
			/// The GKey field that the protected constructor passes to the base as the enum value.
			/// </summary>
			[GKey]
			public GInt16 duv_vyra;
			[GLength(254)]
			public GString duv_vyra_txt;
			public GInt16 syst_ez;
			public GInt16 k_v;
			[GLength(15)]
			public GString k_s;
			[GLength(254)]
			public GString k_xml;
		#endregion DtoProperties

	}

	[GTable("mzaczdv", DbRefresh = false, DbFromVersion = "390.2.45")]
	public class GMzaczdvEnum : GEnum<
		GMzaczdvEnum,			// this - used by Enumsets
		GInt16,					// target C# type 
		GMzaczdvEnum.Enum		// enum values
	>
	{
		public enum Enum : short
		{
 			/// <summary>
 			/// These codes run 101 to 105 in steps of 1, not in the steps of ten used by the other
 			/// enum classes. Casting any other short to Enum is legal but names no member.
 			/// </summary>
 			Omezenipoctuuchazecu = 101,
			Nesplnenikvalifikacnichpredpokladu = 102,
			Mimoradnenizkanabidkovacena = 103,
			Neuplnaneboneprijatelnanabidka = 104,
			Jinyduvodvylouceninabidky = 105,
		}
		public GMzaczdvDto Meta;

	#region Constructors
		public GMzaczdvEnum() { }
		public GMzaczdvEnum(GInt16 value):base(value){ }
	#endregion Constructors
  
	#region StaticFactoryMethods
		// Implicit conversions
		public static implicit operator GMzaczdvEnum(Enum e) { return (GMzaczdvEnum)(short)e; }
		public static implicit operator GMzaczdvEnum(short s) { return FindByValue(s) ?? new GMzaczdvEnum(s); }
		/// <summary>
		/// The lookup uses s.DbValue, while a miss wraps the full GInt16.
		/// </summary>
		public static implicit operator GMzaczdvEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GMzaczdvEnum(s); }
		public override string ToString()
		{
			return Meta?.duv_vyra_txt ?? ValueInstance.ToString();
		}
	#endregion StaticFactoryMethods

	#region StaticPredefinedMetaValues
		protected GMzaczdvEnum(GMzaczdvDto meta)
			: base(meta.duv_vyra)
		{
			Meta = meta;
		}

		/// <summary>
		/// A new instance on every call, separate from a static field with the same duv_vyra. A
		/// null record throws when meta.duv_vyra is read.
		/// </summary>
		public static implicit operator GMzaczdvEnum(GMzaczdvDto d)
		{
			return new GMzaczdvEnum(d);
		}

		/// <summary>
		/// All five records set syst_ez to 1 and leave k_v and k_s unset. Only duv_vyra_txt feeds
		/// ToString.
		/// </summary>
		public static readonly GMzaczdvEnum Omezenipoctuuchazecu = new GMzaczdvDto { duv_vyra = 101, duv_vyra_txt = "Omezení počtu uchazečů", syst_ez = 1, k_xml = "Omezení počtu uchazečů" };
	 	public static readonly GMzaczdvEnum Nesplnenikvalifikacnichpredpokladu = new GMzaczdvDto { duv_vyra = 102, duv_vyra_txt = "Nesplnění kvalifikačních předpokladů", syst_ez = 1, k_xml = "Nesplnění kvalifikačních předpokladů" };
	 	public static readonly GMzaczdvEnum Mimoradnenizkanabidkovacena = new GMzaczdvDto { duv_vyra = 103, duv_vyra_txt = "Mimořádně nízká nabídková cena", syst_ez = 1, k_xml = "Mimořádně nízká nabídková cena" };
	 	public static readonly GMzaczdvEnum Neuplnaneboneprijatelnanabidka = new GMzaczdvDto { duv_vyra = 104, duv_vyra_txt = "Neúplná nebo nepřijatelná nabídka", syst_ez = 1, k_xml = "Neúplná nebo nepřijatelná nabídka" };
	 	public static readonly GMzaczdvEnum Jinyduvodvylouceninabidky = new GMzaczdvDto { duv_vyra = 105, duv_vyra_txt = "Jiný důvod vyloučení nabídky", syst_ez = 1, k_xml = "Jiný důvod vyloučení nabídky" };
 	#endregion StaticPredefinedMetaValues
  
	}

	#endregion GDtoClass

}
