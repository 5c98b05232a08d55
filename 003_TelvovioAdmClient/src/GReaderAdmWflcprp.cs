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
    [DataSource(typeof(Telvovio.Adm.Interface.IGReaderAdmWflcprp), typeof(Telvovio.Adm.Interface.GWflcprpDto), typeof(Telvovio.Adm.Interface.GReaderFilterAdmWflcprp))]
    [Field("priz_podp", IsKey = true)]
    [Field("priz_podp_txt")]
    [Filter("priz_podp")]

    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
    public class GReaderAdmWflcprp : GDataReader, General.GeneratedBy.ELDENIAClientGenerator482
    {
        private Telvovio.Adm.Interface.IGReaderAdmWflcprp m_Reader = null;
        protected virtual Telvovio.Adm.Interface.IGReaderAdmWflcprp Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (Telvovio.Adm.Interface.IGReaderAdmWflcprp)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderAdmWflcprp));
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        public Telvovio.Adm.Interface.GWflcprpDto Data = new Telvovio.Adm.Interface.GWflcprpDto();

        public GReaderAdmWflcprp(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto() { return Data; }

        #region Fieldy

        [Field(IsKey = true)]
        public GInt16 PrizPodp
        {
            get { return GInt16.Parse(Data.priz_podp, true); }
        }

        [Field]
        public GString PrizPodpTxt
        {
            get { return GString.Parse(Data.priz_podp_txt, (ushort)50, true); }
        }

        protected override void InternalClear()
        {
            Data = new Telvovio.Adm.Interface.GWflcprpDto();
        }

        #endregion

        #region Filtry

        private GBaseFilter<GInt16> m_FilterPrizPodp = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "priz_podp")]
        public GBaseFilter<GInt16> FilterPrizPodp
        {
            get { return m_FilterPrizPodp; }
            set { m_FilterPrizPodp = GAppLogicClient.CheckNullFilter(value); }
        }

        protected virtual GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcprp>[] GetFilters()
        {
            GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcprp>[] arTmp = { new GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcprp, GInt16>(Telvovio.Adm.Interface.GReaderFilterAdmWflcprp.priz_podp, FilterPrizPodp) };
            return arTmp;
        }

        #endregion

        #region CreateRequest, ReadData

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcprp>>() { Filters = GetFilters() };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }

        public DataTable ReadData(params GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcprp>[] filters)
        {
            return ReadDbDataFiltered(GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcprp>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<Telvovio.Adm.Interface.GWflcprpDto> ReadDbDataFiltered(params GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcprp>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcprp>>)c);
        }

        public virtual GAppLogicData<Telvovio.Adm.Interface.GWflcprpDto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcprp>> c)
        {
            return new GAppLogicData<Telvovio.Adm.Interface.GWflcprpDto>(c, ReadDbDataFiltered(c.Filters));
        }

        #endregion

        #region SetData

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<Telvovio.Adm.Interface.GWflcprpDto>());
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((Telvovio.Adm.Interface.GWflcprpDto)dto);
        }
        
        protected virtual void InternalSetData(Telvovio.Adm.Interface.GWflcprpDto dto)
        {
            Data.priz_podp = dto.priz_podp;
            Data.priz_podp_txt = dto.priz_podp_txt.Trimmed;
        }

        public void CopyFrom(GReaderAdmWflcprp from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        //tato varianta se pouziva v lokalni aplikci a pri pozadavku na verify se nevola
        public bool SetValidData(GInt16 priz_podp, GString priz_podp_txt)
        {
            if ((priz_podp == null)||(priz_podp.IsNull))
            {
                Clear();
                return false;
            }

            Data.priz_podp = priz_podp;
            Data.priz_podp_txt = priz_podp_txt;
            m_bDataValid = true;
            return true;
        }

        //tato varianta se pouziva pri pozadavku na verify
        public bool SetValidData(GInt16 priz_podp)
        {
            if ((priz_podp == null)||(priz_podp.IsNull))
            {
                Clear();
                return false;
            }

            if ((DataValid)&&(priz_podp.Equals(Data.priz_podp)))
                return true;

            var data = ReadDbDataFiltered( new GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcprp>(Telvovio.Adm.Interface.GReaderFilterAdmWflcprp.priz_podp, priz_podp) );
            return base.SetValidData(data.FirstOrDefault());
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((Telvovio.Adm.Interface.GWflcprpDto)o);
        }
        
        public virtual Telvovio.Adm.Interface.GWflcprpDto Verify(Telvovio.Adm.Interface.GWflcprpDto o)
        {
            SetValidData(o.priz_podp);
            return Data;

        }

        #endregion      
    }

}
