using System;
using System.Data;
using Telvovio.General;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Eko.Client
{
    #region [ GEkoInit ]

    /// <summary>
    /// Inicializace prostředí EKO.
    /// </summary>
    /// <remarks>
    /// Nastavení rozsahu EKOSu - inicializace IČO, ÚČS, ROK, NKS, ...
    /// </remarks>
	public class GEkoInit: IGObject
	{
		#region [ Private fields ]

		private GUserProcess m_UserProcess;

		private IGEkoInit    m_EkoInitServerInternal;
		private Type         m_ServerInterfaceType;

		protected GEkoParams m_EkoParams;

		private GItemType    m_MainItem;

		private bool m_ViewOnly;
		private bool m_DisableLoadUUS;
		private bool m_bDisableEkoinit;
        private bool m_AutoLoadEKOSCFU = true;
        private bool m_bRequiredIxsRoz = true;
        private bool m_bRequiredUus = true;

        private bool m_ConfirmSelectedItems;

        private GItemType[] m_IcoItemsChain;
		private GItemType[] m_UcsItemsChain;
		private GItemType[] m_ObdItemsChain;
		private GItemType[] m_KnihaItemsChain;
		private GItemType[] m_NksItemsChain;
		private GItemType[] m_MesicItemsChain;

		private GGridFormat m_IcoViewSet;
		private GGridFormat m_UcsViewSet;
		private GGridFormat m_ObdViewSet;
		private GGridFormat m_KnihaViewSet;
		private GGridFormat m_NksViewSet;
		private GGridFormat m_MesicViewSet;

		#endregion

		#region [ Constructors ]

		/// <summary>
		/// Create class instance for user process.
		/// </summary>
		/// <param name="userprocess">User process.</param>
		public GEkoInit(GUserProcess userprocess)
		{
			Init(userprocess);
		}

		/// <summary>
		/// Create class instance for user process with context copy from an instance of <see cref="GEkoParams"/>.
		/// </summary>
		/// <param name="userProcess">User process.</param>
		/// <param name="ekoparamsSource">EKO parameters.</param>
		public GEkoInit(GUserProcess userProcess, GEkoParams ekoparamsSource)
		{
			Init(userProcess);
			if (ekoparamsSource != null)
			{
				// The source context is copied and marked loaded, so an instance created this way
				// can be saved without loading from the server.
				EkoParams.LoadFrom(ekoparamsSource);
				EkoParams.Loaded = true;
			}
		}

		/// <summary>
		/// Initialize the class for user process.
		/// </summary>
		/// <param name="userProcess">User process.</param>
		protected void Init(GUserProcess userProcess)
		{
			m_UserProcess = userProcess;

			m_MainItem = GItemType.Ico;

			m_EkoInitServerInternal = null;

			// A fresh context starts unloaded; SaveEkoInitData refuses it until data is loaded or
			// CreateEmptyParameters is called.
			m_EkoParams = new GEkoParams();
            EkoParams.Loaded = false;

			// Chains and grid formats come from virtual factory methods, so a derived class can
			// change them; the calls run in the base constructor, before the derived constructor
			// body.
			SetDefaultItemChains();
			SetDefaultViewSets();
		}

		#endregion

		#region [ Public enum ]

		/// <summary>
		/// Type of item in EKO Init.
		/// </summary>
		/// <remarks>
		/// Do not change order and number of these values for correct working of user interface.
		/// <para/>
		/// If a customized dialog for customer is allowed to use for multiple items with the same dialog
		/// then set the first member to <see cref="GEkoInit.GItemType.Custom1">GItemType.Custom1</see>,
		/// the second member to <see cref="GEkoInit.GItemType.Custom2">GItemType.Custom2</see>, etc.
		/// </remarks>
        public enum GItemType
		{
			/// <summary>
			/// Type of item is ICO (customer or unit identifier).
			/// </summary>
			Ico = 0,

			/// <summary>
			/// Type of item is UCS (accounting reference).
			/// </summary>
			Ucs,

			/// <summary>
			/// Type of item is accounting period (a year).
			/// </summary>
			Obdobi,

			/// <summary>
			/// Type of item is efficient day.
			/// </summary>
			Kniha,

			/// <summary>
			/// Type of item is tax accounting row (an accounting row).
			/// </summary>
			Nks,

			/// <summary>
			/// Type of item is month.
			/// </summary>
			Mesic,


			/// <summary>
			/// First item for cutomized dialog.
			/// </summary>
			Custom1		= 1000,

			/// <summary>
			/// Second item for cutomized dialog.
			/// </summary>
			Custom2		= 1001,

			/// <summary>
			/// Third item for cutomized dialog.
			/// </summary>
			Custom3 = 1002,
		}

		#endregion

		#region [ Public properties ]

		/// <summary>
		/// User process.
		/// </summary>
		protected GUserProcess UserProcess
		{
			get { return m_UserProcess; }
		}

		/// <summary>
		/// Type of EKO Init server object (usually <see cref="IGEkoInit">IGEkoInit</see>).
		/// </summary>
		/// <seealso cref="EkoInitServer"/>
		public Type ServerInterfaceType
		{
			set { m_ServerInterfaceType = value; }
			get { return m_ServerInterfaceType; }
		}

		/// <summary>
		/// Reference to EKO Init server.
		/// </summary>
		protected IGEkoInit EkoInitServer
		{
			get 
			{
				// The server object is created on first use and cached; changing
				// ServerInterfaceType afterwards has no effect on the cached instance.
				if (m_EkoInitServerInternal == null)
				{
					// When no interface type is set, IGEkoInit itself is requested from the user
					// process.
					if (m_ServerInterfaceType == null)
						 m_EkoInitServerInternal = (IGEkoInit) UserProcess.CreateObject(typeof(IGEkoInit)); 
					else m_EkoInitServerInternal = (IGEkoInit) UserProcess.CreateObject(m_ServerInterfaceType);
				} //if

				return m_EkoInitServerInternal; 
			}
		}

		/// <summary>
		/// EKO Init context.
		/// </summary>
		/// <remarks>
		/// If the EKO Init context is loaded from EKO Init server or another source, <see cref="Loaded">Loaded</see> is set to <strong>true</strong>.
		/// </remarks>
		public GEkoParams EkoParams
		{
			get { return m_EkoParams; }
		}

		/// <summary>
		/// A flag determines that EKO Init context contains a valid EKO context.
		/// </summary>
		public bool Loaded
		{
			get { return EkoParams.Loaded; }
		}

		/// <summary>
		/// Main item in EKO Init dialog.
		/// </summary>
		public GItemType MainItem
		{
			set { m_MainItem = value; }
			get { return m_MainItem; }
		}

		/// <summary>
		/// EKO Init only for view.
		/// </summary>
		/// <remarks>
		/// If <see cref="ViewOnly">ViewOnly</see> is enabled then all items are disabled for edit.
		/// </remarks>
		/// <seealso cref="DisableLoadUUS"/>
		public bool ViewOnly
		{
			set { m_ViewOnly = value; }
			get { return m_ViewOnly; }
		}

        /// <summary>
        /// Load EKO SCFU set after every EKO context change (Ico, Nks, Ucs).
        /// </summary>
        public bool AutoLoadEKOSCFU
		{
			set { m_AutoLoadEKOSCFU = value; }
			get { return m_AutoLoadEKOSCFU; }
		}

		/// <summary>
		/// Avoid to load default value for UUS list item.
		/// </summary>
		/// <seealso cref="ViewOnly"/>
		public bool DisableLoadUUS
		{
			set { m_DisableLoadUUS = value; }
			get { return m_DisableLoadUUS; }
		}

		/// <summary>
		/// Ignore EKOINIT task if EKO Ini context has or has not been saved.
		/// </summary>
		/// <seealso cref="ViewOnly"/>
		/// <seealso cref="DisableLoadUUS"/>
		public bool DisableEkoinit
		{
			set { m_bDisableEkoinit = value; }
			get { return m_bDisableEkoinit; }
		}

        /// <summary>
        /// IXS ROZ must be loaded.
        /// </summary>
        public bool RequiredIxsRoz
        {
            set { m_bRequiredIxsRoz = value; }
            get { return m_bRequiredIxsRoz; }
        }

        /// <summary>
        /// Thesaurus data item must be loaded.
        /// </summary>
        public bool RequiredUus
        {
            set { m_bRequiredUus = value; }
            get { return m_bRequiredUus; }
        }

        /// <summary>
        /// Confirm the selected items in EKO Init dialog.
        /// </summary>
        public bool ConfirmSelectedItems
		{
            set { m_ConfirmSelectedItems = value; }
            get { return m_ConfirmSelectedItems; }
		}

		/// <summary>
		/// User hint for dialogs that can be invoked from another WEB page.
		/// </summary>
		public string ContentId { set; get; }

		#endregion

		#region [ IcoItemsChain ]

		/// <summary>
		/// Chain of EKO Init items visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Ico">Ico</see>.
		/// </summary>
		public GItemType[] IcoItemsChain
		{
			get { return m_IcoItemsChain; }
		}

		/// <summary>
		/// Set chain of EKO Init items visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Ico">Ico</see>.
		/// </summary>
		/// <param name="paramset">Collection of EKO Init items in order of visibility.</param>
		public void SetIcoItemsChain(params GItemType[] paramset)
		{
			m_IcoItemsChain = paramset;
		}

		#endregion

		#region [ UcsItemsChain ]

		/// <summary>
		/// Chain of EKO Init items visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Ucs">Ucs</see>.
		/// </summary>
		public GItemType[] UcsItemsChain
		{
			get { return m_UcsItemsChain; }
		}

		/// <summary>
		/// Set chain of EKO Init items visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Ucs">Ucs</see>.
		/// </summary>
		/// <param name="paramset">Collection of EKO Init items in order of visibility.</param>
		public void SetUcsItemsChain(params GItemType[] paramset)
		{
			m_UcsItemsChain = paramset;
		}

		#endregion
			
		#region [ ObdobiItemsChain ]

		/// <summary>
		/// Chain of EKO Init items visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Obdobi">Obdobi</see>.
		/// </summary>
		public GItemType[] ObdobiItemsChain
		{
			get {  return m_ObdItemsChain; }
		}

		/// <summary>
		/// Set chain of EKO Init items visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Obdobi">Obdobi</see>.
		/// </summary>
		/// <param name="paramset">Collection of EKO Init items in order of visibility.</param>
		public void SetObdobiItemsChain(params GItemType[] paramset)
		{
			m_ObdItemsChain = paramset;
		}

		#endregion

		#region [ KnihaItemsChain ]

		/// <summary>
		/// Chain of EKO Init items visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Kniha">Kniha</see>.
		/// </summary>
		public GItemType[] KnihaItemsChain
		{
			get {  return m_KnihaItemsChain; }
		}

		/// <summary>
		/// Set chain of EKO Init items visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Kniha">Kniha</see>.
		/// </summary>
		/// <param name="paramset">Collection of EKO Init items in order of visibility.</param>
		public void SetKnihaItemsChain(params GItemType[] paramset)
		{
			m_KnihaItemsChain = paramset;
		}

		#endregion

		#region [ NksItemsChain ]

		/// <summary>
		/// Chain of EKO Init items visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Nks">Nks</see>.
		/// </summary>
		public GItemType[] NksItemsChain
		{
			get { return m_NksItemsChain; }
		}

		/// <summary>
		/// Set chain of EKO Init items visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Nks">Nks</see>.
		/// </summary>
		/// <param name="paramset">Collection of EKO Init items in order of visibility.</param>
		public void SetNksItemsChain(params GItemType[] paramset)
		{
			m_NksItemsChain = paramset;
		}

		#endregion

		#region [ MesicItemsChain ]

		/// <summary>
		/// Chain of EKO Init items visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Mesic">Mesic</see>.
		/// </summary>
		public GItemType[] MesicItemsChain
		{
			get { return m_MesicItemsChain; }
		}

		/// <summary>
		/// Set chain of EKO Init items visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Mesic">Mesic</see>.
		/// </summary>
		/// <param name="paramset">Collection of EKO Init items in order of visibility.</param>
		public void SetMesicItemsChain(params GItemType[] paramset)
		{
			m_MesicItemsChain = paramset;
		}

		#endregion

		#region [ IcoViewSet ]

		/// <summary>
		/// The format of table grid displayed in EKO Init dialog for view all items of type <see cref="GItemType.Ico">GItemType.Ico</see>.
		/// </summary>
		public GGridFormat IcoViewSet
		{
			get { return m_IcoViewSet; }
		}

		#endregion

		#region [ UcsViewSet ]

		/// <summary>
		/// The format of table grid displayed in EKO Init dialog for view all items of type <see cref="GItemType.Ucs">GItemType.Ucs</see>.
		/// </summary>
		public GGridFormat UcsViewSet
		{
			get { return m_UcsViewSet; }
		}

		#endregion

		#region [ ObdViewSet ]

		/// <summary>
		/// The format of table grid displayed in EKO Init dialog for view all items of type <see cref="GItemType.Obdobi">GItemType.Obdobi</see>.
		/// </summary>
		public GGridFormat ObdobiViewSet
		{
			get { return m_ObdViewSet; }
		}

		#endregion

		#region [ KnihaViewSet ]

		/// <summary>
		/// The format of table grid displayed in EKO Init dialog for view all items of type <see cref="GItemType.Kniha">GItemType.Kniha</see>.
		/// </summary>
		public GGridFormat KnihaViewSet
		{
			get { return m_KnihaViewSet; }
		}

		#endregion

		#region [ NksViewSet ]

		/// <summary>
		/// The format of table grid displayed in EKO Init dialog for view all items of type <see cref="GItemType.Nks">GItemType.Nks</see>.
		/// </summary>
		public GGridFormat NksViewSet
		{
			get { return m_NksViewSet; }
		}

		#endregion

		#region [ MesicViewSet ]

		/// <summary>
		/// The format of table grid displayed in EKO Init dialog for view all items of type <see cref="GItemType.Mesic">GItemType.Mesic</see>.
		/// </summary>
		public GGridFormat MesicViewSet
		{
			get { return m_MesicViewSet; }
		}

		#endregion

		#region [ Protected functions ]

		/// <summary>
		/// Get name of column from result table of local data.
		/// </summary>
		/// <param name="itemType">Type of EKO Init item.</param>
		/// <returns>Name of column.</returns>
		/// <seealso cref="LoadSCFUSet"/>
        internal string _GetDataLocalKey(GItemType itemType)
        {
            return GetDataLocalKey(itemType);
        }

		/// <summary>
		/// Get name of column from result table of local data.
		/// </summary>
		/// <param name="itemType">Type of EKO Init item.</param>
		/// <returns>Name of column.</returns>
		/// <seealso cref="LoadSCFUSet"/>
		protected virtual string GetDataLocalKey(GItemType itemType)
		{
			switch (itemType)
			{
				case GItemType.Ico:      return "ico";
				case GItemType.Ucs:      return "ucs";
				case GItemType.Obdobi:   return "rok";
				case GItemType.Kniha:    return "ixp_den";
				case GItemType.Nks:      return "nks";
				case GItemType.Mesic:    return "mesic";
				default: 
					// Only the six built-in items have a local column; custom types throw here.
					throw new GArgumentOutOfRangeException(21000123);
			} //switch
		}

		/// <summary>
		/// Get value by item type from EKO Init context.
		/// </summary>
		/// <param name="itemType">Type of EKO Init item.</param>
		/// <returns>Value of EKO Init item.</returns>
        public virtual IGDbType GetDataLocalProgValue(GItemType itemType)
        {
            switch (itemType)
            {
                case GItemType.Ico:      return m_EkoParams.Ico;
				case GItemType.Ucs:      return m_EkoParams.Ucs;
				case GItemType.Obdobi:   return m_EkoParams.Rok;
				case GItemType.Kniha:    return m_EkoParams.IxpDen;
				case GItemType.Nks:      return m_EkoParams.Nks;
				case GItemType.Mesic:    return m_EkoParams.Mesic;
                default:
                    throw new GArgumentOutOfRangeException(21000131);
            }
        }


		/// <summary>
		/// Get user text by EKO Init item.
		/// </summary>
		/// <param name="itemType">Type of EKO Init item.</param>
		/// <returns>User text of EKO Init item.</returns>
		/// <seealso cref="GetItemValue"/>
		/// <seealso cref="GetItemValueCaption"/>
		public virtual string GetDataLocalUserText(GItemType itemType)
		{
			switch (itemType)
			{
                case GItemType.Ico:      return m_EkoParams.Ico.BaseValueTrimmed;
                case GItemType.Ucs:      return m_EkoParams.Ucs.BaseValueTrimmed;
                case GItemType.Obdobi:   return m_EkoParams.Rok.ToString();
                case GItemType.Kniha:    return m_EkoParams.Kniha.BaseValueTrimmed;
                case GItemType.Nks:      return m_EkoParams.Nks.BaseValueTrimmed;
                case GItemType.Mesic:    return m_EkoParams.Mesic.ToString();
				default: 
					throw new GArgumentOutOfRangeException(21000132);
			} //switch
		}

		/// <summary>
		/// Get user description to EKO Init result table by EKO Init item.
		/// </summary>
		/// <param name="itemType">Type of EKO Init item.</param>
		/// <returns>User description of EKO Init item.</returns>
		/// <seealso cref="GetDataLocalUserText"/>
		/// <seealso cref="GetItemValue"/>
		/// <seealso cref="GetItemValueCaption"/>
		public virtual string GetDataLocalUserDescription(GItemType itemType)
		{
            string	txt  = this.GetDataLocalUserText(itemType).Trim();
            string	cap  = this.GetItemValueCaption(itemType, m_EkoParams).Trim();

            // Builds "prefix: value (caption)". The caption is left out when it is empty or equals
            // the value, for example "Rok: 2020" for a year, where both come from Rok.
            return
                (this.TextPrefix(itemType).Trim() + ": " + txt +
                    ((cap != "" && cap != txt) ? " (" + cap + ")" : "")).Trim();
		}

		/// <summary>
		/// Set EKO Init user context from EKO Init result table.
		/// </summary>
		/// <param name="itemType">Type of EKO Init item.</param>
		/// <param name="ekoParams">EKO Init user context object.</param>
		/// <param name="row">EKO Init result table.</param>
        /// <returns>Return <strong>true</strong> if method is successfull or <strong>false</strong> if not.</returns>
        internal bool _DoSetDataLocal(GItemType itemType, GEkoParams ekoParams, DataRow row)
        {
            return DoSetDataLocal(itemType, ekoParams, row);
        }
        /// <summary>
        /// Set EKO Init user context from EKO Init result table.
        /// </summary>
        /// <param name="itemType">Type of EKO Init item.</param>
        /// <param name="ekoParams">EKO Init user context object.</param>
        /// <param name="row">EKO Init result table.</param>
        /// <returns>Return <strong>true</strong> if method is successfull or <strong>false</strong> if not.</returns>
        protected virtual bool DoSetDataLocal(GItemType itemType, GEkoParams ekoParams, DataRow row)
		{
            DataTable	table = row.Table;

            switch (itemType)
			{
				// Customer / Unit / IČO
				case GItemType.Ico:
					// Clears NksVl and Cfu so values tied to the previous IČO are not kept after
					// the organisation changes; a null "ico" cell throws a
					// NullReferenceException here because the cast yields null before Trim.
					// A null "nazev" cell stores DBNull.
					ekoParams.Ico.DbValue       = (row["ico"] as string).Trim();
					ekoParams.IcoPopis.DbValue	= row["nazev"] is string ? (object)((string)row["nazev"]).Trim() : DBNull.Value;
					ekoParams.NksVl.DbValue		= DBNull.Value;
					ekoParams.Cfu.DbValue		= DBNull.Value;

					return true;

				// Accounting 

				case GItemType.Ucs:
					// A new ÚČS clears NksVl but keeps Cfu, unlike the IČO and year branches; a
					// null "ucs" cell throws before any field is written; a null "nazev" cell
					// stores DBNull.
					ekoParams.Ucs.DbValue		= (row["ucs"] as string).Trim();
					ekoParams.UcsPopis.DbValue	= row["nazev"] is string ? (object)((string)row["nazev"]).Trim() : DBNull.Value;
					ekoParams.NksVl.DbValue		= DBNull.Value;

					return true;

				// Accounting Period / Accounting Year

				case GItemType.Obdobi:
					// The year and its status are copied as raw cell values; "s_uzo" is optional,
					// so RokStavUzo keeps its previous value when the column is missing.
					ekoParams.Rok.DbValue		= row["rok"];

                    if (table.Columns.Contains("s_uzo"))
                    {
                        ekoParams.RokStavUzo.DbValue = row["s_uzo"];
                    }

					ekoParams.NksVl.DbValue		= DBNull.Value;
					ekoParams.Cfu.DbValue		= DBNull.Value;

                    // The CFU set is reloaded only after a year change, and its result is ignored,
                    // so this branch returns true even when the server returns no set.
                    if (AutoLoadEKOSCFU)
                    {
                        LoadSCFUSet(ekoParams);
                    }

					return true;

				// Accounting Book / Account

				case GItemType.Kniha:
                    // The book key is taken from "ixp_den", then "kniha", then "nazev"; the
                    // display name Kniha falls back to "kniha", "nazev" and finally the key
                    // itself. When none of the three columns exists, IxpDen and Kniha keep their
                    // previous values.
                    if (table.Columns.Contains("ixp_den") == true)
                    {
                        ekoParams.IxpDen.DbValue    = row["ixp_den"];
                        if (table.Columns.Contains("kniha") == true)
                        {
                            ekoParams.Kniha.DbValue = row["kniha"];
                        }
                        else
                            if (table.Columns.Contains("nazev") == true)
                            {
                                ekoParams.Kniha.DbValue = row["nazev"];
                            }
                        else
                            {
                                ekoParams.Kniha.DbValue = row["ixp_den"];
                            }
                    } //if
                    else
                        if (table.Columns.Contains("kniha") == true)
                        {
                            ekoParams.IxpDen.DbValue = row["kniha"];
                            ekoParams.Kniha.DbValue  = row["kniha"];
                        } 
                    else
                        if (table.Columns.Contains("nazev") == true)
                        {
                            ekoParams.IxpDen.DbValue = row["nazev"];
                            ekoParams.Kniha.DbValue  = row["nazev"];
                        }

                    // Each optional column below overwrites its field only when present, so fields
                    // whose column is missing keep values from the previous book.
                    if (table.Columns.Contains("aktivita") == true)
                    {
                        ekoParams.AktDen.DbValue = row["aktivita"];
                    }
                    if (table.Columns.Contains("zkratka") == true)
                    {
                        ekoParams.ZkratkaDen.DbValue = row["zkratka"];
                    }
                    if (table.Columns.Contains("subrada") == true)
                    {
                        ekoParams.Subrada.DbValue = row["subrada"];
                    }
                    if (table.Columns.Contains("akt_subrady") == true)
                    {
                        ekoParams.AktSubrady.DbValue = row["akt_subrady"];
                    }
                    if (table.Columns.Contains("rok") == true)
                    {
                        ekoParams.RokDen.DbValue = row["rok"];
                    }
                    if (table.Columns.Contains("ixs_vpk") == true)
                    {
                        ekoParams.IxsVpk.DbValue = row["ixs_vpk"];
                    }
                    if (table.Columns.Contains("ktg_den") == true)
                    {
                        ekoParams.KtgDen.DbValue = row["ktg_den"];
                    }
                    if (table.Columns.Contains("typ_den") == true)
                    {
                        ekoParams.TypDen.DbValue = row["typ_den"];
                    }

					return true;

				// Accounting Row / Taxable Accounting Row

				case GItemType.Nks:
					// "nks" is required and throws when absent; the name and "priz_isl" are
					// optional.
					ekoParams.Nks.DbValue		= row["nks"];
                    if (table.Columns.Contains("nazev"))
                    {
                        ekoParams.NksPopis.DbValue = row["nazev"];
                    }
                    if (table.Columns.Contains("priz_isl"))
                    { 
                        ekoParams.PrizIsl.DbValue = row["priz_isl"];
                    }

					// The result depends on loading UUS for the new row, so an NKS change can
					// throw a GNonFatalException after Nks has already been written.
					return LoadUUSAfterNksChange(ekoParams);

				// Month

				case GItemType.Mesic:
					ekoParams.Mesic.DbValue		= row["mesic"];
					return true;

				// Custom item types are not handled here and return false without touching the
				// context; overrides have to map them.
				default: 
					return false;
			} //switch
		}

		/// <summary>
		/// Load items of actual EKO Init context.
		/// </summary>
		/// <param name="ekoParams">EKO Init user context object.</param>
		/// <returns>Return <strong>true</strong> if method is successfull or <strong>false</strong> if not.</returns>
		protected virtual bool LoadSCFUSet(GEkoParams ekoParams)
		{
			// A null set from the server leaves the current CFU set unchanged and reports failure.
			GEkoCfuSet scfuSet = EkoInitServer.GetEkoCfuSet(ekoParams);
			if (scfuSet == null)
				return false;

			ekoParams.EkoCfuSet.LoadFrom(scfuSet);
			return true;
		}

		#endregion
		
		#region [ Public functions ]

		/// <summary>
		/// Create default EKO Init chains.
		/// </summary>
		/// <seealso cref="SetDefaultViewSets"/>
		public void SetDefaultItemChains()
		{
			m_IcoItemsChain   = CreateIcoItemChain();
			m_ObdItemsChain   = CreateObdobiItemChain();
			m_UcsItemsChain   = CreateUcsItemChain();
			m_KnihaItemsChain = CreateKnihaItemChain();
			m_NksItemsChain   = CreateNksItemChain();
			m_MesicItemsChain = CreateMesicItemChain();
		}

		/// <summary>
		/// Create EKO Init chain visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Ico">Ico</see>.
		/// </summary>
		/// <returns>Collection of EKO Init items in order of visibility.</returns>
		/// <seealso cref="ExecuteSetup(GItemType)"/>
		protected virtual GItemType[] CreateIcoItemChain()
		{
			return new GItemType[] {GItemType.Ico, GItemType.Obdobi, GItemType.Ucs,GItemType.Nks, GItemType.Mesic};
		}

		/// <summary>
		/// Create EKO Init chain visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Obdobi">Obdobi</see>.
		/// </summary>
		/// <returns>Collection of EKO Init items in order of visibility.</returns>
		/// <seealso cref="ExecuteSetup(GItemType)"/>
		protected virtual GItemType[] CreateObdobiItemChain()
		{
			return new GItemType[] {GItemType.Obdobi, GItemType.Ucs,GItemType.Nks, GItemType.Mesic};
		}

		/// <summary>
		/// Create EKO Init chain visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Ucs">Ucs</see>.
		/// </summary>
		/// <returns>Collection of EKO Init items in order of visibility.</returns>
		/// <seealso cref="ExecuteSetup(GItemType)"/>
		protected virtual GItemType[] CreateUcsItemChain()
		{
			return new GItemType[] { GItemType.Ucs, GItemType.Nks, GItemType.Mesic };
		}

		/// <summary>
		/// Create EKO Init chain visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Kniha">Kniha</see>.
		/// </summary>
		/// <returns>Collection of EKO Init items in order of visibility.</returns>/// <seealso cref="ExecuteSetup(GItemType)"/>
		protected virtual GItemType[] CreateKnihaItemChain()
		{
			return new GItemType[] { GItemType.Kniha };
		}

		/// <summary>
		/// Create EKO Init chain visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Nks">Nks</see>.
		/// </summary>
		/// <returns>Collection of EKO Init items in order of visibility.</returns>/// <seealso cref="ExecuteSetup(GItemType)"/>
		protected virtual GItemType[] CreateNksItemChain()
		{
			return new GItemType[] { GItemType.Nks };
		}

		/// <summary>
		/// Create EKO Init chain visible if <see cref="MainItem">MainItem</see> == <see cref="GItemType.Mesic">Mesic</see>.
		/// </summary>
		/// <returns>Collection of EKO Init items in order of visibility.</returns>
		/// <seealso cref="ExecuteSetup(GItemType)"/>
		protected virtual GItemType[] CreateMesicItemChain()
		{
			return new GItemType[] { GItemType.Mesic };
		}

		/// <summary>
		/// Get chain of EKO Init items by type of main item.
		/// </summary>
		/// <param name="itemType">Type of main EKO Init item.</param>
		/// <returns>Collection of EKO Init items in order of visibility.</returns>
		/// <seealso cref="GEkoInit.GItemType"/>
		public virtual GItemType[] GetItemChain(GItemType itemType)
		{
			switch (itemType)
			{
				case GItemType.Ico:      return IcoItemsChain;
				case GItemType.Ucs:      return UcsItemsChain;
				case GItemType.Obdobi:   return ObdobiItemsChain;
				case GItemType.Kniha:    return KnihaItemsChain;
				case GItemType.Nks:      return NksItemsChain;
				case GItemType.Mesic:    return MesicItemsChain;
				// Unknown types, including custom ones, get an empty chain rather than null.
				default:                 return new GItemType[0];
			}
		}



		/// <summary>
		/// Create default EKO Init table grid formats.
		/// </summary>
		/// <seealso cref="SetDefaultItemChains"/>
		public void SetDefaultViewSets()
		{
			m_IcoViewSet   = CreateIcoViewSet();
			m_UcsViewSet   = CreateUcsViewSet();
			m_ObdViewSet   = CreateObdobiViewSet();
			m_KnihaViewSet = CreateKnihaViewSet();
			m_NksViewSet   = CreateNksViewSet();
			m_MesicViewSet = CreateMesicViewSet();
		}

		/// <summary>
		/// Create EKO Init table grid format for view all items of type <see cref="GItemType.Ico">GItemType.Ico</see>.
		/// </summary>
		/// <returns>The format of data grid table for all EKO Init items of type <see cref="GItemType.Ico">GItemType.Ico</see>.</returns>
		protected virtual GGridFormat CreateIcoViewSet()
		{
			GGridFormat columnSet = new GGridFormat();
			columnSet.AddStringColumn("ico",   UserProcess.Configuration.GetDatabaseText("ico"),    140);
			columnSet.AddStringColumn("nazev", GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000011, true), 160);
			return columnSet;
		}

		/// <summary>
		/// Create EKO Init table grid format for view all items of type <see cref="GItemType.Ucs">GItemType.Ucs</see>.
		/// </summary>
		/// <returns>The format of data grid table for all EKO Init items of type <see cref="GItemType.Ucs">GItemType.Ucs</see>.</returns>
		protected virtual GGridFormat CreateUcsViewSet()
		{
			GGridFormat columnSet = new GGridFormat();
			columnSet.AddStringColumn("ucs",   UserProcess.Configuration.GetDatabaseText("ucs"),    140);
			columnSet.AddStringColumn("nazev", GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000011, true), 160);
			return columnSet;
		}

		/// <summary>
		/// Create EKO Init table grid format for view all items of type <see cref="GItemType.Obdobi">GItemType.Obdobi</see>.
		/// </summary>
		/// <returns>The format of data grid table for all EKO Init items of type <see cref="GItemType.Obdobi">GItemType.Obdobi</see>.</returns>
		protected virtual GGridFormat CreateObdobiViewSet()
		{
			GGridFormat columnSet = new GGridFormat();
			columnSet.AddStringColumn("rok",       GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000004, true),  70);
			columnSet.AddStringColumn("s_uzo_txt", GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000012, true), 230);
			return columnSet;
		}

		/// <summary>
		/// Create EKO Init table grid format for view all items of type <see cref="GItemType.Kniha">GItemType.Kniha</see>.
		/// </summary>
		/// <returns>The format of data grid table for all EKO Init items of type <see cref="GItemType.Kniha">GItemType.Kniha</see>.</returns>
		protected virtual GGridFormat CreateKnihaViewSet()
		{
			GGridFormat columnSet = new GGridFormat();
			columnSet.AddStringColumn("nazev",   GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000011, true), 200);
			columnSet.AddStringColumn("zkratka", GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000013, true),  60);
			columnSet.AddStringColumn("subrada", GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000014, true),  40);

			return columnSet;
		}

		/// <summary>
		/// Create EKO Init table grid format for view all items of type <see cref="GItemType.Nks">GItemType.Nks</see>.
		/// </summary>
		/// <returns>The format of data grid table for all EKO Init items of type <see cref="GItemType.Nks">GItemType.Nks</see>.</returns>
		protected virtual GGridFormat CreateNksViewSet()
		{
			GGridFormat columnSet = new GGridFormat();
			columnSet.AddStringColumn("nks",   UserProcess.Configuration.GetDatabaseText("nks"),    140);
			columnSet.AddStringColumn("nazev", GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000011, true), 160);
			return columnSet;
		}

		/// <summary>
		/// Create EKO Init table grid format for view all items of type <see cref="GItemType.Mesic">GItemType.Mesic</see>.
		/// </summary>
		/// <returns>The format of data grid table for all EKO Init items of type <see cref="GItemType.Mesic">GItemType.Mesic</see>.</returns>
		protected virtual GGridFormat CreateMesicViewSet()
		{
			GGridFormat columnSet = new GGridFormat();
			columnSet.AddStringColumn("mesic", GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000003, true), 300);
			return columnSet;
		}
		
		/// <summary>
		/// Get data grid format for view all EKO Init items in by main item type.
		/// </summary>
		/// <param name="itemType">Type of EKO Init item.</param>
		/// <returns>Format of data grid table with EKO Init items.</returns>
		/// <seealso cref="CreateIcoItemChain"/>
		/// <seealso cref="ExecuteSetup(GItemType)"/>
		public virtual GGridFormat GetViewSet(GItemType itemType)
		{
			switch (itemType)
			{
				case GItemType.Ico:      return IcoViewSet;
				case GItemType.Ucs:      return UcsViewSet;
				case GItemType.Obdobi:   return ObdobiViewSet;
				case GItemType.Kniha:    return KnihaViewSet;
				case GItemType.Nks:      return NksViewSet;
				case GItemType.Mesic:    return MesicViewSet;
				default: 
					// Unknown types get no grid format, so callers must handle null.
					return null;
			} //switch
		}

		/// <summary>
		/// Execute the EKO Init dialog for main item type.
		/// </summary>
		/// <returns>Return <strong>true</strong> if user has accepted the settings in EKO Init dialog or <strong>false</strong> if not.</returns>
		/// <seealso cref="ExecuteSetup(GItemType)"/>
		public bool ExecuteSetup()
		{
			return ExecuteSetup(MainItem);
		}

		/// <summary>
		/// Execute the EKO Init dialog for EKO Init main item type.
		/// </summary>
		/// <param name="itemType">Type of main EKO Init item.</param>
		/// <returns>Return <strong>true</strong> if user has accepted the settings in EKO Init dialog or <strong>false</strong> if not.</returns>
		/// <remarks>
		/// If a customized dialog for customer is allowed to use for multiple items with the same dialog
		/// then set the first member to <see cref="GEkoInit.GItemType.Custom1">GItemType.Custom1</see>,
		/// the second member to <see cref="GEkoInit.GItemType.Custom2">GItemType.Custom2</see>, etc.
		/// </remarks>
		public virtual bool ExecuteSetup(GItemType itemType)
		{
			// The base class has no dialog and always reports that nothing was accepted; derived
			// classes supply the UI.
			return false;
		}
		
		/// <summary>
		/// Load default EKO Init user context from EKO Init server.
		/// </summary>
		/// <returns>Return <strong>true</strong> if EKO Init user context has been loaded or <strong>false</strong> if not.</returns>
		public virtual bool LoadEkoInitData()
		{
			// The server result replaces the whole context object, so references to the previous
			// EkoParams taken earlier no longer see changes.
			m_EkoParams = EkoInitServer.LoadDefaultData();

            // Checks run in order and stop at the first failure: loaded flag, then IxsRoz when
            // required, then Uus when required, then the CFU set load.
            bool	ok = Loaded;

            if (ok == true && RequiredIxsRoz == true)
            {
                ok = EkoParams.IxsRoz.IsNull == false;
            }
            if (ok == true && RequiredUus == true)
            {
                ok = EkoParams.Uus.IsNull == false;
            }
            if (ok == true && AutoLoadEKOSCFU == true)
            {
                ok = LoadSCFUSet(EkoParams);
            }

            return ok;
		}

        /// <summary>
        /// Loads initialized EKOINIT context.
        /// </summary>
        /// <returns>Return true if OK or false if not.</returns>
        public bool LoadInitializedData()
        {
            // Same validation chain as LoadEkoInitData, applied to the server's initialised
            // context.
            m_EkoParams = EkoInitServer.LoadInitializedData();

            bool	ok = Loaded;

            if (ok == true && RequiredIxsRoz == true)
            {
                ok = EkoParams.IxsRoz.IsNull == false;
            }
            if (ok == true && RequiredUus == true)
            {
                ok = EkoParams.Uus.IsNull == false;
            }
            if (ok == true && AutoLoadEKOSCFU == true)
            {
                ok = LoadSCFUSet(EkoParams);
            }

            return ok;
        }

        /// <summary>
        /// Create empty EKO Init context.
        /// </summary>
        public void CreateEmptyParameters()
        {
            this.m_EkoParams = new GEkoParams();
            // An empty context counts as loaded, so SaveEkoInitData will send it to the server.
            EkoParams.Loaded = true;
        }

		/// <summary>
		/// Save current EKO Init user context to database.
		/// </summary>
		/// <returns>Return <strong>true</strong> if EKO Init user context has been saved or <strong>false</strong> if not.</returns>
		public bool SaveEkoInitData()
		{
			// A context that was never loaded is not saved, so defaults that failed to load cannot
			// overwrite the stored ones.
			if (!Loaded) 
				return false;

			if (! EkoInitServer.SaveData(EkoParams))
				return false;
			
			return true;
		}


		/// <summary>
		/// Load EKO SCFU set by ÚČS.
		/// </summary>
		/// <param name="typag">Type of agenda.</param>
		/// <param name="rok">Year.</param>
		/// <param name="cfu">ÚČS.</param>
		/// <param name="sort">Enable to sort EKOSCFU set by ÚČS.</param>
		/// <returns>EKO SCFU set.</returns>
        public GEkoCfuSet GetEkoCfuSetByCfu(
            GInt16		typag,
            GInt16		rok,
            GString		cfu,
            bool		sort
            )
        {
            return EkoInitServer.GetEkoCfuSetByCfu(typag,rok,cfu,sort);
       }


		/// <summary>
		/// Load EKO SCFU set by IČO.
		/// </summary>
		/// <param name="typag">Type of agenda.</param>
		/// <param name="rok">Year.</param>
		/// <param name="ico">IČO.</param>
		/// <param name="sort">Enable to sort EKOSCFU set by ÚČS.</param>
		/// <returns>EKO SCFU set.</returns>
        public GEkoCfuSet GetEkoCfuSetByIco(
            GInt16		typag,
            GInt16		rok,
            GString		ico,
            bool		sort
            )
        {
            // Resolves the ÚČS for the IČO first, costing two server calls.
            return EkoInitServer.GetEkoCfuSetByCfu(typag,rok,this.ZjistiCfu(rok,ico),sort);
        }


		/// <summary>
		/// Get ÚČS by IČO.
		/// </summary>
		/// <param name="rok">Year.</param>
		/// <param name="ico">IČO.</param>
		/// <returns>ÚČS.</returns>
        public GString ZjistiCfu(GInt16 rok, GString ico)
        {
            return EkoInitServer.ZjistiCfu(rok, ico);
        }



		/// <summary>
		/// Load result table for EKO Init item by type.
		/// </summary>
		/// <param name="ekoParams">EKO Init user context.</param>
		/// <param name="itemType">Type of EKO Init item.</param>
		/// <returns>EKO Init user table.</returns>
		public virtual DataTable GetItemsTable(GEkoParams ekoParams, GItemType itemType)
		{
			switch (itemType)
			{
				case GItemType.Ico:      return EkoInitServer.LoadIco(ekoParams);
				case GItemType.Ucs:      return EkoInitServer.LoadUcs(ekoParams);
				case GItemType.Obdobi:   return EkoInitServer.LoadObd(ekoParams);
				case GItemType.Nks:      return EkoInitServer.LoadNks(ekoParams);
				case GItemType.Mesic:    return EkoInitServer.LoadMesic(ekoParams);
				case GItemType.Kniha:    return EkoInitServer.LoadKniha(ekoParams);
				// Any type not listed, including Custom1 to Custom3, is passed to the server as
				// its integer value, for example 1000 for Custom1.
				default:                 return EkoInitServer.LoadCustom(ekoParams, (int)itemType);
			} //switch
		}

		/// <summary>
		/// Set current EKO Init user context to server and reload server context.
		/// </summary>
		/// <param name="reloadConfiguration">Enable to reload database configuration.</param>
		public void SetContext(bool reloadConfiguration = true)
		{
			// The server context is set before the configuration reload, so the reload sees the
			// new IČO and book.
			EkoInitServer.SetContext(EkoParams);
			
			if (reloadConfiguration)
				UserProcess.Configuration.ReloadDatabaseConfiguration((string)EkoParams.Ico, (string)EkoParams.IxpDen);
		}

		internal void AfterChangeEkoParams(GEkoParams ekoParams)
		{
			EkoInitServer.AfterChangeEkoParams(ekoParams);
		}

		/// <summary>
		/// Modify EKO Init user context by IČO.
		/// </summary>
		/// <param name="ico">IČO.</param>
		/// <returns>Return <strong>true</strong> if EKO Init user context has been modified or <strong>false</strong> if not.</returns>
		public bool ChangeIco(GString ico)
		{
			DataTable table = EkoInitServer.LoadIco(EkoParams);
			// Rows.Find needs a primary key; a single-column key from the server is kept,
			// otherwise the item column becomes the key. Setting it throws when the column holds
			// duplicates or nulls.
			if (table.PrimaryKey.Length != 1)
				table.PrimaryKey = new DataColumn[] { table.Columns["ico"] };

			// The search uses the trimmed text, so a key padded in the table will not match.
			DataRow row = table.Rows.Find(ico.BaseValueTrimmed);
			if (row == null) return false;

			return DoSetDataLocal(GItemType.Ico, EkoParams, row);
		}

		/// <summary>
		/// Modify EKO Init user context by UCS.
		/// </summary>
		/// <param name="ucs">ÚČS.</param>
		/// <returns>Return <strong>true</strong> if EKO Init user context has been modified or <strong>false</strong> if not.</returns>
        public bool ChangeUcs(GString ucs)
        {
            DataTable table = EkoInitServer.LoadUcs(EkoParams);
            if (table.PrimaryKey.Length != 1)
                table.PrimaryKey = new DataColumn[] { table.Columns["ucs"] };

            DataRow row = table.Rows.Find(ucs.BaseValueTrimmed);
            if (row == null) return false;

            return DoSetDataLocal(GItemType.Ucs, EkoParams, row);
        }

		/// <summary>
		/// Modify EKO Init user context by accounting period (year).
		/// </summary>
		/// <param name="rok">Accounting period.</param>
		/// <returns>Return <strong>true</strong> if EKO Init user context has been modified or <strong>false</strong> if not.</returns>
        public bool ChangeObd(GInt16 rok)
        {
            DataTable table = EkoInitServer.LoadObd(EkoParams);
            if (table.PrimaryKey.Length != 1)
                table.PrimaryKey = new DataColumn[] { table.Columns["rok"] };

            // Search by the raw year value; it must match the column type of "rok".
            DataRow row = table.Rows.Find(rok.BaseValue);
            if (row == null) return false;

            return DoSetDataLocal(GItemType.Obdobi, EkoParams, row);
        }

		/// <summary>
		/// Modify EKO Init user context by taxable accounting row.
		/// </summary>
		/// <param name="nks">Accounting row.</param>
		/// <returns>Return <strong>true</strong> if EKO Init user context has been modified or <strong>false</strong> if not.</returns>
        public bool ChangeNks(GString nks)
        {
            DataTable table = EkoInitServer.LoadNks(EkoParams);
            if (table.PrimaryKey.Length != 1)
                table.PrimaryKey = new DataColumn[] { table.Columns["nks"] };

            DataRow row = table.Rows.Find(nks.BaseValueTrimmed);
            if (row == null) return false;

            return DoSetDataLocal(GItemType.Nks, EkoParams, row);
        }

		/// <summary>
		/// Modify EKO Init user context by accounting book (efficient day).
		/// </summary>
		/// <param name="ixpDen">Accounting book.</param>
		/// <returns>Return <strong>true</strong> if EKO Init user context has been modified or <strong>false</strong> if not.</returns>
        public bool ChangeKniha(GString ixpDen)
        {
            DataTable table = EkoInitServer.LoadKniha(EkoParams);
            if (table.PrimaryKey.Length != 1)
            {
                // The book key column is "ixp_den" when present, otherwise "kniha", matching the
                // order used in DoSetDataLocal.
                if(table.Columns.Contains("ixp_den")==true)
                table.PrimaryKey = new DataColumn[] { table.Columns["ixp_den"] };
                else
                    table.PrimaryKey = new DataColumn[] { table.Columns["kniha"] };
            }
                 
            DataRow row = table.Rows.Find(ixpDen.BaseValueTrimmed);
            if (row == null) return false;

            return DoSetDataLocal(GItemType.Kniha, EkoParams, row);
        }

		/// <summary>
		/// Modify EKO Init user context by month.
		/// </summary>
		/// <param name="mesic">Boooking period.</param>
		/// <returns>Return <strong>true</strong> if EKO Init user context has been modified or <strong>false</strong> if not.</returns>
        public bool ChangeMesic(GInt16 mesic)
        {
            DataTable table = EkoInitServer.LoadMesic(EkoParams);
            if (table.PrimaryKey.Length != 1)
                table.PrimaryKey = new DataColumn[] { table.Columns["mesic"] };

            DataRow row = table.Rows.Find(mesic.BaseValue);
            if (row == null) return false;

            return DoSetDataLocal(GItemType.Mesic, EkoParams, row);
        }

		/// <summary>
		/// Display name of EKO Init item type.
		/// </summary>
		/// <param name="itemType">Type of EKO Init item.</param>
		/// <returns>Display name of EKO Init item.</returns>
		/// <seealso cref="GetDataLocalUserDescription"/>
		public virtual string TextPrefix(GItemType itemType)
		{
            switch (itemType)
            {
                case GItemType.Ico:      return m_UserProcess.Configuration.GetDatabaseText("ico");
                case GItemType.Ucs:      return m_UserProcess.Configuration.GetDatabaseText("ucs");
                case GItemType.Obdobi:   return GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000001, true);
                case GItemType.Kniha:    return GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000002, true);
                case GItemType.Nks:      return m_UserProcess.Configuration.GetDatabaseText("nks");
                case GItemType.Mesic:    return GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000003, true);
                default: 
                    return "";
            } //switch
		}

		/// <summary>
		/// Short display name of EKO Init item type.
		/// </summary>
		/// <param name="itemType">Type of EKO Init item.</param>
		/// <returns>Short display name of EKO Init item.</returns>
		public virtual string TextShortPrefix(GItemType itemType)
		{
            switch (itemType)
            {
                case GItemType.Ico:      return m_UserProcess.Configuration.GetDatabaseShortcut("ico");
                case GItemType.Ucs:      return m_UserProcess.Configuration.GetDatabaseShortcut("ucs");
                case GItemType.Obdobi:   return GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000004, true);
                case GItemType.Kniha:    return GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000002, true);
                case GItemType.Nks:      return m_UserProcess.Configuration.GetDatabaseShortcut("nks");
                case GItemType.Mesic:    return GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000005, true);
                default: 
                    return "";
            } //switch
		}

		/// <summary>
		/// Get value of EKO Init item.
		/// </summary>
		/// <remarks>
		/// The type of returned value object is fixed by EKO Init item type.
		/// </remarks>
		/// <param name="itemType">Type of EKO Init item.</param>
		/// <param name="aEkoParams">EKO Init user context.</param>
		/// <returns>The value of EKO Init item.</returns>
		public virtual object GetItemValue(GItemType itemType, GEkoParams aEkoParams)
		{
			switch (itemType)
			{
				case GItemType.Ico:      return aEkoParams.Ico.BaseValueTrimmed;
				case GItemType.Ucs:      return aEkoParams.Ucs.BaseValueTrimmed;
                case GItemType.Obdobi:   return aEkoParams.Rok.ToString();
                case GItemType.Kniha:    return aEkoParams.IxpDen.BaseValueTrimmed;
                case GItemType.Nks:      return aEkoParams.Nks.BaseValueTrimmed;
                case GItemType.Mesic:    return aEkoParams.Mesic.ToString();
				default: 
					return null;
			} //switch
		}

		/// <summary>
		/// Get caption of EKO Init item.
		/// </summary>
		/// <param name="itemType">Type of EKO Init item.</param>
		/// <param name="aEkoParams">EKO Init user context.</param>
		/// <returns>The caption of EKO Init item.</returns>
		public virtual string GetItemValueCaption(GItemType itemType, GEkoParams aEkoParams)
		{
			switch (itemType)
			{
                case GItemType.Ico:      return aEkoParams.IcoPopis.BaseValueTrimmed;
                case GItemType.Ucs:      return aEkoParams.UcsPopis.BaseValueTrimmed;
                case GItemType.Obdobi:   return aEkoParams.Rok.ToString();
                case GItemType.Kniha:    return aEkoParams.Kniha.BaseValueTrimmed;
                case GItemType.Nks:      return aEkoParams.NksPopis.BaseValueTrimmed;
                case GItemType.Mesic:    return aEkoParams.Mesic.ToString();
				default: 
					return "";
			} //switch
		}

		/// <summary>
		/// Operate with EKO Init result table.
		/// </summary>
		/// <remarks>
		/// All operations with EKO Init result table into custom EKO Init dialogs is allowed to perform with this method.
		/// </remarks>
		/// <param name="table">EKO Init result table.</param>
		/// <param name="itemType">Type of EKO Init item.</param>
		public virtual void PrepareDatatable(ref DataTable table, GItemType itemType)
		{
            switch (itemType)
            {
                case GItemType.Obdobi:
                    if (table.Columns.Contains("s_uzo") == true)
                    {
                        // Adds the status text used by the year grid column "s_uzo_txt" and a
                        // "row-style" column with a CSS colour per status; statuses not listed get
                        // no style.
                        DataColumn	stavTxt    = table.Columns.Add("s_uzo_txt", typeof(string));
                        DataColumn	rowStyleColumn = table.Columns.Add("row-style" , typeof(string));

                        foreach (DataRow row in table.Rows)
                        {
                            // GString.Parse normalises the cell so numeric and padded string
                            // statuses compare equally, for example " 300" becomes "300".
                            string	rokStav = GString.Parse(row["s_uzo"]).BaseValueTrimmed;

                            row[stavTxt]        = GetRokStavText(rokStav);
                            switch (rokStav)
                            {
                                case "300": row[rowStyleColumn] = "color: DarkBlue;";  break;
                                case "310":
                                case "320": row[rowStyleColumn] = "color: DarkGreen;";  break;
                                case "330":
                                case "500": row[rowStyleColumn] = "color: Red;";  break;
                                default: break;
                            }
                        }
                    }
                break;
                case GItemType.Kniha:
                    if (table.Columns.Contains("aktivita") == true)
                    {
                        // Book rows are coloured by "aktivita" using codes 300, 400 and 500; other
                        // codes stay unstyled.
                        DataColumn	rowStyleColumn = table.Columns.Add("row-style" , typeof(string));

                        foreach (DataRow row in table.Rows)
                        {
                            string	rokStav = GString.Parse(row["aktivita"]).BaseValueTrimmed;

                            switch (rokStav)
                            {
                                case "300": row[rowStyleColumn] = "color: DarkBlue;";  break;
                                case "400": row[rowStyleColumn] = "color: DarkGreen;";  break;
                                case "500": row[rowStyleColumn] = "color: Red;";  break;
                            }
                        }
                    }
                break;

            }
		}

		/// <summary>
		/// Get display name of year book status.
		/// </summary>
		/// <param name="status">Current year book status.</param>
		/// <returns>Display name of year book status.</returns>
		public static string GetRokStavText(string status)
		{
			switch (status)
			{
				// "0" and "100" share one text, as do "310" and "320"; any unlisted status gets
				// the default text instead of an exception.
				case "0":
				case "100": return GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000006, true);
				case "300": return GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000007, true);
				case "310":
				case "320": return GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000008, true);
				case "330": return GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000009, true);
                case "500": return GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000010, true);
                case "900": return GResources.GetResourceText(typeof(GEkoInit).Assembly, 23420042, true);
				default:    return GResources.GetResourceText(typeof(GEkoInit).Assembly, 23420038, true);
			} //switch
		}

		private bool LoadUUSAfterNksChange(GEkoParams aEkoParams)
		{
            // With DisableLoadUUS set, an NKS change succeeds without fetching UUS.
            if (DisableLoadUUS) 
                return true;

            // A failed UUS load is raised as a non-fatal error naming the NKS short caption, not
            // returned as false.
            if (!EkoInitServer.GetUus(aEkoParams))
                throw new GNonFatalException(21000134, 21000022, new object[] { this.TextShortPrefix(GItemType.Nks) });
				
			return true;
		}
		#endregion		
	}
	#endregion
}
