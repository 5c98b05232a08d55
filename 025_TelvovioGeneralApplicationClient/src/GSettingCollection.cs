/*
 * Holds one named settings collection as an XML element whose root must be collection in
 * CollectionsNamespace, and tracks edits with two flags: HeadChanged for properties such as order
 * and visibility, and DataChanged for the XML content through the base storage's OnDataChanged
 * hook. LoadFromDbRow and SaveToDbRow translate between the collection and a database row, mapping
 * visibility to numeric activity codes and the collection type to a reference value. LoadFromDb
 * and SaveToDb wrap those with a query by name and a one-row save through GSettingCollectionsAL.
 * The flags decide whether a save writes anything at all.
 */
using System;
using System.Xml.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Linq;

using Telvovio.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationTask; // namespace held by no part; nothing from it is used


namespace Telvovio.General.ApplicationClient
{
    /// <summary>
    /// This class represent data collection of own or group settings (option settings)
    /// </summary>
    public class GSettingCollection : GSettingStorage, IGObject
    {
        /// <summary>
        /// Set by the Visibility and Order setters and cleared after a load or a successful save;
        /// SaveToDbRow reports a change when this flag or DataChanged is set.
        /// </summary>
        internal bool HeadChanged = false;
        /// <summary>
        /// SaveToDbRow copies the XML into the row only when this is set; otherwise the row's
        /// settings column is left null.
        /// </summary>
        internal bool DataChanged = false;

        private string m_sName;
        private GSettingManager m_oManager;
        private string m_sSxs;
        /// <summary>
        /// Prefab is the starting type, and SaveToDbRow refuses to save a collection that still has
        /// it.
        /// </summary>
        private GSettingCollectionType m_eCollectionType = GSettingCollectionType.Prefab;
        private GSettingCollectionVisibility m_eVisibility;
        private short m_nOrder;

        /// <summary>
        /// Returns name of this collection
        /// </summary>
        public string Name
        {
            get
            {
                return m_sName;
            }
            internal set
            {
                // Stores the name trimmed, so ' A ' becomes 'A'; a null value throws
                // NullReferenceException.
                m_sName = value.Trim();
            }
        }
        /// <summary>
        /// Returns manager of this collection
        /// </summary>
        public GSettingManager Manager
        {
            get
            {
                return m_oManager;
            }
            internal set
            {
                m_oManager = value;
            }
        }
        /// <summary>
        /// Returns SXS of this collection
        /// </summary>
        public string Sxs
        {
            get
            {
                // Falls back to the manager's value while no own value is set, so reading it with
                // neither one set throws NullReferenceException.
                return m_sSxs ?? Manager.Sxs;
            }
            set
            {
                m_sSxs = value;
            }
        }
        /// <summary>
        /// Returns/sets Collection type. This property determines the rules for managing the collection and its visibility.
        /// </summary>
        public GSettingCollectionType CollectionType
        {
            get
            {
                return m_eCollectionType;
            }
            internal set
            {
                m_eCollectionType = value;
            }
        }
        /// <summary>
        /// Gets/sets visibility of this collection
        /// </summary>
        public GSettingCollectionVisibility Visibility
        {
            get
            {
                return m_eVisibility;
            }
            set
            {
                m_eVisibility = value;
                // Marks the header dirty even when the new value equals the old one.
                HeadChanged = true;
            }
        }
        /// <summary>
        /// Gets/sets order of this collection
        /// </summary>
        public short Order
        {
            get
            {
                return m_nOrder;
            }
            set
            {
                m_nOrder = value;
                HeadChanged = true;
                // Re-sorts the manager's collections so the new order takes effect at once;
                // collections with no manager, such as those built by LoadFromDb, skip this.
                if (Manager != null) Manager.Sort();
            }
        }

        /// <summary>
        /// Returns true if this collection is empty
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // True when the root has no child elements; attributes such as the xsi declaration
                // don't count.
                return (!Xml.HasElements);
            }
        }

        public bool IsWorking
        {
            get
            {
                // Compares the name exactly with the manager's work collection name.
                return Name == GSettingManager.m_sWorkCollectionNameText;
            }
        }

        private GSettingCollectionsAL Logic
        {
            get
            {
                // Creates a new logic object, bound to the current user process, on every access.
                return new GSettingCollectionsAL(GUserProcess.Current);
            }
        }

        private static Assembly ThisAssembly
        {
            get
            {
                return typeof(GSettingCollection).Assembly;
            }
        }

        /// <summary>
        /// XNamespace xmlns collections
        /// </summary>
        public static XNamespace CollectionsNamespace = "http://www.telvovio.cz/shared/setting-collection/v_1.0.0.0";

        private GSettingCollection()
            : base()
        {
            // Every constructor chains here, so each instance hooks the base storage's data-change
            // callback to set DataChanged.
            OnDataChanged = () => DataChanged = true;
        }
        /// <summary>
        /// Creates a collection from a database row
        /// </summary>
        public GSettingCollection(GSettingCollectionDataSet.KolekceRow data)
            : this()
        {
            this.LoadFromDbRow(data);
        }

        /// <summary>
        /// Create a new empty collecion of settings
        /// </summary>
        /// <param name="name">A name of collection</param>
        /// <param name="collectionType">Type of collection</param>
        /// <param name="acceptor">Optional acceptor that saves its settings into the new collection</param>
        public GSettingCollection(string name, GSettingCollectionType collectionType, IGSettingAcceptor acceptor = null)
            : this()
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                // Rejects null, empty and whitespace-only names before any state is set.
                throw new GArgumentNullException(25000015, 25020003, ThisAssembly, name);
            }

            this.Name = name;
            this.CollectionType = collectionType;

            // Starts with an empty collection root that declares the xsi prefix, matching the root
            // name that LoadFromDbRow and ImportXml check for.
            this.Xml = new XElement(CollectionsNamespace + "collection", new XAttribute(XNamespace.Xmlns + "xsi", GSettingStorage.XsiNamespace));

            if (acceptor != null)
            {
                // Lets the acceptor write its current settings into the new, otherwise empty
                // collection.
                acceptor.SaveSettings(this);
            }
        }
        /// <summary>
        /// Loads a collection from database
        /// </summary>
        internal void LoadFromDbRow(GSettingCollectionDataSet.KolekceRow data)
        {
            this.Name = data.nazev;

            // A null order column loads as 0.
            this.Order = data.k_v.IsNull ? (short)0 : data.k_v.BaseValue;

            // Maps the activity code: 100 gives Visible, 600 gives PUOnly, and both 500 and 900
            // give Hidden, while any other code leaves Visibility unchanged. Because SaveToDbRow
            // writes 500 for Hidden, a row loaded with 900 is saved back as 500.
            switch (data.aktivita.BaseValue)
            {
                case 100:
                    this.Visibility = GSettingCollectionVisibility.Visible;
                    break;
                case 600:
                    this.Visibility = GSettingCollectionVisibility.PUOnly;
                    break;
                case 500:
                case 900:
                    this.Visibility = GSettingCollectionVisibility.Hidden;
                    break;
            }

            // Only this exact reference value, after trimming, loads as PowerUser; every other
            // value loads as User.
            if (data.ixs_ref.BaseValueTrimmed == "0000SR00000B")
            {
                this.CollectionType = GSettingCollectionType.PowerUser;
            }
            else
            {
                this.CollectionType = GSettingCollectionType.User;
            }


            // XElement.Parse throws XmlException on malformed text, before the root name is ever
            // checked.
            XElement localXml = XElement.Parse(data.settings);

            if (localXml.Name != CollectionsNamespace + "collection")
            {
                throw new GArgumentException(25000020, 25020013, ThisAssembly, this.Name, CollectionsNamespace);
            }

            base.Xml = localXml;
            // The Name, Order and Visibility setters above mark the header dirty, so both flags
            // are cleared here and a freshly loaded collection counts as unchanged.
            this.HeadChanged = this.DataChanged = false;
        }
        /// <summary>
        /// Saves a collection do database
        /// </summary>
        /// <param name="data">Destination type</param>
        /// <param name="resetChanged">true or fasle </param>
        internal bool SaveToDbRow(GSettingCollectionDataSet.KolekceRow data, bool resetChanged = true)
        {
            // The type decides the row's reference: a fixed value for PowerUser and the session's
            // reference for User. Any other type, including Prefab, gets a null reference and
            // returns false with the rest of the row left unfilled.
            switch (CollectionType)
            {
                case GSettingCollectionType.PowerUser:
                    data.ixs_ref = "0000SR00000B";
                    break;
                case GSettingCollectionType.User:
                    data.ixs_ref = GUserProcess.Current.SessionInfo.IxsRef;
                    break;
                default:
                    data.ixs_ref = GString.Null;
                    return false;
            }

            data.nazev = Name;
            data.k_v = this.Order;

            // Reverse of the load mapping, where Hidden always becomes 500.
            switch (this.Visibility)
            {
                case GSettingCollectionVisibility.Visible:
                    data.aktivita = 100;
                    break;
                case GSettingCollectionVisibility.PUOnly:
                    data.aktivita = 600;
                    break;
                case GSettingCollectionVisibility.Hidden:
                    data.aktivita = 500;
                    break;
            }

            // Unchanged XML is sent as null instead of text, so a change to the header alone
            // carries no settings content.
            if (this.DataChanged == true)
                data.settings = this.Xml.ToString(SaveOptions.DisableFormatting);
            else
                data.settings = GString.Null;

            // The result is computed before the finally block clears the flags; e.g. HeadChanged
            // true with DataChanged false returns true, and with resetChanged true both flags are
            // false afterwards.
            try
            {
                return (this.HeadChanged == true || this.DataChanged == true);
            }
            finally
            {
                if (resetChanged)
                    this.HeadChanged = this.DataChanged = false;
            }
        }
        /// <summary>
        /// Exports a collection to XML document
        /// </summary>
        public XDocument ExportAsXml()
        {
            // Copies the element into a new UTF-8 document, so later edits to the document leave
            // the collection untouched.
            return new XDocument(new XDeclaration("1.0", "utf-8", "yes"),
                new XElement(this.Xml));
        }
        /// <summary>
        /// Imports an XML document to collection
        /// </summary>
        public void ImportXml(XDocument xml)
        {
            // XDocument.Element looks only at the root, so the document's root itself must be
            // collection in CollectionsNamespace.
            XElement importXml = xml.Element(CollectionsNamespace + "collection");

            if (importXml == null)
            {
                throw new GArgumentException(25000019, 25020013, ThisAssembly, this.Name, CollectionsNamespace);
            }

            // The imported element replaces the whole content in one step, with no merge into the
            // existing settings.
            this.Xml = importXml;
        }

        #region Static methods

        /// <summary>
        /// Returns collection from database
        /// </summary>
        public static GSettingCollection LoadFromDb(string sxs, string name)
        {
            GSettingCollectionsAL logic = new GSettingCollectionsAL(GUserProcess.Current);
            // Filters by exact name equality within the given sxs.
            GSettingCollectionDataSet.KolekceDataTable table = logic.NactiProfily(
                sxs, new GFilter<FiltrSettingCollection>(FiltrSettingCollection.nazev, OperatorEnum.Equals, GString.Parse(name)));

            if (table.Count == 0)
            {
                return null;
            }

            // Takes the first matching row only and ignores any further rows with the same name;
            // Sxs is set after loading because the row doesn't supply it.
            var result = new GSettingCollection(table[0])
            {
                Sxs = sxs
            };

            return result;
        }


        /// <summary>
        /// Saves a collection with specific sxs to database.
        /// </summary>
        public bool SaveToDb(string sxs = null)
        {
            // An explicit argument wins over the property, which in turn may fall back to the
            // manager.
            sxs = sxs ?? Sxs;

            if (string.IsNullOrWhiteSpace(sxs))
            {
                throw new GArgumentNullException(25000016, 25020011, ThisAssembly, Name);
            }

            GSettingCollectionDataSet.KolekceDataTable table = new GSettingCollectionDataSet.KolekceDataTable();
            GSettingCollectionDataSet.KolekceRow row = table.NewKolekceRow();

            // Passing false keeps the flags set while the row is built, so they survive if
            // UlozProfily throws below. A false result means nothing changed or the type can't be
            // saved, and then no database call is made.
            if (this.SaveToDbRow(row, false))
            {
                table.AddKolekceRow(row);
            }
            else
            {
                return false;
            }

            this.Logic.UlozProfily(sxs, table);
            // Flags are cleared only after the save call has returned.
            this.HeadChanged = this.DataChanged = false;

            return true;
        }

        #endregion

        /// <summary>
        /// See Object.ToString in MSDN
        /// </summary>
        public override string ToString()
        {
            // Counts only the direct child elements of the root.
            return String.Format("{0} - {1}, {2} - {3} values", Name, CollectionType.ToString(), Visibility.ToString(), this.Xml.Elements().Count());
        }
    }
}
