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
	///	Čtení dat pro aplikační obsluhu DataProxy tabulky GIN_CPAT.
	/// </summary>
	[DataSource(typeof(IGReaderAdmGincpat), typeof(GGincpatDto), typeof(GFilterReaderAdmGincpat))]
	[Field("priz_automat", IsKey = true)]
	[Field("priz_automat_txt")]
	[Filter("priz_automat")]
	[GeneratedCode("ELDENIAClientGenerator482", "488.3.0.0")]
	public class GReaderAdmGincpat : GDataReader, ELDENIAClientGenerator482
	{
		public GGincpatDto Data = new GGincpatDto();

		protected virtual IGReaderAdmGincpat Reader
		{
			get
			{
				if(m_Reader == null)
					m_Reader = (IGReaderAdmGincpat)UserProcess.CreateObject(typeof(IGReaderAdmGincpat));

				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		IGReaderAdmGincpat m_Reader = null;

		public GReaderAdmGincpat(GUserProcess userProcess)
			: base(userProcess)
		{ }

		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GInt16 PrizAutomat { get { return GInt16.Parse(Data.priz_automat, true); } }

		[Field]
		public GString PrizAutomatTxt { get { return GString.Parse(Data.priz_automat_txt, 100, true); } }

		protected override void InternalClear()
		{
			Data = new GGincpatDto();
		}

		[Filter(FilterColumn = "priz_automat")]
		public GBaseFilter<GInt16> FilterPrizAutomat
		{
			get { return m_FilterPrizAutomat; }
			set
			{
				m_FilterPrizAutomat = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GInt16> m_FilterPrizAutomat = new GBaseFilter<GInt16>();


		protected virtual GFilter<GFilterReaderAdmGincpat>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmGincpat>[]
			{
				new GFilter<GFilterReaderAdmGincpat, GInt16>(GFilterReaderAdmGincpat.priz_automat, FilterPrizAutomat),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGincpat>> { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable<GGincpatDto>(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<GFilterReaderAdmGincpat>[] filters)
		{
			return GDtoConverter.ToDataTable<GGincpatDto>(ReadDbDataFiltered(GFilter<GFilterReaderAdmGincpat>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<GGincpatDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGincpat>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGincpat>>)c);
		}

		public virtual GAppLogicData<GGincpatDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGincpat>> c)
		{
			return new GAppLogicData<GGincpatDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GGincpatDto>(row));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGincpatDto)dto);
		}

		protected virtual void InternalSetData(GGincpatDto dto)
		{
			Data.priz_automat = dto.priz_automat;
			Data.priz_automat_txt = dto.priz_automat_txt.Trimmed;
		}

		public void CopyFrom(GReaderAdmGincpat from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		public bool SetValidData(GInt16 priz_automat, GString priz_automat_txt)
		{
			if(priz_automat == null || priz_automat.IsNull)
			{
				Clear();
				return false;
			}

			Data.priz_automat = priz_automat;
			Data.priz_automat_txt = priz_automat_txt;

			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 priz_automat)
		{
			if(priz_automat == null || priz_automat.IsNull)
			{
				Clear();
				return false;
			}

			if(base.DataValid && ((object)priz_automat).Equals(Data.priz_automat))
				return true;

			var list = ReadDbDataFiltered(new GFilter<GFilterReaderAdmGincpat>(GFilterReaderAdmGincpat.priz_automat, priz_automat));
			return base.SetValidData(list.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GGincpatDto)o);
		}

		public virtual GGincpatDto Verify(GGincpatDto o)
		{
			SetValidData(o.priz_automat);
			return Data;
		}
	}
}
