using System;
using System.CodeDom.Compiler;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client {
    [GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGEkoczpr), typeof(Telvovio.ControlsLogic.Interface.GEkoczprDataSet.EkoczprDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterEkoczpr))]
    [GDataReader.Field("s_zprac_eb", IsKey=true)]
    [GDataReader.Field("s_zprac_eb_txt", 31850344, 100)]
    [GDataReader.Field("k_v")]
    [GDataReader.Filter("s_zprac_eb")]
    [GDataReader.Filter("s_zprac_eb_txt")]
    [GDataReader.Filter("k_v")]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderEkoczpr : GDataReader, ELDENIAClientGenerator482 {

        /// <summary>
        /// Persitable data object
        /// </summary>
        public class Dto : IGDto {

            #region Properties
            [GKey]
            public GInt16 s_zprac_eb;
            public GString s_zprac_eb_txt;
            public GInt16 k_v;
            #endregion
        }
        private Telvovio.ControlsLogic.Interface.IGEkoczpr m_Reader = null;
        protected virtual Telvovio.ControlsLogic.Interface.IGEkoczpr Reader {
            get {
                if (m_Reader==null) {
                    m_Reader =(Telvovio.ControlsLogic.Interface.IGEkoczpr)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGEkoczpr));
                }
                return m_Reader;
            }
            set {
                m_Reader = value;
            }
        }
         /// <summary>
        /// Data object
        /// </summary>
        public Dto Data = new Dto();

        private GBaseFilter<GInt16> m_FilterSZpracEb = new GBaseFilter<GInt16>();

        private GBaseFilter<GString> m_FilterSZpracEbTxt = new GBaseFilter<GString>();

        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

        /// <summary>
        /// Constructor
        /// </summary>
        public GReaderEkoczpr(GUserProcess userProcess) : base(userProcess) {
        }

        public override object GetDto() {
            return Data;
        }
        #region DTO as properties
        /// <summary>
        /// Read only property
        /// </summary>
        [GDataReader.Field(IsKey = true)]
        public GInt16 SZpracEb {
            get {
                return GInt16.Parse(Data.s_zprac_eb, true);
            }
        }
        /// <summary>
        /// Read only property
        /// </summary>
        [GDataReader.Field]
        public GString SZpracEbTxt {
            get {
                return GString.Parse(Data.s_zprac_eb_txt, 100, true);
            }
        }
        /// <summary>
        /// Read only property
        /// </summary>
        [GDataReader.Field]
        public GInt16 KV {
            get {
                return GInt16.Parse(Data.k_v, true);
            }
        }
        #endregion
       
        /// <summary>
        /// Clear all data and sets default values 
        /// </summary>
        protected override void InternalClear() {
            Data = new Dto();
        }
        #region Filters
       
        /// <summary>
        /// Filter
        /// </summary>
        [GDataReader.Filter(FilterColumn = "s_zprac_eb")]
        public GBaseFilter<GInt16> FilterSZpracEb {
            get {
                return m_FilterSZpracEb;
            }
            set {
                m_FilterSZpracEb=GAppLogicClient.CheckNullFilter(value);
            }
        }
      
        /// <summary>
        /// Filter
        /// </summary>
        [GDataReader.Filter(FilterColumn = "s_zprac_eb_txt")]
        public GBaseFilter<GString> FilterSZpracEbTxt {
            get {
                return m_FilterSZpracEbTxt;
            }
            set {
                m_FilterSZpracEbTxt=GAppLogicClient.CheckNullFilter(value);
            }
        }
      
        /// <summary>
        /// Filter
        /// </summary>
        [GDataReader.Filter(FilterColumn = "k_v")]
        public GBaseFilter<GInt16> FilterKV {
            get {
                return m_FilterKV;
            }
            set {
                m_FilterKV=GAppLogicClient.CheckNullFilter(value);
            }
        }
        protected virtual GFilter<FilterEkoczpr>[] GetFilters() {
            return new GFilter<FilterEkoczpr>[] {
                new GFilter<FilterEkoczpr, GInt16>(FilterEkoczpr.s_zprac_eb, FilterSZpracEb),
                new GFilter<FilterEkoczpr, GString>(FilterEkoczpr.s_zprac_eb_txt, FilterSZpracEbTxt),
                new GFilter<FilterEkoczpr, GInt16>(FilterEkoczpr.k_v, FilterKV),
            };
        }
        #endregion

        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterEkoczpr>> {
                Filters = GetFilters()
            };
        }
        protected override System.Data.DataTable ReadDbData() {
            return ReadDbDataFiltered(GetFilters());
        }
        /// <summary>
        /// Reads data from database
        /// </summary>
        public Telvovio.ControlsLogic.Interface.GEkoczprDataSet.EkoczprDataTable ReadData(params GFilter<FilterEkoczpr>[] filters) {
            return ReadDbDataFiltered(GFilter<FilterEkoczpr>.JoinFilters(GetFilters(), filters));
        }

        protected virtual Telvovio.ControlsLogic.Interface.GEkoczprDataSet.EkoczprDataTable ReadDbDataFiltered(params GFilter<FilterEkoczpr>[] filters) {
            try {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            }finally {
                OnDbReadEnd();
            }
        }
 
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
            return ReadData((GAppLogicDataRequest<GFilter<FilterEkoczpr>>)c);
        }
        /// <summary>
        /// Reads data from database
        /// </summary>
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoczpr>> c) {
            return new GAppLogicData<GReaderEkoczpr.Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

         
        protected override void InternalSetData(System.Data.DataRow row) {
            Telvovio.ControlsLogic.Interface.GEkoczprDataSet.EkoczprRow typedRow=(Telvovio.ControlsLogic.Interface.GEkoczprDataSet.EkoczprRow)row;
            Data.s_zprac_eb = typedRow.s_zprac_eb;
            Data.s_zprac_eb_txt = typedRow.s_zprac_eb_txt.Trimmed;
            Data.k_v = typedRow.k_v;
        }
        public void CopyFrom(GReaderEkoczpr from) {
            Data=GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }


        public bool SetValidData(GInt16 s_zprac_eb, GString s_zprac_eb_txt, GInt16 k_v) {
            if (s_zprac_eb == null || s_zprac_eb.IsNull) {
                Clear();
                return false;
            }

            Data.s_zprac_eb = s_zprac_eb;
            Data.s_zprac_eb_txt = s_zprac_eb_txt;
            Data.k_v = k_v;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 s_zprac_eb) {
            if (s_zprac_eb == null || s_zprac_eb.IsNull) {
                Clear();
                return false;
            }

            if (DataValid && s_zprac_eb.Equals(Data.s_zprac_eb)) {
                return true;
            }


            var arrayEkoczpr = ReadDbDataFiltered(new GFilter<FilterEkoczpr>(FilterEkoczpr.s_zprac_eb, s_zprac_eb));
            return base.SetValidData(arrayEkoczpr);
        }
        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o) {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o) {
            SetValidData(o.s_zprac_eb);
            return Data;
        }
    }
}
