namespace Telvovio.Adm.Client
{    using Telvovio.Adm.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Linq;
    [DataSource(typeof(IGReaderAdmGinctcl), typeof(GReaderAdmGinctclDto), typeof(GReaderFilterAdmGinctcl))]
    [Field("typ_cloudu", IsKey = true)]
    [Field("typ_cloudu_txt")]
    [Filter("typ_cloudu")]
    [Filter("aktivita")]
    [GeneratedCode("ELDENIAClientGenerator482", "488.3.0.0")]
    public class GReaderAdmGinctcl : GDataReader, GeneratedBy.ELDENIAClientGenerator482
    {
        private IGReaderAdmGinctcl m_Reader;
        protected virtual IGReaderAdmGinctcl Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGReaderAdmGinctcl)UserProcess.CreateObject(typeof(IGReaderAdmGinctcl));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        public GReaderAdmGinctclDto Data = new GReaderAdmGinctclDto();
        public GReaderAdmGinctcl(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        #region Data
        [Field(IsKey = true)]
        public GInt16 TypCloudu
        {
            get
            {
                return GInt16.Parse(Data.typ_cloudu, true);
            }
        }
        [Field]
        public GString TypClouduTxt
        {
            get
            {
                return GString.Parse(Data.typ_cloudu_txt, 100, true);
            }
        }

        #endregion

        protected override void InternalClear()
        {
            Data = new GReaderAdmGinctclDto();
        }

        #region Filters
        private GBaseFilter<GInt16> m_FilterTypCloudu = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "typ_cloudu")]
        public GBaseFilter<GInt16> FilterTypCloudu
        {
            get
            {
                return m_FilterTypCloudu;
            }
            set
            {
                m_FilterTypCloudu = GAppLogicClient.CheckNullFilter(value);
            }
        }

        protected virtual GFilter<GReaderFilterAdmGinctcl>[] GetFilters()
        {
            return new GFilter<GReaderFilterAdmGinctcl>[] {
                new GFilter<GReaderFilterAdmGinctcl, GInt16>(GReaderFilterAdmGinctcl.typ_cloudu,m_FilterTypCloudu)
            };
        }
        #endregion

        #region Request
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GReaderFilterAdmGinctcl>>()
            {
                Filters = GetFilters()
            };
        }
        #endregion

        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(GetFilters()));
        }
        public DataTable ReadData(params GFilter<GReaderFilterAdmGinctcl>[] filters)
        {
            return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(GFilter<GReaderFilterAdmGinctcl>.JoinFilters(GetFilters(), filters)));
        }

        protected virtual IEnumerable<GReaderAdmGinctclDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmGinctcl>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmGinctcl>>)c);
        }
        public virtual GAppLogicData<GReaderAdmGinctclDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmGinctcl>> c)
        {
            return new GAppLogicData<GReaderAdmGinctclDto>(c, this.ReadDbDataFiltered(c.Filters));
        }

        #region Verify
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GReaderAdmGinctclDto>());
        }
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GReaderAdmGinctclDto)dto);
        }
        protected virtual void InternalSetData(GReaderAdmGinctclDto dto)
        {
            Data.typ_cloudu = dto.typ_cloudu;
            Data.typ_cloudu_txt = dto.typ_cloudu_txt.Trimmed;
        }

        public void CopyFrom(GReaderAdmGinctcl from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 typ_cloudu, GString typ_cloudu_txt)
        {
            if (typ_cloudu == null || typ_cloudu.IsNull)
            {
                Clear();
                return false;
            }
            Data.typ_cloudu = typ_cloudu;
            Data.typ_cloudu_txt = typ_cloudu_txt;
            m_bDataValid = true;
            return true;
        }
        public bool SetValidData(GInt16 typ_cloudu)
        {
            if (typ_cloudu == null || typ_cloudu.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && typ_cloudu.Equals(Data.typ_cloudu))
            {
                return true;
            }
            return SetValidData(ReadDbDataFiltered(new GFilter<GReaderFilterAdmGinctcl>(GReaderFilterAdmGinctcl.typ_cloudu, typ_cloudu)).FirstOrDefault());
        }
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }
        public override object Verify(object o)
        {
            return Verify((GReaderAdmGinctclDto)o);
        }
        public virtual GReaderAdmGinctclDto Verify(GReaderAdmGinctclDto o)
        {
            SetValidData(o.typ_cloudu);
            return Data;
        }

        #endregion        
    }
}
