using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using GTenant = global::Telvovio.Adm.Client.GReaderAdmWflctsu;

namespace Telvovio.Adm.Client
{
	[DataSource(typeof(IGReaderAdmWflctsu), typeof(GWflctsuDto), typeof(GFilterReaderAdmWflctsu))]
	[Field("typ_subj", IsKey = true)]
	[Field("typ_subj_txt")]
	[Field("tab_name")]
	[Filter("typ_subj")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "488.3.0.0")]
	public class GReaderAdmWflctsu : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmWflctsu m_Reader;
		protected virtual IGReaderAdmWflctsu Reader
		{
			get 
			{
				if(this.m_Reader == null)
				{
					this.m_Reader = (IGReaderAdmWflctsu)UserProcess.CreateObject(typeof(IGReaderAdmWflctsu));
				}
				return this.m_Reader;
			}
			set { this.m_Reader = value; }
		}

		public GWflctsuDto Data = new GWflctsuDto();

		private GBaseFilter<GInt16> m_FilterTypSubj = new GBaseFilter<GInt16>();

		public GReaderAdmWflctsu(GUserProcess userProcess)
			:base(userProcess)
		{
		}
		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GInt16 TypSubj
		{
			get { return GInt16.Parse(Data.typ_subj, true); }
		}

		[Field()]
		public GString TypSubjTxt
		{
			get { return GString.Parse(Data.typ_subj_txt, 254, true); }
		}

		[Field()]
		public GString TabName
		{
			get { return GString.Parse(Data.tab_name, 18, true); }
		}

		protected override void InternalClear()
		{
			Data = new GWflctsuDto();
		}

		[Filter(FilterColumn = "typ_subj")]
		public GBaseFilter<GInt16> FilterTypSubj
		{
			get { return this.m_FilterTypSubj; }
			set { this.m_FilterTypSubj = GAppLogicClient.CheckNullFilter(value); }
		}

		protected virtual GFilter<GFilterReaderAdmWflctsu>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmWflctsu>[]
			{
				new GFilter<GFilterReaderAdmWflctsu, GInt16>(GFilterReaderAdmWflctsu.typ_subj, this.FilterTypSubj),

			};
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmWflctsu>>() { Filters = this.GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(this.GetFilters()).ToDataTable();
		}

		public DataTable ReadData(params GFilter<GFilterReaderAdmWflctsu>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GFilterReaderAdmWflctsu>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		protected virtual IEnumerable<GWflctsuDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmWflctsu>[] filters)
		{
			try
			{
				this.OnDbReadStart();
				return this.Reader.GetData(filters.Shrink());
			}
			finally
			{
				this.OnDbReadEnd();
			}
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return this.ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmWflctsu>>)c);
		}

		public virtual GAppLogicData<GWflctsuDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmWflctsu>> c)
		{
			return new GAppLogicData<GWflctsuDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			this.InternalSetData(row.ToDto<GWflctsuDto>());
		}
		protected override void InternalSetData(IGDto dto)
		{
			this.InternalSetData((GWflctsuDto)dto);
		}
		protected virtual void InternalSetData(GWflctsuDto dto)
		{
			this.Data.typ_subj =dto.typ_subj;
			this.Data.typ_subj_txt =dto.typ_subj_txt.Trimmed;
			this.Data.tab_name =dto.tab_name.Trimmed;
		}

		public void CopyFrom(GTenant from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 typ_subj, GString typ_subj_txt, GString tab_name)
		{
			if(typ_subj == null || typ_subj.IsNull)
			{
				Clear();
				return false;
			}

			this.Data.typ_subj = typ_subj;
			this.Data.typ_subj_txt = typ_subj_txt;
			this.Data.tab_name = tab_name;
			
			this.m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 typ_subj)
		{
			if(typ_subj == null || typ_subj.IsNull)
			{
				Clear();
				return false;
			}
			if(this.DataValid && typ_subj.Equals(this.Data.typ_subj))
			{
				return true;
			}
			var dr = ReadDbDataFiltered(new GFilter<GFilterReaderAdmWflctsu>(GFilterReaderAdmWflctsu.typ_subj, typ_subj)).FirstOrDefault();
			return SetValidData(dr);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return this.Verify((GWflctsuDto)o);
		}
		public virtual GWflctsuDto Verify(GWflctsuDto o)
		{
			SetValidData(o.typ_subj);
			return this.Data;
		}
	}
}
