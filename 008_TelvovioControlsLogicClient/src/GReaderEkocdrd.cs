#region Header

using GBL = Telvovio.General;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using ControlsLogicI=Telvovio.ControlsLogic.Interface;

#endregion

namespace Telvovio.ControlsLogic.Client
{
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [GDataReader.DataSource(typeof(ControlsLogicI.IGEkocdrd), typeof(ControlsLogicI.GEkocdrdDataSet.SeznamDataTable), typeof(ControlsLogicI.FilterEkocdrd))]
    [GDataReader.Field("drd", 31850209, 100, IsKey = true)]
    [GDataReader.Field("drd_txt", 31850343, 100)]
    [GDataReader.Field("k_v")]
    [GDataReader.Field("priz_ur")]
    [GDataReader.Field("priz_ur_ses")]
    [GDataReader.Field("priz_rpr")]
    [GDataReader.Field("aktivita")]
    [GDataReader.Filter("drd")]
    [GDataReader.Filter("drd_txt")]
    [GDataReader.Filter("k_v")]
    [GDataReader.Filter("priz_ur")]
    [GDataReader.Filter("priz_ur_ses")]
    [GDataReader.Filter("priz_rpr")]
    [GDataReader.Filter("aktivita", DefaultValue = 100)]
    [GDataReader.FilterNeurceno("drd")]
    public class GReaderEkocdrd : GBL.ApplicationClient.GDataReader, GBL.GeneratedBy.ELDENIAClientGenerator482
    {
        private ControlsLogicI.IGEkocdrd m_Reader;

        protected virtual ControlsLogicI.IGEkocdrd Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (ControlsLogicI.IGEkocdrd)UserProcess.CreateObject(typeof(ControlsLogicI.IGEkocdrd));
                }
                return m_Reader;
            }
            set { m_Reader = value; }
        }

        public GReaderEkocdrd.Dto Data = new GReaderEkocdrd.Dto();

        private bool m_FilterNeurceno;
        [GDataReader.Filter(FilterColumn = "drd")]
        public GBaseFilter<GBL.GInt16> FilterDrd { get { return m_FilterDrd; } set { m_FilterDrd = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GBL.GInt16> m_FilterDrd = new GBaseFilter<GBL.GInt16>();
        [GDataReader.Filter(FilterColumn = "drd_txt")]
        public GBaseFilter<GBL.GString> FilterDrdTxt { get { return m_FilterDrdTxt; } set { m_FilterDrdTxt = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GBL.GString> m_FilterDrdTxt = new GBaseFilter<GBL.GString>();
        [GDataReader.Filter(FilterColumn = "k_v")]
        public GBaseFilter<GBL.GInt16> FilterKV { get { return m_FilterKV; } set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GBL.GInt16> m_FilterKV = new GBaseFilter<GBL.GInt16>();
        [GDataReader.Filter(FilterColumn = "priz_ur")]
        public GBaseFilter<GBL.GInt16> FilterPrizUr { get { return m_FilterPrizUr; } set { m_FilterPrizUr = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GBL.GInt16> m_FilterPrizUr = new GBaseFilter<GBL.GInt16>();
        [GDataReader.Filter(FilterColumn = "priz_ur_ses")]
        public GBaseFilter<GBL.GInt16> FilterPrizUrSes { get { return m_FilterPrizUrSes; } set { m_FilterPrizUrSes = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GBL.GInt16> m_FilterPrizUrSes = new GBaseFilter<GBL.GInt16>();
        [GDataReader.Filter(FilterColumn = "priz_rpr")]
        public GBaseFilter<GBL.GInt16> FilterPrizRpr { get { return m_FilterPrizRpr; } set { m_FilterPrizRpr = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GBL.GInt16> m_FilterPrizRpr = new GBaseFilter<GBL.GInt16>();
        [GDataReader.Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GBL.GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GBL.GInt16> m_FilterAktivita = new GBaseFilter<GBL.GInt16>(((GBL.GInt16)(short)100));

        [GDataReader.Filter()]
        public bool FilterNeurceno { get { return m_FilterNeurceno; } set { m_FilterNeurceno = value; } }

        [GDataReader.Field(IsKey = true)]
        public GBL.GInt16 Drd { get { return GBL.GInt16.Parse(Data.drd, true); } }
        [GDataReader.Field()]
        public GBL.GString DrdTxt { get { return GBL.GString.Parse(Data.drd_txt, 50, true); } }
        [GDataReader.Field()]
        public GBL.GInt16 KV { get { return GBL.GInt16.Parse(Data.k_v, true); } }
        [GDataReader.Field()]
        public GBL.GInt16 PrizUr { get { return GBL.GInt16.Parse(Data.priz_ur, true); } }
        [GDataReader.Field()]
        public GBL.GInt16 PrizUrSes { get { return GBL.GInt16.Parse(Data.priz_ur_ses, true); } }
        [GDataReader.Field()]
        public GBL.GInt16 PrizRpr { get { return GBL.GInt16.Parse(Data.priz_rpr, true); } }
        [GDataReader.Field()]
        public GBL.GInt16 Aktivita { get { return GBL.GInt16.Parse(Data.aktivita, true); } }


        public class Dto : GBL.IGDto
        {
            [GBL.GKeyAttribute()]
            public GBL.GInt16 drd = null;
            public GBL.GString drd_txt = null;
            public GBL.GInt16 k_v = null;
            public GBL.GInt16 priz_ur = null;
            public GBL.GInt16 priz_ur_ses = null;
            public GBL.GInt16 priz_rpr = null;
            public GBL.GInt16 aktivita = null;
        }

        public GReaderEkocdrd(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        protected override void InternalClear()
        {
            Data = new Dto();
        }


        protected virtual GBL.GFilter<ControlsLogicI.FilterEkocdrd>[] GetFilters()
        {
            return new GBL.GFilter<ControlsLogicI.FilterEkocdrd>[]
            {
                new GBL.GFilter<ControlsLogicI.FilterEkocdrd,GBL.GInt16>(ControlsLogicI.FilterEkocdrd.drd, FilterDrd),
                new GBL.GFilter<ControlsLogicI.FilterEkocdrd,GBL.GString>(ControlsLogicI.FilterEkocdrd.drd_txt, FilterDrdTxt),
                new GBL.GFilter<ControlsLogicI.FilterEkocdrd,GBL.GInt16>(ControlsLogicI.FilterEkocdrd.k_v, FilterKV),
                new GBL.GFilter<ControlsLogicI.FilterEkocdrd,GBL.GInt16>(ControlsLogicI.FilterEkocdrd.priz_ur, FilterPrizUr),
                new GBL.GFilter<ControlsLogicI.FilterEkocdrd,GBL.GInt16>(ControlsLogicI.FilterEkocdrd.priz_ur_ses, FilterPrizUrSes),
                new GBL.GFilter<ControlsLogicI.FilterEkocdrd,GBL.GInt16>(ControlsLogicI.FilterEkocdrd.priz_rpr, FilterPrizRpr),
                new GBL.GFilter<ControlsLogicI.FilterEkocdrd,GBL.GInt16>(ControlsLogicI.FilterEkocdrd.aktivita, FilterAktivita),
                FilterNeurceno ? new GBL.GFilter<ControlsLogicI.FilterEkocdrd,GBL.GInt16>(ControlsLogicI.FilterEkocdrd.drd, GBL.OperatorEnum.Different, new GBL.GInt16(0)) : new GBL.GFilter<ControlsLogicI.FilterEkocdrd, GBL.GInt16>(ControlsLogicI.FilterEkocdrd.drd),
            };
        }

        public override GBL.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
        {
            return new GBL.ApplicationInterface.GAppLogicDataRequest<GBL.GFilter<ControlsLogicI.FilterEkocdrd>> { Filters = GetFilters() };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }
        public ControlsLogicI.GEkocdrdDataSet.SeznamDataTable ReadData(params GBL.GFilter<ControlsLogicI.FilterEkocdrd>[] filters)
        {
            return ReadDbDataFiltered(GBL.GFilter<ControlsLogicI.FilterEkocdrd>.JoinFilters(GetFilters(), filters));
        }

        protected virtual ControlsLogicI.GEkocdrdDataSet.SeznamDataTable ReadDbDataFiltered(params GBL.GFilter<ControlsLogicI.FilterEkocdrd>[] filters)
        {
            try
            {
                OnDbReadStart();
                return ((ControlsLogicI.IGEkocdrd)Reader).GetData(filters.Shrink());
            }
            finally
            {
                OnDbReadEnd();
            }
        }

        public override GBL.ApplicationInterface.IGAppLogicData ReadData(GBL.ApplicationInterface.IGAppLogicDataRequest c)
        {
            return ReadData((GBL.ApplicationInterface.GAppLogicDataRequest<GBL.GFilter<ControlsLogicI.FilterEkocdrd>>)c);
        }

        public virtual GBL.ApplicationInterface.GAppLogicData<Dto> ReadData(GBL.ApplicationInterface.GAppLogicDataRequest<GBL.GFilter<ControlsLogicI.FilterEkocdrd>> c)
        {
            return new GBL.ApplicationInterface.GAppLogicData<Dto>(c, GBL.GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(DataRow row)
        {
            var r = (ControlsLogicI.GEkocdrdDataSet.SeznamRow)row;
            Data.drd = r.drd;
            Data.drd_txt = r.drd_txt.Trimmed;
            Data.k_v = r.k_v;
            Data.priz_ur = r.priz_ur;
            Data.priz_ur_ses = r.priz_ur_ses;
            Data.priz_rpr = r.priz_rpr;
            Data.aktivita = r.aktivita;
        }


        public void CopyFrom(GReaderEkocdrd from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GBL.GInt16 drd, GBL.GString drd_txt, GBL.GInt16 k_v, GBL.GInt16 priz_ur, GBL.GInt16 priz_ur_ses, GBL.GInt16 priz_rpr, GBL.GInt16 aktivita)
        {
            if (drd == null || drd.IsNull) { Clear(); return false; }
            Data.drd = drd;
            Data.drd_txt = drd_txt;
            Data.k_v = k_v;
            Data.priz_ur = priz_ur;
            Data.priz_ur_ses = priz_ur_ses;
            Data.priz_rpr = priz_rpr;
            Data.aktivita = aktivita;
            m_bDataValid = true;
            return true;
        }
        public bool SetValidData(GBL.GInt16 drd)
        {
            if (drd == null || drd.IsNull) { Clear(); return false; }
            if (DataValid && drd.Equals(Data.drd)) { return true; }
            var tmp = ReadDbDataFiltered(new GBL.GFilter<ControlsLogicI.FilterEkocdrd>(ControlsLogicI.FilterEkocdrd.drd, (GBL.GBaseFilter<GBL.IGDbType>)drd));
            return base.SetValidData(tmp);
        }
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GBL.GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.drd);
            return Data;
        }
    }
}
