using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GSrvcpskDataSet;
namespace Telvovio.ControlsLogic.Client {
    [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGSrvcpsk), typeof(Telvovio.ControlsLogic.Interface.GSrvcpskDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterSrvcpsk))]
    [Telvovio.General.ApplicationClient.GDataReader.Field("skp_akce", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("psk_akce", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("psk_akce_txt", 31850218, 100U)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("k_v")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("skp_akce")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("psk_akce")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("psk_akce_txt")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("k_v")]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderSrvcpsk : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
        IGSrvcpsk m_Reader;
        /// <summary>Nastaví platná data podle filtru skp_akce a zadané přípravy akce.
        /// Výjimka když filtr skp_akce není nastaven nebo neobsahuje právě jednu hodnotu.</summary>
        /// <param name="pskAkce">Kód přípravy akce</param>
        public bool SetValidData(GString pskAkce) {
            if (this.FilterSkpAkce.IsEmpty || this.FilterSkpAkce.OperatorValueList.Length != 1 ) 
                throw new GControlsLogicClientException(23400335,23420012);  // Nepovolený filtr
            return SetValidData(this.FilterSkpAkce.OperatorValue.Value, pskAkce);
        }

        /// <summary>
        /// Implementace č/z interface IGSrvcpsk
        /// </summary>
        protected virtual IGSrvcpsk Reader {
            get {
                if (m_Reader == null)
                    m_Reader = (IGSrvcpsk)this.UserProcess.CreateObject(typeof(IGSrvcpsk));
                return m_Reader;
            }
            set {
                m_Reader = value;
            }
        }
        public class Dto: IGDtoWithCompositeKey {
                [GKey]
                public GString skp_akce;
                [GKey(Order=1)]
                public GString psk_akce;
                public GString psk_akce_txt;
                public GInt16 k_v;
        }
        /// <summary> DTO oborového čtecího objektu
        /// </summary>
        public GReaderSrvcpsk.Dto Data = new GReaderSrvcpsk.Dto();
        GBaseFilter<GString> m_FilterSkpAkce = new GBaseFilter<GString>();      
        GBaseFilter<GString> m_FilterPskAkce = new GBaseFilter<GString>();      
        GBaseFilter<GString> m_FilterPskAkceTxt = new GBaseFilter<GString>();      
        GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();      
        public GReaderSrvcpsk(GUserProcess userProcess):base(userProcess){
        }
        public override object GetDto() {
            return Data;
        }
        [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]
        public GString SkpAkce {
            get {
                return GString.Parse(Data.skp_akce,6, true);
            }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]
        public GString PskAkce {
            get {
                return GString.Parse(Data.psk_akce,4, true);
            }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Field()]
        public GString PskAkceTxt {
            get {
                return GString.Parse(Data.psk_akce_txt,50, true);
            }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Field()]
        public GInt16 KV {
            get {
                return GInt16.Parse(Data.k_v, true);
            }
        }
        protected override void InternalClear() {
            Data = new GReaderSrvcpsk.Dto();
        }
        [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "skp_akce")]
        public GBaseFilter<GString> FilterSkpAkce {
            get {
                return m_FilterSkpAkce;
            }
            set {
                m_FilterSkpAkce = GAppLogicClient.CheckNullFilter(value);
            }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="psk_akce")]
        public GBaseFilter<GString> FilterPskAkce {
            get {
                return m_FilterPskAkce;
            }
            set {
                m_FilterPskAkce = GAppLogicClient.CheckNullFilter(value);
            }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="psk_akce_txt")]
        public GBaseFilter<GString> FilterPskAkceTxt {
            get {
                return m_FilterPskAkceTxt;
            }
            set {
                m_FilterPskAkceTxt = GAppLogicClient.CheckNullFilter(value);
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

        protected virtual GFilter<FilterSrvcpsk>[] GetFilters() {
             return new GFilter<FilterSrvcpsk>[4] { 
             new GFilter<FilterSrvcpsk,GString>(FilterSrvcpsk.skp_akce,FilterSkpAkce),
             new GFilter<FilterSrvcpsk,GString>(FilterSrvcpsk.psk_akce,FilterPskAkce),
             new GFilter<FilterSrvcpsk,GString>(FilterSrvcpsk.psk_akce_txt,FilterPskAkceTxt),
             new GFilter<FilterSrvcpsk,GInt16>(FilterSrvcpsk.k_v,FilterKV)
             };
        }
        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterSrvcpsk>> { 
                            Filters = this.GetFilters() };                
        }
        protected override System.Data.DataTable ReadDbData() {
            return ReadDbDataFiltered(this.GetFilters());
        }
        public SeznamDataTable ReadData(params GFilter<FilterSrvcpsk>[] filters) {
            return ReadDbDataFiltered(GFilter<FilterSrvcpsk>.JoinFilters(GetFilters(), filters));
        }
        protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSrvcpsk>[] filters) {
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
            return this.ReadData((GAppLogicDataRequest<GFilter<FilterSrvcpsk>>)c);
            
        }
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSrvcpsk>> c) {
            return new GAppLogicData<Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Dto>(this.ReadDbDataFiltered(c.Filters)));

        }
        protected override void InternalSetData(System.Data.DataRow row) {
            var c = (SeznamRow)row;
            this.Data.skp_akce = c.skp_akce.Trimmed;
            this.Data.psk_akce = c.psk_akce.Trimmed;
            this.Data.psk_akce_txt = c.psk_akce_txt.Trimmed;
            this.Data.k_v = c.k_v;
        }
        protected override void InternalSetData(IGDto dto) {
            throw new NotImplementedException();
        }
        public void CopyFrom(GReaderSrvcpsk from) {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }
        public bool SetValidData(GString skp_akce,GString psk_akce,GString psk_akce_txt,GInt16 k_v) {
            if (skp_akce == null || skp_akce.IsNull) {
                Clear();
                return false;
            }

            if (psk_akce == null || psk_akce.IsNull) {
                Clear();
                return false;
            }

            this.Data.skp_akce = skp_akce;
            this.Data.psk_akce = psk_akce;
            this.Data.psk_akce_txt = psk_akce_txt;
            this.Data.k_v = k_v;
            this.m_bDataValid = true;
            return true;
        }
        public bool SetValidData(GString skp_akce,GString psk_akce) {
            if (skp_akce == null || skp_akce.IsNull) {
                Clear();
                return false;
            }

            if (psk_akce == null || psk_akce.IsNull) {
                Clear();
                return false;
            }

            if (this.DataValid && skp_akce.Equals(this.Data.skp_akce) && psk_akce.Equals(this.Data.psk_akce)) 
                return true;

            SeznamDataTable tbl =ReadDbDataFiltered(new GFilter<FilterSrvcpsk>(FilterSrvcpsk.skp_akce,skp_akce),new GFilter<FilterSrvcpsk>(FilterSrvcpsk.psk_akce,psk_akce) );
            return SetValidData(tbl);
        }

        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(GString.Parse(keys[0]), GString.Parse(keys[1]));
        }

        public override object Verify(object o) {
            return Verify((GReaderSrvcpsk.Dto)o);
        }

        public virtual GReaderSrvcpsk.Dto Verify(GReaderSrvcpsk.Dto o) {
            SetValidData(o.skp_akce,o.psk_akce);
            return Data;
        }
    }
}
