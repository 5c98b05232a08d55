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
	/// klient ke čtečce Sslcekp
	/// </summary>
	[GDataReader.DataSource(typeof(IGSslcekp), typeof(GSslcekpDto), typeof(FilterSslcekp))]
	[GDataReader.Field("typ_pril", IsKey = true)]
	[GDataReader.Field("typ_pril_txt", HeaderTextRes = 23350051, Width = 100)]
	[GDataReader.Field("k_v")]
	[GDataReader.Field("k_s")]
	[GDataReader.Filter("typ_pril")]
	[GDataReader.Filter("typ_pril_txt")]
	[GDataReader.Filter("k_v")]
	[GDataReader.Filter("k_s")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
	public class GReaderSslcekp : GDataReader, ELDENIAClientGenerator482
	{
		/// <summary>
		/// rozhraní readeru Sslcekp
		/// </summary>
		protected virtual IGSslcekp Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGSslcekp)UserProcess.CreateObject(typeof(IGSslcekp));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		private IGSslcekp m_Reader;

		public GSslcekpDto Data = new GSslcekpDto();

		public GReaderSslcekp(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}
		#region Property

		[Field(IsKey = true)]
		public GString TypPril { get { return GString.Parse(Data.typ_pril, 3, true); } }
		[Field()]
		public GString TypPrilTxt { get { return GString.Parse(Data.typ_pril_txt, 50, true); } }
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
			Data = new GSslcekpDto();
		}
		#region FilterProperty

		[Filter(FilterColumn = "typ_pril")]
		public GBaseFilter<GString> FilterTypPril { get { return m_FilterTypPril; } set { m_FilterTypPril = GAppLogicClient.CheckNullFilter<GString>(value); } }
		private GBaseFilter<GString> m_FilterTypPril = new GBaseFilter<GString>();

		[Filter(FilterColumn = "typ_pril_txt")]
		public GBaseFilter<GString> FilterTypPrilTxt { get { return m_FilterTypPrilTxt; } set { m_FilterTypPrilTxt = GAppLogicClient.CheckNullFilter<GString>(value); } }
		private GBaseFilter<GString> m_FilterTypPrilTxt = new GBaseFilter<GString>();

		[Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV { get { return m_FilterKV; } set { m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value); } }
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

		[Filter(FilterColumn = "k_s")]
		public GBaseFilter<GString> FilterKS { get { return m_FilterKS; } set { m_FilterKS = GAppLogicClient.CheckNullFilter<GString>(value); } }
		private GBaseFilter<GString> m_FilterKS = new GBaseFilter<GString>();

		/// <summary>
		/// seznam filtrů pro dataset
		/// </summary>
		protected virtual GFilter<FilterSslcekp>[] GetFilters() { return new GFilter<FilterSslcekp>[]{
				new GFilter< FilterSslcekp, GString>(FilterSslcekp.typ_pril, FilterTypPril),
				new GFilter< FilterSslcekp, GString>(FilterSslcekp.typ_pril_txt, FilterTypPrilTxt),
				new GFilter< FilterSslcekp, GInt16>(FilterSslcekp.k_v, FilterKV),
				new GFilter< FilterSslcekp, GString>(FilterSslcekp.k_s, FilterKS)};}
		#endregion
		#region Read

		/// <summary>
		/// vytvoř objekt requestu pro readData(request)
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest< GFilter<FilterSslcekp> >{ Filters = GetFilters() };
		}
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		public DataTable ReadData(params GFilter<FilterSslcekp>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterSslcekp>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}
		/// <summary>
		/// vrací gdto z databáze
		/// </summary>
		/// <param name="filters">filtr podle Sslcekp_FilterColumn nastavený podle atributu Filter</param>
		protected virtual IEnumerable<GSslcekpDto> ReadDbDataFiltered(params GFilter<FilterSslcekp>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterSslcekp>>)c);
		}
		/// <summary>
		/// vrací data z databáze
		/// </summary>
		/// <param name="c">objekt požadavek objektu requestu pro readData(request) </param>
		public virtual GAppLogicData<GSslcekpDto> ReadData(GAppLogicDataRequest< GFilter<FilterSslcekp> > c)
		{
			return new GAppLogicData<GSslcekpDto>(c, ReadDbDataFiltered(c.Filters));
		}
		#endregion
        
		#region SetData
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GSslcekpDto>(null));
		}
		/// <summary>
		/// nastaví hodnoty podle dat z dataRow
		/// </summary>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GSslcekpDto)dto);
		}
		/// <summary>
		/// nastaví hodnoty podle dat z dataRow
		/// </summary>
		protected virtual void InternalSetData(GSslcekpDto dto)
		{
			Data.typ_pril = dto.typ_pril.Trimmed;
			Data.typ_pril_txt = dto.typ_pril_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
		}
		#endregion
		/// <summary>
		/// nastaví data readeru podle da druhého readeru
		/// </summary>
		public void CopyFrom(GReaderSslcekp from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		/// <summary>
		/// nastaví data readeru podle dodaných dat
		/// </summary>
		/// <returns>true pokud je setnuto validní dto, jinak false</returns>
		public bool SetValidData(GString typ_pril, GString typ_pril_txt, GInt16 k_v, GString k_s)
		{
			if (typ_pril.IsNullOrEmptyValue())
			{
				Clear();
				return false;
			}
			Data.typ_pril = typ_pril;
			Data.typ_pril_txt = typ_pril_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// nastaví data readeru podle zadaného klíče
		/// </summary>
		/// <returns>true pokud je setnuto validní dto, jinak false</returns>
		public bool SetValidData(GString typ_pril)
		{
			if (typ_pril.IsNullOrEmptyValue())
			{
				Clear();
				return false;
			}
			if (DataValid && typ_pril.Equals(Data.typ_pril))
				return true;

			var d = ReadDbDataFiltered(new GFilter<FilterSslcekp>(FilterSslcekp.typ_pril, typ_pril));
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
			return Verify((GSslcekpDto)o);
		}
		/// <summary>
		/// znovu načte data podle aktuální hodnoty klíča readeru
		/// </summary>
		public virtual GSslcekpDto Verify(GSslcekpDto o)
		{
			SetValidData(o.typ_pril);
			return Data;
		}
	}
}
