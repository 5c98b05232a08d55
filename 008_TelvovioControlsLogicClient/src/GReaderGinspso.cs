using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using System.Data;
using ginspsoDto = Telvovio.ControlsLogic.Interface.GGinspsoDto;
using FilterGinspso = Telvovio.ControlsLogic.Interface.FilterGinspso;

namespace Telvovio.ControlsLogic.Client
{
    //<summary>
    //Lista psč
    //</summary>
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGGinspso), typeof(Telvovio.ControlsLogic.Interface.GGinspsoDto), typeof(Telvovio.ControlsLogic.Interface.FilterGinspso))]
    [Telvovio.General.ApplicationClient.GDataReader.Field("stat", IsKey = true)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("psc", 31850069, 100, IsKey = true)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("obec", 31850104, 100, IsKey = true)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("obec_kod")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("aktivita")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("id_okres")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("cast_obce")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("okres_txt", 31850105, 100)]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("stat")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("psc")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("obec")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("id_okres")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("aktivita", DefaultValue = 100)]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("cast_obce")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("obec_kod")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("okres_txt")]
    public class GReaderGinspso: GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        protected virtual Telvovio.ControlsLogic.Interface.IGGinspso Reader { get { if ((m_Reader == null)) m_Reader = (Telvovio.ControlsLogic.Interface.IGGinspso)base.UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGGinspso)); return m_Reader; } set { m_Reader = value; } }
        private Telvovio.ControlsLogic.Interface.IGGinspso m_Reader;
        
        public Telvovio.ControlsLogic.Interface.GGinspsoDto Data = new Telvovio.ControlsLogic.Interface.GGinspsoDto();
        
        public GReaderGinspso(GUserProcess userProcess): base(userProcess)
        {
        }
        
        public override object GetDto()
        {
            return Data;
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]
        public GInt16 Stat { get { return GInt16.Parse(this.Data.stat, true); } }
        
        [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]
        public GString Psc { get { return GString.Parse(this.Data.psc, 12, true); } }
        
        [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]
        public GString Obec { get { return GString.Parse(this.Data.obec, 48, true); } }
        
        [Telvovio.General.ApplicationClient.GDataReader.Field]
        public GInt32 ObecKod { get { return GInt32.Parse(this.Data.obec_kod, true); } }
        
        [Telvovio.General.ApplicationClient.GDataReader.Field]
        public GInt16 Aktivita { get { return GInt16.Parse(this.Data.aktivita, true); } }
        
        [Telvovio.General.ApplicationClient.GDataReader.Field]
        public GString IdOkres { get { return GString.Parse(this.Data.id_okres, 6, true); } }
        
        [Telvovio.General.ApplicationClient.GDataReader.Field]
        public GString CastObce { get { return GString.Parse(this.Data.cast_obce, 48, true); } }
        
        [Telvovio.General.ApplicationClient.GDataReader.Field]
        public GString OkresTxt { get { return GString.Parse(this.Data.okres_txt, 50, true); } }
        
        protected override void InternalClear()
        {
            Data = new ginspsoDto();
        }
        
        private GBaseFilter<GInt16> m_FilterStat = new GBaseFilter<GInt16>();
        [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "stat")]
        public GBaseFilter<GInt16> FilterStat
        {
            get { return m_FilterStat; }
            set { m_FilterStat = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GString> m_FilterPsc = new GBaseFilter<GString>();
        [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "psc")]
        public GBaseFilter<GString> FilterPsc
        {
            get { return m_FilterPsc; }
            set { m_FilterPsc = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GString> m_FilterObec = new GBaseFilter<GString>();
        [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "obec")]
        public GBaseFilter<GString> FilterObec
        {
            get { return m_FilterObec; }
            set { m_FilterObec = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GString> m_FilterIdOkres = new GBaseFilter<GString>();
        [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "id_okres")]
        public GBaseFilter<GString> FilterIdOkres
        {
            get { return m_FilterIdOkres; }
            set { m_FilterIdOkres = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
        [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GString> m_FilterCastObce = new GBaseFilter<GString>();
        [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "cast_obce")]
        public GBaseFilter<GString> FilterCastObce
        {
            get { return m_FilterCastObce; }
            set { m_FilterCastObce = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GInt32> m_FilterObecKod = new GBaseFilter<GInt32>();
        [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "obec_kod")]
        public GBaseFilter<GInt32> FilterObecKod
        {
            get { return m_FilterObecKod; }
            set { m_FilterObecKod = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GString> m_FilterOkresTxt = new GBaseFilter<GString>();
        [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "okres_txt")]
        public GBaseFilter<GString> FilterOkresTxt
        {
            get { return m_FilterOkresTxt; }
            set { m_FilterOkresTxt = GAppLogicClient.CheckNullFilter(value); }
        }
        
        /// <summary>
        /// Seznam filtrů připravených k filtrovanému dotazu na databázi
        /// </summary>
        protected virtual GFilter<FilterGinspso>[] GetFilters()
        {
            return new GFilter<FilterGinspso>[]
            {
                new GFilter<FilterGinspso, GInt16>(FilterGinspso.stat, FilterStat),
                new GFilter<FilterGinspso, GString>(FilterGinspso.psc, FilterPsc),
                new GFilter<FilterGinspso, GString>(FilterGinspso.obec, FilterObec),
                new GFilter<FilterGinspso, GString>(FilterGinspso.id_okres, FilterIdOkres),
                new GFilter<FilterGinspso, GInt16>(FilterGinspso.aktivita, FilterAktivita),
                new GFilter<FilterGinspso, GString>(FilterGinspso.cast_obce, FilterCastObce),
                new GFilter<FilterGinspso, GInt32>(FilterGinspso.obec_kod, FilterObecKod),
                new GFilter<FilterGinspso, GString>(FilterGinspso.okres_txt, FilterOkresTxt)
            };
        }
        
        /// <summary>
        /// Definuje a vrací defaultní dotaz pro načtení dat
        /// </summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGinspso>>{Filters = GetFilters()};
        }
        
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }
        
        public DataTable ReadData(params GFilter<FilterGinspso>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGinspso>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }
        
        protected virtual GServiceListResponse<ginspsoDto> ReadDbDataFiltered(params GFilter<FilterGinspso>[] filters)
        {
            try
            {
                this.OnDbReadStart();
                return this.Reader.List(filters.Shrink());
            }
            finally
            {
                this.OnDbReadEnd();
            }
        }
    
        /// <summary>
        /// Načte data
        /// </summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterGinspso>>)c);
        }
        public virtual GAppLogicData<ginspsoDto> ReadData(GAppLogicDataRequest<GFilter<FilterGinspso>> c)
        {
            return new GAppLogicData<ginspsoDto>(c, this.ReadDbDataFiltered(c.Filters));
        }
        
        protected override void InternalSetData(DataRow row)
        {
          InternalSetData(GDtoConverter.ToDto<ginspsoDto>(row));
        }
        
        protected override void InternalSetData(IGDto dto)
        {
          InternalSetData((ginspsoDto)dto);
        }
    
        protected virtual void InternalSetData(ginspsoDto dto)
        {
            Data.stat = dto.stat;
            Data.psc = dto.psc.Trimmed;
            Data.obec = dto.obec.Trimmed;
            Data.obec_kod = dto.obec_kod;
            Data.aktivita = dto.aktivita;
            Data.id_okres = dto.id_okres.Trimmed;
            Data.cast_obce = dto.cast_obce.Trimmed;
            Data.okres_txt = dto.okres_txt.Trimmed;
        }
    
        public void CopyFrom(GReaderGinspso from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
    
        public bool SetValidData(GInt16 stat, GString psc, GString obec, GInt32 obec_kod, GInt16 aktivita, GString id_okres, GString cast_obce, GString okres_txt)
        {
            if (stat == null || stat.IsNull)
            {
                Clear();
                return false;
            }
            if (psc == null || psc.IsNull)
            {
                Clear();
                return false;
            }
            if (obec == null || obec.IsNull)
            {
                Clear();
                return false;
            }
            Data.stat = stat;
            Data.psc = psc;
            Data.obec = obec;
            Data.obec_kod = obec_kod;
            Data.aktivita = aktivita;
            Data.id_okres = id_okres;
            Data.cast_obce = cast_obce;
            Data.okres_txt = okres_txt;
            m_bDataValid = true;
            return true;
        }
        
        public bool SetValidData(GInt16 stat, GString psc, GString obec)
        {
            if (stat == null || stat.IsNull)
            {
                Clear();
                return false;
            }
            if (psc == null || psc.IsNull)
            {
                Clear();
                return false;
            }
            if (obec == null || obec.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && stat.Equals(Data.stat) && psc.Equals(Data.psc) && obec.Equals(Data.obec))
                return true;
            var r = ReadDbDataFiltered(
            new GFilter<FilterGinspso>(FilterGinspso.stat, stat), 
            new GFilter<FilterGinspso>(FilterGinspso.psc, psc), 
            new GFilter<FilterGinspso>(FilterGinspso.obec, obec));
            return base.SetValidData(r);
        }
        
        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData
             (GInt16.Parse(keys[0])
             ,GString.Parse(keys[1])
             ,GString.Parse(keys[2])
             );
        }
    
        public override object Verify(object o)
        {
            return this.Verify((Telvovio.ControlsLogic.Interface.GGinspsoDto)o);
        }
        
        public virtual ginspsoDto Verify(ginspsoDto o)
        {
            this.SetValidData
             (o.stat
             ,o.psc
             ,o.obec
             );
            return this.Data;
        }
    }
}
