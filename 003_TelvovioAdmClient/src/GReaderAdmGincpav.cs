using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Client
{
	[DataSourceAttribute(typeof(IGReaderAdmGincpav), typeof(GGincpavDto), typeof(GFilterReaderAdmGincpav))]
	[FieldAttribute("priz_aut_vyriz", IsKey = true)]
	[FieldAttribute("priz_aut_vyriz_txt")]
	[FieldAttribute("k_v")]
	[FieldAttribute("k_s")]
	[FilterAttribute("priz_aut_vyriz")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderAdmGincpav: GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmGincpav m_Reader;

		/// <summary>
		/// Class furnishing data reads.
		/// </summary>
		protected virtual IGReaderAdmGincpav Reader
		{
			get { if (m_Reader == null) m_Reader = (IGReaderAdmGincpav)UserProcess.CreateObject(typeof(IGReaderAdmGincpav)); return m_Reader; }
			set { m_Reader = value; }
		}

		public GGincpavDto Data = new GGincpavDto();

		public GReaderAdmGincpav(GUserProcess userProcess): base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[FieldAttribute(IsKey=true)]
		public GInt16 PrizAutVyriz
		{
			get{ return GInt16.Parse(Data.priz_aut_vyriz, true); }
		}

		[FieldAttribute]
		public GString PrizAutVyrizTxt
		{
			get{ return GString.Parse(Data.priz_aut_vyriz_txt, 50, true); }
		}

		[FieldAttribute]
		public GInt16 KV
		{
			get{ return GInt16.Parse(Data.k_v, true); }
		}

		[FieldAttribute]
		public GString KS
		{
			get{ return GString.Parse(Data.k_s, 15, true); }
		}

		protected override void InternalClear()
		{
			Data = new GGincpavDto();
		}
		private GBaseFilter<GInt16> m_FilterPrizAutVyriz = new GBaseFilter<GInt16>();
		[FilterAttribute(FilterColumn="priz_aut_vyriz")]
		public GBaseFilter<GInt16> FilterPrizAutVyriz
		{
			get{ return m_FilterPrizAutVyriz; }
			set{ m_FilterPrizAutVyriz = GAppLogicClient.CheckNullFilter(value); }
		}

		protected virtual GFilter<GFilterReaderAdmGincpav>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmGincpav>[] 
				{ new GFilter<GFilterReaderAdmGincpav, GInt16>(GFilterReaderAdmGincpav.priz_aut_vyriz, FilterPrizAutVyriz)
				 };
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGincpav>>(){ Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<GFilterReaderAdmGincpav>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmGincpav>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<GGincpavDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGincpav>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGincpav>>)c);
		}

		public virtual GAppLogicData<GGincpavDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGincpav>> c)
		{
			return new GAppLogicData<GGincpavDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData((GGincpavDto)GDtoConverter.ToDto<GGincpavDto>(row));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGincpavDto)dto);
		}

		protected virtual void InternalSetData(GGincpavDto dto)
		{
			Data.priz_aut_vyriz = dto.priz_aut_vyriz;
			Data.priz_aut_vyriz_txt = dto.priz_aut_vyriz_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
		}

		public void CopyFrom(GReaderAdmGincpav from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}


		public bool SetValidData(GInt16 priz_aut_vyriz, GString priz_aut_vyriz_txt, GInt16 k_v, GString k_s)
		{
			if (priz_aut_vyriz == null || priz_aut_vyriz.IsNull)
			{
				Clear();
				return false;
			}

			Data.priz_aut_vyriz = priz_aut_vyriz;
			Data.priz_aut_vyriz_txt = priz_aut_vyriz_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			m_bDataValid = true;

			return true;
		}

		public bool SetValidData(GInt16 priz_aut_vyriz)
		{
			if (priz_aut_vyriz == null || priz_aut_vyriz.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && priz_aut_vyriz.Equals(Data.priz_aut_vyriz))
			{
				return true;
			}

			var data = ReadDbDataFiltered(new GFilter<GFilterReaderAdmGincpav>(GFilterReaderAdmGincpav.priz_aut_vyriz, priz_aut_vyriz));

			return SetValidData(data.FirstOrDefault());
		}
		
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GGincpavDto)o);
		}

		public virtual GGincpavDto Verify(GGincpavDto o)
		{
			SetValidData(o.priz_aut_vyriz);

			return Data;
		}
	}
}
