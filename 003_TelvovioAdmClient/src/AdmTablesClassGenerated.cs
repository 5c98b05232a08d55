using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
//using Telvovio.General.ApplicationClient.GBrowsGrid; // namespace declared by no part
//using Telvovio.General.ApplicationClient.GControler; // namespace declared by no part
using static Telvovio.General.ApplicationClient.GDataReader;
//using Telvovio.General.ApplicationClient.GGridReader; // namespace declared by no part
//using Telvovio.General.ApplicationClient.JSTemplateHandlers; // namespace declared by no part
//using Telvovio.General.ApplicationDb; // namespace declared by no part
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationControlsInterface; // namespace declared by no part
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Client
{
    /// <summary>Gelador: GReaderGen</summary>
    [DataSource(typeof(IGReaderAdmGincpve), typeof(GGincpveDto), typeof(GFilterReaderAdmGincpve))]
    [FieldAttribute("priz_val_esu", IsKey = true)]
    [FieldAttribute("priz_val_esu_txt")]
    [FieldAttribute("k_v")]
    [FieldAttribute("k_s")]
    [FilterAttribute("priz_val_esu")]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderAdmGincpve : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        private Telvovio.Adm.Interface.IGReaderAdmGincpve m_Reader;
        /// <summary>Virtuální serverová část</summary>
        protected virtual Telvovio.Adm.Interface.IGReaderAdmGincpve Reader
        {
            // The server-side object is created on first use and reused afterwards. The setter
            // lets a different implementation replace it.
            get { if (m_Reader == null) m_Reader = (Telvovio.Adm.Interface.IGReaderAdmGincpve)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderAdmGincpve)); return m_Reader; }
            set { m_Reader = value; }
        }

        /// <summary>Data.</summary>
        public GGincpveDto Data = new GGincpveDto();

        /// <summary>Konstruktor</summary>
        public GReaderAdmGincpve(GUserProcess userProcess) : base(userProcess) { }

        /// <summary>Vrací běžná datová data (vždycky vrací defaultní hodnotu, pokud nejsou data načtená - k detekci existence dat je nutné použít metodu DataValid).</summary>
        public override Object GetDto() { return Data; }

        /// <summary>Priorita vazby na ESUS</summary>
        [FieldAttribute(IsKey = true)]
        public GInt16 PrizValEsu { get { return GInt16.Parse(Data.priz_val_esu, true); } }

        /// <summary>Název položky</summary>
        [FieldAttribute]
        public GString PrizValEsuTxt { get { return GString.Parse(Data.priz_val_esu_txt, 50, true); } }

        /// <summary>Kódový výraz</summary>
        [FieldAttribute]
        public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }

        /// <summary>Stav, do kterého objekt patří</summary>
        [FieldAttribute]
        public GString KS { get { return GString.Parse(Data.k_s, 15, true); } }

        /// <summary>Vnitřní implementace clear</summary>
        protected override void InternalClear()
        {
            // Replaces the DTO with a new default one instead of resetting its fields.
            Data = new GGincpveDto();
        }

#pragma warning disable 0109
        /// <summary>Filtr primárniho klíče</summary>
        [FilterAttribute(FilterColumn = "priz_val_esu")]
        public new GBaseFilter<GInt16> FilterPrizValEsu
        {
            get => m_FilterPrizValEsu;
            // The setter passes the value through CheckNullFilter instead of storing it directly.
            // The field starts out as an empty filter instance.
            set => m_FilterPrizValEsu = GAppLogicClient.CheckNullFilter(value);
        } GBaseFilter<GInt16> m_FilterPrizValEsu = new GBaseFilter<GInt16>();
#pragma warning restore 0109

        /// <summary>Vrací připravené filtry pro čtení.</summary>
        protected virtual GFilter<GFilterReaderAdmGincpve>[] GetFilters()
        {
            return new GFilter<GFilterReaderAdmGincpve>[]{
                new GFilter<GFilterReaderAdmGincpve, GInt16>(GFilterReaderAdmGincpve.priz_val_esu, FilterPrizValEsu),
            };
        }
        /// <summary>Vytvoří požadavek pro webové služby pro aktuální nastavení filtrů.</summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            // The request carries the same filters as a direct read, so both paths query by the
            // same key filter.
            return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGincpve>>() { Filters = GetFilters() };
        }
        /// <summary>Vrací připravená datová data na základě nastavených filtrů</summary>
        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
        }

        /// <summary>Vrací připravená datová data na základě nastavených a daných filtrů</summary>
        public DataTable ReadData(params GFilter<GFilterReaderAdmGincpve>[] filters)
        {
            // Combines the reader's own filters from GetFilters with the extra ones passed in, so
            // the configured key filter still applies.
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmGincpve>.JoinFilters(GetFilters(), filters)));
        }

        /// <summary>Vrací připravená datová data na základě daných filtrů (faktická volání webových služeb).</summary>
        protected virtual IEnumerable<GGincpveDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGincpve>[] filters)
        {
            try {
                OnDbReadStart();
                // OnDbReadEnd runs in the finally block, so it follows every OnDbReadStart, even
                // when GetData throws.
                return Reader.GetData(filters.Shrink());
            } finally { OnDbReadEnd(); }
        }
        /// <summary>Vrací připravend datová data na základě daného požadavku pro webové služby.</summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGincpve>>)c); }
        /// <summary>Vrací připravend datová data na základě daného požadavku pro webové služby.</summary>
        public virtual GAppLogicData<GGincpveDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGincpve>> c)
        {
            return new GAppLogicData<GGincpveDto>(c, ReadDbDataFiltered(c.Filters));
        }

        /// <summary>Vnitřní nastavení načtených dat z dané datové tabulky.</summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GGincpveDto>(row));
        }

        /// <summary>Vnitřní nastavení načtených dat z daného data kontaktu.</summary>
        protected override void InternalSetData(IGDto dto) { InternalSetData((GGincpveDto)dto); }

        /// <summary>Vnitřní nastavení načtených dat z daného data kontaktu.</summary>
        protected virtual void InternalSetData(GGincpveDto dto)
        {
            Data.priz_val_esu = dto.priz_val_esu;
            // Text fields are trimmed on load, so values compared later hold no padding. The key
            // and k_v are copied unchanged.
            Data.priz_val_esu_txt = dto.priz_val_esu_txt.Trimmed;
            Data.k_v = dto.k_v;
            Data.k_s = dto.k_s.Trimmed;
        }
        /// <summary>Kopírování dat</summary>
        public void CopyFrom(GReaderAdmGincpve from)
        {
            // Takes over the other reader's DTO instance itself rather than copying its field
            // values.
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        /// <summary>Nastaví nová data pro čtecí kontakt.</summary>
        public bool SetValidData(GInt16 priz_val_esu, GString priz_val_esu_txt, GInt16 k_v, GString k_s)
        {
            // A null or IsNull key clears the reader and reports false, so the reader never holds
            // a row without a key.
            if (priz_val_esu == null || priz_val_esu.IsNull)
            { Clear(); return false; }
            Data.priz_val_esu = priz_val_esu;
            Data.priz_val_esu_txt = priz_val_esu_txt;
            Data.k_v = k_v;
            Data.k_s = k_s;
            // Marks the data valid without asking the server. Whatever values the caller passes
            // are taken as they are, and the text fields are not trimmed here, unlike
            // InternalSetData.
            m_bDataValid = true;
            return true;
        }
        /// <summary>Nastaví nová data pro čtecí kontakt na základě primárního klíče.</summary>
        public bool SetValidData(GInt16 priz_val_esu)
        {
            if (priz_val_esu == null || priz_val_esu.IsNull)
            { Clear(); return false; }
            // Skips the server call when the same key is already loaded. A key change, or an
            // earlier Clear, always triggers a fresh read.
            if (DataValid && priz_val_esu.Equals(Data.priz_val_esu)) return true;
            // Loads the row for this key from the server. If no row matches, null is passed to the
            // base SetValidData. If several rows match, only the first is used.
            return base.SetValidData(ReadDbDataFiltered(new GFilter<GFilterReaderAdmGincpve>(GFilterReaderAdmGincpve.priz_val_esu, priz_val_esu)).FirstOrDefault());
        }/// <summary>Nastaví data na základě klíčů</summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            // Only the first key is read, because this table has a single key column. An empty
            // array throws before any read.
            SetValidData(GInt16.Parse(keys[0]));
        }
        /// <summary>Ověří daná data vhodná pro daný kontakt a oprav je.</summary>
        public override object Verify(object o) { return Verify((GGincpveDto)o); }
        /// <summary>Ověří daná data vhodná pro daný kontakt a oprav je.</summary>
        public virtual GGincpveDto Verify(GGincpveDto o)
        {
            // Only the key of the given DTO is used, and its other fields are ignored. The
            // returned Data is the reloaded row, or the state the reader is left in when the key
            // is null or no row is found.
            SetValidData(o.priz_val_esu);
            return Data;
        }
    }
    /// <summary>Gelador: GReaderGen</summary>
    [DataSource(typeof(IGReaderAdmGincprv), typeof(GGincprvDto), typeof(GFilterReaderAdmGincprv))]
    [FieldAttribute("priz_vaz", IsKey = true)]
    [FieldAttribute("priz_vaz_txt")]
    [FieldAttribute("k_v")]
    [FieldAttribute("k_s")]
    [FilterAttribute("priz_vaz")]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderAdmGincprv : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        private Telvovio.Adm.Interface.IGReaderAdmGincprv m_Reader;
        /// <summary>Virtuální serverová část</summary>
        protected virtual Telvovio.Adm.Interface.IGReaderAdmGincprv Reader
        {
            // The server-side object is created on first use and reused afterwards.
            get { if (m_Reader == null) m_Reader = (Telvovio.Adm.Interface.IGReaderAdmGincprv)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderAdmGincprv)); return m_Reader; }
            set { m_Reader = value; }
        }

        /// <summary>Data.</summary>
        public GGincprvDto Data = new GGincprvDto();

        /// <summary>Konstruktor</summary>
        public GReaderAdmGincprv(GUserProcess userProcess) : base(userProcess) { }

        /// <summary>Vrací běžná datová data (vždycky vrací defaultní hodnotu, pokud nejsou data načtená - k detekci existence dat je nutné použít metodu DataValid).</summary>
        public override Object GetDto() { return Data; }

        /// <summary>Priorita vazby na ISDOV</summary>
        [FieldAttribute(IsKey = true)]
        public GInt16 PrizVaz { get { return GInt16.Parse(Data.priz_vaz, true); } }

        /// <summary>Název položky</summary>
        [FieldAttribute]
        public GString PrizVazTxt { get { return GString.Parse(Data.priz_vaz_txt, 50, true); } }

        /// <summary>Kódový výraz</summary>
        [FieldAttribute]
        public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }

        /// <summary>Stav, do kterého objekt patří</summary>
        [FieldAttribute]
        public GString KS { get { return GString.Parse(Data.k_s, 15, true); } }

        /// <summary>Vnitřní implementace clear</summary>
        protected override void InternalClear()
        {
            // Replaces the DTO with a new default one instead of resetting its fields.
            Data = new GGincprvDto();
        }

#pragma warning disable 0109
        /// <summary>Filtr primárniho klíče</summary>
        [FilterAttribute(FilterColumn = "priz_vaz")]
        public new GBaseFilter<GInt16> FilterPrizVaz
        {
            get => m_FilterPrizVaz;
            // The setter passes the value through CheckNullFilter instead of storing it directly.
            set => m_FilterPrizVaz = GAppLogicClient.CheckNullFilter(value);
        } GBaseFilter<GInt16> m_FilterPrizVaz = new GBaseFilter<GInt16>();
#pragma warning restore 0109

        /// <summary>Vrací připravené filtry pro čtení.</summary>
        protected virtual GFilter<GFilterReaderAdmGincprv>[] GetFilters()
        {
            return new GFilter<GFilterReaderAdmGincprv>[]{
                new GFilter<GFilterReaderAdmGincprv, GInt16>(GFilterReaderAdmGincprv.priz_vaz, FilterPrizVaz),
            };
        }
        /// <summary>Vytvoří požadavek pro webové služby pro aktuální nastavení filtrů.</summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGincprv>>() { Filters = GetFilters() };
        }
        /// <summary>Vrací připravená datová data na základě nastavených filtrů</summary>
        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
        }

        /// <summary>Vrací připravená datová data na základě nastavených a daných filtrů</summary>
        public DataTable ReadData(params GFilter<GFilterReaderAdmGincprv>[] filters)
        {
            // Combines the reader's own filters with the extra ones passed in.
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmGincprv>.JoinFilters(GetFilters(), filters)));
        }

        /// <summary>Vrací připravená datová data na základě daných filtrů (faktická volání webových služeb).</summary>
        protected virtual IEnumerable<GGincprvDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGincprv>[] filters)
        {
            try {
                OnDbReadStart();
                // OnDbReadEnd runs in the finally block, so it follows every OnDbReadStart, even
                // when GetData throws.
                return Reader.GetData(filters.Shrink());
            } finally { OnDbReadEnd(); }
        }
        /// <summary>Vrací připravend datová data na základě daného požadavku pro webové služby.</summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGincprv>>)c); }
        /// <summary>Vrací připravend datová data na základě daného požadavku pro webové služby.</summary>
        public virtual GAppLogicData<GGincprvDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGincprv>> c)
        {
            return new GAppLogicData<GGincprvDto>(c, ReadDbDataFiltered(c.Filters));
        }

        /// <summary>Vnitřní nastavení načtených dat z dané datové tabulky.</summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GGincprvDto>(row));
        }

        /// <summary>Vnitřní nastavení načtených dat z daného data kontaktu.</summary>
        protected override void InternalSetData(IGDto dto) { InternalSetData((GGincprvDto)dto); }

        /// <summary>Vnitřní nastavení načtených dat z daného data kontaktu.</summary>
        protected virtual void InternalSetData(GGincprvDto dto)
        {
            Data.priz_vaz = dto.priz_vaz;
            // Text fields are trimmed on load. The key and k_v are copied unchanged.
            Data.priz_vaz_txt = dto.priz_vaz_txt.Trimmed;
            Data.k_v = dto.k_v;
            Data.k_s = dto.k_s.Trimmed;
        }
        /// <summary>Kopírování dat</summary>
        public void CopyFrom(GReaderAdmGincprv from)
        {
            // Takes over the other reader's DTO instance itself rather than copying its field
            // values.
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        /// <summary>Nastaví nová data pro čtecí kontakt.</summary>
        public bool SetValidData(GInt16 priz_vaz, GString priz_vaz_txt, GInt16 k_v, GString k_s)
        {
            // A null or IsNull key clears the reader and reports false.
            if (priz_vaz == null || priz_vaz.IsNull)
            { Clear(); return false; }
            Data.priz_vaz = priz_vaz;
            Data.priz_vaz_txt = priz_vaz_txt;
            Data.k_v = k_v;
            Data.k_s = k_s;
            // Marks the data valid without asking the server, and the text fields are stored
            // untrimmed.
            m_bDataValid = true;
            return true;
        }
        /// <summary>Nastaví nová data pro čtecí kontakt na základě primárního klíče.</summary>
        public bool SetValidData(GInt16 priz_vaz)
        {
            if (priz_vaz == null || priz_vaz.IsNull)
            { Clear(); return false; }
            // Skips the server call when the same key is already loaded.
            if (DataValid && priz_vaz.Equals(Data.priz_vaz)) return true;
            // Loads the row for this key from the server. If no row matches, null is passed to the
            // base SetValidData. If several rows match, only the first is used.
            return base.SetValidData(ReadDbDataFiltered(new GFilter<GFilterReaderAdmGincprv>(GFilterReaderAdmGincprv.priz_vaz, priz_vaz)).FirstOrDefault());
        }/// <summary>Nastaví data na základě klíčů</summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            // Only the first key is read, because this table has a single key column. An empty
            // array throws.
            SetValidData(GInt16.Parse(keys[0]));
        }
        /// <summary>Ověří daná data vhodná pro daný kontakt a oprav je.</summary>
        public override object Verify(object o) { return Verify((GGincprvDto)o); }
        /// <summary>Ověří daná data vhodná pro daný kontakt a oprav je.</summary>
        public virtual GGincprvDto Verify(GGincprvDto o)
        {
            // Only the key of the given DTO is used, and its other fields are ignored.
            SetValidData(o.priz_vaz);
            return Data;
        }
    }
    /// <summary>Gelador: GReaderGen</summary>
    [DataSource(typeof(IGReaderAdmGinckts), typeof(GGincktsDto), typeof(GFilterReaderAdmGinckts))]
    [FieldAttribute("ktg_spu", IsKey = true)]
    [FieldAttribute("ktg_spu_txt")]
    [FieldAttribute("k_v")]
    [FieldAttribute("k_s")]
    [FilterAttribute("ktg_spu")]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.1.0.0")]
    public class GReaderAdmGinckts : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        private Telvovio.Adm.Interface.IGReaderAdmGinckts m_Reader;
        /// <summary>Virtuální serverová část</summary>
        protected virtual Telvovio.Adm.Interface.IGReaderAdmGinckts Reader
        {
            // The server-side object is created on first use and reused afterwards.
            get { if (m_Reader == null) m_Reader = (Telvovio.Adm.Interface.IGReaderAdmGinckts)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderAdmGinckts)); return m_Reader; }
            set { m_Reader = value; }
        }

        /// <summary>Data.</summary>
        public GGincktsDto Data = new GGincktsDto();

        /// <summary>Konstruktor</summary>
        public GReaderAdmGinckts(GUserProcess userProcess) : base(userProcess) { }

        /// <summary>Vrací běžná datová data (vždycky vrací defaultní hodnotu, pokud nejsou data načtená - k detekci existence dat je nutné použít metodu DataValid).</summary>
        public override Object GetDto() { return Data; }

        /// <summary>Kategorie spisu</summary>
        [FieldAttribute(IsKey = true)]
        public GInt16 KtgSpu { get { return GInt16.Parse(Data.ktg_spu, true); } }

        /// <summary>Název položky</summary>
        [FieldAttribute]
        public GString KtgSpuTxt { get { return GString.Parse(Data.ktg_spu_txt, 50, true); } }

        /// <summary>Kódový výraz</summary>
        [FieldAttribute]
        public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }

        /// <summary>Stav, do kterého objekt patří</summary>
        [FieldAttribute]
        public GString KS { get { return GString.Parse(Data.k_s, 15, true); } }

        /// <summary>Vnitřní implementace clear</summary>
        protected override void InternalClear()
        {
            // Replaces the DTO with a new default one instead of resetting its fields.
            Data = new GGincktsDto();
        }

#pragma warning disable 0109
        /// <summary>Filtr primárniho klíče</summary>
        [FilterAttribute(FilterColumn = "ktg_spu")]
        public new GBaseFilter<GInt16> FilterKtgSpu
        {
            get => m_FilterKtgSpu;
            // The setter passes the value through CheckNullFilter instead of storing it directly.
            set => m_FilterKtgSpu = GAppLogicClient.CheckNullFilter(value);
        } GBaseFilter<GInt16> m_FilterKtgSpu = new GBaseFilter<GInt16>();
#pragma warning restore 0109

        /// <summary>Vrací připravené filtry pro čtení.</summary>
        protected virtual GFilter<GFilterReaderAdmGinckts>[] GetFilters()
        {
            return new GFilter<GFilterReaderAdmGinckts>[]{
                new GFilter<GFilterReaderAdmGinckts, GInt16>(GFilterReaderAdmGinckts.ktg_spu, FilterKtgSpu),
            };
        }
        /// <summary>Vytvoří požadavek pro webové služby pro aktuální nastavení filtrů.</summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGinckts>>() { Filters = GetFilters() };
        }
        /// <summary>Vrací připravená datová data na základě nastavených filtrů</summary>
        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
        }

        /// <summary>Vrací připravená datová data na základě nastavených a daných filtrů</summary>
        public DataTable ReadData(params GFilter<GFilterReaderAdmGinckts>[] filters)
        {
            // Combines the reader's own filters with the extra ones passed in.
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmGinckts>.JoinFilters(GetFilters(), filters)));
        }

        /// <summary>Vrací připravená datová data na základě daných filtrů (faktická volání webových služeb).</summary>
        protected virtual IEnumerable<GGincktsDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGinckts>[] filters)
        {
            try {
                OnDbReadStart();
                // OnDbReadEnd runs in the finally block, so it follows every OnDbReadStart, even
                // when GetData throws.
                return Reader.GetData(filters.Shrink());
            } finally { OnDbReadEnd(); }
        }
        /// <summary>Vrací připravend datová data na základě daného požadavku pro webové služby.</summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGinckts>>)c); }
        /// <summary>Vrací připravend datová data na základě daného požadavku pro webové služby.</summary>
        public virtual GAppLogicData<GGincktsDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGinckts>> c)
        {
            return new GAppLogicData<GGincktsDto>(c, ReadDbDataFiltered(c.Filters));
        }

        /// <summary>Vnitřní nastavení načtených dat z dané datové tabulky.</summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GGincktsDto>(row));
        }

        /// <summary>Vnitřní nastavení načtených dat z daného data kontaktu.</summary>
        protected override void InternalSetData(IGDto dto) { InternalSetData((GGincktsDto)dto); }

        /// <summary>Vnitřní nastavení načtených dat z daného data kontaktu.</summary>
        protected virtual void InternalSetData(GGincktsDto dto)
        {
            Data.ktg_spu = dto.ktg_spu;
            // Text fields are trimmed on load. The key and k_v are copied unchanged.
            Data.ktg_spu_txt = dto.ktg_spu_txt.Trimmed;
            Data.k_v = dto.k_v;
            Data.k_s = dto.k_s.Trimmed;
        }
        /// <summary>Kopírování dat</summary>
        public void CopyFrom(GReaderAdmGinckts from)
        {
            // Takes over the other reader's DTO instance itself rather than copying its field
            // values.
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        /// <summary>Nastaví nová data pro čtecí kontakt.</summary>
        public bool SetValidData(GInt16 ktg_spu, GString ktg_spu_txt, GInt16 k_v, GString k_s)
        {
            // A null or IsNull key clears the reader and reports false.
            if (ktg_spu == null || ktg_spu.IsNull)
            { Clear(); return false; }
            Data.ktg_spu = ktg_spu;
            Data.ktg_spu_txt = ktg_spu_txt;
            Data.k_v = k_v;
            Data.k_s = k_s;
            // Marks the data valid without asking the server, and the text fields are stored
            // untrimmed.
            m_bDataValid = true;
            return true;
        }
        /// <summary>Nastaví nová data pro čtecí kontakt na základě primárního klíče.</summary>
        public bool SetValidData(GInt16 ktg_spu)
        {
            if (ktg_spu == null || ktg_spu.IsNull)
            { Clear(); return false; }
            // Skips the server call when the same key is already loaded.
            if (DataValid && ktg_spu.Equals(Data.ktg_spu)) return true;
            // Loads the row for this key from the server. If no row matches, null is passed to the
            // base SetValidData. If several rows match, only the first is used.
            return base.SetValidData(ReadDbDataFiltered(new GFilter<GFilterReaderAdmGinckts>(GFilterReaderAdmGinckts.ktg_spu, ktg_spu)).FirstOrDefault());
        }/// <summary>Nastaví data na základě klíčů</summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            // Only the first key is read, because this table has a single key column. An empty
            // array throws.
            SetValidData(GInt16.Parse(keys[0]));
        }
        /// <summary>Ověří daná data vhodná pro daný kontakt a oprav je.</summary>
        public override object Verify(object o) { return Verify((GGincktsDto)o); }
        /// <summary>Ověří daná data vhodná pro daný kontakt a oprav je.</summary>
        public virtual GGincktsDto Verify(GGincktsDto o)
        {
            // Only the key of the given DTO is used, and its other fields are ignored.
            SetValidData(o.ktg_spu);
            return Data;
        }
    }
}
