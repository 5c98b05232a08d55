/*
 * Reads rows of the wflczpd source for a client-side user process and holds one row as the current
 * record. The filter properties are combined by GetFilters into one filter array, and every read
 * path ends in ReadDbDataFiltered, which calls the lazily created IGWflczpd reader between
 * OnDbReadStart and OnDbReadEnd. Rows handed to InternalSetData are copied into the shared Data
 * object, which the typed field properties then parse and expose. SetValidData, CopyFrom and
 * Verify set or replace that same object together with the m_bDataValid flag. CreateRequest and
 * the request-based ReadData overloads put the same filters into a request and return the result
 * as a list of Dto objects.
 */
using Telvovio.General;
namespace Telvovio.ControlsLogic.Client
{
    using System;
    using tables = Telvovio.ControlsLogic.Interface;
    
    
    /// <summary>
    /// Data reader component over [wflczpd]
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
    [global::Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(tables.IGWflczpd), typeof(tables.GWflczpdDataSet.SeznamDataTable), typeof(tables.FilterWflczpd))]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zpusob_dor", IsKey=true)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zpusob_dor_txt", 31850166, 100)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_v")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("aktivita")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("povol_sl")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ktg_zp_dor")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_pro_doruc")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_pro_odes")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixs_su_evyp")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixs_fun_evyp")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zpusob_dor")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zpusob_dor_txt")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("k_v")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("aktivita", DefaultValue=100)]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("povol_sl")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("gplus", FilterType=typeof(global::Telvovio.General.GPlusFilter<tables.FilterWflczpd>))]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterNeurcenoAttribute("zpusob_dor")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ktg_zp_dor")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("priz_pro_doruc")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("priz_pro_odes")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_su_evyp")]
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_fun_evyp")]
    public class GReaderWflczpd : global::Telvovio.General.ApplicationClient.GDataReader, global::Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        // Backing field for Reader; it is null until the first read or until a value is assigned.
        private tables.IGWflczpd m_Reader;

        // Creates the IGWflczpd implementation through the user process on first access and reuses
        // it afterwards. Setting the property replaces that instance, and setting null makes the
        // next get create a new one.
        protected virtual tables.IGWflczpd Reader
        {
            get
            {
                if ((this.m_Reader == null))
                {
                    this.m_Reader = ((tables.IGWflczpd)(base.UserProcess.CreateObject(typeof(tables.IGWflczpd))));
                }
                return this.m_Reader;
            }
            set
            {
                this.m_Reader = value;
            }
        }

        // Current record. InternalClear and CopyFrom replace it with a new object, while
        // InternalSetData and SetValidData overwrite its fields in place, so code holding a
        // reference to it sees those in-place updates.
        public GReaderWflczpd.Dto Data = new GReaderWflczpd.Dto();

        // Column filters start empty, except m_FilterAktivita. GetFilters reads each one through
        // its property every time a read or a request is built.
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterZpusobDor = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();

        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterZpusobDorTxt = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();

        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterKV = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();

        // Starts with the single value 100, so a new reader restricts aktivita to 100 unless
        // FilterAktivita is replaced. This matches DefaultValue=100 in the class-level
        // FilterAttribute for aktivita.
        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterAktivita = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>(new global::Telvovio.General.GInt16[] { ((global::Telvovio.General.GInt16)((short)(100))) });

        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterPovolSl = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();

        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterKtgZpDor = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();

        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterPrizProDoruc = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();

        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterPrizProOdes = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();

        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterIxsSuEvyp = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();

        private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterIxsFunEvyp = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();

        // Unlike the column filters, this has no initial value, so it stays null until FilterGplus
        // is assigned.
        private global::Telvovio.General.GPlusFilter<tables.FilterWflczpd> m_FilterGplus;

        // False by default; GetFilters turns it into a condition on zpusob_dor.
        private bool m_FilterNeurceno;

        // Passes the user process to the base class; Reader later uses base.UserProcess to create
        // its reader object.
        public GReaderWflczpd(global::Telvovio.General.ApplicationClient.GUserProcess userProcess) : 
                base(userProcess)
        {
        }

        // Returns the Data object itself, not a copy.
        public override object GetDto()
        {
            return this.Data;
        }

        // Key of the current record, parsed from Data.zpusob_dor on every get rather than cached.
        // The field properties below follow the same pattern, and the string ones also pass a
        // length argument to GString.Parse.
        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public global::Telvovio.General.GInt16 ZpusobDor
        {
            get
            {
                return global::Telvovio.General.GInt16.Parse(this.Data.zpusob_dor, true);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public global::Telvovio.General.GString ZpusobDorTxt
        {
            get
            {
                return global::Telvovio.General.GString.Parse(this.Data.zpusob_dor_txt, 50, true);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public global::Telvovio.General.GInt16 KV
        {
            get
            {
                return global::Telvovio.General.GInt16.Parse(this.Data.k_v, true);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public global::Telvovio.General.GInt16 Aktivita
        {
            get
            {
                return global::Telvovio.General.GInt16.Parse(this.Data.aktivita, true);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public global::Telvovio.General.GString PovolSl
        {
            get
            {
                return global::Telvovio.General.GString.Parse(this.Data.povol_sl, 100, true);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public global::Telvovio.General.GInt16 KtgZpDor
        {
            get
            {
                return global::Telvovio.General.GInt16.Parse(this.Data.ktg_zp_dor, true);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public global::Telvovio.General.GInt16 PrizProDoruc
        {
            get
            {
                return global::Telvovio.General.GInt16.Parse(this.Data.priz_pro_doruc, true);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public global::Telvovio.General.GInt16 PrizProOdes
        {
            get
            {
                return global::Telvovio.General.GInt16.Parse(this.Data.priz_pro_odes, true);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public global::Telvovio.General.GString IxsSuEvyp
        {
            get
            {
                return global::Telvovio.General.GString.Parse(this.Data.ixs_su_evyp, 12, true);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
        public global::Telvovio.General.GString IxsFunEvyp
        {
            get
            {
                return global::Telvovio.General.GString.Parse(this.Data.ixs_fun_evyp, 12, true);
            }
        }

        // Replaces Data with a new instance instead of blanking its fields, so a Dto returned
        // by Verify keeps its values.
        protected override void InternalClear()
        {
            this.Data = new GReaderWflczpd.Dto();
        }

        // Each column filter setter assigns through CheckNullFilter. GetFilters reads the
        // property, so a replaced filter takes effect on the next read or request.
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="zpusob_dor")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterZpusobDor
        {
            get
            {
                return this.m_FilterZpusobDor;
            }
            set
            {
                this.m_FilterZpusobDor = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="zpusob_dor_txt")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterZpusobDorTxt
        {
            get
            {
                return this.m_FilterZpusobDorTxt;
            }
            set
            {
                this.m_FilterZpusobDorTxt = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="k_v")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterKV
        {
            get
            {
                return this.m_FilterKV;
            }
            set
            {
                this.m_FilterKV = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="aktivita")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterAktivita
        {
            get
            {
                return this.m_FilterAktivita;
            }
            set
            {
                this.m_FilterAktivita = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="povol_sl")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterPovolSl
        {
            get
            {
                return this.m_FilterPovolSl;
            }
            set
            {
                this.m_FilterPovolSl = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }

        // The setter stores the value as given, without CheckNullFilter, so null can be assigned
        // here.
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="gplus")]
        public global::Telvovio.General.GPlusFilter<tables.FilterWflczpd> FilterGplus
        {
            get
            {
                return this.m_FilterGplus;
            }
            set
            {
                this.m_FilterGplus = value;
            }
        }

        // Has no FilterColumn; GetFilters maps this flag to a condition on zpusob_dor.
        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute()]
        public bool FilterNeurceno
        {
            get
            {
                return this.m_FilterNeurceno;
            }
            set
            {
                this.m_FilterNeurceno = value;
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ktg_zp_dor")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterKtgZpDor
        {
            get
            {
                return this.m_FilterKtgZpDor;
            }
            set
            {
                this.m_FilterKtgZpDor = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="priz_pro_doruc")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterPrizProDoruc
        {
            get
            {
                return this.m_FilterPrizProDoruc;
            }
            set
            {
                this.m_FilterPrizProDoruc = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="priz_pro_odes")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> FilterPrizProOdes
        {
            get
            {
                return this.m_FilterPrizProOdes;
            }
            set
            {
                this.m_FilterPrizProOdes = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ixs_su_evyp")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterIxsSuEvyp
        {
            get
            {
                return this.m_FilterIxsSuEvyp;
            }
            set
            {
                this.m_FilterIxsSuEvyp = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }

        [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ixs_fun_evyp")]
        public global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> FilterIxsFunEvyp
        {
            get
            {
                return this.m_FilterIxsFunEvyp;
            }
            set
            {
                this.m_FilterIxsFunEvyp = global::Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
            }
        }

        // Builds one entry per filter property, in a fixed order, from the properties as they are
        // at the time of the call. The FilterGplus entry is put in as is, so it is null while that
        // property is unset.
        protected virtual global::Telvovio.General.GFilter<tables.FilterWflczpd>[] GetFilters()
        {
            // With FilterNeurceno true, the zpusob_dor entry requires a value different from 0.
            // For example, a row with zpusob_dor 0 is excluded and a row with 5 is kept. When the
            // flag is false, the entry carries only the column, with no operator or value.
            global::Telvovio.General.GFilter<tables.FilterWflczpd>[] filters = new global::Telvovio.General.GFilter<tables.FilterWflczpd>[] {
                    new global::Telvovio.General.GFilter<tables.FilterWflczpd, global::Telvovio.General.GInt16>(tables.FilterWflczpd.zpusob_dor, this.FilterZpusobDor),
                    new global::Telvovio.General.GFilter<tables.FilterWflczpd, global::Telvovio.General.GString>(tables.FilterWflczpd.zpusob_dor_txt, this.FilterZpusobDorTxt),
                    new global::Telvovio.General.GFilter<tables.FilterWflczpd, global::Telvovio.General.GInt16>(tables.FilterWflczpd.k_v, this.FilterKV),
                    new global::Telvovio.General.GFilter<tables.FilterWflczpd, global::Telvovio.General.GInt16>(tables.FilterWflczpd.aktivita, this.FilterAktivita),
                    new global::Telvovio.General.GFilter<tables.FilterWflczpd, global::Telvovio.General.GString>(tables.FilterWflczpd.povol_sl, this.FilterPovolSl),
                    this.FilterGplus,
                    this.FilterNeurceno ? new global::Telvovio.General.GFilter<tables.FilterWflczpd, global::Telvovio.General.GInt16>(tables.FilterWflczpd.zpusob_dor, global::Telvovio.General.OperatorEnum.Different, new global::Telvovio.General.GInt16(0)) : new global::Telvovio.General.GFilter<tables.FilterWflczpd, global::Telvovio.General.GInt16>(tables.FilterWflczpd.zpusob_dor),
                    new global::Telvovio.General.GFilter<tables.FilterWflczpd, global::Telvovio.General.GInt16>(tables.FilterWflczpd.ktg_zp_dor, this.FilterKtgZpDor),
                    new global::Telvovio.General.GFilter<tables.FilterWflczpd, global::Telvovio.General.GInt16>(tables.FilterWflczpd.priz_pro_doruc, this.FilterPrizProDoruc),
                    new global::Telvovio.General.GFilter<tables.FilterWflczpd, global::Telvovio.General.GInt16>(tables.FilterWflczpd.priz_pro_odes, this.FilterPrizProOdes),
                    new global::Telvovio.General.GFilter<tables.FilterWflczpd, global::Telvovio.General.GString>(tables.FilterWflczpd.ixs_su_evyp, this.FilterIxsSuEvyp),
                    new global::Telvovio.General.GFilter<tables.FilterWflczpd, global::Telvovio.General.GString>(tables.FilterWflczpd.ixs_fun_evyp, this.FilterIxsFunEvyp)};
            return filters;
        }

        // Puts the filters built at this moment into a request; assigning a filter property later
        // does not change the array already stored in the request.
        public override global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
        {
            return new global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<tables.FilterWflczpd>>() {
                    Filters = this.GetFilters()};
        }

        // Reads with only the reader's own filter properties and no extra conditions.
        protected override global::System.Data.DataTable ReadDbData()
        {
            return this.ReadDbDataFiltered(this.GetFilters());
        }

        // Combines the filters from GetFilters with the caller's filters through JoinFilters
        // before reading. The filter properties therefore still take part, including the aktivita
        // value 100 unless FilterAktivita was replaced.
        public tables.GWflczpdDataSet.SeznamDataTable ReadData(params global::Telvovio.General.GFilter<tables.FilterWflczpd>[] filters)
        {
            return this.ReadDbDataFiltered(global::Telvovio.General.GFilter<tables.FilterWflczpd>.JoinFilters(this.GetFilters(), filters));
        }

        // Every read passes through here. The finally block makes OnDbReadEnd run after
        // OnDbReadStart even when GetData throws, and the exception still reaches the caller.
        protected virtual tables.GWflczpdDataSet.SeznamDataTable ReadDbDataFiltered(params global::Telvovio.General.GFilter<tables.FilterWflczpd>[] filters)
        {
            try
            {
                this.OnDbReadStart();
                // The array goes through Shrink before reaching the reader. The first access to
                // Reader here creates the reader object if none exists yet.
                return this.Reader.GetData(filters.Shrink());
            }
            finally
            {
                this.OnDbReadEnd();
            }
        }

        // Casts the untyped request to the generic request type, so a request of any other type
        // throws InvalidCastException.
        public override global::Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
        {
            return this.ReadData(((global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<tables.FilterWflczpd>>)(c)));
        }

        // Reads with exactly the filters stored in the request, not with the current filter
        // properties. It then wraps the rows, converted to Dto objects, together with the request.
        public virtual global::Telvovio.General.ApplicationInterface.GAppLogicData<GReaderWflczpd.Dto> ReadData(global::Telvovio.General.ApplicationInterface.GAppLogicDataRequest<global::Telvovio.General.GFilter<tables.FilterWflczpd>> c)
        {
            return new global::Telvovio.General.ApplicationInterface.GAppLogicData<GReaderWflczpd.Dto>(c, global::Telvovio.General.GDtoConverter.ToDtoList<GReaderWflczpd.Dto>(this.ReadDbDataFiltered(c.Filters)));
        }

        // Casts the row to SeznamRow, so the row must come from a SeznamDataTable. String columns
        // are copied through Trimmed, while the GInt16 columns are copied as they are.
        protected override void InternalSetData(global::System.Data.DataRow row)
        {
            tables.GWflczpdDataSet.SeznamRow rw = ((tables.GWflczpdDataSet.SeznamRow)(row));
            this.Data.zpusob_dor = rw.zpusob_dor;
            this.Data.zpusob_dor_txt = rw.zpusob_dor_txt.Trimmed;
            this.Data.k_v = rw.k_v;
            this.Data.aktivita = rw.aktivita;
            this.Data.povol_sl = rw.povol_sl.Trimmed;
            this.Data.ktg_zp_dor = rw.ktg_zp_dor;
            this.Data.priz_pro_doruc = rw.priz_pro_doruc;
            this.Data.priz_pro_odes = rw.priz_pro_odes;
            this.Data.ixs_su_evyp = rw.ixs_su_evyp.Trimmed;
            this.Data.ixs_fun_evyp = rw.ixs_fun_evyp.Trimmed;
        }

        // Deep-clones from.Data, so later changes to either reader's record do not reach the
        // other. The validity flag is copied as well, while the filters and Reader are not.
        public void CopyFrom(GReaderWflczpd from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        // Fills the record from the arguments without reading the database. A null or IsNull key
        // clears the reader and returns false. Otherwise every argument, including null non-key
        // values, is stored and the record is marked valid. String values are stored as passed,
        // without the trimming done in InternalSetData.
        public bool SetValidData(global::Telvovio.General.GInt16 zpusob_dor, global::Telvovio.General.GString zpusob_dor_txt, global::Telvovio.General.GInt16 k_v, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GString povol_sl, global::Telvovio.General.GInt16 ktg_zp_dor, global::Telvovio.General.GInt16 priz_pro_doruc, global::Telvovio.General.GInt16 priz_pro_odes, global::Telvovio.General.GString ixs_su_evyp, global::Telvovio.General.GString ixs_fun_evyp)
        {
            if (((zpusob_dor == null) 
                        || zpusob_dor.IsNull))
            {
                this.Clear();
                return false;
            }
            this.Data.zpusob_dor = zpusob_dor;
            this.Data.zpusob_dor_txt = zpusob_dor_txt;
            this.Data.k_v = k_v;
            this.Data.aktivita = aktivita;
            this.Data.povol_sl = povol_sl;
            this.Data.ktg_zp_dor = ktg_zp_dor;
            this.Data.priz_pro_doruc = priz_pro_doruc;
            this.Data.priz_pro_odes = priz_pro_odes;
            this.Data.ixs_su_evyp = ixs_su_evyp;
            this.Data.ixs_fun_evyp = ixs_fun_evyp;
            this.m_bDataValid = true;
            return true;
        }

        // Loads the record for one key; a null or IsNull key clears the reader and returns false.
        public bool SetValidData(global::Telvovio.General.GInt16 zpusob_dor)
        {
            if (((zpusob_dor == null) 
                        || zpusob_dor.IsNull))
            {
                this.Clear();
                return false;
            }
            // Skips the database read when the current record is already valid for the same key.
            if ((this.DataValid && zpusob_dor.Equals(this.Data.zpusob_dor)))
            {
                return true;
            }
            // Filters only by the key, not through GetFilters, so the aktivita default and the
            // other filter properties do not limit this lookup. The resulting table goes to the
            // SetValidData overload that takes a table, and its result is returned.
            tables.GWflczpdDataSet.SeznamDataTable dataTable = this.ReadDbDataFiltered(new global::Telvovio.General.GFilter<tables.FilterWflczpd>(tables.FilterWflczpd.zpusob_dor, zpusob_dor));
            return this.SetValidData(dataTable);
        }

        // Only keys[0] is used, parsed as GInt16; an empty array throws IndexOutOfRangeException.
        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData(global::Telvovio.General.GInt16.Parse(keys[0]));
        }

        // Casts to Dto, so passing an object of another type throws InvalidCastException.
        public override object Verify(object o)
        {
            return this.Verify(((GReaderWflczpd.Dto)(o)));
        }

        // Looks up the record by o.zpusob_dor and returns the reader's own Data object rather than
        // o. The boolean result of SetValidData is dropped, and a null o throws
        // NullReferenceException when its key is read.
        public virtual GReaderWflczpd.Dto Verify(GReaderWflczpd.Dto o)
        {
            this.SetValidData(o.zpusob_dor);
            return this.Data;
        }

        // Field holder for one record. GDtoConverter builds lists of it in ReadData and clones it
        // in CopyFrom, and zpusob_dor is marked as its key with GKeyAttribute.
        public class Dto : global::Telvovio.General.IGDto
        {
            [global::Telvovio.General.GKeyAttribute()]
            public global::Telvovio.General.GInt16 zpusob_dor;

            public global::Telvovio.General.GString zpusob_dor_txt;

            public global::Telvovio.General.GInt16 k_v;

            public global::Telvovio.General.GInt16 aktivita;

            public global::Telvovio.General.GString povol_sl;

            public global::Telvovio.General.GInt16 ktg_zp_dor;

            public global::Telvovio.General.GInt16 priz_pro_doruc;

            public global::Telvovio.General.GInt16 priz_pro_odes;

            public global::Telvovio.General.GString ixs_su_evyp;

            public global::Telvovio.General.GString ixs_fun_evyp;

            public Dto()
            {
            }
        }
    }
}
