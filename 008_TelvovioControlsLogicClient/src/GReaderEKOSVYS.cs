using System;
using System.CodeDom.Compiler;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client {
    [GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGEkosvys), typeof(Telvovio.ControlsLogic.Interface.GEkosvysDataSet.EkosvysDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterEkosvys))]
    [GDataReader.Field("sk_ci", IsKey=true)]
    [GDataReader.Field("id_vystavce", IsKey=true)]
    [GDataReader.Field("ver_dav")]
    [GDataReader.Field("ver_isdoc")]
    [GDataReader.Filter("sk_ci")]
    [GDataReader.Filter("id_vystavce")]
    [GDataReader.Filter("ver_dav")]
    [GDataReader.Filter("ver_isdoc")]
    [GDataReader.Dependancy("sk_ci", typeof(GReaderEkoscsk),ExtField="sk",MyFilter="sk_ci")]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderEkosvys : GDataReader, ELDENIAClientGenerator482 {

        /// <summary>
        /// Persitable data object
        /// </summary>
        public class Dto : IGDtoWithCompositeKey {

            #region Properties
            [GKey]
            public GString sk_ci;
            [GKey(Order=1)]
            public GString id_vystavce;
            public GString ver_dav;
            public GString ver_isdoc;
            #endregion
        }
        private Telvovio.ControlsLogic.Interface.IGEkosvys m_Reader = null;
        protected virtual Telvovio.ControlsLogic.Interface.IGEkosvys Reader {
            get {
                if (m_Reader==null) {
                    m_Reader =(Telvovio.ControlsLogic.Interface.IGEkosvys)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGEkosvys));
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

        [GDataReader.Dependancy(ExtField="sk",MyFilter="sk_ci")]
        public GReaderEkoscsk DependancySkCi;

        private GBaseFilter<GString> m_FilterSkCi = new GBaseFilter<GString>();

        private GBaseFilter<GString> m_FilterIdVystavce = new GBaseFilter<GString>();

        private GBaseFilter<GString> m_FilterVerDav = new GBaseFilter<GString>();

        private GBaseFilter<GString> m_FilterVerIsdoc = new GBaseFilter<GString>();

        /// <summary>
        /// Constructor
        /// </summary>
        public GReaderEkosvys(GUserProcess userProcess) : base(userProcess) {
        }

        public override object GetDto() {
            return Data;
        }
        #region DTO as properties
        /// <summary>
        /// Read only property
        /// </summary>
        [GDataReader.Field(IsKey = true)]
        public GString SkCi {
            get {
                return GString.Parse(Data.sk_ci, 11, true);
            }
        }
        /// <summary>
        /// Read only property
        /// </summary>
        [GDataReader.Field(IsKey = true)]
        public GString IdVystavce {
            get {
                return GString.Parse(Data.id_vystavce, 50, true);
            }
        }
        /// <summary>
        /// Read only property
        /// </summary>
        [GDataReader.Field]
        public GString VerDav {
            get {
                return GString.Parse(Data.ver_dav, 10, true);
            }
        }
        /// <summary>
        /// Read only property
        /// </summary>
        [GDataReader.Field]
        public GString VerIsdoc {
            get {
                return GString.Parse(Data.ver_isdoc, 10, true);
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
        [GDataReader.Filter(FilterColumn = "sk_ci")]
        public GBaseFilter<GString> FilterSkCi {
            get {
                return m_FilterSkCi;
            }
            set {
                m_FilterSkCi=GAppLogicClient.CheckNullFilter(value);
            }
        }
      
        /// <summary>
        /// Filter
        /// </summary>
        [GDataReader.Filter(FilterColumn = "id_vystavce")]
        public GBaseFilter<GString> FilterIdVystavce {
            get {
                return m_FilterIdVystavce;
            }
            set {
                m_FilterIdVystavce=GAppLogicClient.CheckNullFilter(value);
            }
        }
      
        /// <summary>
        /// Filter
        /// </summary>
        [GDataReader.Filter(FilterColumn = "ver_dav")]
        public GBaseFilter<GString> FilterVerDav {
            get {
                return m_FilterVerDav;
            }
            set {
                m_FilterVerDav=GAppLogicClient.CheckNullFilter(value);
            }
        }
      
        /// <summary>
        /// Filter
        /// </summary>
        [GDataReader.Filter(FilterColumn = "ver_isdoc")]
        public GBaseFilter<GString> FilterVerIsdoc {
            get {
                return m_FilterVerIsdoc;
            }
            set {
                m_FilterVerIsdoc=GAppLogicClient.CheckNullFilter(value);
            }
        }
        protected virtual GFilter<FilterEkosvys>[] GetFilters() {
            return new GFilter<FilterEkosvys>[] {
                new GFilter<FilterEkosvys, GString>(FilterEkosvys.sk_ci, FilterSkCi),
                new GFilter<FilterEkosvys, GString>(FilterEkosvys.id_vystavce, FilterIdVystavce),
                new GFilter<FilterEkosvys, GString>(FilterEkosvys.ver_dav, FilterVerDav),
                new GFilter<FilterEkosvys, GString>(FilterEkosvys.ver_isdoc, FilterVerIsdoc),
                new GFilter<FilterEkosvys, GString>(FilterEkosvys.sk_ci, DependancySkCi!=null && DependancySkCi.DataValid? new GBaseFilter<GString>(DependancySkCi.Sk): new GBaseFilter<GString>()),
            };
        }
        #endregion

        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterEkosvys>> {
                Filters = GetFilters()
            };
        }
        protected override System.Data.DataTable ReadDbData() {
            return ReadDbDataFiltered(GetFilters());
        }
        /// <summary>
        /// Reads data from database
        /// </summary>
        public Telvovio.ControlsLogic.Interface.GEkosvysDataSet.EkosvysDataTable ReadData(params GFilter<FilterEkosvys>[] filters) {
            return ReadDbDataFiltered(GFilter<FilterEkosvys>.JoinFilters(GetFilters(), filters));
        }

        protected virtual Telvovio.ControlsLogic.Interface.GEkosvysDataSet.EkosvysDataTable ReadDbDataFiltered(params GFilter<FilterEkosvys>[] filters) {
            try {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            }finally {
                OnDbReadEnd();
            }
        }
 
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
            return ReadData((GAppLogicDataRequest<GFilter<FilterEkosvys>>)c);
        }
        /// <summary>
        /// Reads data from database
        /// </summary>
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkosvys>> c) {
            return new GAppLogicData<GReaderEkosvys.Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

         
        protected override void InternalSetData(System.Data.DataRow row) {
            Telvovio.ControlsLogic.Interface.GEkosvysDataSet.EkosvysRow typedRow=(Telvovio.ControlsLogic.Interface.GEkosvysDataSet.EkosvysRow)row;
            Data.sk_ci = typedRow.sk_ci.Trimmed;
            Data.id_vystavce = typedRow.id_vystavce.Trimmed;
            Data.ver_dav = typedRow.ver_dav.Trimmed;
            Data.ver_isdoc = typedRow.ver_isdoc.Trimmed;
        }
        public void CopyFrom(GReaderEkosvys from) {
            Data=GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }


        public bool SetValidData(GString sk_ci, GString id_vystavce, GString ver_dav, GString ver_isdoc) {
            if (sk_ci == null || sk_ci.IsNull) {
                Clear();
                return false;
            }
            if(id_vystavce == null || id_vystavce.IsNull) {
                Clear();
                return false;
            }

            Data.sk_ci = sk_ci;
            Data.id_vystavce = id_vystavce;
            Data.ver_dav = ver_dav;
            Data.ver_isdoc = ver_isdoc;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString sk_ci, GString id_vystavce) {
            if (sk_ci == null || sk_ci.IsNull) {
                Clear();
                return false;
            }
            if(id_vystavce == null || id_vystavce.IsNull) {
                Clear();
                return false;
            }

            if (DataValid && sk_ci.Equals(Data.sk_ci) && id_vystavce.Equals(Data.id_vystavce)) {
                return true;
            }


            var arrayEkosvys = ReadDbDataFiltered(new GFilter<FilterEkosvys>(FilterEkosvys.sk_ci, sk_ci), new GFilter<FilterEkosvys>(FilterEkosvys.id_vystavce, id_vystavce));
            return base.SetValidData(arrayEkosvys);
        }
        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(GString.Parse(keys[0]), GString.Parse(keys[1]));
        }

        public override object Verify(object o) {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o) {
            SetValidData(o.sk_ci, o.id_vystavce);
            return Data;
        }
    }
}
