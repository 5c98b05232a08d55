using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Client
{
    [GDataReader.DataSource(typeof (IGReaderAdeEkosnks), typeof (GEkosnksDto), typeof (FilterGAdeEkosnks))]
    [GDataReader.Field("ico", IsKey = true)]
    [GDataReader.Field("nks", IsKey = true)]
    [GDataReader.Field("nazev")]
    [GDataReader.Field("aktivita")]
    [GDataReader.Filter("aktivita", DefaultValue = 100)]
    [GDataReader.Filter("funkcniMistoUcs", FilterType = typeof(GString), IsValueFilter = true)]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderAdeEkosnks : GDataReader, ELDENIAClientGenerator482
    {
        #region Local variables and properties

        private IGReaderAdeEkosnks m_Reader;

        protected virtual IGReaderAdeEkosnks Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGReaderAdeEkosnks) UserProcess.CreateObject(typeof (IGReaderAdeEkosnks));
                }
                return m_Reader;
            }
            set { m_Reader = value; }
        }

        #endregion

        public GEkosnksDto Data = new GEkosnksDto();

        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
        private GValueFilter<GString> m_FilterFunkcniMistoUcs = new GValueFilter<GString>();

        #region Constructor

        public GReaderAdeEkosnks(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        #endregion

        public override object GetDto()
        {
            return Data;
        }

        #region Access

        [GDataReader.Field(IsKey = true)]
        public GString Ico
        {
            get { return GString.Parse(Data.ico, 10, true); }
        }

        [GDataReader.Field(IsKey = true)]
        public GString Nks
        {
            get { return GString.Parse(Data.nks, 12, true); }
        }

        [GDataReader.Field()]
        public GString Nazev
        {
            get { return GString.Parse(Data.nazev, 60, true); }
        }

        [GDataReader.Field()]
        public GInt16 Aktivita
        {
            get { return GInt16.Parse(Data.aktivita, true); }
        }

        #endregion

        #region Set

        protected override void InternalClear()
        {
            Data = new GEkosnksDto();
        }

        #endregion

        #region Filters

        [GDataReader.Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        }

        [GDataReader.Filter(FilterColumn = "funkcniMistoUcs")]
        public GValueFilter<GString> FilterFunkcniMistoUcs
        {
            get { return m_FilterFunkcniMistoUcs; }
            set { m_FilterFunkcniMistoUcs = GAppLogicClient.CheckNullFilter(value); }
        }

        #endregion

        #region List

        protected virtual GFilter<FilterGAdeEkosnks>[] GetFilters()
        {
            return new GFilter<FilterGAdeEkosnks>[]
                {
                    new GFilter<FilterGAdeEkosnks, GInt16>(FilterGAdeEkosnks.aktivita, FilterAktivita),
                    new GFilter<FilterGAdeEkosnks, GString>(FilterGAdeEkosnks.funkcniMistoUcs, FilterFunkcniMistoUcs)
                };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGAdeEkosnks>>
                {
                    Filters = GetFilters()
                };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }

        public DataTable ReadData(params GFilter<FilterGAdeEkosnks>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGAdeEkosnks>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<GEkosnksDto> ReadDbDataFiltered(params GFilter<FilterGAdeEkosnks>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterGAdeEkosnks>>) c);
        }

        public virtual GAppLogicData<GEkosnksDto> ReadData(GAppLogicDataRequest<GFilter<FilterGAdeEkosnks>> c)
        {
            return new GAppLogicData<GEkosnksDto>(c, ReadDbDataFiltered(c.Filters));
        }

        #endregion

        #region SetData(s)

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GEkosnksDto>());
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GEkosnksDto) dto);
        }

        protected virtual void InternalSetData(GEkosnksDto dto)
        {
            Data.ico = dto.ico.Trimmed;
            Data.nks = dto.nks.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.aktivita = dto.aktivita;
        }

        #endregion

        public void CopyFrom(GReaderAdeEkosnks from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        #region key

        public bool SetValidData(GString ico, GString nks, GString nazev, GInt16 aktivita)
        {
            if (ico == null || ico.IsNull)
            {
                Clear();
                return false;
            }
            if (nks == null || nks.IsNull)
            {
                Clear();
                return false;
            }
            Data.ico = ico;
            Data.nks = nks;
            Data.nazev = nazev;
            Data.aktivita = aktivita;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString ico, GString nks)
        {
            if (ico == null || ico.IsNull)
            {
                Clear();
                return false;
            }
            if (nks == null || nks.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && ico.Equals(Data.ico) && nks.Equals(Data.nks))
                return true;

            return SetValidData(
                ReadDbDataFiltered(new GFilter<FilterGAdeEkosnks>(FilterGAdeEkosnks.ico, (GString) ico),
                                   new GFilter<FilterGAdeEkosnks>(FilterGAdeEkosnks.nks, (GString) nks)
                    ).FirstOrDefault()
                );
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]), GString.Parse(keys[1]));
        }

        #endregion

        public override object Verify(object o)
        {
            return Verify((GEkosnksDto) o);
        }

        public virtual GEkosnksDto Verify(GEkosnksDto o)
        {
            SetValidData(o.ico, o.nks);
            return Data;
        }
    }
}
