/*
 * Maps three lookup tables, gincuvl, gincsve and ginccsu, to DTOs and wraps the first two in GEnum
 * classes. Each wrapper lists its codes in a nested short enum and keeps one static instance per
 * code, built from a DTO literal whose conversion stores the DTO in Meta so ToString returns its
 * resource text. Conversions from Enum, short or GInt16 look up an instance by value and fall back
 * to a new one without Meta.
 */
using System;
using Telvovio.General;
//using Telvovio.General.Data;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Interface
{
	// RdmDotReader - Select * from GINCUVL
	[GTable("gincuvl", DbRefresh = false, DbFromVersion = "386.0.0")]
	public class GReaderGincuvlDto : IGDto
	{
		/// <summary>
		/// Key of gincuvl; the wrapper below takes its value from this column, with codes 0, 50, 60
		/// and 100.
		/// </summary>
		[GKey] 
		public GInt16 uroven_vla;

		[GLength(50)]
		public GString uroven_vla_txt;

		public GInt16 k_v ; 

		[GLength(15)]  
		public GString k_s ;   
	}

	[GTable("gincuvl", DbRefresh = false, DbFromVersion = "386.2.50")]
	public class GReaderGincuvlEnum : GEnum<GReaderGincuvlEnum, GInt16, GReaderGincuvlEnum.Enum>
	{
		/// <summary>
		/// Each member has a static instance below with the same name and value.
		/// </summary>
		public enum Enum : short
		{
			Zero = 0,
			Fifty = 50,
			Sixty = 60,
			Hundred = 100,
		}
		/// <summary>
		/// Meta is set only by the protected DTO constructor. Instances built from a bare value
		/// that is not in the list leave it null, and ToString on them gives the base text.
		/// </summary>
		public GReaderGincuvlDto Meta;
		/// <summary>
		/// The DTO literal goes through the implicit DTO conversion, so the instance gets
		/// uroven_vla as its value and the DTO as Meta. The text is read from GResources when the
		/// static fields are initialised.
		/// </summary>
		public static readonly GReaderGincuvlEnum Zero = new GReaderGincuvlDto() { uroven_vla = 0, uroven_vla_txt = GResources.GetResourceText(21300004), k_v = 0, k_s = "" };
		public static readonly GReaderGincuvlEnum Fifty = new GReaderGincuvlDto() { uroven_vla = 50, uroven_vla_txt = GResources.GetResourceText(21300005), k_v = 0, k_s = "" };
		public static readonly GReaderGincuvlEnum Sixty = new GReaderGincuvlDto() { uroven_vla = 60, uroven_vla_txt = GResources.GetResourceText(21300006), k_v = 0, k_s = "" };
		public static readonly GReaderGincuvlEnum Hundred = new GReaderGincuvlDto() { uroven_vla = 100, uroven_vla_txt = GResources.GetResourceText(21300007), k_v = 0, k_s = "" };
		
		/// <summary>
		/// Leaves Meta null, so ToString falls back to the base text.
		/// </summary>
		public GReaderGincuvlEnum() { }
		public GReaderGincuvlEnum(GInt16 value) : base(value) { }
		
		/// <summary>
		/// Casts to short and so reuses the short conversion; Enum.Sixty becomes 60 and goes
		/// through the same lookup.
		/// </summary>
		public static implicit operator GReaderGincuvlEnum(Enum e) { return (short)e; }
		/// <summary>
		/// If the lookup yields null, a new instance is made from the value and has no Meta; for
		/// example 70, which is not listed, prints the base text.
		/// </summary>
		public static implicit operator GReaderGincuvlEnum(short s) { return GEnum<GReaderGincuvlEnum, GInt16, Enum>.FindByValue(s) ?? new GReaderGincuvlEnum(s); }
		/// <summary>
		/// The lookup uses the GInt16's DbValue read through GDbType, while the fallback keeps the
		/// GInt16 itself.
		/// </summary>
		public static implicit operator GReaderGincuvlEnum(GInt16 s) { return GEnum<GReaderGincuvlEnum, GInt16, Enum>.FindByValue(((GDbType)s).DbValue) ?? new GReaderGincuvlEnum(s); }
		
		public override string ToString() { return Meta == null ? base.ToString() : (string)Meta.uroven_vla_txt; }
		protected GReaderGincuvlEnum(GReaderGincuvlDto meta) : base(meta.uroven_vla) { this.Meta = meta; }
		/// <summary>
		/// Within this class, this is the only path to the protected constructor that sets Meta;
		/// the static instances above are created through it.
		/// </summary>
		public static implicit operator GReaderGincuvlEnum(GReaderGincuvlDto d) { return new GReaderGincuvlEnum(d); }
	}

	// RdmDotReader - Select * from GINCSVE
	[GTable("gincsve", DbRefresh = false, DbFromVersion = "386.0.0")]
	public class GGincsveDto : IGDto
	{
		[GKey]
		public GInt16 svetadil;

		[GLength(50)] 
		public GString svetadil_txt;

		public GInt16 k_v ; 

		[GLength(15)]  
		public GString k_s ;   

		/// <summary>
		/// In the static instances this equals the resource id used for svetadil_txt, such as 221
		/// for Zero and 227 for Sixty.
		/// </summary>
		public GInt32 svetadil_rsx;
	}

	[GTable("gincsve", DbRefresh = false, DbFromVersion = "386.5.13")]
	public class GGincsveEnum : GEnum<GGincsveEnum, GInt16, GGincsveEnum.Enum>
	{
		public enum Enum : short
		{
			Zero = 0,
			Ten = 10,
			Twenty = 20,
			Thirty = 30,
			Forty = 40,
			Fifty = 50,
			Sixty = 60,
		}
		public GGincsveDto Meta;
		
		public static readonly GGincsveEnum Zero = new GGincsveDto() { svetadil = 0, svetadil_txt = GResources.GetResourceText(221), k_v = 0, k_s = "", svetadil_rsx = 221 };
		public static readonly GGincsveEnum Ten = new GGincsveDto() { svetadil = 10, svetadil_txt = GResources.GetResourceText(222), k_v = 0, k_s = "", svetadil_rsx = 222 };
		public static readonly GGincsveEnum Twenty = new GGincsveDto() { svetadil = 20, svetadil_txt = GResources.GetResourceText(223), k_v = 0, k_s = "", svetadil_rsx = 223 };
		public static readonly GGincsveEnum Thirty = new GGincsveDto() { svetadil = 30, svetadil_txt = GResources.GetResourceText(224), k_v = 0, k_s = "", svetadil_rsx = 224 };
		public static readonly GGincsveEnum Forty = new GGincsveDto() { svetadil = 40, svetadil_txt = GResources.GetResourceText(225), k_v = 0, k_s = "", svetadil_rsx = 225 };
		public static readonly GGincsveEnum Fifty = new GGincsveDto() { svetadil = 50, svetadil_txt = GResources.GetResourceText(226), k_v = 0, k_s = "", svetadil_rsx = 226 };
		public static readonly GGincsveEnum Sixty = new GGincsveDto() { svetadil = 60, svetadil_txt = GResources.GetResourceText(227), k_v = 0, k_s = "", svetadil_rsx = 227 };
						
		public GGincsveEnum() { }
		public GGincsveEnum(GInt16 value) : base(value) { }
		
		public static implicit operator GGincsveEnum(Enum e) { return (short)e; }
		public static implicit operator GGincsveEnum(short s) { return GEnum<GGincsveEnum, GInt16, Enum>.FindByValue(s) ?? new GGincsveEnum(s); }
		/// <summary>
		/// Same lookup as in the gincuvl wrapper: an unlisted code such as 15 yields a new instance
		/// without Meta.
		/// </summary>
		public static implicit operator GGincsveEnum(GInt16 s) { return GEnum<GGincsveEnum, GInt16, Enum>.FindByValue(((GDbType)s).DbValue) ?? new GGincsveEnum(s); }
		
		/// <summary>
		/// Values created from an unlisted code have no Meta and give the base text.
		/// </summary>
		public override string ToString() { return Meta == null ? base.ToString() : (string)Meta.svetadil_txt; }
		protected GGincsveEnum(GGincsveDto meta) : base(meta.svetadil) { this.Meta = meta; }
		public static implicit operator GGincsveEnum(GGincsveDto d) { return new GGincsveEnum(d); }
	}
	
	// RdmDotReader - Select * from GINCCSU
	[GTable("ginccsu", DbRefresh = false, DbFromVersion = "386.0.0")]
	public class GGinccsuDto : IGDto
	{
		/// <summary>
		/// Key of ginccsu; no enum wrapper is declared here for this table.
		/// </summary>
		[GKey]
		public GInt16 stat_csu;
		
		public GInt16 stat;
		
		[GLength(50)] 
		public GString stat_csu_txt;

		public GInt16 k_v ; 

		[GLength(15)]  
		public GString k_s ;   
	}
}
