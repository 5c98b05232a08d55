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
	///	Čtení dat pro aplikační obsluhu DataProxy tabulky GIN_CTAO.
	/// </summary>
	[DataSource(typeof(IGReaderAdmGinctao), typeof(GReaderAdmGinctaoDto), typeof(GReaderFilterAdmGinctao))]
	[Field("typ_aut_oauth", IsKey = true)]
	[Field("typ_aut_oauth_txt")]
	[Filter("typ_aut_oauth")]
	[GeneratedCode("ELDENIAClientGenerator482", "488.3.0.0")]
	public class GReaderAdmGinctao : GDataReader, ELDENIAClientGenerator482
	{
		public GReaderAdmGinctaoDto Data = new GReaderAdmGinctaoDto();

		protected virtual IGReaderAdmGinctao Reader
		{
			get
			{
				if(m_Reader == null)
					m_Reader = (IGReaderAdmGinctao)UserProcess.CreateObject(typeof(IGReaderAdmGinctao));

				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		IGReaderAdmGinctao m_Reader = null;

		public GReaderAdmGinctao(GUserProcess userProcess)
			: base(userProcess)
		{ }

		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GInt16 TypAutOauth { get { return GInt16.Parse(Data.typ_aut_oauth, true); } }

		[Field]
		public GString TypAutOauthTxt { get { return GString.Parse(Data.typ_aut_oauth_txt, 100, true); } }

		protected override void InternalClear()
		{
			Data = new GReaderAdmGinctaoDto();
		}

		[Filter(FilterColumn = "typ_aut_oauth")]
		public GBaseFilter<GInt16> FilterTypAutOauth
		{
			get { return m_FilterTypAutOauth; }
			set
			{
				m_FilterTypAutOauth = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GInt16> m_FilterTypAutOauth = new GBaseFilter<GInt16>();


		protected virtual GFilter<GReaderFilterAdmGinctao>[] GetFilters()
		{
			return new GFilter<GReaderFilterAdmGinctao>[]
			{
				new GFilter<GReaderFilterAdmGinctao, GInt16>(GReaderFilterAdmGinctao.typ_aut_oauth, FilterTypAutOauth),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterAdmGinctao>> { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable<GReaderAdmGinctaoDto>(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<GReaderFilterAdmGinctao>[] filters)
		{
			return GDtoConverter.ToDataTable<GReaderAdmGinctaoDto>(ReadDbDataFiltered(GFilter<GReaderFilterAdmGinctao>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<GReaderAdmGinctaoDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmGinctao>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmGinctao>>)c);
		}

		public virtual GAppLogicData<GReaderAdmGinctaoDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmGinctao>> c)
		{
			return new GAppLogicData<GReaderAdmGinctaoDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GReaderAdmGinctaoDto>(row));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GReaderAdmGinctaoDto)dto);
		}

		protected virtual void InternalSetData(GReaderAdmGinctaoDto dto)
		{
			Data.typ_aut_oauth = dto.typ_aut_oauth;
			Data.typ_aut_oauth_txt = dto.typ_aut_oauth_txt.Trimmed;
		}

		public void CopyFrom(GReaderAdmGinctao from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		public bool SetValidData(GInt16 typ_aut_oauth, GString typ_aut_oauth_txt)
		{
			if(typ_aut_oauth == null || typ_aut_oauth.IsNull)
			{
				Clear();
				return false;
			}

			Data.typ_aut_oauth = typ_aut_oauth;
			Data.typ_aut_oauth_txt = typ_aut_oauth_txt;

			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 typ_aut_oauth)
		{
			if(typ_aut_oauth == null || typ_aut_oauth.IsNull)
			{
				Clear();
				return false;
			}

			if(base.DataValid && ((object)typ_aut_oauth).Equals(Data.typ_aut_oauth))
				return true;

			var list = ReadDbDataFiltered(new GFilter<GReaderFilterAdmGinctao>(GReaderFilterAdmGinctao.typ_aut_oauth, typ_aut_oauth));
			return base.SetValidData(list.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GReaderAdmGinctaoDto)o);
		}

		public virtual GReaderAdmGinctaoDto Verify(GReaderAdmGinctaoDto o)
		{
			SetValidData(o.typ_aut_oauth);
			return Data;
		}
	}
}
