using System;
using System.Linq;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.Adm.Interface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Client
{
	/// <summary>
	///	Čtení dat pro aplikační obsluhu DataProxy tabulky GIN_CPBA.
	/// </summary>
	[DataSource(typeof(IGReaderAdmGincpba), typeof(GReaderAdmGincpbaDto), typeof(GReaderFilterAdmGincpba))]
	[Field("priz_ba", IsKey = true)]
	[Field("priz_ba_txt")]
	[Filter("priz_ba")]
	[GeneratedCode("ELDENIAClientGenerator482", "488.3.0.0")]
	public class GReaderAdmGincpba : GDataReader, ELDENIAClientGenerator482
	{
		public GReaderAdmGincpbaDto Data = new GReaderAdmGincpbaDto();

		protected virtual IGReaderAdmGincpba Reader
		{
			get
			{
				if(m_Reader == null)
					m_Reader = (IGReaderAdmGincpba)UserProcess.CreateObject(typeof(IGReaderAdmGincpba));

				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		IGReaderAdmGincpba m_Reader = null;

		public GReaderAdmGincpba(GUserProcess userProcess)
			: base(userProcess)
		{ }

		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GInt16 PrizBa { get { return GInt16.Parse(Data.priz_ba, true); } }

		[Field]
		public GString PrizBaTxt { get { return GString.Parse(Data.priz_ba_txt, 50, true); } }

		protected override void InternalClear()
		{
			Data = new GReaderAdmGincpbaDto();
		}

		[Filter(FilterColumn = "priz_ba")]
		public GBaseFilter<GInt16> FilterPrizBa
		{
			get { return m_FilterPrizBa; }
			set
			{
				m_FilterPrizBa = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GInt16> m_FilterPrizBa = new GBaseFilter<GInt16>();


		protected virtual GFilter<GReaderFilterAdmGincpba>[] GetFilters()
		{
			return new GFilter<GReaderFilterAdmGincpba>[]
			{
				new GFilter<GReaderFilterAdmGincpba, GInt16>(GReaderFilterAdmGincpba.priz_ba, FilterPrizBa),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterAdmGincpba>> { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable<GReaderAdmGincpbaDto>(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<GReaderFilterAdmGincpba>[] filters)
		{
			return GDtoConverter.ToDataTable<GReaderAdmGincpbaDto>(ReadDbDataFiltered(GFilter<GReaderFilterAdmGincpba>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<GReaderAdmGincpbaDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmGincpba>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmGincpba>>)c);
		}

		public virtual GAppLogicData<GReaderAdmGincpbaDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmGincpba>> c)
		{
			return new GAppLogicData<GReaderAdmGincpbaDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GReaderAdmGincpbaDto>(row));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GReaderAdmGincpbaDto)dto);
		}

		protected virtual void InternalSetData(GReaderAdmGincpbaDto dto)
		{
			Data.priz_ba = dto.priz_ba;
			Data.priz_ba_txt = dto.priz_ba_txt.Trimmed;
		}

		public void CopyFrom(GReaderAdmGincpba from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		public bool SetValidData(GInt16 priz_ba, GString priz_ba_txt)
		{
			if(priz_ba == null || priz_ba.IsNull)
			{
				Clear();
				return false;
			}

			Data.priz_ba = priz_ba;
			Data.priz_ba_txt = priz_ba_txt;

			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 priz_ba)
		{
			if(priz_ba == null || priz_ba.IsNull)
			{
				Clear();
				return false;
			}

			if(base.DataValid && ((object)priz_ba).Equals(Data.priz_ba))
				return true;

			var list = ReadDbDataFiltered(new GFilter<GReaderFilterAdmGincpba>(GReaderFilterAdmGincpba.priz_ba, priz_ba));
			return base.SetValidData(list.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GReaderAdmGincpbaDto)o);
		}

		public virtual GReaderAdmGincpbaDto Verify(GReaderAdmGincpbaDto o)
		{
			SetValidData(o.priz_ba);
			return Data;
		}
	}
}
