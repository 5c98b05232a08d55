namespace Telvovio.ControlsLogic.Client
{
	using System;
	using System.Data;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Linq;
	using System.Xml.Serialization;

	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General.ApplicationClient;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.ControlsLogic.Interface;
	using Telvovio.General.ApplicationInterface;

	[DataSource(typeof(IGWflsfsk), typeof(GWflsfskDataSet.SeznamDataTable),
		typeof(FilterWflsfsk))]
	[Field("ixs_fsk", IsKey = true)]
	[Field("nazev", 23350019, 6)]
	[Field("eform_id", 23350017, 6)]
	[Field("eformversion", 23350018, 2)]
	[Filter("aktivita", DefaultValue = 100)]
	[GeneratedCode("ELDENIAClientGenerator482", "482.69.0.0")]
	public class GReaderWflsfsk : GDataReader, ELDENIAClientGenerator482
	{
		public class Dto : IGDto
		{
			[GKey]
			public GString ixs_fsk;
			public GString nazev;
			public GString eform_id;
			public GString eformversion;
		};

		// logic
		private IGWflsfsk m_Reader;
		protected virtual IGWflsfsk Reader { get { return m_Reader ?? (m_Reader = (IGWflsfsk)UserProcess.CreateObject(typeof(IGWflsfsk))); } set { m_Reader = value; } }

		// data
		public Dto Data = new Dto();

		public GReaderWflsfsk(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		#region IGDataReader
		public override object GetDto()
		{
			return Data;
		}
		#endregion

		// fields
		[Field(IsKey = true)]
		public GString IxsFsk { get { return GString.Parse(Data.ixs_fsk, 12, true); } }
		[Field]
		public GString Nazev { get { return GString.Parse(Data.nazev, 254, true); } }
		[Field]
		public GString EformId { get { return GString.Parse(Data.eform_id, 254, true); } }
		[Field]
		public GString Eformversion { get { return GString.Parse(Data.eformversion, 100, true); } }

		protected override void InternalClear()
		{
			Data = new Dto();
		}
		#region Filters
		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); } }

		protected virtual GFilter<FilterWflsfsk>[] GetFilters()
		{
			return new GFilter<FilterWflsfsk>[]
			{
				new GFilter<FilterWflsfsk, GInt16>(FilterWflsfsk.aktivita, FilterAktivita),
			};
		}
		#endregion Filters

		#region Create request
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterWflsfsk>>
			{
				Filters = GetFilters()
			};
		}
		#endregion Create request

		#region Data read
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GWflsfskDataSet.SeznamDataTable ReadData(params GFilter<FilterWflsfsk>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterWflsfsk>.JoinFilters(GetFilters(), filters));
		}
		
		protected virtual GWflsfskDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflsfsk>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflsfsk>>)c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflsfsk>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}
		#endregion Data read

		protected override void InternalSetData(DataRow row)
		{
			GWflsfskDataSet.SeznamRow r = (GWflsfskDataSet.SeznamRow)row;
			Data.ixs_fsk = r.ixs_fsk.Trimmed;
			Data.nazev = r.nazev.Trimmed;
			Data.eform_id = r.eform_id.Trimmed;
			Data.eformversion = r.eformversion.Trimmed;
		}

		public void CopyFrom(GReaderWflsfsk from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString ixs_fsk, GString nazev, GString eform_id, GString eformversion)
		{
			if (ixs_fsk == null || ixs_fsk.IsNull)
			{
				Clear();
				return false;
			}
			Data.ixs_fsk = ixs_fsk;
			Data.nazev = nazev;
			Data.eform_id = eform_id;
			Data.eformversion = eformversion;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ixs_fsk)
		{
			if (ixs_fsk == null || ixs_fsk.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && ixs_fsk.Equals(Data.ixs_fsk))
				return true;
			IGWflsfsk r = Reader; // optimalization for Compact Framework
			GWflsfskDataSet.SeznamDataTable t = ReadDbDataFiltered(FilterWflsfsk.ixs_fsk.FilterEqual(ixs_fsk));
			return SetValidData(t);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ixs_fsk);
			return Data;
		}
	}
}
