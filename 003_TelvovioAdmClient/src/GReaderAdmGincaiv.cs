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
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[DataSourceAttribute(typeof(IGReaderAdmGincaiv), typeof(GGincaivDto), typeof(GFilterReaderAdmGincaiv))]
	[FieldAttribute("aiv_poskyt", IsKey = true)]
	[FieldAttribute("aiv_poskyt_txt")]
	[FieldAttribute("k_v")]
	[FieldAttribute("k_s")]
	[FilterAttribute("aiv_poskyt")]
	public class GReaderAdmGincaiv: GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmGincaiv m_Reader;

		/// <summary>
		/// Class furnishing data reads.
		/// </summary>
		protected virtual IGReaderAdmGincaiv Reader
		{
			get { if (m_Reader == null) m_Reader = (IGReaderAdmGincaiv)UserProcess.CreateObject(typeof(IGReaderAdmGincaiv)); return m_Reader; }
			set { m_Reader = value; }
		}

		public GGincaivDto Data = new GGincaivDto();

		public GReaderAdmGincaiv(GUserProcess userProcess): base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[FieldAttribute(IsKey=true)]
		public GInt16 AivPoskyt
		{
			get{ return GInt16.Parse(Data.aiv_poskyt, true); }
		}

		[FieldAttribute]
		public GString AivPoskytTxt
		{
			get{ return GString.Parse(Data.aiv_poskyt_txt, 100, true); }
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
			Data = new GGincaivDto();
		}
		private GBaseFilter<GInt16> m_FilterAivPoskyt = new GBaseFilter<GInt16>();
		[FilterAttribute(FilterColumn="aiv_poskyt")]
		public GBaseFilter<GInt16> FilterAivPoskyt
		{
			get{ return m_FilterAivPoskyt; }
			set{ m_FilterAivPoskyt = GAppLogicClient.CheckNullFilter(value); }
		}

		protected virtual GFilter<GFilterReaderAdmGincaiv>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmGincaiv>[] 
				{ new GFilter<GFilterReaderAdmGincaiv, GInt16>(GFilterReaderAdmGincaiv.aiv_poskyt, FilterAivPoskyt)
				 };
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGincaiv>>(){ Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<GFilterReaderAdmGincaiv>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmGincaiv>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<GGincaivDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGincaiv>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGincaiv>>)c);
		}

		public virtual GAppLogicData<GGincaivDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGincaiv>> c)
		{
			return new GAppLogicData<GGincaivDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData((GGincaivDto)GDtoConverter.ToDto<GGincaivDto>(row));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGincaivDto)dto);
		}

		protected virtual void InternalSetData(GGincaivDto dto)
		{
			Data.aiv_poskyt = dto.aiv_poskyt;
			Data.aiv_poskyt_txt = dto.aiv_poskyt_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
		}

		public void CopyFrom(GReaderAdmGincaiv from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}


		public bool SetValidData(GInt16 aiv_poskyt, GString aiv_poskyt_txt, GInt16 k_v, GString k_s)
		{
			if (aiv_poskyt == null || aiv_poskyt.IsNull)
			{
				Clear();
				return false;
			}

			Data.aiv_poskyt = aiv_poskyt;
			Data.aiv_poskyt_txt = aiv_poskyt_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			m_bDataValid = true;

			return true;
		}

		public bool SetValidData(GInt16 aiv_poskyt)
		{
			if (aiv_poskyt == null || aiv_poskyt.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && aiv_poskyt.Equals(Data.aiv_poskyt))
			{
				return true;
			}

			var data = ReadDbDataFiltered(new GFilter<GFilterReaderAdmGincaiv>(GFilterReaderAdmGincaiv.aiv_poskyt, aiv_poskyt));

			return SetValidData(data.FirstOrDefault());
		}
		
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GGincaivDto)o);
		}

		public virtual GGincaivDto Verify(GGincaivDto o)
		{
			SetValidData(o.aiv_poskyt);

			return Data;
		}
	}
}
