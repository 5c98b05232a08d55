using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.CodeDom.Compiler;
using static Telvovio.General.ApplicationClient.GDataReader;
namespace Telvovio.Adm.Client
{
	/// <summary>
	/// Načítač do tabulky GINSSPU
	///             Spravované účetní jednotky
	/// <br />Čtení ncGINSSPU
	/// </summary>
	[DataSource(typeof(IGReaderGinsspu), typeof(GReaderGinsspuDto), typeof(GReaderFilterGinsspu))]
	[Field("ixs_spu", 29931493, 300, IsKey = true), Filter("ixs_spu")]
	[Field("zkratka", 29930693, 300), Filter("zkratka")]
	[Field("nazev", 29931494, 300), Filter("nazev")]
	[Field("aktivita", 29931489, 150), Filter("aktivita")]
	[Field("ktg_spu")]
	[Field("ktg_spu_txt")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGinsspu : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderGinsspu m_Reader;

		protected virtual IGReaderGinsspu Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGReaderGinsspu)base.UserProcess.CreateObject(typeof(IGReaderGinsspu));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		public GReaderGinsspuDto Data = new GReaderGinsspuDto();

		private GBaseFilter<GString> m_FilterIxsSpu = new GBaseFilter<GString>();

		private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();

		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();

		public GReaderGinsspu(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GString IxsSpu => GString.Parse(Data.ixs_spu, 12, true);

		[Field]
		public GString Zkratka => GString.Parse(Data.zkratka, 16, true);

		[Field]
		public GString Nazev => GString.Parse(Data.nazev, 100, true);

		[Field]
		public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true);

		[Field]
		public GInt16 KtgSpu => GInt16.Parse(Data.ktg_spu, true);

		[Field]
		public GString KtgSpuTxt => GString.Parse(Data.ktg_spu_txt, 65535, true);

		protected override void InternalClear()
		{
			Data = new GReaderGinsspuDto();
		}

		[Filter(FilterColumn = "ixs_spu")]
		public GBaseFilter<GString> FilterIxsSpu
		{
			get
			{
				return m_FilterIxsSpu;
			}
			set
			{
				m_FilterIxsSpu = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Filter(FilterColumn = "zkratka")]
		public GBaseFilter<GString> FilterZkratka
		{
			get
			{
				return m_FilterZkratka;
			}
			set
			{
				m_FilterZkratka = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get
			{
				return m_FilterNazev;
			}
			set
			{
				m_FilterNazev = GAppLogicClient.CheckNullFilter(value);
			}
		}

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

		protected virtual GFilter<GReaderFilterGinsspu>[] GetFilters()
		{
			return new GFilter<GReaderFilterGinsspu>[4]
			{
				new GFilter<GReaderFilterGinsspu, GString>(GReaderFilterGinsspu.ixs_spu, FilterIxsSpu),
				new GFilter<GReaderFilterGinsspu, GString>(GReaderFilterGinsspu.zkratka, FilterZkratka),
				new GFilter<GReaderFilterGinsspu, GString>(GReaderFilterGinsspu.nazev, FilterNazev),
				new GFilter<GReaderFilterGinsspu, GInt16>(GReaderFilterGinsspu.aktivita, FilterAktivita)
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterGinsspu>>
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<GReaderFilterGinsspu>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GReaderFilterGinsspu>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<GReaderGinsspuDto> ReadDbDataFiltered(params GFilter<GReaderFilterGinsspu>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterGinsspu>>)c);
		}

		public virtual GAppLogicData<GReaderGinsspuDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterGinsspu>> c)
		{
			return new GAppLogicData<GReaderGinsspuDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GReaderGinsspuDto>(row));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GReaderGinsspuDto)dto);
		}

		protected virtual void InternalSetData(GReaderGinsspuDto dto)
		{
			Data.ixs_spu = dto.ixs_spu.Trimmed;
			Data.zkratka = dto.zkratka.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.aktivita = dto.aktivita;
			Data.ktg_spu = dto.ktg_spu;
			Data.ktg_spu_txt = (dto.ktg_spu_txt.IsNullOrEmptyOrWhiteSpaceValue() ? new GString("") : dto.ktg_spu_txt.Trimmed);
		}

		public void CopyFrom(GReaderGinsspu from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString ixs_spu, GString zkratka, GString nazev, GInt16 aktivita, GInt16 ktg_spu, GString ktg_spu_txt)
		{
			if (ixs_spu == null || ixs_spu.IsNull)
			{
				Clear();
				return false;
			}
			Data.ixs_spu = ixs_spu;
			Data.zkratka = zkratka;
			Data.nazev = nazev;
			Data.aktivita = aktivita;
			Data.ktg_spu = ktg_spu;
			Data.ktg_spu_txt = ktg_spu_txt;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ixs_spu)
		{
			if (ixs_spu == null || ixs_spu.IsNull)
			{
				Clear();
				return false;
			}
			if (base.DataValid && ixs_spu.Equals(Data.ixs_spu))
			{
				return true;
			}
			IEnumerable<GReaderGinsspuDto> data = ReadDbDataFiltered(new GFilter<GReaderFilterGinsspu>(GReaderFilterGinsspu.ixs_spu, ixs_spu));
			return SetValidData(data.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse((object)keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GReaderGinsspuDto)o);
		}

		public virtual GReaderGinsspuDto Verify(GReaderGinsspuDto o)
		{
			SetValidData(o.ixs_spu);
			return Data;
		}
	}
}
