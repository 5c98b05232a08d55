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
    [Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.Adm.Interface.IGReaderAdmWflcwsl), typeof(Telvovio.Adm.Interface.GWflcwslDto), typeof(Telvovio.Adm.Interface.GReaderFilterAdmWflcwsl))]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_wsl", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_wsl_txt", IsKey=false)]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("priz_wsl")]
    [GeneratedCode("ELDENIAClientGenerator482", "490.14.0.0")]
    public class GReaderAdmWflcwsl : GDataReader, ELDENIAClientGenerator482
    {
        private Telvovio.Adm.Interface.IGReaderAdmWflcwsl  m_Reader;

        protected virtual Telvovio.Adm.Interface.IGReaderAdmWflcwsl Reader
        {
            get
            {
                if (null == (object) this.m_Reader)
                {
                    this.m_Reader = (Telvovio.Adm.Interface.IGReaderAdmWflcwsl) this.UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderAdmWflcwsl));
                }

                return this.m_Reader;
            }

            set { this.m_Reader = value; }
        }

        public GWflcwslDto Data = new GWflcwslDto();

        public GReaderAdmWflcwsl(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return this.Data;
        }

        [GDataReader.FieldAttribute(IsKey=true)]
        public GInt16 PrizWsl
        {
            get
            {
                return GInt16.Parse(this.Data.priz_wsl, true);
            }

        }

        [GDataReader.FieldAttribute]
        public GString PrizWslTxt
        {
            get
            {
                return GString.Parse(this.Data.priz_wsl_txt, 100, true);
            }

        }

        protected override void InternalClear()
        {
            this.Data = new GWflcwslDto();
        }

        private GBaseFilter<GInt16>  m_FilterPrizWsl = new GBaseFilter<GInt16>();

        [GDataReader.FilterAttribute(FilterColumn="priz_wsl")]
        public GBaseFilter<GInt16> FilterPrizWsl
        {
            get { return this.m_FilterPrizWsl; }
            set { this.m_FilterPrizWsl = GAppLogicClient.CheckNullFilter(value); }
        }

        protected virtual GFilter<GReaderFilterAdmWflcwsl>[] GetFilters()
        {
            return new GFilter<GReaderFilterAdmWflcwsl>[] {
                new GFilter<GReaderFilterAdmWflcwsl, GInt16>(GReaderFilterAdmWflcwsl.priz_wsl, this.FilterPrizWsl)
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GReaderFilterAdmWflcwsl>>()
            {
                Filters = this.GetFilters()
            };
        }

        protected override DataTable ReadDbData()
        {
            return this.ReadDbDataFiltered(this.GetFilters()).ToDataTable();
        }

        public DataTable ReadData(params GFilter<GReaderFilterAdmWflcwsl>[] filters)
        {
            return this.ReadDbDataFiltered(GFilter<GReaderFilterAdmWflcwsl>.JoinFilters(this.GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<GWflcwslDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmWflcwsl>[] filters)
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
            return this.ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmWflcwsl>>) c);
        }

        public virtual GAppLogicData<GWflcwslDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmWflcwsl>> c)
        {
            return new GAppLogicData<GWflcwslDto>(c, this.ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row)
        {
            this.InternalSetData(row.ToDto<GWflcwslDto>());
        }

        protected override void InternalSetData(IGDto dto)
        {
            this.InternalSetData((GWflcwslDto) dto);
        }

        protected virtual void InternalSetData(GWflcwslDto dto)
        {
            this.Data.priz_wsl = dto.priz_wsl;
            this.Data.priz_wsl_txt = dto.priz_wsl_txt.Trimmed;
        }

        public void CopyFrom(GReaderAdmWflcwsl from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 priz_wsl, GString priz_wsl_txt)
        {
            if (priz_wsl == null || priz_wsl.IsNull)
            {
                this.Clear();
                return false;
            }

            this.Data.priz_wsl = priz_wsl;
            this.Data.priz_wsl_txt = priz_wsl_txt;
            this.m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 priz_wsl)
        {
            if (priz_wsl == null || priz_wsl.IsNull)
            {
                this.Clear();
                return false;
            }

            if (this.DataValid && priz_wsl.Equals(this.Data.priz_wsl))
            {
                return true;
            }

            return base.SetValidData(this.ReadDbDataFiltered(new GFilter<GReaderFilterAdmWflcwsl>(GReaderFilterAdmWflcwsl.priz_wsl, priz_wsl)).FirstOrDefault());
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return this.Verify((GWflcwslDto) o);
        }

        public virtual GWflcwslDto Verify(GWflcwslDto o)
        {
            this.SetValidData(o.priz_wsl);
            return this.Data;
        }
    }
}
