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
using GInt16Filter = Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkocdat,Telvovio.General.GInt16>;
using GInt64Filter = Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkocdat,Telvovio.General.GInt64>;
using GStringFilter = Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkocdat,Telvovio.General.GString>;
//using GFloatFilter = Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkocdat,Telvovio.General.GFloat>;
//using GDoubleFilter = Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkocdat,Telvovio.General.GDouble>;
using GDecimalFilter = Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkocdat,Telvovio.General.GDecimal>;
using GDateTimeFilter = Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkocdat,Telvovio.General.GDateTime>;

namespace Telvovio.ControlsLogic.Client
{

	/// <summary>
	/// Prohlížeč tříd pro dančení hospodářských zvířat (&lt;@DataSource&gt;[Telvovio.ControlsLogic]Telvovio.ControlsLogic.IGEkocdat&lt;@/DataSource&gt;)
	/// 
	/// </summary>
	[DataSource(typeof(Telvovio.ControlsLogic.Interface.IGEkocdat),typeof(Telvovio.ControlsLogic.Interface.GEkocdatDataSet.EkocdatDataTable),typeof(Telvovio.ControlsLogic.Interface.FilterEkocdat))]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderEkocdat : global::Telvovio.General.ApplicationClient.GDataReader, global::Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		protected virtual Telvovio.ControlsLogic.Interface.IGEkocdat Reader
		{
			get
			{
				if(m_Reader == null)
					m_Reader = (	Telvovio.ControlsLogic.Interface.IGEkocdat	)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGEkocdat));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		private Telvovio.ControlsLogic.Interface.IGEkocdat m_Reader;
		public Dto Data = new Dto();

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="userProcess">
		/// </param>
		public GReaderEkocdat(GUserProcess userProcess)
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
			/// Kód dančení tříd hospodářských zvířat
			///
			/// </summary>
			[GKey]
			public GInt16 dan_typ;
			public GString dan_typ_txt;
			public GString dan_typ_zkr;
			public GInt16 k_v;
		}

        [Field("dan_typ",IsKey= true)]
		public GInt16 DanTyp { 
			get { 
				return GInt16.Parse(Data.dan_typ, true);
			} 
		}
        [Field("dan_typ_txt",31850170,100)]
		public GString DanTypTxt { 
			get { 
				return GString.Parse(Data.dan_typ_txt, 65535, true);
			} 
		}
        [Field("dan_typ_zkr")]
		public GString DanTypZkr { 
			get { 
				return GString.Parse(Data.dan_typ_zkr, 65535, true);
			} 
		}
        [Field("k_v")]
		public GInt16 KV { 
			get { 
				return GInt16.Parse(Data.k_v, true);
			} 
		}

        protected override void InternalClear()
        {
            Data = new Dto();
        }
	
        [Filter(FilterColumn="dan_typ")]
		public GBaseFilter<GInt16> FilterDanTyp { 
			get {
				return m_FilterDanTyp;
			} 
			set {
				m_FilterDanTyp = GAppLogicClient.CheckNullFilter(value); 
			} 
		}
        [Filter(FilterColumn="dan_typ_txt")]
		public GBaseFilter<GString> FilterDanTypTxt { 
			get {
				return m_FilterDanTypTxt;
			} 
			set {
				m_FilterDanTypTxt = GAppLogicClient.CheckNullFilter(value); 
			} 
		}
        [Filter(FilterColumn="dan_typ_zkr")]
		public GBaseFilter<GString> FilterDanTypZkr { 
			get {
				return m_FilterDanTypZkr;
			} 
			set {
				m_FilterDanTypZkr = GAppLogicClient.CheckNullFilter(value); 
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

        private GBaseFilter<GInt16> m_FilterDanTyp = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterDanTypTxt = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterDanTypZkr = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
        
        protected virtual global::Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkocdat>[] GetFilters() {
            return new global::Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkocdat>[] { new GInt16Filter(Telvovio.ControlsLogic.Interface.FilterEkocdat.dan_typ, FilterDanTyp)
                 ,new GStringFilter(Telvovio.ControlsLogic.Interface.FilterEkocdat.dan_typ_txt, FilterDanTypTxt)
                 ,new GStringFilter(Telvovio.ControlsLogic.Interface.FilterEkocdat.dan_typ_zkr, FilterDanTypZkr)
                 ,new GInt16Filter(Telvovio.ControlsLogic.Interface.FilterEkocdat.k_v, FilterKV)
               };
        }
        
        /// <summary>
        /// Vytvoří požadavek na data                  
        /// </summary>
        /// <returns>požadavek na data</returns>
        public override	global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
			return new GAppLogicDataRequest<global::Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkocdat>> { 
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
		public Telvovio.ControlsLogic.Interface.GEkocdatDataSet.EkocdatDataTable ReadData(params global::Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkocdat>[] filters)
		{
			return ReadDbDataFiltered(GInt16Filter.JoinFilters(GetFilters(),filters));
		}

		/// <summary>
		/// Čtění s filtrem
		/// </summary>
		/// <param name="filters">filtr</param>
		/// <returns>prohlížeč</returns>
		protected virtual Telvovio.ControlsLogic.Interface.GEkocdatDataSet.EkocdatDataTable ReadDbDataFiltered(params global::Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkocdat>[] filters)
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
            return ReadData( (global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkocdat>>) c);
		}

		/// <summary>
		/// Provádí čtení a naplnění trid dle dodaného Dto objektu
		/// </summary>
		/// <param name="c">požadavek na data</param>
        public virtual GAppLogicData<GReaderEkocdat.Dto> ReadData(GAppLogicDataRequest<global::Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterEkocdat>> c)
        {
			return new GAppLogicData<Dto>(c,
				GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters))
			);
        }

        protected override void InternalSetData(System.Data.DataRow row)
        {
            Telvovio.ControlsLogic.Interface.GEkocdatDataSet.EkocdatRow o = (Telvovio.ControlsLogic.Interface.GEkocdatDataSet.EkocdatRow) row;
			Data.dan_typ = o.dan_typ;
			Data.dan_typ_txt = o.dan_typ_txt.Trimmed;
			Data.dan_typ_zkr = o.dan_typ_zkr.Trimmed;
			Data.k_v = o.k_v;
        }

        /// <summary>
        /// Kopírování
        /// </summary>
        /// <param name="from">Objekt, který se kopíruje</param>
        public void CopyFrom(GReaderEkocdat from)
        {
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
        }

        /// <summary>
		/// Nastavení definovaných dat
		/// </summary>
		public bool SetValidData(GInt16 dan_typ, GString dan_typ_txt, GString dan_typ_zkr, GInt16 k_v)
		{
            if (dan_typ == null || ((GInt16)dan_typ).IsNull) { 
				Clear();
				return false;
			}
			Data.dan_typ = dan_typ;
			Data.dan_typ_txt = dan_typ_txt;
			Data.dan_typ_zkr = dan_typ_zkr;
			Data.k_v = k_v;
			m_bDataValid = true;
			return true;
		}
    
        /// <summary>
		/// Nastavení definovaných dat
		/// </summary>
		public bool SetValidData( GInt16 dan_typ)
		{
            if (dan_typ == null || ((GInt16)dan_typ).IsNull) { 
				Clear();
				return false;
			}
			if (DataValid && dan_typ.Equals(Data.dan_typ)){
				return true;
			}
			global::Telvovio.ControlsLogic.Interface.GEkocdatDataSet.EkocdatDataTable dt = ReadDbDataFiltered(new GInt16Filter(Telvovio.ControlsLogic.Interface.FilterEkocdat.dan_typ, dan_typ));
			return SetValidData(dt);
		}
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData( GInt16.Parse(keys[0]));
        }
        public override object Verify(object o)
        {
            return Verify((Telvovio.ControlsLogic.Client.GReaderEkocdat.Dto) o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.dan_typ);
            return Data;
        }
    
    }
}
