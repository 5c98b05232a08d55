using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// Režim přístupu k sadám nastavení.
	/// </summary>
	public enum GSettingManagerAccessMode
	{
		User,
		PowerUser,
	}

	/// <summary>
	/// Typ události manageru nastavení.
	/// </summary>
	public enum GSettingManagerEventType
	{
		activeCollectionChanged,
		listChanged,
	}

	/// <summary>
	/// Typ sady nastavení.
	/// </summary>
	public enum GSettingCollectionType
	{
		Fixed = 0,
		Prefab = 1,
		PowerUser = 2,
		User = 3,
	}

	/// <summary>
	/// Viditelnost sady nastavení.
	/// </summary>
	public enum GSettingCollectionVisibility
	{
		Visible = 0,
		PUOnly = 1,
		Hidden = 2,
	}

	/// <summary>
	/// Signatura události manageru nastavení.
	/// </summary>
	public delegate void GSettingManagerEventDelegate(object sender, GSettingManagerArgs e);
	
	/// <summary>
	/// Zprostředkuje a spravuje instance <see>GSettingCollection</see> pro sadu nastavení.
	/// </summary>
	public class GSettingManager : IGObject, IEnumerable<GSettingCollection>
	{
		private static System.Reflection.Assembly ThisAssembly { get { return (typeof(GSettingManager).Assembly); } }

		internal static string m_sDefaultCollectionNameText = GResources.GetResourceText(ThisAssembly, 25020010);
		internal static string m_sWorkCollectionNameText = GResources.GetResourceText(ThisAssembly, 25020014);
		/// <summary>
		/// Název implicitní sady (používá se při tvorbě implicitní sady pomocí CreateDefault, ale nelze nastavit)
		/// </summary>
		public string DefaultCollectionNameText { get { return m_sDefaultCollectionNameText; } }
		/// <summary>
		/// Název pracovní sady (nelze nastavit)
		/// </summary>
		public string WorkCollectionNameText { get { return m_sWorkCollectionNameText; } }
		/// <summary>
		/// The user process is resolved lazily, on first use.
		/// </summary>
		private GUserProcess UserProcess { get { return m_oUserProcess ?? (m_oUserProcess = GUserProcess.Current); } }
		private GUserProcess m_oUserProcess;
		private GSettingCollectionsAL Logic
		{
			get
			{
				// A new logic client is created on every access; it is not cached.
				return (new GSettingCollectionsAL(UserProcess));
			}
		}

        /// <summary>
        /// Identifikátor sad nastavení (klíč pro uživatelské nastavení a databázi).
        /// </summary>
        public string Sxs { get; set; }
        /// <summary>
        /// Přijímač akceptující nastavení.
        /// </summary>
        public IGSettingAcceptor Acceptor { get; set; }
		
		private List<GSettingCollection> m_oCollections = new List<GSettingCollection>();
		/// <summary>
		/// Rows queued for deletion; InternalRemoveCollection marks them with aktivita 900 and
		/// SaveToDb sends them together with the current sets.
		/// </summary>
		private GSettingCollectionDataSet.KolekceDataTable m_oCollectionsToRemove = new GSettingCollectionDataSet.KolekceDataTable();
		private GSettingManagerAccessMode m_eAccessMode;
		private GSettingCollection m_oActiveCollection;
		private GSettingCollection m_oDefaultCollection;
		private GSettingCollection m_oLastNamedCollection;
		
		/// <summary>
		/// Režim přístupu.
		/// </summary>
		public GSettingManagerAccessMode AccessMode { get { return (m_eAccessMode); } 
			set { m_eAccessMode = value; } }

		/// <summary>
		/// Nastala-li událost.
		/// </summary>
		public event GSettingManagerEventDelegate Changed;

		/// <summary>
		/// Aktivní sada.
		/// </summary>
		public GSettingCollection ActiveCollection
		{
			get 
			{
				string l_sSxsIdent = this.Sxs;
				string l_sDefaultValue = UserProcess.UserSettings.GetUserSetting(new[] { l_sSxsIdent }.ToList());

                // The cached active set counts only while it is still selectable; after a removal
                // or an access-mode change the stored user setting decides.
                var result = SelectableCollections.FirstOrDefault(p => p == m_oActiveCollection); 

                if (result == null)
                {
					// Need to refresh 
                    
                    result = m_oActiveCollection = SelectableCollections.FirstOrDefault(p => p.Name == l_sDefaultValue);
                }

                // Fallback order: the cached set, then the set named in the user setting, then the
                // default set, then the first selectable set; null only if none is selectable.
                result = result ?? m_oDefaultCollection ?? SelectableCollections.FirstOrDefault();

                // The getter also updates the last named set, so reading ActiveCollection has a
                // side effect.
                if (result != null && result != m_oDefaultCollection && !result.IsWorking)
                    m_oLastNamedCollection = result;

				return result;
			}
			set 
			{ 
				// Assigning a set that is not yet held adds it first and saves to the database,
				// because Add saves by default.
				if (value != null && !m_oCollections.Contains(value))
					this.Add(value);
				
				if (m_oActiveCollection == value) return;
				
				m_oActiveCollection = value;
				
				if (value != null && value != m_oDefaultCollection && !value.IsWorking)
					m_oLastNamedCollection = value;
				
				// This reads the ActiveCollection getter, not value, so assigning null stores the
				// fallback set's name; it throws if no set is selectable.
				this.UserProcess.UserSettings.SetUserSetting(new[] { Sxs }.ToList(), this.ActiveCollection.Name);
				this.UserProcess.UserSettings.Save();
				
				// Choosing any set other than the work set discards the work set, so at most one
				// temporary work set exists.
				if (value != null && value.Name != this.WorkCollectionNameText)
					this.Remove(this.WorkCollectionNameText);
				
				OnChanged(new GSettingManagerArgs(GSettingManagerEventType.activeCollectionChanged));
			}
		}

		/// <summary>
		/// Implicitní sada.
		/// </summary>
		public GSettingCollection DefaultCollection 
		{
			get
			{
				return SelectableCollections.FirstOrDefault(p => p == m_oDefaultCollection);
			}
			set 
			{ 
				// Lze zadat null
				m_oDefaultCollection = value;
			} 
		}

		public GSettingCollection LastNamedCollection
		{
			get 
			{ 
				return SelectableCollections.FirstOrDefault(p => p == m_oLastNamedCollection); 
			}
		}
		
		/// <summary>
		/// Index sady dle jména.
		/// </summary>
		/// <param name="name">Název sady.</param>
		/// <returns><c>null</c> pokud sada není nalezena.</returns>
		public GSettingCollection this[string name] 
		{
			get
			{
				return (m_oCollections.FirstOrDefault(p => p.Name == name.Trim()));
			}
			private set 
			{
				name = name.Trim();

				// Trim runs before the blank check, so a null name throws NullReferenceException
				// here, and a whitespace-only name reaches the argument exception.
				if (string.IsNullOrWhiteSpace(name) == true)
					throw new GArgumentNullException(25000005, 25020003, ThisAssembly, name);
				
				// Assigning null removes the named set; the removal rules in CheckCanRemove apply
				// first and can throw, leaving the list unchanged.
				if (value == null && Contains(name))
				{
					GSettingCollection l_oToRemove = this[name];
					this.CheckCanRemove(l_oToRemove);
					this.InternalRemoveCollection(l_oToRemove);

					if (m_oActiveCollection == l_oToRemove)
						this.ActiveCollection = null;
				}
				else if (value != null)
				{
					// Re-adding a set already held (for example after a rename) first takes it
					// out, so it is never listed twice.
					if (m_oCollections.Contains(value))
						this.InternalRemoveCollection(value);
					
					value.Name = name;
					if (Contains(name))
					{
						GSettingCollection l_oOld = this[name];
						
						if (l_oOld == value)
							return;
						
						// A power-user-only set can be replaced by an ordinary user only with a
						// Fixed set.
						if (l_oOld.Visibility == GSettingCollectionVisibility.PUOnly 
							&& this.AccessMode != GSettingManagerAccessMode.PowerUser
							&& value.CollectionType != GSettingCollectionType.Fixed)
							throw new GNonFatalException(25000006, 25020001, ThisAssembly, name);
						
						// A Fixed set can only be replaced by another Fixed set.
						if (l_oOld.CollectionType == GSettingCollectionType.Fixed
							&& value.CollectionType != GSettingCollectionType.Fixed)
							throw new GNonFatalException(25000007, 25020002, ThisAssembly, name);
						
						// U prefabů se stav profilu neujímá
						if (l_oOld.CollectionType == GSettingCollectionType.Prefab)
							return;
						
						this.InternalRemoveCollection(l_oOld);
					}
					
					this.InternalAddCollection(value);
				}
				
				// Sorting runs after every change, so enumeration order always follows Order, then
				// type, then name.
				this.Sort();
			}
		}

		/// <summary>
		/// Vybíratelné sady.
		/// </summary>
		public IEnumerable<GSettingCollection> SelectableCollections
		{
			get	
			{
				return (from p in m_oCollections
					where p.Visibility == GSettingCollectionVisibility.Visible
					|| (this.AccessMode == GSettingManagerAccessMode.PowerUser 
						&& p.Visibility == GSettingCollectionVisibility.PUOnly)
					select p);
			}
		}

        /// <summary>
        /// Konstruktor. Nastaví AccessMode podle databázového parametru.
        /// </summary>
        public GSettingManager()
        {
            // Předpoklad: context připraven
            if (UserProcess.Configuration.GetDatabaseParameter("gin_rad_usetpu", 0) == 10)
                AccessMode = GSettingManagerAccessMode.PowerUser;
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="sxs">Identifikátor sad nastavení.</param>
        public GSettingManager(string sxs) 
            : this()
        {
            this.Sxs = sxs;
            this.LoadFromDb();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="acceptor">Strana přijímající a akceptující parametry.</param>
        /// <param name="sxs">Identifikátor sad nastavení.</param>
        /// <param name="defaults">Výchozí sady.</param>
        public GSettingManager(string sxs, IGSettingAcceptor acceptor, params GSettingCollection[] defaults) 
			: this()
		{
            this.Sxs = sxs;
			this.Acceptor = acceptor;
			// The default set must exist before defaults and stored sets are added, because the
			// indexer keeps Fixed sets against replacement.
			this.CreateDefault();
			
			foreach (GSettingCollection l_oI in defaults)
				this[l_oI.Name] = l_oI;

			this.LoadFromDb();
		}

        /// <summary>
        /// Přidá implicitní sadu v závislosti na přijímači v <see cref="Acceptor">Přijímač</see>.
        /// </summary>
        public void CreateDefault()
        {
            // The default set is Fixed with Order -100, so it sorts first and can never be
            // removed.
            DefaultCollection = SaveCurrentSettingsAs(DefaultCollectionNameText, GSettingCollectionType.Fixed, -100, false);
        }

        /// <summary>
        /// Přidá sadu.
        /// </summary>
        /// <param name="collection">Přidávaná sada</param>
        /// <param name="autoSave">Indikátor okamžité kontroly chyby (v případě, že sada už existuje) a uložení do databáze.</param>
        /// <returns>Přidanou sadu</returns>
        public GSettingCollection Add(GSettingCollection collection, bool autoSave = true)
		{
			GSettingCollection l_oRes = this[collection.Name] = collection;

			if (autoSave) this.SaveToDb();
			
			this.OnChanged(new GSettingManagerArgs(GSettingManagerEventType.listChanged));
			return (l_oRes);
		}
		
		/// <summary>
		/// Odebere sadu.
		/// </summary>
		/// <param name="collection">Odebíraná sada</param>
		/// <param name="autoSave">Indikátor okamžité kontroly chyby (v případě, že sada už neexistuje) a uložení do databáze.</param>
		public void Remove(GSettingCollection collection, bool autoSave = true)
		{
			if (collection == null) return;

			this.Remove(collection.Name, autoSave);
		}
		
		/// <summary>
		/// Odebere sadu podle jména.
		/// </summary>
		/// <param name="name">Název odebírané sady</param>
		/// <param name="autoSave">Indikátor okamžité kontroly chyby (v případě, že sada už neexistuje) a uložení do databáze.</param>
		public void Remove(string name, bool autoSave = true)
		{
			if (Contains(name))
			{
				this[name] = null;
				
				if (autoSave) this.SaveToDb();
				
				this.OnChanged(new GSettingManagerArgs(GSettingManagerEventType.listChanged));
			}
		}
		
		/// <summary>
		/// Ověří zda sadu lze odebrat. Předpokládá se jen režim pro PowerUser a zjištění typu.
		/// </summary>
		/// <param name="collection">Kontrolovaná sada</param>
		private void CheckCanRemove(GSettingCollection collection)
		{
			// Removal rules: PowerUser sets need power-user mode, and Fixed and Prefab sets can
			// never be removed.
			if (collection.CollectionType == GSettingCollectionType.PowerUser && this.AccessMode != GSettingManagerAccessMode.PowerUser)
				throw new GNonFatalException(25000002, 25020001, ThisAssembly, collection.Name);
			
			if (collection.CollectionType == GSettingCollectionType.Fixed)
				throw new GNonFatalException(25000004, 25020002, ThisAssembly, collection.Name);
			
			if (collection.CollectionType == GSettingCollectionType.Prefab)
				throw new GNonFatalException(25000008, 25020004, ThisAssembly, collection.Name);
		}
		
		/// <summary>
		/// Ověří zda lze odebrat zadanou (nebo aktivní) sadu.
		/// </summary>
		/// <param name="collection">Kontrolovaná sada</param>
		/// <returns><c>true</c> lze-li odebrat.</returns>
		public bool CanRemove(GSettingCollection collection = null)
		{
			// With no argument this checks the active set; a null there throws
			// NullReferenceException in CheckCanRemove instead of returning false.
			collection = collection ?? this.ActiveCollection;
			
			try
			{
				this.CheckCanRemove(collection);
				return true;
			}
			catch (GNonFatalException)
			{
			}
			
			return false;
		}

		/// <summary>
		/// Kontroluje zda je sada v manageru.
		/// </summary>
		/// <param name="name">Jméno sady.</param>
		/// <returns></returns>
		public bool Contains(string name)
		{
			return m_oCollections.Any(p => p.Name == name.Trim());
		}
		
		/// <summary>
		/// Aplikuje nastavení ze zadané nebo aktivní sady.
		/// </summary>
		/// <param name="collection">sada</param>
		public void ApplyCollection(GSettingCollection collection = null)
		{
			collection = collection ?? this.ActiveCollection;
			
			if (collection == null)
				throw new GException(25000012, 25020007, ThisAssembly);
			if (this.Acceptor == null)
				throw new GException(25000011, 25020006, ThisAssembly, collection.Name);
			
			this.Acceptor.ApplySettings(collection);
		}

		/// <summary>
		/// Aplikuje nastavení ze sady s daným názvem.
		/// </summary>
		/// <param name="name">Název sady.</param>
		public void ApplyCollection(string name)
		{
			if (!this.Contains(name))
				throw new GArgumentOutOfRangeException(25000010, 25020005, ThisAssembly, name);
			
			this.ApplyCollection(this[name]);
		}

		/// <summary>
		/// Aplikuje aktivní sadu nastavení pomocí akceptoru s ošetřením výjimek.
		/// V případě selhání zkusí aplikovat implicitní sadu v <see cref="DefaultCollection"/>, nastaví ji v <see cref="ActiveCollection"/> a dále nepokračuje.
		/// </summary>
		public void ApplyCollectionSafe()
		{
			GSettingCollection l_oCollection = this.ActiveCollection;
			
			if (l_oCollection == null || this.Acceptor == null)
				return;
			
			try
			{
				this.Acceptor.ApplySettings(l_oCollection);
			}
			catch
			{
				if (l_oCollection != this.DefaultCollection)
				{
					try
					{
						this.Acceptor.ApplySettings(this.DefaultCollection);
						this.ActiveCollection = this.DefaultCollection;
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Importuje sadu nastavení z naserializovaného odkazu.
		/// </summary>
		/// <param name="xdoc">zdrojový nebo serializovaný dokument</param>
		/// <param name="name">Název přidávané sady</param>
		/// <param name="collectionType">Typ nastavení</param>
		/// <param name="order">Pořadí v seznamu (manuální posun)</param>
		/// <param name="autoSave">Automatické uložení.</param>
		/// <returns>přidaná (nebo změněná) sada</returns>
		public GSettingCollection ImportSettingsAs(XDocument xdoc, string name, GSettingCollectionType collectionType, short order = 0, bool autoSave = true)
		{
			GSettingCollection l_oRes = this[name];
			
			// A set of the same name but another type is replaced instead of overwritten;
			// otherwise the existing set is cleared and refilled.
			if (l_oRes == null || l_oRes.CollectionType != collectionType)
				l_oRes = this.Add(new GSettingCollection(name, collectionType, this.Acceptor), false);
			else
				l_oRes.ClearStorage();
			
			l_oRes.ImportXml(xdoc);
			l_oRes.Order = order;
			
			if (autoSave) this.SaveToDb();
			
			// Only User and PowerUser imports become active and are applied at once; Fixed and
			// Prefab imports just sit in the list.
			if (collectionType == GSettingCollectionType.User || collectionType == GSettingCollectionType.PowerUser)
				this.ChooseCollection(l_oRes);
			
			return (l_oRes);
		}

		/// <summary>
		/// Uloží aktuálně akceptovaná nastavení do sady s daným názvem.
		/// </summary>
		/// <param name="name">Název nové nebo existující sady.</param>
		/// <param name="collectionType">Typ pro nové sady.</param>
		/// <param name="order">Pořadí v seznamu (manuální posun)</param>
		/// <param name="autoSave">Automatické uložení.</param>
		/// <returns></returns>
		public GSettingCollection SaveCurrentSettingsAs(string name, GSettingCollectionType collectionType, short order = 0, bool autoSave = true)
		{
			if (this.Acceptor == null)
				throw new GException(25000013, 25020008, ThisAssembly, name);
			
			GSettingCollection l_oRes = this[name];
			
			if (l_oRes == null || l_oRes.CollectionType != collectionType)
				l_oRes = this.Add(new GSettingCollection(name, collectionType, this.Acceptor), false);
			else
			{
				l_oRes.ClearStorage();
				this.Acceptor.SaveSettings(l_oRes);
			}
			
			l_oRes.Order = order;
			
			if (autoSave) this.SaveToDb();
			
			// Unlike ImportSettingsAs, this only activates the set and does not apply it, because
			// its settings already came from the acceptor.
			if (collectionType == GSettingCollectionType.User || collectionType == GSettingCollectionType.PowerUser)
				this.ActiveCollection = l_oRes;
			
			return (l_oRes);
		}

		/// <summary>
		/// Uloží aktuálně akceptovaná nastavení do pracovní sady.
		/// </summary>
		/// <param name="autoSave">Automatické uložení.</param>
		/// <returns></returns>
		public GSettingCollection SaveWorkSettings(bool autoSave = true)
		{
			// The work set uses Order 1000 so it sorts after normally ordered sets.
			return (this.SaveCurrentSettingsAs(this.WorkCollectionNameText, GSettingCollectionType.User, 1000, autoSave));
		}

		/// <summary>
		/// Vytvoří prázdnou pracovní sadu.
		/// </summary>
		/// <returns></returns>
		public GSettingCollection SaveEmptyWorkSettings()
		{
			// If an empty work set is already active it is reused, so repeated calls do not create
			// new sets or fire change events.
			if (m_oActiveCollection != null && m_oActiveCollection.Name == WorkCollectionNameText && m_oActiveCollection.IsEmpty )
				return m_oActiveCollection;

			GSettingCollection l_oRes = new GSettingCollection( WorkCollectionNameText, GSettingCollectionType.User, null )
				{ Order = 1000, HeadChanged = false };

			this.ActiveCollection = l_oRes;
			return l_oRes;
		}


		/// <summary>
		/// Vybere aktivní sadu podle jména.
		/// </summary>
		/// <param name="name">Název.</param>
		public void ChooseCollection(string name)
		{
			if (Contains(name))
			{
				this.ActiveCollection = this[name];
				this.ApplyCollection();
			}
		}

		/// <summary>
		/// Vybere aktivní sadu.
		/// </summary>
		/// <param name="collection">Sada.</param>
		public void ChooseCollection(GSettingCollection collection)
		{
			if (m_oCollections.Contains(collection))
			{
				this.ActiveCollection = collection;
				this.ApplyCollection();
			}
		}

		/// <summary>
		/// Odebere aktivní sadu.
		/// </summary>
		public void RemoveActiveCollection()
		{
			this.Remove(this.ActiveCollection);
			this.ApplyCollection();
		}

		/// <summary>
		/// Načítá profily z databáze
		/// </summary>
		/// <param name="sxs">Identifikátor sad; při <c>null</c> se použije <see cref="Sxs"/>.</param>
		public void LoadFromDb(string sxs = null)
		{
			sxs = sxs ?? Sxs;

			if (string.IsNullOrWhiteSpace(sxs))
				throw new GException(25000017, 25020012, ThisAssembly);
			
			GSettingCollectionDataSet.KolekceDataTable l_oCollections = this.Logic.NactiProfily(sxs);
			
			// A stored set that fails validation or construction is skipped silently, so one bad
			// row does not stop the others loading.
			foreach (GSettingCollectionDataSet.KolekceRow l_oI in l_oCollections)
				try
				{
					// Loading goes through the indexer, so the replace rules apply: a stored set
					// cannot override a Fixed or Prefab set of the same name.
					this[l_oI.nazev.BaseValueTrimmed] = new GSettingCollection(l_oI);
				}
				catch (GNonFatalException)
				{
				}
				catch (Exception)
				{
				}
		}

		/// <summary>
		/// Zapíše všecky sady do databáze.
		/// </summary>
		/// <param name="sxs">Identifikátor sad; při <c>null</c> se použije <see cref="Sxs"/>.</param>
		public void SaveToDb(string sxs = null)
		{
			sxs = sxs ?? Sxs;

			if (string.IsNullOrWhiteSpace(sxs))
				throw new GException(25000018, 25020012, ThisAssembly);

			// This uses the deletion table itself as the batch, so pending deletions and current
			// rows go to the server in one call; the table is then cleared for the next save.
			GSettingCollectionDataSet.KolekceDataTable l_oCollections = m_oCollectionsToRemove;

			foreach (GSettingCollection l_oI in this)
			{
				GSettingCollectionDataSet.KolekceRow l_oRow = l_oCollections.NewKolekceRow();

				// Only sets whose SaveToDbRow returns true are written; the others stay out of the
				// batch.
				if (l_oI.SaveToDbRow(l_oRow, true))
					l_oCollections.AddKolekceRow(l_oRow);
			}

			if (l_oCollections.Count > 0)
			{
                Logic.UlozProfily(sxs, l_oCollections);
			}

			m_oCollectionsToRemove.Clear();
		}

		/// <summary>
		/// Smaže všecky databázové profily. Povoleno pouze pro PU.
		/// Pevné a předpřipravené sady v manageru ponechá.
		/// </summary>
		/// <param name="sxs">Identifikátor sad; při <c>null</c> se použije <see cref="Sxs"/>.</param>
		public void ClearAllCollectionsFromDb(string sxs = null)
		{
			sxs = sxs ?? Sxs;

			if (string.IsNullOrWhiteSpace(sxs))
				throw new GException(25000022, 25020012, ThisAssembly);
			if (this.AccessMode != GSettingManagerAccessMode.PowerUser)
				throw new GNonFatalException(25000023, 25020015, ThisAssembly);
			
			this.Logic.SmazVse(sxs);
			
			int l_iOldCount = m_oCollections.Count;
			
			for (int i = l_iOldCount - 1; i >= 0; i--)
			{
				GSettingCollection l_oI = m_oCollections[i];
				
				// Fixed and Prefab sets live only on the client, so they are kept after the
				// database is wiped; all other sets are detached.
				if (l_oI.CollectionType != GSettingCollectionType.Fixed && l_oI.CollectionType != GSettingCollectionType.Prefab)
				{
					l_oI.Manager = null;
					m_oCollections.Remove(l_oI);
				}
			}
			
			if (l_iOldCount > m_oCollections.Count)
				this.OnChanged(new GSettingManagerArgs(GSettingManagerEventType.listChanged));
			
			// Applies the active set again after the wipe, because the former active set may have
			// been removed.
			this.ApplyCollection();
		}
		
		#region interne metody
		
		protected internal void Sort()
		{
			// Sort key: Order ascending, then the type's numeric value (Fixed 0 before User 3),
			// then name. Example: the work set at Order 1000 sorts after a default set at -100.
			m_oCollections.Sort((a, b) => a.Order != b.Order ? a.Order - b.Order 
				                  : a.CollectionType != b.CollectionType ? (int)a.CollectionType - (int)b.CollectionType
				                  : string.Compare(a.Name, b.Name));
		}
		
		/// <summary>
		/// Provádí vložení prvku do manageru
		/// </summary>
		/// <param name="collection">Přidávaná sada</param>
		protected virtual void InternalAddCollection(GSettingCollection collection)
		{
			m_oCollections.Add(collection);
			
			// A set belongs to one manager at a time; adding it here takes it out of its previous
			// manager.
			if (collection.Manager != null && collection.Manager != this)
				collection.Manager.InternalRemoveCollection(collection);
			
			collection.Manager = this;

            GSettingCollectionDataSet.KolekceRow l_oRow = m_oCollectionsToRemove.NewKolekceRow();
            collection.SaveToDbRow(l_oRow, false);

            // Re-adding a set that was queued for deletion cancels that deletion.
            GSettingCollectionDataSet.KolekceRow l_oRowFind = 
                m_oCollectionsToRemove.Rows.Find(r => r.ixs_ref == l_oRow.ixs_ref && r.nazev == l_oRow.nazev);
            if (l_oRowFind != null)
                m_oCollectionsToRemove.RemoveKolekceRow(l_oRowFind);
		}
		
		/// <summary>
		/// Provede odebraní prvku z manageru.
		/// Pokud je prvek uložen v databázi, je přidán do seznamu 
		/// odstraňovaných prvků (pokud ho s daným jménem tam ještě není).
		/// </summary>
		/// <param name="collection"></param>
		protected virtual void InternalRemoveCollection(GSettingCollection collection)
		{
			collection.Manager = null;
			m_oCollections.Remove(collection);
			
			GSettingCollectionDataSet.KolekceRow l_oRow = m_oCollectionsToRemove.NewKolekceRow();
			collection.SaveToDbRow(l_oRow, false);
			
			// A set with a blank ixs_ref is taken as never stored, so it is not queued for
			// deletion.
			if (l_oRow.ixs_ref.IsBlank(true))
				return;
			if (m_oCollectionsToRemove.Rows.Find(r => r.ixs_ref == l_oRow.ixs_ref && r.nazev == l_oRow.nazev) != null)
				return;
			
			l_oRow.aktivita = 900;
			m_oCollectionsToRemove.AddKolekceRow(l_oRow);
		}
		
		/// <summary>
		/// Provádí vyvolání události Changed
		/// </summary>
		/// <param name="e">Argumenty</param>
		protected virtual void OnChanged(GSettingManagerArgs e)
		{
			if (Changed != null)
				Changed(this, e);
		}
		
		#endregion

		public override string ToString()
		{
			return (String.Format("{0} collections; {1}", this.Count(),
				string.Join(", ", from it in this select String.Format("({0}){1}", it.CollectionType.ToString(), it.Name))));
		}
		#region IEnumerable, IEnumerable<GSettingCollection>
		
		public IEnumerator<GSettingCollection> GetEnumerator()
		{
			return ((IEnumerator<GSettingCollection>)m_oCollections.GetEnumerator());
		}
		
		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerator)m_oCollections.GetEnumerator());
		}
		#endregion
	}
}
