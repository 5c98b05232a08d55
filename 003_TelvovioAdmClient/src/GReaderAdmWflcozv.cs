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
    [DataSource(typeof(Telvovio.Adm.Interface.IGReaderAdmWflcozv), typeof(Telvovio.Adm.Interface.GWflcozvDto), typeof(Telvovio.Adm.Interface.GFilterReaderAdmWflcozv))]
    [Field("operace", IsKey = true)]
    [Field("operace_txt")]
    [Field("k_v")]
    [Field("k_s")]
    [Filter("operace")]

    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderAdmWflcozv : GDataReader, General.GeneratedBy.ELDENIAClientGenerator482
    {
        private Telvovio.Adm.Interface.IGReaderAdmWflcozv m_Reader = null;
        protected virtual Telvovio.Adm.Interface.IGReaderAdmWflcozv Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (Telvovio.Adm.Interface.IGReaderAdmWflcozv)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderAdmWflcozv));
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        public Telvovio.Adm.Interface.GWflcozvDto Data = new Telvovio.Adm.Interface.GWflcozvDto();

        public GReaderAdmWflcozv(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto() { return Data; }

        #region Fieldy

        [Field(IsKey = true)]
        public GInt16 Operace
        {
            get { return GInt16.Parse(Data.operace, true); }
        }

        [Field]
        public GString OperaceTxt
        {
            get { return GString.Parse(Data.operace_txt, (ushort)50, true); }
        }

        [Field]
        public GInt16 KV
        {
            get { return GInt16.Parse(Data.k_v, true); }
        }

        [Field]
        public GString KS
        {
            get { return GString.Parse(Data.k_s, (ushort)15, true); }
        }

        protected override void InternalClear()
        {
            Data = new Telvovio.Adm.Interface.GWflcozvDto();
        }

        #endregion

        #region Filtry

        private GBaseFilter<GInt16> m_FilterOperace = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "operace")]
        public GBaseFilter<GInt16> FilterOperace
        {
            get { return m_FilterOperace; }
            set { m_FilterOperace = GAppLogicClient.CheckNullFilter(value); }
        }

        protected virtual GFilter<Telvovio.Adm.Interface.GFilterReaderAdmWflcozv>[] GetFilters()
        {
            GFilter<Telvovio.Adm.Interface.GFilterReaderAdmWflcozv>[] arTmp = { new GFilter<Telvovio.Adm.Interface.GFilterReaderAdmWflcozv, GInt16>(Telvovio.Adm.Interface.GFilterReaderAdmWflcozv.operace, FilterOperace) };
            return arTmp;
        }

        #endregion

        #region CreateRequest, ReadData

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GFilterReaderAdmWflcozv>>() { Filters = GetFilters() };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }

        public DataTable ReadData(params GFilter<Telvovio.Adm.Interface.GFilterReaderAdmWflcozv>[] filters)
        {
            return ReadDbDataFiltered(GFilter<Telvovio.Adm.Interface.GFilterReaderAdmWflcozv>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<Telvovio.Adm.Interface.GWflcozvDto> ReadDbDataFiltered(params GFilter<Telvovio.Adm.Interface.GFilterReaderAdmWflcozv>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GFilterReaderAdmWflcozv>>)c);
        }

        public virtual GAppLogicData<Telvovio.Adm.Interface.GWflcozvDto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GFilterReaderAdmWflcozv>> c)
        {
            return new GAppLogicData<Telvovio.Adm.Interface.GWflcozvDto>(c, ReadDbDataFiltered(c.Filters));
        }

        #endregion

        #region SetData

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<Telvovio.Adm.Interface.GWflcozvDto>());
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((Telvovio.Adm.Interface.GWflcozvDto)dto);
        }
        
        protected virtual void InternalSetData(Telvovio.Adm.Interface.GWflcozvDto dto)
        {
            Data.operace = dto.operace;
            Data.operace_txt = dto.operace_txt.Trimmed;
            Data.k_v = dto.k_v;
            Data.k_s = dto.k_s.Trimmed;
        }

        public void CopyFrom(GReaderAdmWflcozv from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        //tato varianta se pouziva v lokalni aplikci a pri pozadavku na verify se nevola
        public bool SetValidData(GInt16 operace, GString operace_txt, GInt16 k_v, GString k_s)
        {
            if ((operace == null)||(operace.IsNull))
            {
                Clear();
                return false;
            }

            Data.operace = operace;
            Data.operace_txt = operace_txt;
            Data.k_v = k_v;
            Data.k_s = k_s;
            m_bDataValid = true;
            return true;
        }

        //tato varianta se pouziva pri pozadavku na verify
        public bool SetValidData(GInt16 operace)
        {
            if ((operace == null)||(operace.IsNull))
            {
                Clear();
                return false;
            }

            if ((DataValid)&&(operace.Equals(Data.operace)))
                return true;

            var data = ReadDbDataFiltered( new GFilter<Telvovio.Adm.Interface.GFilterReaderAdmWflcozv>(Telvovio.Adm.Interface.GFilterReaderAdmWflcozv.operace, operace) );
            return base.SetValidData(data.FirstOrDefault());
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((Telvovio.Adm.Interface.GWflcozvDto)o);
        }
        
        public virtual Telvovio.Adm.Interface.GWflcozvDto Verify(Telvovio.Adm.Interface.GWflcozvDto o)
        {
            SetValidData(o.operace);
            return Data;

        }

        #endregion      
    }

}
