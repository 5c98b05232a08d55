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
    [DataSource(typeof(IGRobcpru), typeof(GRobcpruDataSet.SeznamDataTable), typeof(FilterRobcpru))]
    [Field("typ_pruk", IsKey = true)]
    [Field("typ_pruk_txt", 31850213, 100)]
    [Field("k_v")]
    [Field("aktivita_esu")]
    [Filter("typ_pruk")]
    [Filter("typ_pruk_txt")]
    [Filter("k_v")]
    [Filter("aktivita_esu")]
    [FilterNeurceno("typ_pruk")]
    public class GReaderRobcpru : GDataReader, ELDENIAClientGenerator482
    {
        private IGRobcpru m_Reader;

        protected virtual IGRobcpru Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGRobcpru)UserProcess.CreateObject(typeof(IGRobcpru));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        public Dto Data = new Dto();

        public GReaderRobcpru(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        [Field(IsKey = true)]
        public GInt16 TypPruk => GInt16.Parse(Data.typ_pruk, true);
        [Field]
        public GString TypPrukTxt => GString.Parse(Data.typ_pruk_txt, 50, true);
        [Field]
        public GInt16 KV => GInt16.Parse(Data.k_v, true);
        [Field]
        public GInt16 AktivitaEsu => GInt16.Parse(Data.aktivita_esu, true);


        protected override void InternalClear()
        {
            Data = new Dto();
        }

        private GBaseFilter<GInt16> m_FilterTypPruk = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "typ_pruk")]
        public GBaseFilter<GInt16> FilterTypPruk
        {
            get
            {
                return m_FilterTypPruk;
            }
            set
            {
                m_FilterTypPruk = CheckNullFilter(value);
            }
        }
        private GBaseFilter<GString> m_FilterTypPrukTxt = new GBaseFilter<GString>();
        [Filter(FilterColumn = "typ_pruk_txt")]
        public GBaseFilter<GString> FilterTypPrukTxt
        {
            get
            {
                return m_FilterTypPrukTxt;
            }
            set
            {
                m_FilterTypPrukTxt = CheckNullFilter(value);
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
        private GBaseFilter<GInt16> m_FilterAktivitaEsu = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "aktivita_esu")]
        public GBaseFilter<GInt16> FilterAktivitaEsu
        {
            get
            {
                return m_FilterAktivitaEsu;
            }
            set
            {
                m_FilterAktivitaEsu = CheckNullFilter(value);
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

        protected virtual GFilter<FilterRobcpru>[] GetFilters()
        {
            return new GFilter<FilterRobcpru>[] {
                new GFilter<FilterRobcpru, GInt16>(FilterRobcpru.typ_pruk, this.FilterTypPruk),
                new GFilter<FilterRobcpru, GString>(FilterRobcpru.typ_pruk_txt, this.FilterTypPrukTxt),
                new GFilter<FilterRobcpru, GInt16>(FilterRobcpru.k_v, this.FilterKV),
                new GFilter<FilterRobcpru, GInt16>(FilterRobcpru.aktivita_esu, this.FilterAktivitaEsu),
                FilterNeurceno ? new GFilter<FilterRobcpru, GInt16>(FilterRobcpru.typ_pruk, OperatorEnum.Different, new GInt16(0)) : new GFilter<FilterRobcpru, GInt16>(FilterRobcpru.typ_pruk)            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterRobcpru>>()
            {
                Filters = GetFilters()
            };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GRobcpruDataSet.SeznamDataTable ReadData(params GFilter<FilterRobcpru>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterRobcpru>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GRobcpruDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterRobcpru>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterRobcpru>>)c);
        }
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterRobcpru>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        #endregion

        protected override void InternalSetData(DataRow row)
        {
            GRobcpruDataSet.SeznamRow r = (GRobcpruDataSet.SeznamRow)row;

            Data.typ_pruk = r.typ_pruk;
            Data.typ_pruk_txt = r.typ_pruk_txt.Trimmed;
            Data.k_v = r.k_v;
            Data.aktivita_esu = r.aktivita_esu;

        }

        public void CopyFrom(GReaderRobcpru from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 typ_pruk, GString typ_pruk_txt, GInt16 k_v, GInt16 aktivita_esu)
        {
            if (typ_pruk == null || typ_pruk.IsNull)
            {
                Clear();
                return false;
            }

            Data.typ_pruk = typ_pruk;
            Data.typ_pruk_txt = typ_pruk_txt;
            Data.k_v = k_v;
            Data.aktivita_esu = aktivita_esu;
            m_bDataValid = true;
            return true;
        }


        public bool SetValidData(GInt16 typ_pruk)
        {
            if (typ_pruk == null || typ_pruk.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && typ_pruk.Equals(Data.typ_pruk))
            {
                return true;
            }
            var tabRobcpru = ReadDbDataFiltered(
            new GFilter<FilterRobcpru>(FilterRobcpru.typ_pruk, typ_pruk)            );
            return SetValidData(tabRobcpru);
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
            SetValidData(o.typ_pruk);
            return Data;
        }
        #region DTO

    public class Dto : IGDto
    {
        [GKey]
        public GInt16 typ_pruk;
        public GString typ_pruk_txt;
        public GInt16 k_v;
        public GInt16 aktivita_esu;

        public Dto()
        {

        }
    }

    #endregion
}
}
