using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.GenPatterns.ClassGen; // namespace declared by no part
//using Telvovio.General.GenPatterns.PropertyGen; // namespace declared by no part
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
namespace Telvovio.ControlsLogic.Client {

    [DataSource(typeof(IGWflcspuReader)
        ,typeof(GWflcspuReaderDto)
        ,typeof(FilterWflcspuReader)
        )]
    [Field("sch_pov", 21350001, 150, IsKey = true)]
    [Field("sch_pov_txt", 23350026, 300)]
    [Filter("sch_pov")]
    [Filter("sch_pov_txt")]
    [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderWflcspu
        : GDataReader
        , ELDENIAClientGenerator482
    {
        IGWflcspuReader m_Reader;
        protected virtual IGWflcspuReader Reader { get { if (m_Reader == null) { m_Reader = (IGWflcspuReader)UserProcess.CreateObject(typeof(IGWflcspuReader)); } return m_Reader; } set { m_Reader = value; } }

        public GWflcspuReaderDto Data = new GWflcspuReaderDto();

        #region filter props ...
        GBaseFilter<GInt16> m_FilterSchPov = new GBaseFilter<GInt16>();
        GBaseFilter<GString> m_FilterSchPovTxt = new GBaseFilter<GString>();
        #endregion filter props

        public GReaderWflcspu(GUserProcess userProcess)
            : base(userProcess)
        { 
        }

        public override Object GetDto() { return Data; }

        [Field(IsKey = true)]
        public GInt16 SchPov { get { return GInt16.Parse(Data.sch_pov, true); } }

        [Field]
        public GString SchPovTxt { get { return GString.Parse(Data.sch_pov_txt, 50, true); } }


        protected override void InternalClear() { 
            Data = new GWflcspuReaderDto(); 
        }

        #region filter ...

        [Filter(FilterColumn = "sch_pov")]
        public GBaseFilter<GInt16> FilterSchPov { get { return m_FilterSchPov; } set { m_FilterSchPov = CheckNullFilter(value); } }

        [Filter(FilterColumn = "sch_pov_txt")]
        public GBaseFilter<GString> FilterSchPovTxt { get { return m_FilterSchPovTxt; } set { m_FilterSchPovTxt = CheckNullFilter(value); } }

        protected virtual GFilter<FilterWflcspuReader>[] GetFilters()
        {
            return new GFilter<FilterWflcspuReader>[] {
                new GFilter<FilterWflcspuReader, GInt16>(FilterWflcspuReader.sch_pov, FilterSchPov),
                new GFilter<FilterWflcspuReader, GString>(FilterWflcspuReader.sch_pov_txt, FilterSchPovTxt),
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterWflcspuReader>>()
            {
                Filters = GetFilters()
            };
        }
        protected override DataTable ReadDbData() { return ReadDbDataFiltered(GetFilters()).ToDataTable(); }

        public DataTable ReadData(params GFilter<FilterWflcspuReader>[] filters)
        {
            return ReadDbDataFiltered(
                GFilter<FilterWflcspuReader>.JoinFilters(GetFilters(), filters)
                ).ToDataTable();
        }
        #endregion filter

        protected virtual IEnumerable<GWflcspuReaderDto> ReadDbDataFiltered(params GFilter<FilterWflcspuReader>[] filters)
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



        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<FilterWflcspuReader>>)c); }

        public virtual GAppLogicData<GWflcspuReaderDto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcspuReader>> c)
        {
            return new GAppLogicData<GWflcspuReaderDto>(c, ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row) { InternalSetData(row.ToDto<GWflcspuReaderDto>()); }
        protected override void InternalSetData(IGDto dto) { InternalSetData((GWflcspuReaderDto)dto); }

        protected virtual void InternalSetData(GWflcspuReaderDto dto)
        {
            Data.sch_pov = dto.sch_pov;
            Data.sch_pov_txt = dto.sch_pov_txt.Trimmed;

        }

        public void CopyFrom(GReaderWflcspu from) { Data = GDtoConverter.DeepClone(from.Data); m_bDataValid = from.DataValid; }

        public bool SetValidData(GInt16 sch_pov, GString sch_pov_txt)
        {
            if (sch_pov == null || sch_pov.IsNull)
            {
                Clear();
                return false;
            }
            Data.sch_pov = sch_pov;
            Data.sch_pov_txt = sch_pov_txt;

            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 sch_pov)
        {
            if (sch_pov == null || sch_pov.IsNull)
            {
                Clear();
                return false;
            }

            if (DataValid && sch_pov.Equals(Data.sch_pov))
                return true;
            var list = ReadDbDataFiltered(new[] {
                new GFilter<FilterWflcspuReader>(FilterWflcspuReader.sch_pov, sch_pov),
            });
            return SetValidData(list.FirstOrDefault());
        }
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }
        public override Object Verify(Object o) { return Verify((GWflcspuReaderDto)o); }
        public virtual GWflcspuReaderDto Verify(GWflcspuReaderDto o) { SetValidData(o.sch_pov); return Data; }
    }
}
