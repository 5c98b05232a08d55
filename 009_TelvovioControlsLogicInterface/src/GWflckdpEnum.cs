using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.OleDb;

using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Wf; // namespace declared by no part
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>Typ podepsani, podepisovaneho dokumentu.</summary>
	[GTable("wflckdp", DbRefresh=false, DbFromVersion="386.2.54")]
	public class GWflckdpEnum : GEnum<GWflckdpEnum,GInt16,GWflckdpEnum.Enum>
	{
		/// <summary>
		/// The underlying values are the signing reason codes stored in ktg_duv_podp. The list has
		/// no 140, so a stored 140 is not found among the cached instances and is wrapped in a new
		/// instance without Meta.
		/// </summary>
		public enum Enum : short { _10 = 10, _20 = 20, _30 = 30, _40 = 40, _50 = 50, _60 = 60, _70 = 70, _80 = 80, _90 = 90, _100 = 100, _110 = 110, _120 = 120, _130 = 130, _150 = 150, _160 = 160, _170 = 170 }
		/// <summary>
		/// Meta is set only by the constructor that takes a GWflckdpDto, so it is null on instances
		/// built from a bare number.
		/// </summary>
		public GWflckdpDto Meta; // reference na objekt hodnoty s dodatecnymi vlastnostmi
		
		#region Konstruktory
		/// <summary>
		/// Parameterless constructor leaves Meta null; ToString then falls back to the base text until Meta is assigned.
		/// </summary>
		public GWflckdpEnum() {}
		/// <summary>
		/// Wraps a raw value without metadata. FindByValue-based conversions fall back to this
		/// constructor for codes that are not in the static list.
		/// </summary>
		public GWflckdpEnum(GInt16 value) : base(value) {}
		#endregion

		/// <summary>Implicitni prirazeni hodnoty enumu.</summary>
		/// <param name="e">Hodnota enumu.</param>
		/// <returns>Nova instance enumu.</returns>
		public static implicit operator GWflckdpEnum(Enum e)
		{	return (GWflckdpEnum) (short) e;	}

		/// <summary>Implicitni prirazeni cisla enumu.</summary>
		/// <param name="s">Cislo enumu.</param>
		/// <returns>Instance cachovane nebo nova.</returns>
		public static implicit operator GWflckdpEnum(short s)
		{	return FindByValue(s) ?? new GWflckdpEnum(s);	}

		/// <summary>Implicitni prirazeni cisla enumu.</summary>
		/// <param name="s">Cislo enumu.</param>
		/// <returns>Instance cachovane nebo nova.</returns>
		public static implicit operator GWflckdpEnum(GInt16 s)
		{	return FindByValue(s.DbValue) ?? new GWflckdpEnum(s);	}

		/// <summary>
		/// Returns the display text from Meta. For an instance built from a number not in the list,
		/// Meta is null and the base text is returned.
		/// </summary>
		public override string ToString()
		{	if (Meta == null) return base.ToString();
			return Meta.ktg_duv_podp_txt;	}

		/// <summary>
		/// The base value is taken from ktg_duv_podp, so that field in the DTO is the key matched
		/// by FindByValue; k_v and k_s are not used for matching here.
		/// </summary>
		protected GWflckdpEnum(GWflckdpDto meta) : base(meta.ktg_duv_podp)
		{ Meta = meta; }

		/// <summary>
		/// Every DTO conversion creates a new instance; the static fields below are the instances
		/// that conversions from short and GInt16 return when FindByValue matches them.
		/// </summary>
		public static implicit operator GWflckdpEnum(GWflckdpDto d)
		{ return new GWflckdpEnum(d); }

		/// <summary>Podepsání/razítko při vložení el. dokumentu (přidání el. obrazu/přílohy). ( _10 )</summary>
		public static readonly GWflckdpEnum _10 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)10, ktg_duv_podp_txt =  (GString)"Podepsání/razítko při vložení el. dokumentu (přidání el. obrazu/přílohy)", k_v =  (GInt16)(short)10, k_s =  (GString)"10", pri_multi =  (GInt16)(short)0, ktg_duv_podp_rsx =  (GInt32)10163 };
		/// <summary>Podepsání/razítko již existujícího el. dokumentu (běžné podepsání v modulu). ( _20 )</summary>
		public static readonly GWflckdpEnum _20 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)20, ktg_duv_podp_txt =  (GString)"Podepsání/razítko již existujícího el. dokumentu (běžné podepsání v modulu)", k_v =  (GInt16)(short)20, k_s =  (GString)"20", pri_multi =  (GInt16)(short)1, ktg_duv_podp_rsx =  (GInt32)10164 };
		/// <summary>Podepsání/razítko pro potvrzení vidimace po naskenování dokumentu. ( _30 )</summary>
		public static readonly GWflckdpEnum _30 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)30, ktg_duv_podp_txt =  (GString)"Podepsání/razítko pro potvrzení vidimace po naskenování dokumentu", k_v =  (GInt16)(short)30, k_s =  (GString)"30", pri_multi =  (GInt16)(short)0, ktg_duv_podp_rsx =  (GInt32)10165 };
		/// <summary>Podepsání/razítko po konverzi do PDF. ( _40 )</summary>
		public static readonly GWflckdpEnum _40 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)40, ktg_duv_podp_txt =  (GString)"Podepsání/razítko po konverzi do PDF", k_v =  (GInt16)(short)40, k_s =  (GString)"40", pri_multi =  (GInt16)(short)1, ktg_duv_podp_rsx =  (GInt32)10166 };
		/// <summary>Systémové razítko při příjmu el. podání. ( _50 )</summary>
		public static readonly GWflckdpEnum _50 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)50, ktg_duv_podp_txt =  (GString)"Systémové razítko při příjmu el. podání", k_v =  (GInt16)(short)50, k_s =  (GString)"50", pri_multi =  (GInt16)(short)0, ktg_duv_podp_rsx =  (GInt32)10167 };
		/// <summary>Podepsání el. obrazu, příloh před odesláním z GINISu </summary>
		public static readonly GWflckdpEnum _60 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)60, ktg_duv_podp_txt =  (GString)"Podepsání el. obrazu, příloh před odesláním z GINISu", k_v =  (GInt16)(short)60, k_s =  (GString)"60", pri_multi =  (GInt16)(short)0, ktg_duv_podp_rsx =  (GInt32)10168 };
		/// <summary>Podepsání/razítko odpovědi na el. podání. ( _70 )</summary>
		public static readonly GWflckdpEnum _70 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)70, ktg_duv_podp_txt =  (GString)"Podepsání/razítko odpovědi na el. podání", k_v =  (GInt16)(short)70, k_s =  (GString)"70", pri_multi =  (GInt16)(short)0, ktg_duv_podp_rsx =  (GInt32)10169 };
		/// <summary>Podepsání úkonu v EPK  (kval. certifikátem). ( _80 )</summary>
		public static readonly GWflckdpEnum _80 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)80, ktg_duv_podp_txt =  (GString)"Podepsání úkonu v EPK  (kval. certifikátem)", k_v =  (GInt16)(short)80, k_s =  (GString)"80", pri_multi =  (GInt16)(short)1, ktg_duv_podp_rsx =  (GInt32)10170 };
		/// <summary>Podepsání/čas. razítko úkonu v EPK  (kval. certifikátem). ( _90 )</summary>
		public static readonly GWflckdpEnum _90 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)90, ktg_duv_podp_txt =  (GString)"Podepsání/čas. razítko úkonu v EPK  (kval. certifikátem)", k_v =  (GInt16)(short)90, k_s =  (GString)"90", pri_multi =  (GInt16)(short)1, ktg_duv_podp_rsx =  (GInt32)10171 };
		/// <summary>Podepsání  úkonu v EPK  (kval. certifikátem nebo systémovou značku ). ( _100 )</summary>
		public static readonly GWflckdpEnum _100 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)100, ktg_duv_podp_txt =  (GString)"Podepsání  úkonu v EPK  (kval. certifikátem nebo systémovou značku )", k_v =  (GInt16)(short)100, k_s =  (GString)"100", pri_multi =  (GInt16)(short)1, ktg_duv_podp_rsx =  (GInt32)10172 };
		/// <summary>Podepsání/čas. razítko úkonu v EPK  (kval. certifikátem nebo systémovou značku). ( _110 )</summary>
		public static readonly GWflckdpEnum _110 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)110, ktg_duv_podp_txt =  (GString)"Podepsání/čas. razítko úkonu v EPK  (kval. certifikátem nebo systémovou značku)", k_v =  (GInt16)(short)110, k_s =  (GString)"110", pri_multi =  (GInt16)(short)1, ktg_duv_podp_rsx =  (GInt32)10173 };
		/// <summary>Podepsání/razítko při vložení el. dokumentu s konverzí (přidání el. obrazu/přílohy). ( _120 )</summary>
		public static readonly GWflckdpEnum _120 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)120, ktg_duv_podp_txt =  (GString)"Podepsání/razítko při vložení el. dokumentu s konverzí (přidání el. obrazu/přílohy)", k_v =  (GInt16)(short)120, k_s =  (GString)"120", pri_multi =  (GInt16)(short)1, ktg_duv_podp_rsx =  (GInt32)10174 };
		/// <summary>Podepisování dávek ČNB. </summary>
		public static readonly GWflckdpEnum _130 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)130, ktg_duv_podp_txt =  (GString)"Podepisování dávek ČNB", k_v =  (GInt16)(short)130, k_s =  (GString)"130", pri_multi =  (GInt16)(short)0, ktg_duv_podp_rsx =  (GInt32)10175 };
		/// <summary>Podepsání/razítko potvrzení příjmu el. podání. </summary>
		public static readonly GWflckdpEnum _150 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)150, ktg_duv_podp_txt =  (GString)"Podepsání/razítko potvrzení příjmu el. podání", k_v =  (GInt16)(short)150, k_s =  (GString)"150", pri_multi =  (GInt16)(short)0, ktg_duv_podp_rsx =  (GInt32)10176 };
		/// <summary>Podepsání/razítko sestav GRR. </summary>
		public static readonly GWflckdpEnum _160 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)160, ktg_duv_podp_txt =  (GString)"Podepsání/razítko sestav GRR", k_v =  (GInt16)(short)160, k_s =  (GString)"160", pri_multi =  (GInt16)(short)1, ktg_duv_podp_rsx =  (GInt32)10177 };		
		/// <summary>Přihlášení na CzechPOINT@office<./summary>
		public static readonly GWflckdpEnum _170 = new GWflckdpDto { ktg_duv_podp =  (GInt16)(short)170, ktg_duv_podp_txt =  (GString)"Přihlášení na CzechPOINT@office", k_v =  (GInt16)(short)150, k_s =  (GString)"150", pri_multi =  (GInt16)(short)0 };
	}
}
