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
	/// Načítač do tabulky GINCUFU
	///             zpusoby pohledu na ciselnik funkci
	/// <br />Čtení ncGINCUFU
	/// </summary>
	[DataSource(typeof(IGReaderGincufu), typeof(GReaderGincufuDto), typeof(GReaderFilterGincufu))]
	[Field("uroven_fun", 29925838, 150, IsKey = true), Filter("uroven_fun")]
	[Field("uroven_fun_txt", 29925839, 300), Filter("uroven_fun_txt")]
	[Field("aktivita", 29925834, 150), Filter("aktivita")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincufu : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderGincufu m_Reader;

		protected virtual IGReaderGincufu Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGReaderGincufu)base.UserProcess.CreateObject(typeof(IGReaderGincufu));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		public GReaderGincufuDto Data = new GReaderGincufuDto();

		private GBaseFilter<GInt16> m_FilterUrovenFun = new GBaseFilter<GInt16>();

		private GBaseFilter<GString> m_FilterUrovenFunTxt = new GBaseFilter<GString>();

		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();

		public GReaderGincufu(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GInt16 UrovenFun => GInt16.Parse(Data.uroven_fun, true);

		[Field]
		public GString UrovenFunTxt => GString.Parse(Data.uroven_fun_txt, 50, true);

		[Field]
		public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true);

		protected override void InternalClear()
		{
			Data = new GReaderGincufuDto();
		}

		[Filter(FilterColumn = "uroven_fun")]
		public GBaseFilter<GInt16> FilterUrovenFun
		{
			get
			{
				return m_FilterUrovenFun;
			}
			set
			{
				m_FilterUrovenFun = GAppLogicClient.CheckNullFilter(value);
			}
		}

		[Filter(FilterColumn = "uroven_fun_txt")]
		public GBaseFilter<GString> FilterUrovenFunTxt
		{
			get
			{
				return m_FilterUrovenFunTxt;
			}
			set
			{
				m_FilterUrovenFunTxt = GAppLogicClient.CheckNullFilter(value);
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

		protected virtual GFilter<GReaderFilterGincufu>[] GetFilters()
		{
			return new GFilter<GReaderFilterGincufu>[3]
			{
				new GFilter<GReaderFilterGincufu, GInt16>(GReaderFilterGincufu.uroven_fun, FilterUrovenFun),
				new GFilter<GReaderFilterGincufu, GString>(GReaderFilterGincufu.uroven_fun_txt, FilterUrovenFunTxt),
				new GFilter<GReaderFilterGincufu, GInt16>(GReaderFilterGincufu.aktivita, FilterAktivita)
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterGincufu>>
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<GReaderFilterGincufu>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GReaderFilterGincufu>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<GReaderGincufuDto> ReadDbDataFiltered(params GFilter<GReaderFilterGincufu>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterGincufu>>)c);
		}

		public virtual GAppLogicData<GReaderGincufuDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterGincufu>> c)
		{
			return new GAppLogicData<GReaderGincufuDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GReaderGincufuDto>(row));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GReaderGincufuDto)dto);
		}

		protected virtual void InternalSetData(GReaderGincufuDto dto)
		{
			Data.uroven_fun = dto.uroven_fun;
			Data.uroven_fun_txt = dto.uroven_fun_txt.Trimmed;
			Data.aktivita = dto.aktivita;
		}

		public void CopyFrom(GReaderGincufu from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 uroven_fun, GString uroven_fun_txt, GInt16 aktivita)
		{
			if (uroven_fun == null || uroven_fun.IsNull)
			{
				Clear();
				return false;
			}
			Data.uroven_fun = uroven_fun;
			Data.uroven_fun_txt = uroven_fun_txt;
			Data.aktivita = aktivita;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 uroven_fun)
		{
			if (uroven_fun == null || uroven_fun.IsNull)
			{
				Clear();
				return false;
			}
			if (base.DataValid && uroven_fun.Equals(Data.uroven_fun))
			{
				return true;
			}
			IEnumerable<GReaderGincufuDto> data = ReadDbDataFiltered(new GFilter<GReaderFilterGincufu>(GReaderFilterGincufu.uroven_fun, uroven_fun));
			return SetValidData(data.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GReaderGincufuDto)o);
		}

		public virtual GReaderGincufuDto Verify(GReaderGincufuDto o)
		{
			SetValidData(o.uroven_fun);
			return Data;
		}
	}
}
