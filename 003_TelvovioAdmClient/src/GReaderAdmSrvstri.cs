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
    [DataSource(typeof(IGReaderSrvstri), typeof(GSrvstriDto), typeof(FilterGSrvstri))]
    [Field("ixs_tri", IsKey = true)]
    [Field("nazev")]
    [Field("aktivita")]
    [Field("zkratka")]
    [Field("poznamka")]
    [Field("rok_od")]
    [Field("rok_do")]
    [Filter("aktivita")]
    [Filter("ixs_tri")]
    [GeneratedCode("ELDENIAClientGenerator482", "488.3.0.0")]
    public class GReaderAdmSrvstri : GDataReader, GeneratedBy.ELDENIAClientGenerator482
    {
        private IGReaderSrvstri m_Reader;
        protected virtual IGReaderSrvstri Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGReaderSrvstri)UserProcess.CreateObject(typeof(IGReaderSrvstri));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        public GSrvstriDto Data = new GSrvstriDto();
        public GReaderAdmSrvstri(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        #region Data
        [Field(IsKey = true)]
        public GString IxsTri
        {
            get
            {
                return GString.Parse(Data.ixs_tri, 12, true);
            }
        }
        [Field]
        public GString Nazev
        {
            get
            {
                return GString.Parse(Data.nazev, 100, true);
            }
        }
        [Field]
        public GInt16 Aktivita
        {
            get
            {
                return GInt16.Parse(Data.aktivita, true);
            }
        }
        [Field]
        public GString Zkratka
        {
            get
            {
                return GString.Parse(Data.zkratka, 16, true);
            }
        }
        [Field]
        public GString Poznamka
        {
            get
            {
                return GString.Parse(Data.poznamka, 254, true);
            }
        }
        [Field]
        public GInt16 RokOd
        {
            get
            {
                return GInt16.Parse(Data.rok_od, true);
            }
        }
        [Field]
        public GInt16 RokDo
        {
            get
            {
                return GInt16.Parse(Data.rok_do, true);
            }
        }

        #endregion

        protected override void InternalClear()
        {
            Data = new GSrvstriDto();
        }

        #region Filters
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get
            {
                return m_FilterAktivita;
            }
            set
            {
                m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
            }
        }
        private GBaseFilter<GString> m_FilterIxsTri = new GBaseFilter<GString>();
        [Filter(FilterColumn = "ixs_tri")]
        public GBaseFilter<GString> FilterIxsTri
        {
            get
            {
                return m_FilterIxsTri;
            }
            set
            {
                m_FilterIxsTri = GAppLogicClient.CheckNullFilter(value);
            }
        }

        protected virtual GFilter<FilterGSrvstri>[] GetFilters()
        {
            return new GFilter<FilterGSrvstri>[] {
                new GFilter<FilterGSrvstri, GInt16>(FilterGSrvstri.aktivita,m_FilterAktivita) , 
                new GFilter<FilterGSrvstri, GString>(FilterGSrvstri.ixs_tri,m_FilterIxsTri)
            };
        }
        #endregion

        #region Request
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGSrvstri>>()
            {
                Filters = GetFilters()
            };
        }
        #endregion

        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(GetFilters()));
        }
        public DataTable ReadData(params GFilter<FilterGSrvstri>[] filters)
        {
            return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(GFilter<FilterGSrvstri>.JoinFilters(GetFilters(), filters)));
        }

        protected virtual IEnumerable<GSrvstriDto> ReadDbDataFiltered(params GFilter<FilterGSrvstri>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterGSrvstri>>)c);
        }
        public virtual GAppLogicData<GSrvstriDto> ReadData(GAppLogicDataRequest<GFilter<FilterGSrvstri>> c)
        {
            return new GAppLogicData<GSrvstriDto>(c, this.ReadDbDataFiltered(c.Filters));
        }

        #region Verify
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GSrvstriDto>());
        }
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GSrvstriDto)dto);
        }
        protected virtual void InternalSetData(GSrvstriDto dto)
        {
            Data.ixs_tri = dto.ixs_tri.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.aktivita = dto.aktivita;
            Data.zkratka = dto.zkratka.Trimmed;
            Data.poznamka = dto.poznamka.Trimmed;
            Data.rok_od = dto.rok_od;
            Data.rok_do = dto.rok_do;
        }

        public void CopyFrom(GReaderAdmSrvstri from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GString ixs_tri, GString nazev, GInt16 aktivita, GString zkratka, GString poznamka, GInt16 rok_od, GInt16 rok_do)
        {
            if (ixs_tri == null || ixs_tri.IsNull)
            {
                Clear();
                return false;
            }
            Data.ixs_tri = ixs_tri;
            Data.nazev = nazev;
            Data.aktivita = aktivita;
            Data.zkratka = zkratka;
            Data.poznamka = poznamka;
            Data.rok_od = rok_od;
            Data.rok_do = rok_do;
            m_bDataValid = true;
            return true;
        }
        public bool SetValidData(GString ixs_tri)
        {
            if (ixs_tri == null || ixs_tri.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && ixs_tri.Equals(Data.ixs_tri))
            {
                return true;
            }
            return SetValidData(ReadDbDataFiltered(new GFilter<FilterGSrvstri>(FilterGSrvstri.ixs_tri, ixs_tri)).FirstOrDefault());
        }
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }
        public override object Verify(object o)
        {
            return Verify((GSrvstriDto)o);
        }
        public virtual GSrvstriDto Verify(GSrvstriDto o)
        {
            SetValidData(o.ixs_tri);
            return Data;
        }

        #endregion        
    }
}
