using System;
using System.Linq;
using Telvovio.General;
using System.Data;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// The class reads the data from the database.
	/// Optionally, it allows to define data validity att descendands test this class and to work with data validity.
	/// It allows to filter read data, verify the readed data, return DTO of data, must implements I-procedures.    
	/// </summary>
	/// <example>
	/// <code>
	/// var procReader = new GReaderXXX(UserProcess);
	/// procReader.FilterXXX.Operator = GEQUAL; 
	/// procReader.FilterXXX.Values.Add("200");  // read from XXX >= 200
	/// procReader.FilterXXX.Values.Add("none"); // optional parameters
	/// var dto = procReader.VerifyYYY(dtoToVerify); // fills do with verified and nullified data if not found
	/// if (procReader.DataValid)
	/// {   there are data verified
	/// }
	/// else
	/// {   is not dto found or verification error
	/// }
	/// </code>
	/// </example>
	/// <remarks>
	/// If descendant fills data (e.g. by SetValidData(), InternalSetData(), InternalSetData(IGDto dto)) and DataValid remains false, 
	/// ColumnValue returns NULL values.
	/// </remarks>
	#region DdpcsvyDesc
    [DataSource(interfaceType: typeof(IGDdpcsvy), tableType: typeof(GDdpcsvyDataSet.DdpcsvyDataTable), filterType: typeof(FilterDdpcsvy))]
#pragma warning disable CS1573
#pragma warning restore CS1573
	#region DdpcsvyFlds
	[Field(name: "stav_vym", dbType: 31850048, size: 100, IsKey = true)]
	[Field(name: "stav_vym_txt", dbType: 31850174, size: 100)]
	[Field(name: "stav_nazev")]
	[Field(name: "k_xml")]
	[Field(name: "aktivita")]
	#endregion
	#region DdpcsvyFltrs
	[Filter(col: "stav_vym")]
	[Filter(col: "stav_vym_txt")]
	[Filter(col: "stav_nazev")]
	[Filter(col: "k_xml")]
	[Filter(col: "aktivita")]
	#endregion
	#endregion
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderDdpcsvy : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{

		private Telvovio.ControlsLogic.Interface.IGDdpcsvy m_Reader = null;
		/// <summary>
		/// Interface called by IProcedures in a body of application process to read data in this component (ELDENIA class).
		/// </summary>
		protected virtual Telvovio.ControlsLogic.Interface.IGDdpcsvy Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (Telvovio.ControlsLogic.Interface.IGDdpcsvy)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGDdpcsvy));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		/// <summary>
		/// Data to read or filled by reader.
		/// </summary>
		public Dto Data = new Dto();

		// Filter members
		private GBaseFilter<GInt16> m_FilterStavVym = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterStavVymTxt = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterStavNazev = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();

		public GReaderDdpcsvy(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Returns DTO from Data.
		/// </summary>
		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GInt16 StavVym
		{
			get
			{
				return GInt16.Parse(Data.stav_vym, true);
			}
		}
		[Field()]
		public GString StavVymTxt
		{
			get
			{
				return GString.Parse(Data.stav_vym_txt, 50, true);
			}
		}
		[Field()]
		public GString StavNazev
		{
			get
			{
				return GString.Parse(Data.stav_nazev, 70, true);
			}
		}
		[Field()]
		public GString KXml
		{
			get
			{
				return GString.Parse(Data.k_xml, 254, true);
			}
		}
		[Field()]
		public GInt16 Aktivita
		{
			get
			{
				return GInt16.Parse(Data.aktivita, true);
			}
		}

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		#region Filters

		[Filter(FilterColumn = "stav_vym")]
		public GBaseFilter<GInt16> FilterStavVym
		{
			get
			{
				return m_FilterStavVym;
			}
			set
			{
				m_FilterStavVym = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[Filter(FilterColumn = "stav_vym_txt")]
		public GBaseFilter<GString> FilterStavVymTxt
		{
			get
			{
				return m_FilterStavVymTxt;
			}
			set
			{
				m_FilterStavVymTxt = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[Filter(FilterColumn = "stav_nazev")]
		public GBaseFilter<GString> FilterStavNazev
		{
			get
			{
				return m_FilterStavNazev;
			}
			set
			{
				m_FilterStavNazev = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[Filter(FilterColumn = "k_xml")]
		public GBaseFilter<GString> FilterKXml
		{
			get
			{
				return m_FilterKXml;
			}
			set
			{
				m_FilterKXml = GAppLogicClient.CheckNullFilter(value);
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

		protected virtual GFilter<FilterDdpcsvy>[] GetFilters()
		{
			return new GFilter<FilterDdpcsvy>[] { 
				new GFilter<FilterDdpcsvy, GInt16>(FilterDdpcsvy.stav_vym, FilterStavVym),
				new GFilter<FilterDdpcsvy, GString>(FilterDdpcsvy.stav_vym_txt, FilterStavVymTxt),
				new GFilter<FilterDdpcsvy, GString>(FilterDdpcsvy.stav_nazev, FilterStavNazev),
				new GFilter<FilterDdpcsvy, GString>(FilterDdpcsvy.k_xml, FilterKXml),
				new GFilter<FilterDdpcsvy, GInt16>(FilterDdpcsvy.aktivita, FilterAktivita),};
		}

		#endregion Filters

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterDdpcsvy>>()
			{
				Filters = GetFilters(),
			};
		}

		#region ReadDbData
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GDdpcsvyDataSet.DdpcsvyDataTable ReadData(params GFilter<FilterDdpcsvy>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterDdpcsvy>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GDdpcsvyDataSet.DdpcsvyDataTable ReadDbDataFiltered(params GFilter<FilterDdpcsvy>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterDdpcsvy>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpcsvy>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}
		#endregion ReadDbData

		protected override void InternalSetData(DataRow row)
		{
			GDdpcsvyDataSet.DdpcsvyRow dr = (GDdpcsvyDataSet.DdpcsvyRow)row;
			Data.stav_vym = dr.stav_vym;
			Data.stav_vym_txt = dr.stav_vym_txt.Trimmed;
			Data.stav_nazev = dr.stav_nazev.Trimmed;
			Data.k_xml = dr.k_xml.Trimmed;
			Data.aktivita = dr.aktivita;
		}

		/// <summary>
		/// Copy data from another component.
		/// </summary>
		/// <param name="from">From where to copy. Type must correspond to ELDENIA adapter GReader[NAME].</param>
		public void CopyFrom(GReaderDdpcsvy from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Fills data, sets DataValid.
		/// </summary>
		/// <param name="stav_vym"></param>
		/// <param name="stav_vym_txt"></param>
		/// <param name="stav_nazev"></param>
		/// <param name="k_xml"></param>
		/// <param name="aktivita"></param>
		/// <returns>True if data are valid.</returns>
		public bool SetValidData(GInt16 stav_vym, GString stav_vym_txt, GString stav_nazev, GString k_xml, GInt16 aktivita)
		{
			if ((stav_vym == (GInt16)null) || (stav_vym.IsNull))
			{
				Clear();
				return false;
			}
			Data.stav_vym = stav_vym;
			Data.stav_vym_txt = stav_vym_txt;
			Data.stav_nazev = stav_nazev;
			Data.k_xml = k_xml;
			Data.aktivita = aktivita;
			m_bDataValid = true;
			return true;
		}

		/// <summary> Fills data by PrimaryKey values of thicomponent procedure. Sets DataValid. 
		/// </summary>
		/// <param name="stav_vym"></param>
		/// <returns>True if data are valid.</returns>
		public bool SetValidData(GInt16 stav_vym)
		{
			// Check parameters
			if ((stav_vym == (GInt16)null) || (stav_vym.IsNull))
			{
				Clear();
				// Method ends here: 
				return false;
			}
			// Exit if unchanged
			if ((DataValid) && (stav_vym.Equals(Data.stav_vym)))
			{
				return true;
			}
			// Read from database
			GDdpcsvyDataSet.DdpcsvyDataTable t =
				ReadDbDataFiltered(
					new GFilter<FilterDdpcsvy>(FilterDdpcsvy.stav_vym, stav_vym)
					);
			// Fill by data from t
			return SetValidData(t);
}

		/// <summary>Descendant method: should call SetValidData(keys)</summary>
		/// <param name="keys"></param>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		/// <summary>Descendant method: should call Verify(Dto)</summary>
		/// <param name="o"></param>
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		/// <summary>Verify and nullify data readed from database</summary>
		/// <param name="o"></param>
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.stav_vym);
			return Data;
		}

		public class Dto : IGDto
		{
			[GKey]
			public GInt16 stav_vym;
			public GString stav_vym_txt;
			public GString stav_nazev;
			public GString k_xml;
			public GInt16 aktivita;
		}
	}
}
