using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationClient.GDataReader;

namespace Telvovio.ControlsLogic.Client
{
   /// <summary>
   /// Ciselnik Typ KU
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
   [DataSource(typeof(Interface.IGEkoctku), typeof(Interface.GEkoctkuDataSet.SeznamDataTable), typeof(Interface.FilterEkoctku))]
   [Field("typ_kuk", IsKey = true)]
   [Field("typ_kuk_txt", 31850188, 100)]
   [Field("k_v")]
   [Filter("typ_kuk")]
   [Filter("typ_kuk_txt")]
   [Filter("k_v")]
   public class GReaderEkoctku : GDataReader, ELDENIAClientGenerator482
   {
        private Interface.IGEkoctku m_Reader;

        protected virtual Interface.IGEkoctku Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (Interface.IGEkoctku)UserProcess.CreateObject(typeof(Interface.IGEkoctku));
                return m_Reader;
            }
            set {
                m_Reader = value;
            }
        }

        public Dto Data = new Dto();

      public GReaderEkoctku(GUserProcess userProcess)
        : base(userProcess) { }

        public override object GetDto()
        {
           return Data;
        }

        [Field(IsKey = true)]
        public GInt16 TypKuk => GInt16.Parse(Data.typ_kuk);
        [Field]
        public GString TypKukTxt => GString.Parse(Data.typ_kuk_txt, 50);
        [Field]
        public GInt16 KV => GInt16.Parse(Data.k_v);

        protected override void InternalClear()
        {
           Data = new Dto();
        }

        private GBaseFilter<GInt16> m_FilterTypKuk = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "typ_kuk")]
        public GBaseFilter<GInt16> FilterTypKuk
        {
            get { return m_FilterTypKuk; }
            set { m_FilterTypKuk = value.CheckNullFilter(); }
        }

        private GBaseFilter<GString> m_FilterTypKukTxt = new GBaseFilter<GString>();
        [Filter(FilterColumn = "typ_kuk_txt")]
        public GBaseFilter<GString> FilterTypKukTxt
        {
            get { return m_FilterTypKukTxt; }
            set { m_FilterTypKukTxt = value.CheckNullFilter(); }
        }

        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "k_v")]
        public GBaseFilter<GInt16> FilterKV
        {
            get { return m_FilterKV; }
            set { m_FilterKV = value.CheckNullFilter(); }
        }

        protected virtual GFilter<Interface.FilterEkoctku>[] GetFilters() => new GFilter<Interface.FilterEkoctku>[] {
            new GFilter<Interface.FilterEkoctku,GInt16>(Interface.FilterEkoctku.typ_kuk      ,FilterTypKuk),
            new GFilter<Interface.FilterEkoctku,GString>(Interface.FilterEkoctku.typ_kuk_txt  ,FilterTypKukTxt),
            new GFilter<Interface.FilterEkoctku,GInt16>(Interface.FilterEkoctku.k_v          ,FilterKV),
         };

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<Interface.FilterEkoctku>>()
            {
                Filters = GetFilters(),
            };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public Interface.GEkoctkuDataSet.SeznamDataTable ReadData(params GFilter<Interface.FilterEkoctku>[] filters)
        {
            return ReadDbDataFiltered(GFilter<Interface.FilterEkoctku>.JoinFilters(GetFilters(), filters));
        }

        protected virtual Interface.GEkoctkuDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Interface.FilterEkoctku>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<Interface.FilterEkoctku>>)c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<Interface.FilterEkoctku>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(DataRow row)
        {
            var r = (Interface.GEkoctkuDataSet.SeznamRow)row;
            Data.typ_kuk = r.typ_kuk;
            Data.typ_kuk_txt = r.typ_kuk_txt.Trimmed;
            Data.k_v = r.k_v;
        }

        public void CopyFrom(GReaderEkoctku from)
        {
           Data = GDtoConverter.DeepClone(from.Data);
           m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 typ_kuk, GString typ_kuk_txt, GInt16 k_v)
        {
            if (typ_kuk == null || typ_kuk.IsNull)
            {
                Clear();
                return false;
            }
            else
            {
                Data.typ_kuk = typ_kuk;
                Data.typ_kuk_txt = typ_kuk_txt;
                Data.k_v = k_v;
                m_bDataValid = true;
                return true;
            }
        }

        public bool SetValidData(GInt16 typ_kuk)
        {
            if (typ_kuk == null || typ_kuk.IsNull)
            {
                Clear();
                return false;
            }
            else
            {
                if (DataValid && typ_kuk.Equals(Data.typ_kuk))
                    return true;
                Interface.GEkoctkuDataSet.SeznamDataTable dataset = ReadDbDataFiltered(new GFilter<Interface.FilterEkoctku>(Interface.FilterEkoctku.typ_kuk, (GBaseFilter<IGDbType>)(typ_kuk)));
                return SetValidData(dataset);
            }
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.typ_kuk);
            return Data;
        }

      public class Dto : IGDto
      {
         [GKey]
         public GInt16 typ_kuk = null;
         public GString typ_kuk_txt = null;
         public GInt16 k_v = null;
      }

    }

}
