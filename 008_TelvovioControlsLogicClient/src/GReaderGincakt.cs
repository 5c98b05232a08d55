namespace Telvovio.ControlsLogic.Client
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.GeneratedBy;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.ControlsLogic.Interface;

	[DataSource(typeof(IGReaderGincakt), typeof(GReaderGincaktDto), typeof(GReaderFilterGincakt))]
	[Field("aktivita", 29924152, 150, IsKey = true)]
	[Field("aktivita_txt", 29924154, 300)]
	[Field("k_v", 29924156, 150)]
	[Field("aktivita_rsx", 29924153, 150)]
	[Filter("aktivita")]
	[Filter("aktivita_txt")]
	[Filter("k_v")]
	[Filter("aktivita_rsx")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincakt : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderGincakt m_Reader;
		protected virtual IGReaderGincakt Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGReaderGincakt)UserProcess.CreateObject(typeof(IGReaderGincakt));
				}

				return m_Reader;
			}

			set
			{
				m_Reader = value;
			}
		}

		public GReaderGincaktDto Data = new GReaderGincaktDto();

		public GReaderGincakt(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GInt16 Aktivita
		{
			get { return GInt16.Parse(Data.aktivita, true); }
		}

		[Field]
		public GString AktivitaTxt
		{
			get { return GString.Parse(Data.aktivita_txt, 50, true); }
		}

		[Field]
		public GInt16 KV
		{
			get { return GInt16.Parse(Data.k_v, true); }
		}

		[Field]
		public GInt32 AktivitaRsx
		{
			get { return GInt32.Parse(Data.aktivita_rsx, true); }
		}

		protected override void InternalClear()
		{
			Data = new GReaderGincaktDto();
		}

		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();

		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get
			{
				return m_FilterAktivita;
			}
			set
			{
				m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
			}
		}

		GBaseFilter<GString> m_FilterAktivitaTxt = new GBaseFilter<GString>();

		[Filter(FilterColumn = "aktivita_txt")]
		public GBaseFilter<GString> FilterAktivitaTxt
		{
			get
			{
				return m_FilterAktivitaTxt;
			}
			set
			{
				m_FilterAktivitaTxt = GAppLogicClient.CheckNullFilter(value);
			}
		}

		GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

		[Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get
			{
				return m_FilterKV;
			}
			set
			{
				m_FilterKV = GAppLogicClient.CheckNullFilter(value);
			}
		}

		GBaseFilter<GInt32> m_FilterAktivitaRsx = new GBaseFilter<GInt32>();

		[Filter(FilterColumn = "aktivita_rsx")]
		public GBaseFilter<GInt32> FilterAktivitaRsx
		{
			get
			{
				return m_FilterAktivitaRsx;
			}
			set
			{
				m_FilterAktivitaRsx = GAppLogicClient.CheckNullFilter(value);
			}
		}

		protected virtual GFilter<GReaderFilterGincakt>[] GetFilters()
		{
			return new GFilter<GReaderFilterGincakt>[]
			{
				new GFilter<GReaderFilterGincakt, GInt16>(GReaderFilterGincakt.aktivita, FilterAktivita),
				new GFilter<GReaderFilterGincakt, GString>(GReaderFilterGincakt.aktivita_txt, FilterAktivitaTxt),
				new GFilter<GReaderFilterGincakt, GInt16>(GReaderFilterGincakt.k_v, FilterKV),
				new GFilter<GReaderFilterGincakt, GInt32>(GReaderFilterGincakt.aktivita_rsx, FilterAktivitaRsx)
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterGincakt>>
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		public DataTable ReadData(params GFilter<GReaderFilterGincakt>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GReaderFilterGincakt>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		protected virtual IEnumerable<GReaderGincaktDto> ReadDbDataFiltered(params GFilter<GReaderFilterGincakt>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterGincakt>>)c);
		}

		public virtual GAppLogicData<GReaderGincaktDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterGincakt>> c)
		{
			return new GAppLogicData<GReaderGincaktDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GReaderGincaktDto>());
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GReaderGincaktDto)dto);
		}

		protected virtual void InternalSetData(GReaderGincaktDto dto)
		{
			Data.aktivita = dto.aktivita;
			Data.aktivita_txt = dto.aktivita_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.aktivita_rsx = dto.aktivita_rsx;
		}

		public void CopyFrom(GReaderGincakt from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 aktivita, GString aktivita_txt, GInt16 k_v, GInt32 aktivita_rsx)
		{
			if (aktivita == null || aktivita.IsNull)
			{
				Clear();
				return false;
			}

			Data.aktivita = aktivita;
			Data.aktivita_txt = aktivita_txt;
			Data.k_v = k_v;
			Data.aktivita_rsx = aktivita_rsx;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 aktivita)
		{
			if (aktivita == null || aktivita.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && aktivita.Equals(Data.aktivita))
			{
				return true;
			}

			return SetValidData(ReadDbDataFiltered(new GFilter<GReaderFilterGincakt>(GReaderFilterGincakt.aktivita, aktivita)).FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GReaderGincaktDto)o);
		}

		public virtual GReaderGincaktDto Verify(GReaderGincaktDto o)
		{
			SetValidData(o.aktivita);
			return Data;
		}
	}
}
