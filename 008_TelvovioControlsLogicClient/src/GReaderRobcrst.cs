using System;
using System.Data;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GAppLogicClient;
using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationClient.GDataReader;
using System.CodeDom.Compiler;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Client
{
    [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    [DataSource(typeof(IGRobcrst), typeof(GRobcrstDataSet.SeznamDataTable), typeof(FilterRobcrst))]
    [Field("rod_stav", IsKey = true)]
    [Field("rod_stav_txt", 31850252, 100)]
    [Field("k_v")]
    [Field("rod_stav_txt_m")]
    [Field("rod_stav_txt_z")]
    [Field("k_xml")]
    [Filter("rod_stav")]
    [Filter("rod_stav_txt")]
    [Filter("k_v")]
    [Filter("rod_stav_txt_m")]
    [Filter("rod_stav_txt_z")]
    [Filter("k_xml")]
    [FilterNeurceno("rod_stav")]
    public class GReaderRobcrst : GDataReader, ELDENIAClientGenerator482
    {
        private IGRobcrst m_Reader;

        protected virtual IGRobcrst Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGRobcrst)UserProcess.CreateObject(typeof(IGRobcrst));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        public Dto Data = new Dto();

        public GReaderRobcrst(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        [Field(IsKey = true)]
        public GInt16 RodStav => GInt16.Parse(Data.rod_stav, true);
        [Field]
        public GString RodStavTxt => GString.Parse(Data.rod_stav_txt, 50, true);
        [Field]
        public GInt16 KV => GInt16.Parse(Data.k_v, true);
        [Field]
        public GString RodStavTxtM => GString.Parse(Data.rod_stav_txt_m, 50, true);
        [Field]
        public GString RodStavTxtZ => GString.Parse(Data.rod_stav_txt_z, 50, true);
        [Field]
        public GString KXml => GString.Parse(Data.k_xml, 254, true);


        protected override void InternalClear()
        {
            Data = new Dto();
        }

        private GBaseFilter<GInt16> m_FilterRodStav = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "rod_stav")]
        public GBaseFilter<GInt16> FilterRodStav
        {
            get
            {
                return m_FilterRodStav;
            }
            set
            {
                m_FilterRodStav = CheckNullFilter(value);
            }
        }
        private GBaseFilter<GString> m_FilterRodStavTxt = new GBaseFilter<GString>();
        [Filter(FilterColumn = "rod_stav_txt")]
        public GBaseFilter<GString> FilterRodStavTxt
        {
            get
            {
                return m_FilterRodStavTxt;
            }
            set
            {
                m_FilterRodStavTxt = CheckNullFilter(value);
            }
        }
        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "k_v")]
        public GBaseFilter<GInt16> FilterKV
        {
            get
            {
                return m_FilterKV;
            }
            set
            {
                m_FilterKV = CheckNullFilter(value);
            }
        }
        private GBaseFilter<GString> m_FilterRodStavTxtM = new GBaseFilter<GString>();
        [Filter(FilterColumn = "rod_stav_txt_m")]
        public GBaseFilter<GString> FilterRodStavTxtM
        {
            get
            {
                return m_FilterRodStavTxtM;
            }
            set
            {
                m_FilterRodStavTxtM = CheckNullFilter(value);
            }
        }
        private GBaseFilter<GString> m_FilterRodStavTxtZ = new GBaseFilter<GString>();
        [Filter(FilterColumn = "rod_stav_txt_z")]
        public GBaseFilter<GString> FilterRodStavTxtZ
        {
            get
            {
                return m_FilterRodStavTxtZ;
            }
            set
            {
                m_FilterRodStavTxtZ = CheckNullFilter(value);
            }
        }
        private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
        [Filter(FilterColumn = "k_xml")]
        public GBaseFilter<GString> FilterKXml
        {
            get
            {
                return m_FilterKXml;
            }
            set
            {
                m_FilterKXml = CheckNullFilter(value);
            }
        }
        private bool m_FilterNeurceno;
        [Filter]
        public bool FilterNeurceno
        {
            get
            {
                return m_FilterNeurceno;
            }
            set
            {
                m_FilterNeurceno = value;
            }
        }

        protected virtual GFilter<FilterRobcrst>[] GetFilters()
        {
            return new GFilter<FilterRobcrst>[] {
                new GFilter<FilterRobcrst, GInt16>(FilterRobcrst.rod_stav, this.FilterRodStav),
                new GFilter<FilterRobcrst, GString>(FilterRobcrst.rod_stav_txt, this.FilterRodStavTxt),
                new GFilter<FilterRobcrst, GInt16>(FilterRobcrst.k_v, this.FilterKV),
                new GFilter<FilterRobcrst, GString>(FilterRobcrst.rod_stav_txt_m, this.FilterRodStavTxtM),
                new GFilter<FilterRobcrst, GString>(FilterRobcrst.rod_stav_txt_z, this.FilterRodStavTxtZ),
                new GFilter<FilterRobcrst, GString>(FilterRobcrst.k_xml, this.FilterKXml),
                FilterNeurceno ? new GFilter<FilterRobcrst, GInt16>(FilterRobcrst.rod_stav, OperatorEnum.Different, new GInt16(0)) : new GFilter<FilterRobcrst, GInt16>(FilterRobcrst.rod_stav)            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterRobcrst>>()
            {
                Filters = GetFilters()
            };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GRobcrstDataSet.SeznamDataTable ReadData(params GFilter<FilterRobcrst>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterRobcrst>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GRobcrstDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterRobcrst>[] filters)
        {
            try
            {
                OnDbReadStart();
                return Reader.GetData((filters).Shrink());
            }
            finally
            {
                OnDbReadEnd();
            }
        }

        #region Implementace IGAppLogic

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterRobcrst>>)c);
        }
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterRobcrst>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        #endregion

        protected override void InternalSetData(DataRow row)
        {
            GRobcrstDataSet.SeznamRow r = (GRobcrstDataSet.SeznamRow)row;

            Data.rod_stav = r.rod_stav;
            Data.rod_stav_txt = r.rod_stav_txt.Trimmed;
            Data.k_v = r.k_v;
            Data.rod_stav_txt_m = r.rod_stav_txt_m.Trimmed;
            Data.rod_stav_txt_z = r.rod_stav_txt_z.Trimmed;
            Data.k_xml = r.k_xml.Trimmed;

        }

        public void CopyFrom(GReaderRobcrst from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 rod_stav, GString rod_stav_txt, GInt16 k_v, GString rod_stav_txt_m, GString rod_stav_txt_z, GString k_xml)
        {
            if (rod_stav == null || rod_stav.IsNull)
            {
                Clear();
                return false;
            }

            Data.rod_stav = rod_stav;
            Data.rod_stav_txt = rod_stav_txt;
            Data.k_v = k_v;
            Data.rod_stav_txt_m = rod_stav_txt_m;
            Data.rod_stav_txt_z = rod_stav_txt_z;
            Data.k_xml = k_xml;
            m_bDataValid = true;
            return true;
        }


        public bool SetValidData(GInt16 rod_stav)
        {
            if (rod_stav == null || rod_stav.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && rod_stav.Equals(Data.rod_stav))
            {
                return true;
            }
            var tabRobcrst = ReadDbDataFiltered(
            new GFilter<FilterRobcrst>(FilterRobcrst.rod_stav, rod_stav)            );
            return SetValidData(tabRobcrst);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0])
            );
        }

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.rod_stav);
            return Data;
        }
        #region DTO

    public class Dto : IGDto
    {
        [GKey]
        public GInt16 rod_stav;
        public GString rod_stav_txt;
        public GInt16 k_v;
        public GString rod_stav_txt_m;
        public GString rod_stav_txt_z;
        public GString k_xml;

        public Dto()
        {

        }
    }

    #endregion
}
}
