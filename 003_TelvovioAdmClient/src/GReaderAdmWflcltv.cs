using System;
using System.Data;

using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
//using Telvovio.General.ApplicationClient.FormatInfo; // namespace declared by no part
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Client
{
    [DataSource(typeof(Telvovio.Adm.Interface.IGReaderAdmWflcltv), typeof(Telvovio.Adm.Interface.GWflcltvDto), typeof(Telvovio.Adm.Interface.GReaderFilterAdmWflcltv))]
    [Field("typ_ltv", IsKey = true)]
    [Field("typ_ltv_txt")]
    [Filter("typ_ltv")]

    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "490.5.0.0")]
    public class GReaderAdmWflcltv : GDataReader, General.GeneratedBy.ELDENIAClientGenerator482
    {
        private Telvovio.Adm.Interface.IGReaderAdmWflcltv m_Reader = null;
        protected virtual Telvovio.Adm.Interface.IGReaderAdmWflcltv Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (Telvovio.Adm.Interface.IGReaderAdmWflcltv)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderAdmWflcltv));
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        public Telvovio.Adm.Interface.GWflcltvDto Data = new Telvovio.Adm.Interface.GWflcltvDto();

        public GReaderAdmWflcltv(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto() { return Data; }

        #region Fieldy

        [Field(IsKey = true)]
        public GInt16 TypLtv
        {
            get { return GInt16.Parse(Data.typ_ltv, true); }
        }

        [Field]
        public GString TypLtvTxt
        {
            get { return GString.Parse(Data.typ_ltv_txt, (ushort)50, true); }
        }

        protected override void InternalClear()
        {
            Data = new Telvovio.Adm.Interface.GWflcltvDto();
        }

        #endregion

        #region Filtry

        private GBaseFilter<GInt16> m_FilterTypLtv = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "typ_ltv")]
        public GBaseFilter<GInt16> FilterTypLtv
        {
            get { return m_FilterTypLtv; }
            set { m_FilterTypLtv = GAppLogicClient.CheckNullFilter(value); }
        }

        protected virtual GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcltv>[] GetFilters()
        {
            GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcltv>[] arTmp = { new GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcltv, GInt16>(Telvovio.Adm.Interface.GReaderFilterAdmWflcltv.typ_ltv, FilterTypLtv) };
            return arTmp;
        }

        #endregion

        #region CreateRequest, ReadData

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcltv>>() { Filters = GetFilters() };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }

        public DataTable ReadData(params GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcltv>[] filters)
        {
            return ReadDbDataFiltered(GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcltv>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<Telvovio.Adm.Interface.GWflcltvDto> ReadDbDataFiltered(params GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcltv>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcltv>>)c);
        }

        public virtual GAppLogicData<Telvovio.Adm.Interface.GWflcltvDto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcltv>> c)
        {
            return new GAppLogicData<Telvovio.Adm.Interface.GWflcltvDto>(c, ReadDbDataFiltered(c.Filters));
        }

        #endregion

        #region SetData

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<Telvovio.Adm.Interface.GWflcltvDto>());
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((Telvovio.Adm.Interface.GWflcltvDto)dto);
        }
        
        protected virtual void InternalSetData(Telvovio.Adm.Interface.GWflcltvDto dto)
        {
            Data.typ_ltv = dto.typ_ltv;
            Data.typ_ltv_txt = dto.typ_ltv_txt.Trimmed;
        }

        public void CopyFrom(GReaderAdmWflcltv from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        //tato varianta se pouziva v lokalni aplikci a pri pozadavku na verify se nevola
        public bool SetValidData(GInt16 typ_ltv, GString typ_ltv_txt)
        {
            if ((typ_ltv == null)||(typ_ltv.IsNull))
            {
                Clear();
                return false;
            }

            Data.typ_ltv = typ_ltv;
            Data.typ_ltv_txt = typ_ltv_txt;
            m_bDataValid = true;
            return true;
        }

        //tato varianta se pouziva pri pozadavku na verify
        public bool SetValidData(GInt16 typ_ltv)
        {
            if ((typ_ltv == null)||(typ_ltv.IsNull))
            {
                Clear();
                return false;
            }

            if ((DataValid)&&(typ_ltv.Equals(Data.typ_ltv)))
                return true;

            var data = ReadDbDataFiltered( new GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcltv>(Telvovio.Adm.Interface.GReaderFilterAdmWflcltv.typ_ltv, typ_ltv) );
            return base.SetValidData(data.FirstOrDefault());
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((Telvovio.Adm.Interface.GWflcltvDto)o);
        }
        
        public virtual Telvovio.Adm.Interface.GWflcltvDto Verify(Telvovio.Adm.Interface.GWflcltvDto o)
        {
            SetValidData(o.typ_ltv);
            return Data;

        }

        #endregion      
    }

}
