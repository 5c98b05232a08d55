using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GSrvcktaDataSet;
namespace Telvovio.ControlsLogic.Client {
    [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGSrvckta), typeof(Telvovio.ControlsLogic.Interface.GSrvcktaDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterSrvckta))]
    [Telvovio.General.ApplicationClient.GDataReader.Field("ktg_akce", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("ktg_akce_txt", 31850096, 100U)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("k_v")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("ktg_akce")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("ktg_akce_txt")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("k_v")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterNeurceno("ktg_akce")]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderSrvckta : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
        IGSrvckta m_Reader;
        bool m_FilterNeurceno = false;
        /// <summary>
        /// Implementace č/z interface IGSrvckta
        /// </summary>
        protected virtual IGSrvckta Reader {
            get {
                if (m_Reader == null)
                    m_Reader = (IGSrvckta)this.UserProcess.CreateObject(typeof(IGSrvckta));
                return m_Reader;
            }
            set {
                m_Reader = value;
            }
        }
        /// <summary> DTO oborového čtecího objektu
        /// </summary>
        public GReaderSrvckta.Dto Data = new GReaderSrvckta.Dto();
        GBaseFilter<GInt16> m_FilterKtgAkce = new GBaseFilter<GInt16>();      
        GBaseFilter<GString> m_FilterKtgAkceTxt = new GBaseFilter<GString>();      
        GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();      
        public GReaderSrvckta(GUserProcess userProcess):base(userProcess){
        }
        public override object GetDto() {
            return Data;
        }
        [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]
        public GInt16 KtgAkce {
            get {
                return GInt16.Parse(Data.ktg_akce, true);
            }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Field()]
        public GString KtgAkceTxt {
            get {
                return GString.Parse(Data.ktg_akce_txt,50, true);
            }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Field()]
        public GInt16 KV {
            get {
                return GInt16.Parse(Data.k_v, true);
            }
        }
        protected override void InternalClear() {
            Data = new GReaderSrvckta.Dto();
        }
        [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "ktg_akce")]
        public GBaseFilter<GInt16> FilterKtgAkce {
            get {
                return m_FilterKtgAkce;
            }
            set {
                m_FilterKtgAkce = GAppLogicClient.CheckNullFilter(value);
            }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="ktg_akce_txt")]
        public GBaseFilter<GString> FilterKtgAkceTxt {
            get {
                return m_FilterKtgAkceTxt;
            }
            set {
                m_FilterKtgAkceTxt = GAppLogicClient.CheckNullFilter(value);
            }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="k_v")]
        public GBaseFilter<GInt16> FilterKV {
            get {
                return m_FilterKV;
            }
            set {
                m_FilterKV = GAppLogicClient.CheckNullFilter(value);
            }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Filter()]
        public bool FilterNeurceno {
            get {
                return m_FilterNeurceno;
            }
            set {
                m_FilterNeurceno = value;
            }
        }

        protected virtual GFilter<FilterSrvckta>[] GetFilters() {
             return new GFilter<FilterSrvckta>[4] { 
             new GFilter<FilterSrvckta,GInt16>(FilterSrvckta.ktg_akce,FilterKtgAkce),
             new GFilter<FilterSrvckta,GString>(FilterSrvckta.ktg_akce_txt,FilterKtgAkceTxt),
             new GFilter<FilterSrvckta,GInt16>(FilterSrvckta.k_v,FilterKV),
             FilterNeurceno
                ? new GFilter<FilterSrvckta,GInt16>(FilterSrvckta.ktg_akce,Telvovio.General.OperatorEnum.Different,new GInt16(0))
                : new GFilter<FilterSrvckta,GInt16>(FilterSrvckta.ktg_akce)
             };
        }
        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterSrvckta>> { 
                            Filters = this.GetFilters() };                
        }
        protected override System.Data.DataTable ReadDbData() {
            return ReadDbDataFiltered(this.GetFilters());
        }
        public SeznamDataTable ReadData(params GFilter<FilterSrvckta>[] filters) {
            return ReadDbDataFiltered(GFilter<FilterSrvckta>.JoinFilters(GetFilters(), filters));
        }
        protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSrvckta>[] filters) {
            try {
                OnDbReadStart();
                return this.Reader.GetData(filters.Shrink());
            }
            finally {
                OnDbReadEnd();
            }
        }
        /// <summary>
        /// Implementace IGAppLogicData.ReadData (v .NET 4.0 neni)
        /// </summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {            
            return this.ReadData((GAppLogicDataRequest<GFilter<FilterSrvckta>>)c);
            
        }
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSrvckta>> c) {
            return new GAppLogicData<Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Dto>(this.ReadDbDataFiltered(c.Filters)));

        }
        protected override void InternalSetData(System.Data.DataRow row) {
            var c = (SeznamRow)row;
            this.Data.ktg_akce = c.ktg_akce;
            this.Data.ktg_akce_txt = c.ktg_akce_txt.Trimmed;
            this.Data.k_v = c.k_v;
        }
        protected override void InternalSetData(IGDto dto) {
            throw new NotImplementedException();
        }
        public void CopyFrom(GReaderSrvckta from) {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }
        public bool SetValidData(GInt16 ktg_akce,GString ktg_akce_txt,GInt16 k_v) {
            if (ktg_akce == null || ktg_akce.IsNull) {
                Clear();
                return false;
            }

            this.Data.ktg_akce = ktg_akce;
            this.Data.ktg_akce_txt = ktg_akce_txt;
            this.Data.k_v = k_v;
            this.m_bDataValid = true;
            return true;
        }
        public bool SetValidData(GInt16 ktg_akce) {
            if (ktg_akce == null || ktg_akce.IsNull) {
                Clear();
                return false;
            }

            if (this.DataValid && ktg_akce.Equals(this.Data.ktg_akce)) 
                return true;

            SeznamDataTable tbl =ReadDbDataFiltered(new GFilter<FilterSrvckta>(FilterSrvckta.ktg_akce,ktg_akce) );
            return SetValidData(tbl);
        }

        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o) {
            return Verify((GReaderSrvckta.Dto)o);
        }

        public virtual GReaderSrvckta.Dto Verify(GReaderSrvckta.Dto o) {
            SetValidData(o.ktg_akce);
            return Data;
        }
        public class Dto: IGDto {
                [GKey]
                public GInt16 ktg_akce;
                public GString ktg_akce_txt;
                public GInt16 k_v;
        }
    }
}
