using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.ControlsLogic.Interface;


namespace Telvovio.ControlsLogic.Client.Cnt
{
	///<summary>Čtečka typů kontaktních masek.</summary>
	[GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
	[DataSource(typeof(IGCntctym), typeof(GCntctymDto), typeof(FilterCntctym))]
	[Field("typ_masky", IsKey = true)]
	[Field("typ_masky_zkr")]
	[Field("typ_masky_txt")]
	[Field("aktivita")]
	[Field("k_v")]
	[Field("k_s")]
	[Filter("typ_masky")]
	[Filter("typ_masky_zkr")]
	[Filter("typ_masky_txt")]
	[Filter("aktivita", DefaultValue = (short)100)]
	[Filter("k_v")]
	[Filter("k_s")]
	public class GReaderCntctym : GDataReader, ELDENIAClientGenerator482
	{
		#region === атрибуты и члены класса ========================================
		
		protected virtual IGCntctym Reader
		{
			get { return m_Reader = m_Reader ?? (IGCntctym) UserProcess.CreateObject(typeof(IGCntctym)); }
			set { m_Reader = value; }
		}
		private IGCntctym m_Reader;


		///<summary>Tabulka aktuálně načtených dat, případně platná jejich kopie, typovaná GCntctymDto.</summary>
		public GCntctymDto Data = new GCntctymDto();


		
		
		#endregion === Конец раздела атрибутов и членов класса ======================
		

		#region === конструкторы и методы класса ===================================

		///<summary>Konstruktor nového objektu.</summary>
		///<param name = "userProcess">Uživatelský proces, který objekt používá.</param>
		public GReaderCntctym(GUserProcess userProcess)
			: base(userProcess)
		{}

		///<summary>Vrátí tabulku aktuálně načtených dat, případně platnou kopii dat, typovanou GCntctymDto.</summary>
		///<returns>Typovaná tabulka dat.</returns>
		public override object GetDto() { return Data; }

		[Field(IsKey = true)]
		public GInt16 TypMasky
		{ get { return GInt16.Parse(Data.typ_masky, true); } }

		[Field]
		public GString TypMaskyZkr
		{ get { return GString.Parse(Data.typ_masky_zkr, 10, true); } }

		[Field]
		public GString TypMaskyTxt
		{ get { return GString.Parse(Data.typ_masky_txt, 50, true); } }

		[Field]
		public GInt16 Aktivita
		{ get { return GInt16.Parse(Data.aktivita, true); } }

		[Field]
		public GInt16 KV
		{ get { return GInt16.Parse(Data.k_v, true); } }

		[Field]
		public GString KS
		{ get { return GString.Parse(Data.k_s, 15, true); } }
		
		/// <summary>Provede reset dat asociace, nastaví čtečku i neplatná data.</summary>
		protected override void InternalClear()
		{ Data = new GCntctymDto(); }
		
		[Filter(FilterColumn = "typ_masky")]
		public GBaseFilter<GInt16> FilterTypMasky
		{
			get { return m_FilterTypMasky; }
			set { m_FilterTypMasky = CheckNullFilter(value); }
		}
		private GBaseFilter<GInt16> m_FilterTypMasky = new GBaseFilter<GInt16>();


		[Filter(FilterColumn = "typ_masky_zkr")]
		public GBaseFilter<GString> FilterTypMaskyZkr
		{
			get { return m_FilterTypMaskyZkr; }
			set { m_FilterTypMaskyZkr = CheckNullFilter(value); }
		}
		private GBaseFilter<GString> m_FilterTypMaskyZkr = new GBaseFilter<GString>();


		[Filter(FilterColumn = "typ_masky_txt")]
		public GBaseFilter<GString> FilterTypMaskyTxt
		{
			get { return m_FilterTypMaskyTxt; }
			set { m_FilterTypMaskyTxt = CheckNullFilter(value); }
		}
		private GBaseFilter<GString> m_FilterTypMaskyTxt = new GBaseFilter<GString>();


		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = CheckNullFilter(value); }
		}
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((short)100);


		[Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get { return m_FilterKV; }
			set { m_FilterKV = CheckNullFilter(value); }
		}
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();


		[Filter(FilterColumn = "k_s")]
		public GBaseFilter<GString> FilterKS
		{
			get { return m_FilterKS; }
			set { m_FilterKS = CheckNullFilter(value); }
		}
		private GBaseFilter<GString> m_FilterKS = new GBaseFilter<GString>();
		

		/// <summary>Vrátí pole filtrů pro metodu ReadDbFiltered().</summary>
		protected virtual GFilter<FilterCntctym>[] GetFilters()
		{
			return new GFilter<FilterCntctym>[] {
				new GFilter<FilterCntctym, GInt16>(FilterCntctym.TypMasky, FilterTypMasky),
				new GFilter<FilterCntctym, GString>(FilterCntctym.TypMaskyZkr, FilterTypMaskyZkr),
				new GFilter<FilterCntctym, GString>(FilterCntctym.TypMaskyTxt, FilterTypMaskyTxt),
				new GFilter<FilterCntctym, GInt16>(FilterCntctym.Aktivita, FilterAktivita),
				new GFilter<FilterCntctym, GInt16>(FilterCntctym.KV, FilterKV),
				new GFilter<FilterCntctym, GString>(FilterCntctym.KS, FilterKS),
			};
		}

		///<summary>Vytvoří objekt dotazu na platná data.</summary>
		///<returns>Objekt, který realizuje rozhraní IGAppLogicDataRequest.</returns>
		public override IGAppLogicDataRequest CreateRequest() 
		{ return new GAppLogicDataRequest<GFilter<FilterCntctym>>() {Filters = GetFilters()}; }

		/// <summary>Načte data z databáze a vrátí je v tabulce (DataTable)</summary>
		protected override System.Data.DataTable ReadDbData()
		{ return ReadDbDataFiltered(GetFilters()).ToDataTable(); }

		/// <summary>Načte data z databáze a vrátí je v tabulce (DataTable)</summary>
		public System.Data.DataTable ReadData(params GFilter<FilterCntctym>[] filters)
		{ return ReadDbDataFiltered(GFilter<FilterCntctym>.JoinFilters(GetFilters(), filters)).ToDataTable(); }

		/// <summary>Načte data z databáze a vrátí je v tabulce (DataTable)</summary>
		protected virtual IEnumerable<GCntctymDto> ReadDbDataFiltered(params GFilter<FilterCntctym>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			}
			finally
			{
				OnDbReadEnd();
			}
		}

		/// <summary>Načte data z databáze a vrátí je v tabulce.</summary>
		/// <param name="c">Dotaz na data.</param>
		/// <returns>Objekt s načtenými daty.</returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{ return ReadData((GAppLogicDataRequest<GFilter<FilterCntctym>>) c); }

		/// <summary>Načte data z databáze a vrátí je v tabulce.</summary>
		/// <param name="c">Dotaz na data.</param>
		/// <returns>Objekt s načtenými daty.</returns>
		public virtual GAppLogicData<GCntctymDto> ReadData(GAppLogicDataRequest<GFilter<FilterCntctym>> c)
		{ return new GAppLogicData<GCntctymDto>(c, ReadDbDataFiltered(c.Filters)); }


		/// <summary>Typovaným způsobem nastaví neverifikovaná data jako platná data asociace a nastaví čtečku do platného stavu.</summary>
		/// <param name="row">Tabulka typu GCntctymDto, obsahující jeden řádek dat.</param>
		protected override void InternalSetData(System.Data.DataRow row)
		{ InternalSetData(row.ToDto<GCntctymDto>()); }

		protected override void InternalSetData(IGDto dto)
		{ InternalSetData((GCntctymDto) dto); }

		/// <summary>Typovaným způsobem nastaví neverifikovaná data jako platná data asociace a nastaví čtečku do platného stavu.</summary>
		/// <param name="dto">Objekt nesoucí data, která chceme nastavit jako platná.</param>
		protected virtual void InternalSetData(GCntctymDto dto)
		{
			Data.typ_masky = dto.typ_masky;
			Data.typ_masky_zkr = dto.typ_masky_zkr.Trimmed;
			Data.typ_masky_txt = dto.typ_masky_txt.Trimmed;
			Data.aktivita = dto.aktivita;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
		}

	
		/// <summary>Zkopíruje substrukturu z jiné čtečky.</summary>
		/// <param name="from">Objekt, jehož platná data zkopírovat.</param>
		public void CopyFrom(GReaderCntctym from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>Nastaví data jako platná data čtečky. Pokud jsou PK==null, zneplatní data.</summary>
		public bool SetValidData(GInt16 typ_masky, GString typ_masky_zkr, GString typ_masky_txt, GInt16 aktivita, GInt16 k_v, GString k_s)
		{
			if(typ_masky==null || typ_masky.IsNull)
			{ Clear(); return false; }

			Data.typ_masky = typ_masky;
			Data.typ_masky_zkr = typ_masky_zkr;
			Data.typ_masky_txt = typ_masky_txt;
			Data.aktivita = aktivita;
			Data.k_v = k_v;
			Data.k_s = k_s;
			m_bDataValid = true;
			return true;
		}

		/// <summary>Nastaví data jako platná data čtečky. Pokud jsou PK==null, zneplatní data.</summary>
		public bool SetValidData(GInt16 typ_masky)
		{
			if(typ_masky==null || typ_masky.IsNull)
			{ Clear(); return false; }

			if(DataValid && typ_masky.Equals(Data.typ_masky))
			{ return true; }
	
			return SetValidData(ReadDbDataFiltered(new GFilter<FilterCntctym>(FilterCntctym.TypMasky, typ_masky)).FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{ SetValidData(GInt16.Parse(keys[0])); }

		
		public override object Verify(object o)
		{ return Verify((GCntctymDto)o); }
		
		/// <summary>Nastaví správná platná data podle zaslaných informací - zpravidla ze zobrazeného GridView. Data, která by nevyhovovala obsahu filtrů, nastaví do neplatného stavu.</summary>
		/// <param name="o">Data vrácená zpravidla ze stránky, která používala asociaci a umožňuje v ní editaci dat. Nyní ji chceme zpět nastavit jako platná.</param>
		/// <returns>Správná platná data.</returns>
		public virtual GCntctymDto Verify(GCntctymDto o)
		{
			SetValidData(o.typ_masky);
			return Data;
		}

		#endregion === Конец раздела методов класса ================================
	}
}
