using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// klient ke čtečce Sslcekt
	/// </summary>
	[GDataReader.DataSource(typeof(IGSslcekt), typeof(GSslcektDto), typeof(FilterSslcekt))]
	[GDataReader.Field("typ_pripominky", IsKey = true)]
	[GDataReader.Field("typ_pripominky_txt")]
	[GDataReader.Field("k_v")]
	[GDataReader.Field("k_s")]
	[GDataReader.Filter("typ_pripominky")]
	[GDataReader.Filter("typ_pripominky_txt")]
	[GDataReader.Filter("k_v")]
	[GDataReader.Filter("k_s")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
	public class GReaderSslcekt : GDataReader, ELDENIAClientGenerator482
	{
		/// <summary>
		/// rozhraní readeru Sslcekt
		/// </summary>
		protected virtual IGSslcekt Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGSslcekt)UserProcess.CreateObject(typeof(IGSslcekt));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		private IGSslcekt m_Reader;

		public GSslcektDto Data = new GSslcektDto();

		public GReaderSslcekt(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}
		#region Property

		/// <summary>Typ připomínky</summary>
		[Field(IsKey = true)]
		public GString TypPripominky { get { return GString.Parse(Data.typ_pripominky, 2, true); } }
		/// <summary>Popisek typu připomínky</summary>
		[Field()]
		public GString TypPripominkyTxt { get { return GString.Parse(Data.typ_pripominky_txt, 50, true); } }
		[Field()]
		public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }
		[Field()]
		public GString KS { get { return GString.Parse(Data.k_s, 15, true); } }
		#endregion
		/// <summary>
		/// nuluje stav záznamu readeru
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GSslcektDto();
		}
		#region FilterProperty

		/// <summary>Typ připomínky</summary>
		[Filter(FilterColumn = "typ_pripominky")]
		public GBaseFilter<GString> FilterTypPripominky { get { return m_FilterTypPripominky; } set { m_FilterTypPripominky = GAppLogicClient.CheckNullFilter<GString>(value); } }
		private GBaseFilter<GString> m_FilterTypPripominky = new GBaseFilter<GString>();

		/// <summary>Popisek typu připomínky</summary>
		[Filter(FilterColumn = "typ_pripominky_txt")]
		public GBaseFilter<GString> FilterTypPripominkyTxt { get { return m_FilterTypPripominkyTxt; } set { m_FilterTypPripominkyTxt = GAppLogicClient.CheckNullFilter<GString>(value); } }
		private GBaseFilter<GString> m_FilterTypPripominkyTxt = new GBaseFilter<GString>();

		[Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV { get { return m_FilterKV; } set { m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value); } }
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

		[Filter(FilterColumn = "k_s")]
		public GBaseFilter<GString> FilterKS { get { return m_FilterKS; } set { m_FilterKS = GAppLogicClient.CheckNullFilter<GString>(value); } }
		private GBaseFilter<GString> m_FilterKS = new GBaseFilter<GString>();

		/// <summary>
		/// seznam filtrů pro dataset
		/// </summary>
		protected virtual GFilter<FilterSslcekt>[] GetFilters() { return new GFilter<FilterSslcekt>[]{
				new GFilter< FilterSslcekt, GString>(FilterSslcekt.typ_pripominky, FilterTypPripominky),
				new GFilter< FilterSslcekt, GString>(FilterSslcekt.typ_pripominky_txt, FilterTypPripominkyTxt),
				new GFilter< FilterSslcekt, GInt16>(FilterSslcekt.k_v, FilterKV),
				new GFilter< FilterSslcekt, GString>(FilterSslcekt.k_s, FilterKS)};}
		#endregion
		#region Read

		/// <summary>
		/// vytvoř objekt requestu pro readData(request)
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest< GFilter<FilterSslcekt> >{ Filters = GetFilters() };
		}
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		public DataTable ReadData(params GFilter<FilterSslcekt>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterSslcekt>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}
		/// <summary>
		/// vrací gdto z databáze
		/// </summary>
		/// <param name="filters">filtr podle Sslcekt_FilterColumn nastavený podle atributu Filter</param>
		protected virtual IEnumerable<GSslcektDto> ReadDbDataFiltered(params GFilter<FilterSslcekt>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			}
			finally { OnDbReadEnd(); }
		}
		/// <summary>
		/// vrací data z databáze
		/// </summary>
		/// <param name="c">objekt požadavek objektu requestu pro readData(request) </param>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterSslcekt>>)c);
		}
		/// <summary>
		/// vrací data z databáze
		/// </summary>
		/// <param name="c">objekt požadavek objektu requestu pro readData(request) </param>
		public virtual GAppLogicData<GSslcektDto> ReadData(GAppLogicDataRequest< GFilter<FilterSslcekt> > c)
		{
			return new GAppLogicData<GSslcektDto>(c, ReadDbDataFiltered(c.Filters));
		}
		#endregion
        
		#region SetData
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GSslcektDto>(null));
		}
		/// <summary>
		/// nastaví hodnoty podle dat z dataRow
		/// </summary>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GSslcektDto)dto);
		}
		/// <summary>
		/// nastaví hodnoty podle dat z dataRow
		/// </summary>
		protected virtual void InternalSetData(GSslcektDto dto)
		{
			Data.typ_pripominky = dto.typ_pripominky.Trimmed;
			Data.typ_pripominky_txt = dto.typ_pripominky_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
		}
		#endregion
		/// <summary>
		/// nastaví data readeru podle da druhého readeru
		/// </summary>
		public void CopyFrom(GReaderSslcekt from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		/// <summary>
		/// nastaví data readeru podle dodaných dat
		/// </summary>
		/// <returns>true pokud je setnuto validní dto, jinak false</returns>
		public bool SetValidData(GString typ_pripominky, GString typ_pripominky_txt, GInt16 k_v, GString k_s)
		{
			if (typ_pripominky.IsNullOrEmptyValue())
			{
				Clear();
				return false;
			}
			Data.typ_pripominky = typ_pripominky;
			Data.typ_pripominky_txt = typ_pripominky_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// nastaví data readeru podle zadaného klíče
		/// </summary>
		/// <returns>true pokud je setnuto validní dto, jinak false</returns>
		public bool SetValidData(GString typ_pripominky)
		{
			if (typ_pripominky.IsNullOrEmptyValue())
			{
				Clear();
				return false;
			}
			if (DataValid && typ_pripominky.Equals(Data.typ_pripominky))
				return true;

			var d = ReadDbDataFiltered(new GFilter<FilterSslcekt>(FilterSslcekt.typ_pripominky, typ_pripominky));
			return SetValidData(d.FirstOrDefault());
		}

		/// <summary>
		/// nastaví data readeru podle zadaného klíče
		/// </summary>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		/// <summary>
		/// znovu načte data podle aktuální hodnoty klíča readeru
		/// </summary>
		public override object Verify(object o)
		{
			return Verify((GSslcektDto)o);
		}
		/// <summary>
		/// znovu načte data podle aktuální hodnoty klíča readeru
		/// </summary>
		public virtual GSslcektDto Verify(GSslcektDto o)
		{
			SetValidData(o.typ_pripominky);
			return Data;
		}
	}
}
