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
	#region DdpcktpDesc
    [DataSource(interfaceType: typeof(IGDdpcktp), tableType: typeof(GDdpcktpDataSet.DdpcktpDataTable), filterType: typeof(FilterDdpcktp))]
#pragma warning disable CS1573
#pragma warning restore CS1573
	#region DdpcktpFlds
	[Field(name: "ktg_phl", IsKey = true)]
	[Field(name: "ktg_phl_txt", dbType: 31850178, size: 100)]
	[Field(name: "k_xml")]
	#endregion
	#region DdpcktpFltrs
	[Filter(col: "ktg_phl")]
	[Filter(col: "ktg_phl_txt")]
	[Filter(col: "k_xml")]
	#endregion
	#endregion
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderDdpcktp : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{

		private Telvovio.ControlsLogic.Interface.IGDdpcktp m_Reader = null;
		/// <summary>
		/// Interface called by IProcedures in a body of application process to read data in this component (ELDENIA class).
		/// </summary>
		protected virtual Telvovio.ControlsLogic.Interface.IGDdpcktp Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (Telvovio.ControlsLogic.Interface.IGDdpcktp)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGDdpcktp));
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
		private GBaseFilter<GInt16> m_FilterKtgPhl = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterKtgPhlTxt = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();

		public GReaderDdpcktp(GUserProcess userProcess)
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
		public GInt16 KtgPhl
		{
			get
			{
				return GInt16.Parse(Data.ktg_phl, true);
			}
		}
		[Field()]
		public GString KtgPhlTxt
		{
			get
			{
				return GString.Parse(Data.ktg_phl_txt, 65535, true);
			}
		}
		[Field()]
		public GString KXml
		{
			get
			{
				return GString.Parse(Data.k_xml, 65535, true);
			}
		}

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		#region Filters

		[Filter(FilterColumn = "ktg_phl")]
		public GBaseFilter<GInt16> FilterKtgPhl
		{
			get
			{
				return m_FilterKtgPhl;
			}
			set
			{
				m_FilterKtgPhl = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[Filter(FilterColumn = "ktg_phl_txt")]
		public GBaseFilter<GString> FilterKtgPhlTxt
		{
			get
			{
				return m_FilterKtgPhlTxt;
			}
			set
			{
				m_FilterKtgPhlTxt = GAppLogicClient.CheckNullFilter(value);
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

		protected virtual GFilter<FilterDdpcktp>[] GetFilters()
		{
			return new GFilter<FilterDdpcktp>[] { 
				new GFilter<FilterDdpcktp, GInt16>(FilterDdpcktp.KtgPhl, FilterKtgPhl),
				new GFilter<FilterDdpcktp, GString>(FilterDdpcktp.KtgPhlTxt, FilterKtgPhlTxt),
				new GFilter<FilterDdpcktp, GString>(FilterDdpcktp.KXml, FilterKXml),};
		}

		#endregion Filters

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterDdpcktp>>()
			{
				Filters = GetFilters(),
			};
		}

		#region ReadDbData
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GDdpcktpDataSet.DdpcktpDataTable ReadData(params GFilter<FilterDdpcktp>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterDdpcktp>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GDdpcktpDataSet.DdpcktpDataTable ReadDbDataFiltered(params GFilter<FilterDdpcktp>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterDdpcktp>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpcktp>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}
		#endregion ReadDbData

		protected override void InternalSetData(DataRow row)
		{
			GDdpcktpDataSet.DdpcktpRow dr = (GDdpcktpDataSet.DdpcktpRow)row;
			Data.ktg_phl = dr.ktg_phl;
			Data.ktg_phl_txt = dr.ktg_phl_txt.Trimmed;
			Data.k_xml = dr.k_xml.Trimmed;
		}

		/// <summary>
		/// Copy data from another component.
		/// </summary>
		/// <param name="from">From where to copy. Type must correspond to ELDENIA adapter GReader[NAME].</param>
		public void CopyFrom(GReaderDdpcktp from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Fills data, sets DataValid.
		/// </summary>
		/// <param name="ktg_phl"></param>
		/// <param name="ktg_phl_txt"></param>
		/// <param name="k_xml"></param>
		/// <returns>True if data are valid.</returns>
		public bool SetValidData(GInt16 ktg_phl, GString ktg_phl_txt, GString k_xml)
		{
			if ((ktg_phl == (GInt16)null) || (ktg_phl.IsNull))
			{
				Clear();
				return false;
			}
			Data.ktg_phl = ktg_phl;
			Data.ktg_phl_txt = ktg_phl_txt;
			Data.k_xml = k_xml;
			m_bDataValid = true;
			return true;
		}

		/// <summary> Fills data by PrimaryKey values of thicomponent procedure. Sets DataValid. 
		/// </summary>
		/// <param name="ktg_phl"></param>
		/// <returns>True if data are valid.</returns>
		public bool SetValidData(GInt16 ktg_phl)
		{
			// Check parameters
			if ((ktg_phl == (GInt16)null) || (ktg_phl.IsNull))
			{
				Clear();
				// Method ends here: 
				return false;
			}
			// Exit if unchanged
			if ((DataValid) && (ktg_phl.Equals(Data.ktg_phl)))
			{
				return true;
			}
			// Read from database
			GDdpcktpDataSet.DdpcktpDataTable t =
				ReadDbDataFiltered(
					new GFilter<FilterDdpcktp>(FilterDdpcktp.KtgPhl, ktg_phl)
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
			SetValidData(o.ktg_phl);
			return Data;
		}

		public class Dto : IGDto
		{
			[GKey]
			public GInt16 ktg_phl;
			public GString ktg_phl_txt;
			public GString k_xml;
		}
	}
}
