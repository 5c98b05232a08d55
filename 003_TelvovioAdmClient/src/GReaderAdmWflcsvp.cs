using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

using Telvovio.Adm.Interface;

// ReSharper disable InconsistentNaming

// ReSharper disable CheckNamespace
namespace Telvovio.Adm.Client
// ReSharper restore CheckNamespace
{
    [Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.Adm.Interface.IGReaderAdmWflcsvp), typeof(Telvovio.Adm.Interface.GWflcsvpDto), typeof(Telvovio.Adm.Interface.GFilterReaderAdmWflcsvp))]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("str_viz_podp", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("str_viz_podp_txt", IsKey=false)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_v", IsKey=false)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_s", IsKey=false)]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("str_viz_podp")]
    [GeneratedCode("ELDENIAClientGenerator482", "524.1.0.0")]
    public class GReaderAdmWflcsvp : GDataReader, ELDENIAClientGenerator482
    {
        private Telvovio.Adm.Interface.IGReaderAdmWflcsvp  m_Reader;

        protected virtual Telvovio.Adm.Interface.IGReaderAdmWflcsvp Reader
        {
            get
            {
                if (null == (object) this.m_Reader)
                {
                    this.m_Reader = (Telvovio.Adm.Interface.IGReaderAdmWflcsvp) this.UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderAdmWflcsvp));
                }

                return this.m_Reader;
            }

            set { this.m_Reader = value; }
        }

        public GWflcsvpDto Data = new GWflcsvpDto();

        public GReaderAdmWflcsvp(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return this.Data;
        }

        [GDataReader.FieldAttribute(IsKey=true)]
        public GInt16 StrVizPodp
        {
            get
            {
                return GInt16.Parse(this.Data.str_viz_podp, true);
            }

        }

        [GDataReader.FieldAttribute]
        public GString StrVizPodpTxt
        {
            get
            {
                return GString.Parse(this.Data.str_viz_podp_txt, 254, true);
            }

        }

        [GDataReader.FieldAttribute]
        public GInt16 KV
        {
            get
            {
                return GInt16.Parse(this.Data.k_v, true);
            }

        }

        [GDataReader.FieldAttribute]
        public GString KS
        {
            get
            {
                return GString.Parse(this.Data.k_s, 15, true);
            }

        }

        protected override void InternalClear()
        {
            this.Data = new GWflcsvpDto();
        }

        private GBaseFilter<GInt16>  m_FilterStrVizPodp = new GBaseFilter<GInt16>();

        [GDataReader.FilterAttribute(FilterColumn="str_viz_podp")]
        public GBaseFilter<GInt16> FilterStrVizPodp
        {
            get { return this.m_FilterStrVizPodp; }
            set { this.m_FilterStrVizPodp = GAppLogicClient.CheckNullFilter(value); }
        }

        protected virtual GFilter<GFilterReaderAdmWflcsvp>[] GetFilters()
        {
            return new GFilter<GFilterReaderAdmWflcsvp>[] {
                new GFilter<GFilterReaderAdmWflcsvp, GInt16>(GFilterReaderAdmWflcsvp.str_viz_podp, this.FilterStrVizPodp)
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GFilterReaderAdmWflcsvp>>()
            {
                Filters = this.GetFilters()
            };
        }

        protected override DataTable ReadDbData()
        {
            return this.ReadDbDataFiltered(this.GetFilters()).ToDataTable();
        }

        public DataTable ReadData(params GFilter<GFilterReaderAdmWflcsvp>[] filters)
        {
            return this.ReadDbDataFiltered(GFilter<GFilterReaderAdmWflcsvp>.JoinFilters(this.GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<GWflcsvpDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmWflcsvp>[] filters)
        {
            try
            {
                this.OnDbReadStart();
                return this.Reader.GetData(filters.Shrink());
            }

            finally
            {
                this.OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return this.ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmWflcsvp>>) c);
        }

        public virtual GAppLogicData<GWflcsvpDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmWflcsvp>> c)
        {
            return new GAppLogicData<GWflcsvpDto>(c, this.ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row)
        {
            this.InternalSetData(row.ToDto<GWflcsvpDto>());
        }

        protected override void InternalSetData(IGDto dto)
        {
            this.InternalSetData((GWflcsvpDto) dto);
        }

        protected virtual void InternalSetData(GWflcsvpDto dto)
        {
            this.Data.str_viz_podp = dto.str_viz_podp;
            this.Data.str_viz_podp_txt = dto.str_viz_podp_txt.Trimmed;
            this.Data.k_v = dto.k_v;
            this.Data.k_s = dto.k_s.Trimmed;
        }

        public void CopyFrom(GReaderAdmWflcsvp from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 str_viz_podp, GString str_viz_podp_txt, GInt16 k_v, GString k_s)
        {
            if (str_viz_podp == null || str_viz_podp.IsNull)
            {
                this.Clear();
                return false;
            }

            this.Data.str_viz_podp = str_viz_podp;
            this.Data.str_viz_podp_txt = str_viz_podp_txt;
            this.Data.k_v = k_v;
            this.Data.k_s = k_s;
            this.m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 str_viz_podp)
        {
            if (str_viz_podp == null || str_viz_podp.IsNull)
            {
                this.Clear();
                return false;
            }

            if (this.DataValid && str_viz_podp.Equals(this.Data.str_viz_podp))
            {
                return true;
            }

            return base.SetValidData(this.ReadDbDataFiltered(new GFilter<GFilterReaderAdmWflcsvp>(GFilterReaderAdmWflcsvp.str_viz_podp, str_viz_podp)).FirstOrDefault());
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return this.Verify((GWflcsvpDto) o);
        }

        public virtual GWflcsvpDto Verify(GWflcsvpDto o)
        {
            this.SetValidData(o.str_viz_podp);
            return this.Data;
        }
    }
}
