using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System.Data;
using Dto = Telvovio.ControlsLogic.Client.GReaderMajsmaj.Dto;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	[GDataReader.DataSource(typeof(IGMajsmaj), typeof(GMajsmajDataSet.SeznamDataTable), typeof(FilterMajsmaj))]
	[GDataReader.Field("ixs_maj", IsKey = true)]
	[GDataReader.Field("inv_cis", 31850295, 100)]
	[GDataReader.Field("mat_cis", 31850136, 70)]
	[GDataReader.Field("drh_id")]
	[GDataReader.Field("drh_zkr", 31850022, 40)]
	[GDataReader.Field("nazev", 31850296, 200)]
	[GDataReader.Field("ueab_evi", 31850297, 60)]
	[GDataReader.Field("c", 31850298, 100)]
	[GDataReader.Field("nks")]
	[GDataReader.Field("stredisko", 31850299, 30)]
	[GDataReader.Field("vyr_cis")]
	[GDataReader.Field("dat_zar", 31850301, 80)]
	[GDataReader.Filter("inv_cis")]
	[GDataReader.Filter("drh_id")]
	[GDataReader.Filter("ico", FilterType = typeof(GString))]
	[GDataReader.Filter("ucs", FilterType = typeof(GString))]
	[GDataReader.Filter("nks", FilterType = typeof(GString))]

	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderMajsmaj : GDataReader, ELDENIAClientGenerator482
	{
		private IGMajsmaj m_Reader;
		protected virtual IGMajsmaj Reader
		{
			get
			{
				if (m_Reader == null) m_Reader = (IGMajsmaj)UserProcess.CreateObject(typeof(IGMajsmaj));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}

		}
		public GReaderMajsmaj(GUserProcess userProcess) : base(userProcess) { 
		if (IsEkoInitialized)
			{
				this.FilterIco = new GBaseFilter<GString>(EkoParams.Ico);
			}
	}

		public Dto Data = new Dto();

		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GString IxsMaj
		{
			get
			{
				return GString.Parse(Data.ixs_maj, 12, true);
			}
		}


		[Field]
		public GString InvCis
		{
			get
			{
				return GString.Parse(Data.inv_cis, 12, true);
			}
		}


		[Field]
		public GString MatCis
		{
			get
			{
				return GString.Parse(Data.mat_cis, 20, true);
			}
		}


		[Field]
		public GInt16 DrhId
		{
			get
			{
				return GInt16.Parse(Data.drh_id, true);
			}
		}


		[Field]
		public GString DrhZkr
		{
			get
			{
				return GString.Parse(Data.drh_zkr, 16, true);
			}
		}


		[Field]
		public GString Nazev
		{
			get
			{
				return GString.Parse(Data.nazev, 254, true);
			}
		}


		[Field]
		public GString UeabEvi
		{
			get
			{
				return GString.Parse(Data.ueab_evi, 7, true);
			}
		}


		[Field]
		public GDecimal C
		{
			get
			{
				return GDecimal.Parse(Data.c, true);
			}
		}


		[Field]
		public GString Nks
		{
			get
			{
				return GString.Parse(Data.nks, 12, true);
			}
		}


		[Field]
		public GString Stredisko
		{
			get
			{
				return GString.Parse(Data.stredisko, 6, true);
			}
		}


		[Field]
		public GString VyrCis
		{
			get
			{
				return GString.Parse(Data.vyr_cis, 40, true);
			}
		}


		[Field]
		public GDateTime DatZar
		{
			get
			{
				return GDateTime.Parse(Data.dat_zar, true);
			}
		}


		protected override void InternalClear()
		{
			Data = new Dto();
		}


		private GBaseFilter<GString> m_FilterInvCis = new GBaseFilter<GString>();


		[Filter(FilterColumn = "inv_cis")]
		public GBaseFilter<GString> FilterInvCis
		{
			get
			{
				return m_FilterInvCis;
			}
			set
			{
				m_FilterInvCis = GAppLogicClient.CheckNullFilter(value);
			}

		}

		private GBaseFilter<GInt16> m_FilterDrhId = new GBaseFilter<GInt16>();


		[Filter(FilterColumn = "drh_id")]
		public GBaseFilter<GInt16> FilterDrhId
		{
			get
			{
				return m_FilterDrhId;
			}
			set
			{
				m_FilterDrhId = GAppLogicClient.CheckNullFilter(value);
			}

		}

		private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();


		[Filter(FilterColumn = "ico")]
		public GBaseFilter<GString> FilterIco
		{
			get
			{
				return m_FilterIco;
			}
			set
			{
				m_FilterIco = GAppLogicClient.CheckNullFilter(value);
			}

		}

		private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();


		[Filter(FilterColumn = "ucs")]
		public GBaseFilter<GString> FilterUcs
		{
			get
			{
				return m_FilterUcs;
			}
			set
			{
				m_FilterUcs = GAppLogicClient.CheckNullFilter(value);
			}

		}

		private GBaseFilter<GString> m_FilterNks = new GBaseFilter<GString>();


		[Filter(FilterColumn = "nks")]
		public GBaseFilter<GString> FilterNks
		{
			get
			{
				return m_FilterNks;
			}
			set
			{
				m_FilterNks = GAppLogicClient.CheckNullFilter(value);
			}

		}


		protected virtual GFilter<FilterMajsmaj>[] GetFilters()
		{
			return new GFilter<FilterMajsmaj>[] {
			    new GFilter<FilterMajsmaj, GString>(FilterMajsmaj.inv_cis, FilterInvCis),
			    new GFilter<FilterMajsmaj, GInt16>(FilterMajsmaj.drh_id, FilterDrhId),
			    new GFilter<FilterMajsmaj, GString>(FilterMajsmaj.ico, FilterIco),
			    new GFilter<FilterMajsmaj, GString>(FilterMajsmaj.ucs, FilterUcs),
			    new GFilter<FilterMajsmaj, GString>(FilterMajsmaj.nks, FilterNks)
			    };
		}


		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterMajsmaj>> { Filters = GetFilters() };
		}


		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}



		public GMajsmajDataSet.SeznamDataTable ReadData(params GFilter<FilterMajsmaj>[] filters)
		{

			return ReadDbDataFiltered(GFilter<FilterMajsmaj>.JoinFilters(GetFilters(), filters));
		}


		protected virtual GMajsmajDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterMajsmaj>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterMajsmaj>>)c);
		}


		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterMajsmaj>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}


		protected override void InternalSetData(DataRow row)
		{
			GMajsmajDataSet.SeznamRow dto = (GMajsmajDataSet.SeznamRow)row;

			Data.ixs_maj = dto.ixs_maj.Trimmed;
			Data.inv_cis = dto.inv_cis.Trimmed;
			Data.mat_cis = dto.mat_cis.Trimmed;
			Data.drh_id = dto.drh_id;
			Data.drh_zkr = dto.drh_zkr.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.ueab_evi = dto.ueab_evi.Trimmed;
			Data.c = dto.c;
			Data.nks = dto.nks.Trimmed;
			Data.stredisko = dto.stredisko.Trimmed;
			Data.vyr_cis = dto.vyr_cis.Trimmed;
			Data.dat_zar = dto.dat_zar;
		}

		public void CopyFrom(GReaderMajsmaj from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString ixs_maj, GString inv_cis, GString mat_cis, GInt16 drh_id, GString drh_zkr, GString nazev, GString ueab_evi, GDecimal c, GString nks, GString stredisko, GString vyr_cis, GDateTime dat_zar)
		{
			if (ixs_maj == null || ixs_maj.IsNull)
			{
				Clear();
				return false;
			}

			Data.ixs_maj = ixs_maj;
			Data.inv_cis = inv_cis;
			Data.mat_cis = mat_cis;
			Data.drh_id = drh_id;
			Data.drh_zkr = drh_zkr;
			Data.nazev = nazev;
			Data.ueab_evi = ueab_evi;
			Data.c = c;
			Data.nks = nks;
			Data.stredisko = stredisko;
			Data.vyr_cis = vyr_cis;
			Data.dat_zar = dat_zar;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ixs_maj)
		{
			if (ixs_maj == null || ixs_maj.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && ixs_maj.Equals(Data.ixs_maj))
				return true;

			GMajsmajDataSet.SeznamDataTable data = ReadDbDataFiltered(FilterMajsmaj.ixs_maj.FilterEqual(ixs_maj));

			return SetValidData(data);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}


		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}
		public class Dto : IGDto
		{
			[GKey]
			public GString ixs_maj;
			public GString inv_cis;
			public GString mat_cis;
			public GInt16 drh_id;
			public GString drh_zkr;
			public GString nazev;
			public GString ueab_evi;
			public GDecimal c;
			public GString nks;
			public GString stredisko;
			public GString vyr_cis;
			public GDateTime dat_zar;
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ixs_maj);
			return Data;
		}

	}
}
