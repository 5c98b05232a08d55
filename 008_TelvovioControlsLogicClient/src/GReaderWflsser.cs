using System;
using System.Collections.Generic;
using System.Linq;

using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
//using Telvovio.General.ApplicationClient.Define; // namespace declared by no part
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Message; // namespace declared by no part

using System.Data;

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	[DataSource(typeof(IGReaderWflsser)
     , typeof(GReaderWflsserDto)
     , typeof(GReaderFilterWflsser))]
	[Field("server_name", 30028705, 300, IsKey = true)]
	[Field("nazev", 30028701, 300)]
	[Filter("server_name"
     )]
	[Filter("nazev"
     )]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.49.0.0")]
	public class GReaderWflsser : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderWflsser m_Reader;

		protected virtual IGReaderWflsser Reader
		{
			get
			{
				if ((m_Reader == null))
				{
					m_Reader = ((IGReaderWflsser)(UserProcess.CreateObject(typeof(IGReaderWflsser))));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		public GReaderWflsser(GUserProcess userProcess) : 
				base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		public GReaderWflsserDto Data = new GReaderWflsserDto();

		[Field(
				IsKey = true)]
		public GString ServerName
		{
			get
			{
				return GString.Parse(Data.server_name, 30);
			}
		}

		[Field()]
		public GString Nazev
		{
			get
			{
				return GString.Parse(Data.nazev, 50);
			}
		}

		protected override void InternalClear()
		{
			Data = new GReaderWflsserDto();
		}

		private GBaseFilter<GString> m_FilterServerName = new GBaseFilter<GString>();

		[Filter(FilterColumn = "server_name"
           )]
		public GBaseFilter<GString> FilterServerName
		{
			get
			{
				return m_FilterServerName;
			}
			set
			{
				m_FilterServerName = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}

		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

		[Filter(FilterColumn = "nazev"
           )]
		public GBaseFilter<GString> FilterNazev
		{
			get
			{
				return m_FilterNazev;
			}
			set
			{
				m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value);
			}
		}

		protected virtual GFilter<GReaderFilterWflsser>[] GetFilters()
		{
			return new GFilter<GReaderFilterWflsser>[] {
					new GFilter<GReaderFilterWflsser, GString>(GReaderFilterWflsser.server_name, FilterServerName),
					new GFilter<GReaderFilterWflsser, GString>(GReaderFilterWflsser.nazev, FilterNazev),
				};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterWflsser>>(){Filters=GetFilters()};
		}

		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable<GReaderWflsserDto>();
		}

		public System.Data.DataTable ReadData(params GFilter<
                GReaderFilterWflsser>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GReaderFilterWflsser>.JoinFilters(GetFilters(), filters)).ToDataTable<GReaderWflsserDto>();
		}

		protected virtual IEnumerable<GReaderWflsserDto> ReadDbDataFiltered(
                params GFilter<GReaderFilterWflsser>[] filters)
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
			return ReadData(((GAppLogicDataRequest<GFilter<GReaderFilterWflsser>>)(c)
					));
		}

		public virtual GAppLogicData<GReaderWflsserDto> ReadData(GAppLogicDataRequest<GFilter<
                GReaderFilterWflsser>> c)
		{
			return new GAppLogicData<GReaderWflsserDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(System.Data.DataRow row)
		{
			InternalSetData(row.ToDto<GReaderWflsserDto>());
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData(((GReaderWflsserDto)(dto)));
		}

		protected virtual void InternalSetData(GReaderWflsserDto dto)
		{
			Data.server_name = dto.server_name.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
		}

		public void CopyFrom(GReaderWflsser from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString server_name, GString nazev)
		{
			if (((server_name == null) 
						|| server_name.IsNull))
			{
				Clear();
				return false;
			}
			Data.server_name = server_name;
			Data.nazev = nazev;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString server_name)
		{
			if (((server_name == null) 
						|| server_name.IsNull))
			{
				Clear();
				return false;
			}
			if ((DataValid && server_name.Equals(Data.server_name)))
			{
				return true;
			}
			IEnumerable<GReaderWflsserDto> dt = ReadDbDataFiltered(((GFilter<GReaderFilterWflsser>)(
					GReaderFilterWflsser.server_name | server_name)));
			return SetValidData(dt.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify(((GReaderWflsserDto)(o)));
		}

		public virtual GReaderWflsserDto Verify(GReaderWflsserDto o)
		{
			SetValidData(o.server_name);
			return Data;
		}
	}
}
