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

    [DataSource(typeof(IGWflcpudReader)
        ,typeof(GWflcpudReaderDto)
        ,typeof(FilterWflcpudReader)
        )]
    [Field("priz_ud", 30029012, 150, IsKey = true)]
    [Field("priz_ud_txt", 30025647, 300)]
    [Filter("priz_ud")]
    [Filter("priz_ud_txt")]
    [GeneratedCode("ELDENIAClientGenerator482", "482.49.0.0")]
    public class GReaderWflcpud
        : GDataReader
        , ELDENIAClientGenerator482
    {
        IGWflcpudReader m_Reader;
        protected virtual IGWflcpudReader Reader { get { if (m_Reader == null) { m_Reader = (IGWflcpudReader)UserProcess.CreateObject(typeof(IGWflcpudReader)); } return m_Reader; } set { m_Reader = value; } }

        public GWflcpudReaderDto Data = new GWflcpudReaderDto();

        #region filter props ...
        GBaseFilter<GInt16> m_FilterPrizUd = new GBaseFilter<GInt16>();
        GBaseFilter<GString> m_FilterPrizUdTxt = new GBaseFilter<GString>();
        #endregion filter props

        public GReaderWflcpud(GUserProcess userProcess)
            : base(userProcess)
        { 
        }

        public override Object GetDto() { return Data; }

        [Field(IsKey = true)]
        public GInt16 PrizUd { get { return GInt16.Parse(Data.priz_ud, true); } }

        [Field]
        public GString PrizUdTxt { get { return GString.Parse(Data.priz_ud_txt, 50, true); } }


        protected override void InternalClear() { 
            Data = new GWflcpudReaderDto(); 
        }

        #region filter ...

        [Filter(FilterColumn = "priz_ud")]
        public GBaseFilter<GInt16> FilterPrizUd { get { return m_FilterPrizUd; } set { m_FilterPrizUd = CheckNullFilter(value); } }

        [Filter(FilterColumn = "priz_ud_txt")]
        public GBaseFilter<GString> FilterPrizUdTxt { get { return m_FilterPrizUdTxt; } set { m_FilterPrizUdTxt = CheckNullFilter(value); } }

        protected virtual GFilter<FilterWflcpudReader>[] GetFilters()
        {
            return new GFilter<FilterWflcpudReader>[] {
                new GFilter<FilterWflcpudReader, GInt16>(FilterWflcpudReader.priz_ud, FilterPrizUd),
                new GFilter<FilterWflcpudReader, GString>(FilterWflcpudReader.priz_ud_txt, FilterPrizUdTxt),
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterWflcpudReader>>()
            {
                Filters = GetFilters()
            };
        }
        protected override DataTable ReadDbData() { return ReadDbDataFiltered(GetFilters()).ToDataTable(); }

        public DataTable ReadData(params GFilter<FilterWflcpudReader>[] filters)
        {
            return ReadDbDataFiltered(
                GFilter<FilterWflcpudReader>.JoinFilters(GetFilters(), filters)
                ).ToDataTable();
        }
        #endregion filter

        protected virtual IEnumerable<GWflcpudReaderDto> ReadDbDataFiltered(params GFilter<FilterWflcpudReader>[] filters)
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



        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<FilterWflcpudReader>>)c); }

        public virtual GAppLogicData<GWflcpudReaderDto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcpudReader>> c)
        {
            return new GAppLogicData<GWflcpudReaderDto>(c, ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row) { InternalSetData(row.ToDto<GWflcpudReaderDto>()); }
        protected override void InternalSetData(IGDto dto) { InternalSetData((GWflcpudReaderDto)dto); }

        protected virtual void InternalSetData(GWflcpudReaderDto dto)
        {
            Data.priz_ud = dto.priz_ud;
            Data.priz_ud_txt = dto.priz_ud_txt.Trimmed;

        }

        public void CopyFrom(GReaderWflcpud from) { Data = GDtoConverter.DeepClone(from.Data); m_bDataValid = from.DataValid; }

        public bool SetValidData(GInt16 priz_ud, GString priz_ud_txt)
        {
            if (priz_ud == null || priz_ud.IsNull)
            {
                Clear();
                return false;
            }
            Data.priz_ud = priz_ud;
            Data.priz_ud_txt = priz_ud_txt;

            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 priz_ud)
        {
            if (priz_ud == null || priz_ud.IsNull)
            {
                Clear();
                return false;
            }

            if (DataValid && priz_ud.Equals(Data.priz_ud))
                return true;
            var list = ReadDbDataFiltered(new[] {
                new GFilter<FilterWflcpudReader>(FilterWflcpudReader.priz_ud, priz_ud),
            });
            return SetValidData(list.FirstOrDefault());
        }
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }
        public override Object Verify(Object o) { return Verify((GWflcpudReaderDto)o); }
        public virtual GWflcpudReaderDto Verify(GWflcpudReaderDto o) { SetValidData(o.priz_ud); return Data; }
    }
}
