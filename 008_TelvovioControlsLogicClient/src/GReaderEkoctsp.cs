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
   /// Ciselnik Typ SPO
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
   [DataSource(typeof(Interface.IGEkoctsp), typeof(Interface.GEkoctspDto), typeof(Interface.FilterEkoctsp))]
   [Field("typ_spo", IsKey = true)]
   [Field("typ_spo_txt", 31850331, 100)]
   [Filter("typ_spo")]
   [Filter("typ_spo_txt")]
   public class GReaderEkoctsp : GDataReader, ELDENIAClientGenerator482
   {
        private Interface.IGEkoctsp m_Reader;

        protected virtual Interface.IGEkoctsp Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (Interface.IGEkoctsp)UserProcess.CreateObject(typeof(Interface.IGEkoctsp));
                return m_Reader;
            }
            set {
                m_Reader = value;
            }
        }

        public Interface.GEkoctspDto Data = new Interface.GEkoctspDto();

      public GReaderEkoctsp(GUserProcess userProcess)
        : base(userProcess) { }

        public override object GetDto()
        {
           return Data;
        }

        [Field(IsKey = true)]
        public GInt16 TypSpo => GInt16.Parse(Data.typ_spo);
        [Field]
        public GString TypSpoTxt => GString.Parse(Data.typ_spo_txt, 65535);

        protected override void InternalClear()
        {
           Data = new Interface.GEkoctspDto();
        }

        private GBaseFilter<GInt16> m_FilterTypSpo = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "typ_spo")]
        public GBaseFilter<GInt16> FilterTypSpo
        {
            get { return m_FilterTypSpo; }
            set { m_FilterTypSpo = value.CheckNullFilter(); }
        }

        private GBaseFilter<GString> m_FilterTypSpoTxt = new GBaseFilter<GString>();
        [Filter(FilterColumn = "typ_spo_txt")]
        public GBaseFilter<GString> FilterTypSpoTxt
        {
            get { return m_FilterTypSpoTxt; }
            set { m_FilterTypSpoTxt = value.CheckNullFilter(); }
        }

        protected virtual GFilter<Interface.FilterEkoctsp>[] GetFilters() => new GFilter<Interface.FilterEkoctsp>[] {
            new GFilter<Interface.FilterEkoctsp,GInt16>(Interface.FilterEkoctsp.typ_spo       ,FilterTypSpo),
            new GFilter<Interface.FilterEkoctsp,GString>(Interface.FilterEkoctsp.typ_spo_txt   ,FilterTypSpoTxt),
         };

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<Interface.FilterEkoctsp>>()
            {
                Filters = GetFilters(),
            };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }

        public DataTable ReadData(params GFilter<Interface.FilterEkoctsp>[] filters)
        {
            return ReadDbDataFiltered(GFilter<Interface.FilterEkoctsp>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        protected virtual GServiceListResponse<Interface.GEkoctspDto> ReadDbDataFiltered(params GFilter<Interface.FilterEkoctsp>[] filters)
        {
            try
            {
           OnDbReadStart();
           return Reader.List((GServiceListRequest<Interface.FilterEkoctsp>)filters.Shrink());
         }
            finally
            {
           OnDbReadEnd();
         }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<Interface.FilterEkoctsp>>)c);
        }

        public virtual GAppLogicData<Interface.GEkoctspDto> ReadData(GAppLogicDataRequest<GFilter<Interface.FilterEkoctsp>> c)
        {
            return new GAppLogicData<Interface.GEkoctspDto>(c, ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<Interface.GEkoctspDto>(row));
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((Interface.GEkoctspDto)dto);
        }

        protected virtual void InternalSetData(Interface.GEkoctspDto dto)
        {
           Data.typ_spo = dto.typ_spo;
           Data.typ_spo_txt = dto.typ_spo_txt.Trimmed;
        }

        public void CopyFrom(GReaderEkoctsp from)
        {
           Data = GDtoConverter.DeepClone(from.Data);
           m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 typ_spo, GString typ_spo_txt)
        {
            if (typ_spo == null || typ_spo.IsNull)
            {
                Clear();
                return false;
            }
            else
            {
                Data.typ_spo = typ_spo;
                Data.typ_spo_txt = typ_spo_txt;
                m_bDataValid = true;
                return true;
            }
        }

        public bool SetValidData(GInt16 typ_spo)
        {
            if (typ_spo == null || typ_spo.IsNull)
            {
                Clear();
                return false;
            }
            else
            {
                if (DataValid && typ_spo.Equals(Data.typ_spo))
                    return true;
                GServiceListResponse<Interface.GEkoctspDto> dataset = ReadDbDataFiltered(new GFilter<Interface.FilterEkoctsp>(Interface.FilterEkoctsp.typ_spo, (GBaseFilter<IGDbType>)(typ_spo)));
                return SetValidData(dataset);
            }
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((Interface.GEkoctspDto)o);
        }

        public virtual Interface.GEkoctspDto Verify(Interface.GEkoctspDto o)
        {
            SetValidData(o.typ_spo);
            return Data;
        }
    }

}
