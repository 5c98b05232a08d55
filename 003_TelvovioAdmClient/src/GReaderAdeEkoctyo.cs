namespace Telvovio.Adm.Client
{
	using Telvovio.Adm.Interface;
	using Telvovio.ControlsLogic;
	using Telvovio.ControlsLogic.Client;
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.GeneratedBy;
	//using Telvovio.General.JSON; // namespace declared by no part
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;

	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[DataSource(typeof(IGReaderAdeEkoctyo), typeof(GEkoctyoDto), typeof(FilterGAdeEkoctyo))]
	[Field("typ_ose", IsKey = true)]
	[Field("typ_ose_txt")]
	[Field("k_v")]
	[Field("k_s")]
	[Field("aktivita")]
	[Filter("typ_ose")]
	[Filter("aktivita", DefaultValue = 100)]
	public class GReaderAdeEkoctyo : GDataReader, ELDENIAClientGenerator482
	{
		#region Reader

			private IGReaderAdeEkoctyo m_Reader = null;
			protected virtual IGReaderAdeEkoctyo Reader 
			{
				get
				{
					if (m_Reader == null)
						m_Reader = (IGReaderAdeEkoctyo)UserProcess.CreateObject(typeof(IGReaderAdeEkoctyo));
					return m_Reader;
				}
				set { m_Reader = value; }
			}

		#endregion

		/// <summary>
		/// Container for data exchange with DataReader
		/// </summary>
		public GEkoctyoDto Data = new GEkoctyoDto();

		public GReaderAdeEkoctyo(GUserProcess userProcess) : base(userProcess)
		{}

		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GInt16 TypOse { get { return GInt16.Parse(Data.typ_ose); } }

		[Field]
		public GString TypOseTxt { get { return GString.Parse(Data.typ_ose_txt, 50); } }

		[Field]
		public GInt16 KV { get { return GInt16.Parse(Data.k_v); } }

		[Field]
		public GString KS { get { return GString.Parse(Data.k_s, 15); } }

		[Field]
		public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita); } }

		protected override void InternalClear()
		{
			Data = new GEkoctyoDto();
		}

		#region Filter fields

			/// <summary>
			/// Filter "typ_ose"
			/// </summary>
			private GBaseFilter<GInt16> m_FilterTypOse = new GBaseFilter<GInt16>();
			[Filter(FilterColumn = "typ_ose")]
			public GBaseFilter<GInt16> FilterTypOse
			{
				get { return m_FilterTypOse; }
				set { m_FilterTypOse = value.CheckNullFilter(); }
			}

			/// <summary>
			/// Filter "aktivita" Default="100"
			/// </summary>
			private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((short)100);
			[Filter(FilterColumn = "aktivita")]
			public GBaseFilter<GInt16> FilterAktivita
			{
				get { return m_FilterAktivita; }
				set { m_FilterAktivita = value.CheckNullFilter(); }
			}

		#endregion

		protected virtual GFilter<FilterGAdeEkoctyo>[] GetFilters()
		{
			return new GFilter<FilterGAdeEkoctyo>[] {
				new GFilter<FilterGAdeEkoctyo, GInt16>(FilterGAdeEkoctyo.typ_ose, FilterTypOse),
				new GFilter<FilterGAdeEkoctyo, GInt16>(FilterGAdeEkoctyo.aktivita, FilterAktivita),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGAdeEkoctyo>>()
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		public DataTable ReadData(params GFilter<FilterGAdeEkoctyo>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGAdeEkoctyo>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		protected virtual IEnumerable<GEkoctyoDto> ReadDbDataFiltered(params GFilter<FilterGAdeEkoctyo>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGAdeEkoctyo>>)c);
		}

		public virtual GAppLogicData<GEkoctyoDto> ReadData(GAppLogicDataRequest<GFilter<FilterGAdeEkoctyo>> c)
		{
			return new GAppLogicData<GEkoctyoDto>(c, ReadDbDataFiltered(c.Filters));
		}


		#region Set data

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GEkoctyoDto>());
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData(((GEkoctyoDto)dto));
		}

		protected virtual void InternalSetData(GEkoctyoDto dto)
		{
			Data.typ_ose = dto.typ_ose;
			Data.typ_ose_txt = dto.typ_ose_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
			Data.aktivita = dto.aktivita;
		}

		public void CopyFrom(GReaderAdeEkoctyo from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

		#endregion

		#region Set valid data

		public bool SetValidData(GInt16 typ_ose, GString typ_ose_txt, GInt16 k_v, GString k_s, GInt16 aktivita)
		{
			if (typ_ose == null || typ_ose.IsNull)
			{
				Clear();
				return false;
			}

			Data.typ_ose = typ_ose;
			Data.typ_ose_txt = typ_ose_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			Data.aktivita = aktivita;

			m_bDataValid = true;

			return true;
		}

		public bool SetValidData(GInt16 typ_ose)
		{
			if (typ_ose == null || typ_ose.IsNull)
			{
				Clear();
				return false;
			}

			if (
				DataValid &&
				typ_ose.Equals(Data.typ_ose)
				)
			{
				return true;
			}
			else
			{
				return SetValidData(
					ReadDbDataFiltered(new GFilter<FilterGAdeEkoctyo>(FilterGAdeEkoctyo.typ_ose, typ_ose)).FirstOrDefault()
				);
			}
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(
				GInt16.Parse(keys[0])
			);
		}

		#endregion

		public override object Verify(object o)
		{
			return Verify((GEkoctyoDto)o);
		}

		public virtual GEkoctyoDto Verify(GEkoctyoDto o)
		{
			SetValidData(o.typ_ose);
			return Data;
		}
	}
}
