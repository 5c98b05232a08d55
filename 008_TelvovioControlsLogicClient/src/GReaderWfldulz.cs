using System;
using System.Data;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.ControlsLogic.Client
{
	using FilterWfldulz = Telvovio.ControlsLogic.Interface.FilterWfldulz;

	[GeneratedCode("ELDENIAClientGenerator482", "488.4.0.0")]
	[GDataReader.DataSource(typeof(IGWfldulz), typeof(GWfldulzDataSet.SeznamDataTable), typeof(FilterWfldulz))]
	[GDataReader.Field("ixs_ulz", IsKey=true)]
	[GDataReader.Field("ktg_dms", IsKey=true)]
	[GDataReader.Field("ktg_dms_nad")]
	[GDataReader.Field("nazev", 31850249, 100)]
	[GDataReader.Field("aktivita")]
	[GDataReader.Field("ude_sejmuti_dne")]
	[GDataReader.Filter("ixs_ulz")]
	[GDataReader.Filter("ktg_dms")]
	[GDataReader.Filter("ktg_dms_nad")]
	[GDataReader.Filter("nazev")]
	[GDataReader.Filter("aktivita", DefaultValue=100)]
	public class GReaderWfldulz : GDataReader, ELDENIAClientGenerator482
	{
		private IGWfldulz m_Reader;
		public bool SetValidData(GString ktgDms)
		{
				if (FilterIxsUlz.IsEmpty || FilterIxsUlz.OperatorValueList.Length != 1)
				{
				  throw new GControlsLogicClientException(23400336, 23420013);
				}
			return SetValidData(FilterIxsUlz.OperatorValue.Value, ktgDms);
		}
		protected virtual IGWfldulz Reader
		{
			get
			{
				if(m_Reader == null) m_Reader = (IGWfldulz)UserProcess.CreateObject(typeof(IGWfldulz));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		#region Data Transfer Object
    public GReaderWfldulz.Dto Data = new GReaderWfldulz.Dto();
		public class Dto : IGDtoWithCompositeKey, IGDto
		{
			[GKey]
			public GString ixs_ulz;
			[GKey(Order = 1)]
			public GString ktg_dms;
			public GString ktg_dms_nad;
			public GString nazev;
			public GInt16 aktivita;
			public GInt16 ude_sejmuti_dne;
		}
	
		#endregion
		
		public GReaderWfldulz(GUserProcess userProcess) : base(userProcess)
		{		}

		#region ApplicationClient functions
		public override object GetDto()
		{
			return Data;
		}
		[GDataReader.Field(IsKey=true)]
		public GString IxsUlz { get { return GString.Parse(Data.ixs_ulz, 12); } }
		[GDataReader.Field(IsKey=true)]
		public GString KtgDms { get { return GString.Parse(Data.ktg_dms, 50); } }
		[GDataReader.Field]
		public GString KtgDmsNad { get { return GString.Parse(Data.ktg_dms_nad, 50); } }
		[GDataReader.Field]
		public GString Nazev { get { return GString.Parse(Data.nazev, 100); } }
		[GDataReader.Field]
		public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita); } }
		[GDataReader.Field]
		public GInt16 UdeSejmutiDne { get { return GInt16.Parse(Data.ude_sejmuti_dne); } }

		#endregion
		
		protected override void InternalClear()
		{
			Data = new GReaderWfldulz.Dto();
		}

		#region Filters
		
		[GDataReader.Filter(FilterColumn="ixs_ulz")]
		public GBaseFilter<GString> FilterIxsUlz { 
			get { return m_FilterIxsUlz; } 
			set { m_FilterIxsUlz = CheckNullFilter(value); } 
		}
		private GBaseFilter<GString> m_FilterIxsUlz = new GBaseFilter<GString>();

		[GDataReader.Filter(FilterColumn="ktg_dms")]
		public GBaseFilter<GString> FilterKtgDms { 
			get { return m_FilterKtgDms; } 
			set { m_FilterKtgDms = CheckNullFilter(value); } 
		}
		private GBaseFilter<GString> m_FilterKtgDms = new GBaseFilter<GString>();

		[GDataReader.Filter(FilterColumn="ktg_dms_nad")]
		public GBaseFilter<GString> FilterKtgDmsNad { 
			get { return m_FilterKtgDmsNad; } 
			set { m_FilterKtgDmsNad = CheckNullFilter(value); } 
		}
		private GBaseFilter<GString> m_FilterKtgDmsNad = new GBaseFilter<GString>();

		[GDataReader.Filter(FilterColumn="nazev")]
		public GBaseFilter<GString> FilterNazev { 
			get { return m_FilterNazev; } 
			set { m_FilterNazev = CheckNullFilter(value); } 
		}
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

		[GDataReader.Filter(FilterColumn="aktivita")]
		public GBaseFilter<GInt16> FilterAktivita { 
			get { return m_FilterAktivita; } 
			set { m_FilterAktivita = CheckNullFilter(value); } 
		}
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);

		protected virtual GFilter<FilterWfldulz>[] GetFilters()
		{
			return new GFilter<FilterWfldulz>[]{
					new GFilter<FilterWfldulz, GString>(FilterWfldulz.ixs_ulz, FilterIxsUlz), 
					new GFilter<FilterWfldulz, GString>(FilterWfldulz.ktg_dms, FilterKtgDms), 
					new GFilter<FilterWfldulz, GString>(FilterWfldulz.ktg_dms_nad, FilterKtgDmsNad), 
					new GFilter<FilterWfldulz, GString>(FilterWfldulz.nazev, FilterNazev), 
					new GFilter<FilterWfldulz, GInt16>(FilterWfldulz.aktivita, FilterAktivita)};
		}
		#endregion
		#region ReadData
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterWfldulz>>{Filters = GetFilters()};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GWfldulzDataSet.SeznamDataTable ReadData(params GFilter<FilterWfldulz>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterWfldulz>.JoinFilters(GetFilters(), filters));
		}
		
		protected virtual GWfldulzDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWfldulz>[] filters)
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

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterWfldulz>>) c);
		}
		
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWfldulz>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}
		
		protected override void InternalSetData(DataRow row)
		{
			var r = (GWfldulzDataSet.SeznamRow) row;
			Data.ixs_ulz = r.ixs_ulz.Trimmed;
			Data.ktg_dms = r.ktg_dms.Trimmed;
			Data.ktg_dms_nad = r.ktg_dms_nad.Trimmed;
			Data.nazev = r.nazev.Trimmed;
			Data.aktivita = r.aktivita;
			Data.ude_sejmuti_dne = r.ude_sejmuti_dne;
		}

		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}
		public void CopyFrom(GReaderWfldulz from)
		{
		  Data = GDtoConverter.DeepClone(from.Data);
		  m_bDataValid = from.DataValid;
		}
		public bool SetValidData(GString ixs_ulz, GString ktg_dms, GString ktg_dms_nad, GString nazev, GInt16 aktivita, GInt16 ude_sejmuti_dne)
		{
			if(ixs_ulz == null || ixs_ulz.IsNull)
			{
			  Clear();
				return false;
			}
			if(ktg_dms == null || ktg_dms.IsNull)
			{
			  Clear();
				return false;
			}
		  Data.ixs_ulz = ixs_ulz;
		  Data.ktg_dms = ktg_dms;
		  Data.ktg_dms_nad = ktg_dms_nad;
		  Data.nazev = nazev;
		  Data.aktivita = aktivita;
		  Data.ude_sejmuti_dne = ude_sejmuti_dne;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GString ixs_ulz, GString ktg_dms)
		{
			if(ixs_ulz == null || ixs_ulz.IsNull)
			{
			  Clear();
				return false;
			}
			if(ktg_dms == null || ktg_dms.IsNull)
			{
			  Clear();
				return false;
			}
			if(DataValid && ixs_ulz.Equals(Data.ixs_ulz) && ktg_dms.Equals(Data.ktg_dms))
			{
				return true;
			}
			var t = ReadDbDataFiltered(
				new GFilter<FilterWfldulz>(FilterWfldulz.ixs_ulz, ixs_ulz), 
				new GFilter<FilterWfldulz>(FilterWfldulz.ktg_dms, ktg_dms));
			return base.SetValidData(t);
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]), GString.Parse(keys[1]));
		}
		public override object Verify(object o)
		{
			return Verify((GReaderWfldulz.Dto) o);
		}
		public virtual GReaderWfldulz.Dto Verify(GReaderWfldulz.Dto o)
		{
			SetValidData(o.ixs_ulz, o.ktg_dms);
			return Data;
		}

		#endregion
	}
}
