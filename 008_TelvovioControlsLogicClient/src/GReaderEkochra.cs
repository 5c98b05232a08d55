using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using GInt16 = Telvovio.General.GInt16;
using GInt64 = Telvovio.General.GInt64;
//using GBool = Telvovio.General.GBool;
//using GChar = Telvovio.General.GChar;
using GString = Telvovio.General.GString;
//using GBinaryString = Telvovio.General.GBinaryString;
//using GRawBinaryString = Telvovio.General.GRawBinaryString;
//using GByteArray = Telvovio.General.GByteArray;
//using GByte = Telvovio.General.GByte;
//using GByte2 = Telvovio.General.GByte2;
//using GByte3 = Telvovio.General.GByte3;
//using GByte4 = Telvovio.General.GByte4;
//using GFloat = Telvovio.General.GFloat;
//using GDouble = Telvovio.General.GDouble;
using GDecimal = Telvovio.General.GDecimal;
using GDateTime = Telvovio.General.GDateTime;
//using GFileTime = Telvovio.General.GFileTime;
//using GXml = Telvovio.General.GXml;
//using GXmlGinis = Telvovio.General.GXmlGinis;
//using GPicture = Telvovio.General.GPicture;
//using GBarcode = Telvovio.General.GBarcode;
//using GRadioListItem = Telvovio.General.GRadioListItem;
//using GResultCode = Telvovio.General.GResultCode;
//using GColour = Telvovio.General.GColour;
//using GRemark = Telvovio.General.GRemark;
//using GDocument = Telvovio.General.GDocument;
//using GDocumentType = Telvovio.General.GDocumentType;
//using GFilterOperation = Telvovio.General.GFilterOperation;
//using GFilterDataType = Telvovio.General.GFilterDataType;
using GInt16Filter = Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkochra,Telvovio.General.GInt16>;
using GInt64Filter = Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkochra,Telvovio.General.GInt64>;
using GStringFilter = Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkochra,Telvovio.General.GString>;
//using GFloatFilter = Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkochra,Telvovio.General.GFloat>;
//using GDoubleFilter = Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkochra,Telvovio.General.GDouble>;
using GDecimalFilter = Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkochra,Telvovio.General.GDecimal>;
using GDateTimeFilter = Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkochra,Telvovio.General.GDateTime>;

namespace Telvovio.ControlsLogic.Client
{

	/// <summary>
	/// Prohlížeč tříd hospodářských zvířat (&lt;@DataSource&gt;[Telvovio.ControlsLogic]Telvovio.ControlsLogic.IGEkochra&lt;@/DataSource&gt;)
	/// 
	/// </summary>
	[DataSource(typeof(Telvovio.ControlsLogic.Interface.IGEkochra),typeof(Telvovio.ControlsLogic.Interface.GEkochraDataSet.SeznamDataTable),typeof(Telvovio.ControlsLogic.Interface.FilterEkochra))]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderEkochra : global::Telvovio.General.ApplicationClient.GDataReader, global::Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		protected virtual Telvovio.ControlsLogic.Interface.IGEkochra Reader
		{
			get
			{
				if(m_Reader == null)
					m_Reader = (	Telvovio.ControlsLogic.Interface.IGEkochra	)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGEkochra));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		private Telvovio.ControlsLogic.Interface.IGEkochra m_Reader;
		public Dto Data = new Dto();

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="userProcess">
		/// </param>
		public GReaderEkochra(GUserProcess userProcess)
			: base(userProcess) { }
		public override object GetDto()
		{
			return Data;
		}

		/// <summary>
		/// [Izolovaný kód] 
		/// </summary>
		public class Dto : IGDto
		{
			/// <summary>
			/// [Izolovaný kód] 
			/// Kód kategorie
			///
			/// </summary>
			[GKey]
			public GInt16 hra_pop;
			public GString hra_pop_txt;
			public GInt16 k_v;
			public GString k_xml;
		}

        [Field("hra_pop",IsKey= true)]
		public GInt16 HraPop { 
			get { 
				return GInt16.Parse(Data.hra_pop, true);
			} 
		}
        [Field("hra_pop_txt",31850193,100)]
		public GString HraPopTxt { 
			get { 
				return GString.Parse(Data.hra_pop_txt, 50, true);
			} 
		}
        [Field("k_v")]
		public GInt16 KV { 
			get { 
				return GInt16.Parse(Data.k_v, true);
			} 
		}
        [Field("k_xml")]
		public GString KXml { 
			get { 
				return GString.Parse(Data.k_xml, 254, true);
			} 
		}

        protected override void InternalClear()
        {
            Data = new Dto();
        }
	
        [Filter(FilterColumn="hra_pop")]
		public GBaseFilter<GInt16> FilterHraPop { 
			get {
				return m_FilterHraPop;
			} 
			set {
				m_FilterHraPop = GAppLogicClient.CheckNullFilter(value); 
			} 
		}
        [Filter(FilterColumn="hra_pop_txt")]
		public GBaseFilter<GString> FilterHraPopTxt { 
			get {
				return m_FilterHraPopTxt;
			} 
			set {
				m_FilterHraPopTxt = GAppLogicClient.CheckNullFilter(value); 
			} 
		}
        [Filter(FilterColumn="k_v")]
		public GBaseFilter<GInt16> FilterKV { 
			get {
				return m_FilterKV;
			} 
			set {
				m_FilterKV = GAppLogicClient.CheckNullFilter(value); 
			} 
		}
        [Filter(FilterColumn="k_xml")]
		public GBaseFilter<GString> FilterKXml { 
			get {
				return m_FilterKXml;
			} 
			set {
				m_FilterKXml = GAppLogicClient.CheckNullFilter(value); 
			} 
		}

        private GBaseFilter<GInt16> m_FilterHraPop = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterHraPopTxt = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
        
        protected virtual global::Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkochra>[] GetFilters() {
            return new global::Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkochra>[] { new GInt16Filter(Telvovio.ControlsLogic.Interface.FilterEkochra.hra_pop, FilterHraPop)
                 ,new GStringFilter(Telvovio.ControlsLogic.Interface.FilterEkochra.hra_pop_txt, FilterHraPopTxt)
                 
                 ,new GInt16Filter(Telvovio.ControlsLogic.Interface.FilterEkochra.k_v, FilterKV)
                 ,new GStringFilter(Telvovio.ControlsLogic.Interface.FilterEkochra.k_xml, FilterKXml)
               };
        }
        
        /// <summary>
        /// Vytvoří požadavek na data                  
        /// </summary>
        /// <returns>požadavek na data</returns>
        public override	global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
			return new GAppLogicDataRequest<global::Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkochra>> { 
				Filters = GetFilters()
			};
		}
		/// <summary>
		/// Metoda read  se bude provádět bez filtru
		/// </summary>
		/// <returns>prohlížeč</returns>
		protected override System.Data.DataTable  ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		public Telvovio.ControlsLogic.Interface.GEkochraDataSet.SeznamDataTable ReadData(params global::Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkochra>[] filters)
		{
			return ReadDbDataFiltered(GInt16Filter.JoinFilters(GetFilters(),filters));
		}

		/// <summary>
		/// Čtění s filtrem
		/// </summary>
		/// <param name="filters">filtr</param>
		/// <returns>prohlížeč</returns>
		protected virtual Telvovio.ControlsLogic.Interface.GEkochraDataSet.SeznamDataTable ReadDbDataFiltered(params global::Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkochra>[] filters)
		{
            try
            {
                OnDbReadStart();
			    return Reader.GetData(GFilterExtensions.Shrink(filters));
            }
            finally
            {
                OnDbReadEnd();
            }
        }
        
        
        public override global::Telvovio.General.ApplicationInterface.IGAppLogicData
                ReadData( global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
        {
            return ReadData( (global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkochra>>) c);
		}

		/// <summary>
		/// Provádí čtení a naplnění trid dle dodaného Dto objektu
		/// </summary>
		/// <param name="c">požadavek na data</param>
        public virtual GAppLogicData<GReaderEkochra.Dto> ReadData(GAppLogicDataRequest<global::Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkochra>> c)
        {
			return new GAppLogicData<Dto>(c,
				GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters))
			);
        }

        protected override void InternalSetData(System.Data.DataRow row)
        {
            Telvovio.ControlsLogic.Interface.GEkochraDataSet.SeznamRow o = (Telvovio.ControlsLogic.Interface.GEkochraDataSet.SeznamRow) row;
			Data.hra_pop = o.hra_pop;
			Data.hra_pop_txt = o.hra_pop_txt.Trimmed;
			Data.k_v = o.k_v;
			Data.k_xml = o.k_xml.Trimmed;
        }

        /// <summary>
        /// Kopírování
        /// </summary>
        /// <param name="from">Objekt, který se kopíruje</param>
        public void CopyFrom(GReaderEkochra from)
        {
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
        }

        /// <summary>
		/// Nastavení definovaných dat
		/// </summary>
		public bool SetValidData(GInt16 hra_pop, GString hra_pop_txt, GInt16 k_v, GString k_xml)
		{
            if (hra_pop == null || ((GInt16)hra_pop).IsNull) { 
				Clear();
				return false;
			}
			Data.hra_pop = hra_pop;
			Data.hra_pop_txt = hra_pop_txt;
			Data.k_v = k_v;
			Data.k_xml = k_xml;
			m_bDataValid = true;
			return true;
		}
    
        /// <summary>
		/// Nastavení definovaných dat
		/// </summary>
		public bool SetValidData( GInt16 hra_pop)
		{
            if (hra_pop == null || ((GInt16)hra_pop).IsNull) { 
				Clear();
				return false;
			}
			if (DataValid && hra_pop.Equals(Data.hra_pop)){
				return true;
			}
			global::Telvovio.ControlsLogic.Interface.GEkochraDataSet.SeznamDataTable dt = ReadDbDataFiltered(new GInt16Filter(Telvovio.ControlsLogic.Interface.FilterEkochra.hra_pop, hra_pop));
			return SetValidData(dt);
		}
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData( GInt16.Parse(keys[0]));
        }
        public override object Verify(object o)
        {
            return Verify((Telvovio.ControlsLogic.Client.GReaderEkochra.Dto) o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.hra_pop);
            return Data;
        }
    
    }
}
