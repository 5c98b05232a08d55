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
using GTenant = global::Telvovio.Adm.Client.GReaderAdmWflckzd;

namespace Telvovio.Adm.Client
{
	[DataSource(typeof(IGReaderWflckzd), typeof(GWflckzdDto), typeof(GReaderFilterWflckzd))]
	[Field("ktg_zp_dor", IsKey = true)]
	[Field("ktg_zp_dor_txt")]
	[Filter("ktg_zp_dor")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "488.4.0.0")]
	public class GReaderAdmWflckzd : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderWflckzd m_Reader;
		protected virtual IGReaderWflckzd Reader
		{
			get 
			{
				if(this.m_Reader == null)
				{
					this.m_Reader = (IGReaderWflckzd)UserProcess.CreateObject(typeof(IGReaderWflckzd));
				}
				return this.m_Reader;
			}
			set { this.m_Reader = value; }
		}

		public GWflckzdDto Data = new GWflckzdDto();

		private GBaseFilter<GInt16> m_FilterKtgZpDor = new GBaseFilter<GInt16>();

		public GReaderAdmWflckzd(GUserProcess userProcess)
			:base(userProcess)
		{
		}
		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GInt16 KtgZpDor
		{
			get { return GInt16.Parse(Data.ktg_zp_dor, true); }
		}

		[Field()]
		public GString KtgZpDorTxt
		{
			get { return GString.Parse(Data.ktg_zp_dor_txt, 50, true); }
		}

		protected override void InternalClear()
		{
			Data = new GWflckzdDto();
		}

		[Filter(FilterColumn = "ktg_zp_dor")]
		public GBaseFilter<GInt16> FilterKtgZpDor
		{
			get { return this.m_FilterKtgZpDor; }
			set { this.m_FilterKtgZpDor = GAppLogicClient.CheckNullFilter(value); }
		}

		protected virtual GFilter<GReaderFilterWflckzd>[] GetFilters()
		{
			return new GFilter<GReaderFilterWflckzd>[]
			{
				new GFilter<GReaderFilterWflckzd, GInt16>(GReaderFilterWflckzd.ktg_zp_dor, this.FilterKtgZpDor),

			};
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterWflckzd>>() { Filters = this.GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(this.GetFilters()).ToDataTable();
		}

		public DataTable ReadData(params GFilter<GReaderFilterWflckzd>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GReaderFilterWflckzd>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		protected virtual IEnumerable<GWflckzdDto> ReadDbDataFiltered(params GFilter<GReaderFilterWflckzd>[] filters)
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
			return this.ReadData((GAppLogicDataRequest<GFilter<GReaderFilterWflckzd>>)c);
		}

		public virtual GAppLogicData<GWflckzdDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterWflckzd>> c)
		{
			return new GAppLogicData<GWflckzdDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			this.InternalSetData(row.ToDto<GWflckzdDto>());
		}
		protected override void InternalSetData(IGDto dto)
		{
			this.InternalSetData((GWflckzdDto)dto);
		}
		protected virtual void InternalSetData(GWflckzdDto dto)
		{
			this.Data.ktg_zp_dor =dto.ktg_zp_dor;
			this.Data.ktg_zp_dor_txt =dto.ktg_zp_dor_txt.Trimmed;
		}

		public void CopyFrom(GTenant from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 ktg_zp_dor, GString ktg_zp_dor_txt)
		{
			if(ktg_zp_dor == null || ktg_zp_dor.IsNull)
			{
				Clear();
				return false;
			}

			this.Data.ktg_zp_dor = ktg_zp_dor;
			this.Data.ktg_zp_dor_txt = ktg_zp_dor_txt;
			
			this.m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 ktg_zp_dor)
		{
			if(ktg_zp_dor == null || ktg_zp_dor.IsNull)
			{
				Clear();
				return false;
			}
			if(this.DataValid && ktg_zp_dor.Equals(this.Data.ktg_zp_dor))
			{
				return true;
			}
			var dr = ReadDbDataFiltered(new GFilter<GReaderFilterWflckzd>(GReaderFilterWflckzd.ktg_zp_dor, ktg_zp_dor)).FirstOrDefault();
			return SetValidData(dr);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return this.Verify((GWflckzdDto)o);
		}
		public virtual GWflckzdDto Verify(GWflckzdDto o)
		{
			SetValidData(o.ktg_zp_dor);
			return this.Data;
		}
	}
}
