namespace Telvovio.Adm.Client
{
    using Telvovio.Adm.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Linq;
    [DataSource(typeof(IGReaderIxsBase), typeof(GSelectBoxBaseDto), typeof(GFilterReaderIxsBase))]
    [Field("ixs", IsKey = true)]
    [Field("nazev")]
    [Filter("ixs")]
    [Filter("objectId", FilterType = typeof(GString), IsValueFilter = true)]
    [GeneratedCode("ELDENIAClientGenerator482", "490.10.0.0")]
    public class GReaderAdmIxsBase : GDataReader, GeneratedBy.ELDENIAClientGenerator482
    {
        private IGReaderIxsBase m_Reader;
        protected virtual IGReaderIxsBase Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGReaderIxsBase)UserProcess.CreateObject(typeof(IGReaderIxsBase));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        public GSelectBoxBaseDto Data = new GSelectBoxBaseDto();
        public GReaderAdmIxsBase(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        #region Data
        [Field(IsKey = true)]
        public GString Ixs
        {
            get
            {
                return GString.Parse(Data.ixs, 65535, true);
            }
        }
        [Field]
        public GString Nazev
        {
            get
            {
                return GString.Parse(Data.nazev, 65535, true);
            }
        }

        #endregion

        protected override void InternalClear()
        {
            Data = new GSelectBoxBaseDto();
        }

        #region Filters
        private GBaseFilter<GString> m_FilterIxs = new GBaseFilter<GString>();
        [Filter(FilterColumn = "ixs")]
        public GBaseFilter<GString> FilterIxs
        {
            get
            {
                return m_FilterIxs;
            }
            set
            {
                m_FilterIxs = GAppLogicClient.CheckNullFilter(value);
            }
        }
        private GValueFilter<GString> m_FilterObjectId = new GValueFilter<GString>();
        [Filter(FilterColumn = "objectId")]
        public GValueFilter<GString> FilterObjectId
        {
            get
            {
                return m_FilterObjectId;
            }
            set
            {
                m_FilterObjectId = GAppLogicClient.CheckNullFilter(value);
            }
        }

        protected virtual GFilter<GFilterReaderIxsBase>[] GetFilters()
        {
            return new GFilter<GFilterReaderIxsBase>[] {
                new GFilter<GFilterReaderIxsBase, GString>(GFilterReaderIxsBase.ixs,m_FilterIxs) , 
                new GFilter<GFilterReaderIxsBase, GString>(GFilterReaderIxsBase.objectId,m_FilterObjectId)
            };
        }
        #endregion

        #region Request
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GFilterReaderIxsBase>>()
            {
                Filters = GetFilters()
            };
        }
        #endregion

        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(GetFilters()));
        }
        public DataTable ReadData(params GFilter<GFilterReaderIxsBase>[] filters)
        {
            return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(GFilter<GFilterReaderIxsBase>.JoinFilters(GetFilters(), filters)));
        }

        protected virtual IEnumerable<GSelectBoxBaseDto> ReadDbDataFiltered(params GFilter<GFilterReaderIxsBase>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderIxsBase>>)c);
        }
        public virtual GAppLogicData<GSelectBoxBaseDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderIxsBase>> c)
        {
            return new GAppLogicData<GSelectBoxBaseDto>(c, this.ReadDbDataFiltered(c.Filters));
        }

        #region Verify
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GSelectBoxBaseDto>());
        }
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GSelectBoxBaseDto)dto);
        }
        protected virtual void InternalSetData(GSelectBoxBaseDto dto)
        {
            Data.ixs = dto.ixs.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
        }

        public void CopyFrom(GReaderAdmIxsBase from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GString ixs, GString nazev)
        {
            if (ixs == null || ixs.IsNull)
            {
                Clear();
                return false;
            }
            Data.ixs = ixs;
            Data.nazev = nazev;
            m_bDataValid = true;
            return true;
        }
        public bool SetValidData(GString ixs)
        {
            if (ixs == null || ixs.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && ixs.Equals(Data.ixs))
            {
                return true;
            }
            return SetValidData(ReadDbDataFiltered(new GFilter<GFilterReaderIxsBase>(GFilterReaderIxsBase.ixs, ixs)).FirstOrDefault());
        }
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }
        public override object Verify(object o)
        {
            return Verify((GSelectBoxBaseDto)o);
        }
        public virtual GSelectBoxBaseDto Verify(GSelectBoxBaseDto o)
        {
            SetValidData(o.ixs);
            return Data;
        }

        #endregion        
    }
}
