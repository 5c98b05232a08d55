/*
 * Caches per-computer settings in two in-memory dictionaries, shared and application, each loaded
 * from the vas.ginncna table the first time a get or set needs it, and writes changed entries back
 * when Save is called. Rows are scoped by a faze value and by a computer id. The faze is the
 * constant for shared settings and the application's Faze otherwise. The computer id comes from
 * the client name, virtual machine registry data, configuration or the machine name. Each load or
 * save obtains the database through the server context and releases it in a finally block, so no
 * connection is held between calls. A failed load or save drops the affected dictionary so the
 * next access reloads it, and the error is logged before the connection is released.
 */
namespace Telvovio.General.ApplicationServer;

using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Security;

/// <summary>
/// Derives from MarshalByRefObject, so remote callers work on this one instance and its cached
/// dictionaries rather than on a serialized copy.
/// </summary>
public class GComputerSettings: MarshalByRefObject, IGComputerSettings, IGObject
{
#region Private Consts -----------------------------------------------------------------------------------
    /// <summary>
    /// Faze written and read for every shared-setting row; application settings use the Faze from
    /// the server context's application info instead.
    /// </summary>
    private const string   m_csSharedFaze = "GINGIN01";
#endregion

#region Private Variables --------------------------------------------------------------------------------
    /// <summary>
    /// A null dictionary means the set is not loaded; keys are trimmed setting identifiers and
    /// values are the full strings rebuilt from all stored chunks.
    /// </summary>
    private Dictionary<string, ComputerSetting> m_oSharedSettings;      // slovník "Computers" verejných nastaveni pocitace
    /// <summary>
    /// Follows the same rules as the shared dictionary, but is filled from rows carrying the
    /// application's Faze.
    /// </summary>
    private Dictionary<string, ComputerSetting> m_oApplicationSettings; // slovník "Computers" aplikacnich nastaveni pocitace
    /// <summary>
    /// Non-null only between InitializeDatabase and ReleaseDatabase, that is, during a load or a
    /// save; otherwise it is null.
    /// </summary>
    private GDatabase                     m_oDatabase;               // instance databaze
    /// <summary>
    /// Decides whether ReleaseDatabase disconnects; it is forced to false when the server context
    /// hands out its global database.
    /// </summary>
    private bool                          m_bKeepConnected;          // pokud TRUE, db uz byla connectnuta driv
    /// <summary>
    /// Defaults to true and is only stored and returned through the SaveOnClosingSession property.
    /// </summary>
    private bool                          m_bSaveOnClosingSession = true;
    /// <summary>
    /// Cached computer id with room for 100 characters; GetComputerId fills it on every path except
    /// the machine-name fallback, which returns a separate value.
    /// </summary>
    private GString                       m_gsComputerId = new GString( 100 );
    private GServerContext                m_oServerContext;
    /// <summary>
    /// Null until ForceLocalComputer is first read, then fixed for the life of the instance even if
    /// configuration changes later.
    /// </summary>
    private bool?                         m_bForceLocalComputer;
#endregion

#region Private Property ---------------------------------------------------------------------------------
    /// <summary>
    /// Reload, and any failed load or save of the shared set, return this to false by nulling the
    /// dictionary.
    /// </summary>
    private bool IsSharedSettingsInitialized
    {
        get { return m_oSharedSettings != null; }
    }

    private bool IsApplicationSettingsInitialized
    {
        get { return m_oApplicationSettings != null; }
    }

    private GString ComputerId
    {
        get
        {
            // Returns the cached id when it has non-blank text, otherwise resolves it again;
            // because the machine-name fallback is not stored, that path reruns GetComputerId,
            // with its configuration and environment reads, on every access.
            return m_gsComputerId.BaseValueTrimmed != string.Empty ? m_gsComputerId : this.GetComputerId();
        }
    }

    private GServerContext ServerContext
    {
        // Created on first use and reused afterwards, so configuration, application info,
        // database, connection and logging calls all go through one context.
        get { return m_oServerContext ?? ( m_oServerContext = new GServerContext() ); }
    }
#endregion

#region Public Property ----------------------------------------------------------------------------------
    /*******************************************************************************************************
     *
     *   public property bool ForceLocalComputer
     *
     *   Vraci vztah ke konfiguracni volbe, pokud je konfigurace dostupna,
     *   jinak je to default chovani:
     *  
     *   - pokud neni na vstupu volba, je hodnota true, pokud je instance klienta
     *   - pokud neni na vstupu volba, je hodnota false, pokud je instance serveru
     *
     *******************************************************************************************************/
    public bool ForceLocalComputer
    {
        get
        {
            // Evaluated once; later reads return the cached value.
            if( ( m_bForceLocalComputer == null ) == true )
            {
                IGConfiguration oConfiguration = this.ServerContext.GetConfiguration();

                // Without configuration the result is false; otherwise the parameter's fallback is
                // true for any ApplicationType other than GCommon.WinApplication and false for it.
                m_bForceLocalComputer = oConfiguration != null && oConfiguration.GetParameter( GApplicationCommon.ForceLocalComputer, oConfiguration.ApplicationType != GCommon.WinApplication );
            }

            // After the assignment above the field is never null, so the ?? false only converts
            // the nullable type.
            return ((bool?)m_bForceLocalComputer ?? false);
        }
    }
#endregion

#region Private Static Property ---------------------------------------------------------------------------
    /*******************************************************************************************************
     *
     *   private static property ThisAssembly
     *
     *******************************************************************************************************/
    private static Assembly ThisAssembly
    {
        // Passed to the GException constructors raised throughout this class.
        get { return typeof( GComputerSettings ).Assembly; }
    }
#endregion

#region Public Static Property ---------------------------------------------------------------------------
    /*******************************************************************************************************
     *
     *   public static property SerializationName
     *
     *******************************************************************************************************/
    public static string SerializationName
    {
        // Returns the constant held in GApplicationCommon rather than a literal defined in this
        // class.
        get { return GApplicationCommon.ComputerSettingsSerializationName; }
    }
#endregion

#region Private Types ------------------------------------------------------------------------------------
    /// <summary>
    /// One cached setting: its full value plus a flag telling SaveComputerSettings whether the
    /// entry must be written.
    /// </summary>
    private class ComputerSetting
    {
        #region Public Variables ---------------------------------------------------------------------------
        public  string m_sValue = string.Empty;
        /// <summary>
        /// Entries read from the database start false; SetComputerSettings sets it to true for new
        /// keys and for changed values.
        /// </summary>
        public  bool m_bValueChanged;
        #endregion

        /// <summary>
        /// Used for entries loaded from the database, which start unchanged.
        /// </summary>
        public ComputerSetting( string initValue )
        {
            this.m_sValue = initValue;
        }

        /// <summary>
        /// Used when SetComputerSettings adds a new key, passing true so the next Save writes it.
        /// </summary>
        public ComputerSetting( string initValue, bool valueChanged )
        {
            this.m_sValue = initValue;
            this.m_bValueChanged = valueChanged;
        }
    }
#endregion

#region Constructors -------------------------------------------------------------------------------------
    /*******************************************************************************************************
     *
     *   public constructor GComputerSettings
     *
     *******************************************************************************************************/
    public GComputerSettings()
    {
    }

    /*******************************************************************************************************
     *
     *   public constructor GComputerSettings
     *
     *   Copy Constructor
     *
     *******************************************************************************************************/
    public GComputerSettings( GComputerSettings computerSettings )
    {
        // Copies only the two dictionaries; database, computer id, server context and the
        // force-local flag start fresh and are resolved again on first use.
        if( computerSettings == null )
        {
            throw new GArgumentNullException( 23200285 );
        }

        if( computerSettings.m_oSharedSettings != null )
        {
            // The new dictionary holds the same ComputerSetting objects, so changing the value of
            // an existing key in either instance is seen by both, while keys added later stay
            // separate; a null source dictionary stays null and loads lazily.
            m_oSharedSettings = new Dictionary<string, ComputerSetting>( computerSettings.m_oSharedSettings );
        }

        if( computerSettings.m_oApplicationSettings != null )
        {
            m_oApplicationSettings = new Dictionary<string, ComputerSetting>( computerSettings.m_oApplicationSettings );
        }
    }
#endregion

#region IGComputerSettings Members -----------------------------------------------------------------------
    /*******************************************************************************************************
     *
     *   bool IGComputerSettings.SaveOnClosingSession
     *
     *******************************************************************************************************/
    bool IGComputerSettings.SaveOnClosingSession
    {
        // No other member of this class reads this flag.
        [ SecurityCritical ]
        get { return m_bSaveOnClosingSession; }
        [ SecurityCritical ]
        set { m_bSaveOnClosingSession = value; }
    }

    /*******************************************************************************************************
     *
     *   string IGComputerSettings.GetSharedSetting( string ixsUna )
     *
     *   Vrati data z aktualni verejne verze nastaveni prislusneho pocitace
     *
     *******************************************************************************************************/
    [ SecurityCritical ]
    string IGComputerSettings.GetSharedSetting( string ixsUna )
    {
        // Null, blank or unknown keys yield an empty string, never null; the key is trimmed, so "
        // X " finds "X".
        return this.GetComputerSettings( ixsUna, true );
    }

    /*******************************************************************************************************
     *
     *   string IGComputerSettings.SetSharedSetting( string ixsUna, string value )
     *
     *   Ulozi hodnotu zadaneho nastaveni prislusneho pocitace.
     *
     *******************************************************************************************************/
    [ SecurityCritical ]
    void IGComputerSettings.SetSharedSetting( string ixsUna, string value )
    {
        // Changes only the in-memory cache; nothing reaches the database until Save runs.
        this.SetComputerSettings( ixsUna, value, true );
    }

    /*******************************************************************************************************
     *
     *   string IGComputerSettings.GetApplicationSetting( string ixsUna )
     *
     *   Vrati data z aplikacni verze nastaveni prislusneho pocitace
     *
     *******************************************************************************************************/
    [ SecurityCritical ]
    string IGComputerSettings.GetApplicationSetting( string ixsUna )
    {
        // Reads the application dictionary, which is scoped by the current application's Faze.
        return this.GetComputerSettings( ixsUna, false );
    }

    /*******************************************************************************************************
     *
     *   string IGComputerSettings.SetApplicationSetting( string ixsUna, string value )
     *
     *   Ulozi hodnotu zadaneho nastaveni prislusneho pocitace.
     *
     *******************************************************************************************************/
    [ SecurityCritical ]
    void IGComputerSettings.SetApplicationSetting( string ixsUna, string value )
    {
        // Same in-memory rule as SetSharedSetting, applied to the application dictionary.
        this.SetComputerSettings( ixsUna, value, false ) ;
    }

    /*******************************************************************************************************
     *
     *   void IGComputerSettings.Reload()
     *
     *   Zahodi aktualni verze nastaveni pocitace - tim se novacte pri dalsim pouziti.
     *
     *******************************************************************************************************/
    [ SecurityCritical ]
    void IGComputerSettings.Reload()
    {
        // Discards unsaved changes in both sets; the next get or set reloads the affected set from
        // the database.
        m_oSharedSettings = null;
        m_oApplicationSettings = null;
    }

    /*******************************************************************************************************
     *
     *   void IGComputerSettings.Save()
     *
     *   Ulozi aktualni nastaveni pocitace do databaze.
     *
     *******************************************************************************************************/
    [ SecurityCritical ]
    void IGComputerSettings.Save()
    {
        // Only loaded sets are saved, shared first, each with its own commit, so if the shared
        // save throws, the application set is not written.
        if( this.IsSharedSettingsInitialized == true )
        {
            this.SaveComputerSettings( true );
        }

        if( this.IsApplicationSettingsInitialized == true )
        {
            this.SaveComputerSettings( false );
        }
    }
#endregion

#region Private Methods ----------------------------------------------------------------------------------
    /*******************************************************************************************************
     *
     *   private string GetComputerSettings( string ixsUna, bool sharedSetting )
     *
     *******************************************************************************************************/
    private string GetComputerSettings( string ixsUna, bool sharedSetting )
    {
        // Trims the key, loads the matching dictionary on first use and returns the stored value;
        // a missing key and a stored empty value both produce string.Empty, so callers cannot tell
        // them apart.
        string sResult = null;

        if( ixsUna != null )
        {
            if( ( ixsUna = ixsUna.Trim() ) != string.Empty )
            {
                if( sharedSetting == true )
                {
                    if( this.IsSharedSettingsInitialized == false )
                    {
                        this.Initialize( sharedSetting );
                    }

                    if( m_oSharedSettings.ContainsKey( ixsUna ) == true )
                    {
                        sResult = m_oSharedSettings[ ixsUna ].m_sValue;
                    }
                }
                else
                {
                    if( this.IsApplicationSettingsInitialized == false )
                    {
                        this.Initialize( sharedSetting );
                    }

                    if( m_oApplicationSettings.ContainsKey( ixsUna ) == true )
                    {
                        sResult = m_oApplicationSettings[ ixsUna ].m_sValue;
                    }
                }
            }
        }

        // Turns the null "not found" result into an empty string.
        return sResult ?? string.Empty;
    }

    /*******************************************************************************************************
     *
     *   private void SetComputerSettings( string ixsUna, string value, bool sharedSetting )
     *
     *******************************************************************************************************/
    private void SetComputerSettings( string ixsUna, string value, bool sharedSetting )
    {
        // A null or blank key is ignored without error; a non-blank key must pass
        // GValidation.ValidateIxs before any loading happens.
        if( ixsUna != null )
        {
            if( ( ixsUna = ixsUna.Trim() ) != string.Empty )
            {
                if( GValidation.ValidateIxs( ixsUna ) == false )
                {
                    throw new GException( 23200286, ThisAssembly );
                }

                ComputerSetting oSetting = null;

                if( sharedSetting == true )
                {
                    if( this.IsSharedSettingsInitialized == false )
                    {
                        this.Initialize( sharedSetting );
                    }

                    if( m_oSharedSettings.ContainsKey( ixsUna ) == true)
                    {
                        oSetting = m_oSharedSettings[ ixsUna ];
                    }
                }
                else
                {
                    if( this.IsApplicationSettingsInitialized == false )
                    {
                        this.Initialize( sharedSetting );
                    }

                    if( m_oApplicationSettings.ContainsKey( ixsUna ) == true )
                    {
                        oSetting = m_oApplicationSettings[ ixsUna ];
                    }
                }

                // Values are kept trimmed and null becomes empty, so "  abc " is stored as "abc"
                // and the comparison below ignores surrounding whitespace.
                value = value == null ? string.Empty : value.Trim();

                // New keys are added as changed; existing ones are flagged only when the value
                // really differs, so setting the same value again causes no database write.
                if( oSetting == null )
                {
                    if( sharedSetting == true )
                    {
                        m_oSharedSettings.Add( ixsUna, new ComputerSetting( value, true ) );
                    }
                    else
                    {
                        m_oApplicationSettings.Add( ixsUna, new ComputerSetting( value, true ) );
                    }
                }
                else
                {
                    if( oSetting.m_sValue != value )
                    {
                        oSetting.m_sValue = value;
                        oSetting.m_bValueChanged = true;
                    }
                }
            }
        }
    }

    /*******************************************************************************************************
     *
     *   private void Initialize( bool sharedSetting )
     *
     *******************************************************************************************************/
    private void Initialize( bool sharedSetting )
    {
        // Connects, creates an empty dictionary for the requested set and fills it from the table;
        // the finally block releases the connection on success and on failure alike.
        try
        {
            this.InitializeDatabase();

            if( m_oDatabase != null )
            {
                if( sharedSetting == true )
                {
                    // A fresh dictionary replaces the previous one, so every load starts from an
                    // empty set.
                    m_oSharedSettings = new Dictionary<string, ComputerSetting>();
                }
                else
                {
                    m_oApplicationSettings = new Dictionary<string, ComputerSetting>();
                }

                this.InitializeSettingsDictionary( sharedSetting );
            }
        }
        catch( Exception oException )
        {
            // A partly filled dictionary is dropped so the next access retries the load instead of
            // using incomplete data.
            if( sharedSetting == true )
            {
                m_oSharedSettings = null;
            }
            else
            {
                m_oApplicationSettings = null;
            }

            if( ( oException is GException ) == false )
            {
                oException = new GException( 23200287, ThisAssembly, oException );
            }

            // Runs before the finally block calls ReleaseDatabase, while the database may still be
            // connected; after release the log call would find no database.
            this.WriteExceptionIntoDatabase( ( oException as GException ) );

            throw oException;
        }
        finally
        {
            this.ReleaseDatabase();
        }
    }

    /*******************************************************************************************************
     *
     *   private void InitializeSettingsDictionary( bool sharedSetting )
     *
     *******************************************************************************************************/
    private void InitializeSettingsDictionary( bool sharedSetting )
    {
        // Rebuilds values split across rows: the query orders by key then ordinal, so one
        // setting's chunks arrive together and are concatenated in ordinal order. For example,
        // rows (A,0,"abc"), (A,1,"def"), (B,0,"x") give A="abcdef", added when B arrives, and
        // B="x", added after the loop.
        string    sPreviousIxsUna = string.Empty;
        string    sPreviousValue = string.Empty;
        // Fetch buffers match the write side: 12 characters for the key and 254 for each value
        // chunk.
        GString   gsIxsUna  = new GString( 12 );
        GInt32    giOrdinalNo = new GInt32();
        GString   gsValue     = new GString( 254 );

        try
        {
            // Must match the faze used in WriteComputerSettingsIntoDatabase, or saved rows would
            // not be found on reload.
            GString gsFaze = new GString( sharedSetting ? m_csSharedFaze : this.ServerContext.GetApplicationInfo().Faze.BaseValueTrimmed );

            // Parameters bind in order: faze first, then the computer id resolved through the
            // ComputerId property.
            m_oDatabase.SQL.SelectPrepare( "SELECT ginncna.ixs_una,ginncna.por_cislo,ginncna.popis " +
                                                  "FROM vas.ginncna ginncna " +
                                           "WHERE ginncna.faze=? AND ginncna.comp_name=? " +
                                           "ORDER BY 1,2",
                                           new IGDbType[]{ gsFaze, this.ComputerId } );

            // Each SelectFetch fills these three buffers with the current row.
            m_oDatabase.SQL.SelectOpen( new IGDbType[]{ gsIxsUna, giOrdinalNo, gsValue } );

            while( m_oDatabase.SQL.SelectFetch() )
            {
                // An empty previous key marks the first row, which starts the first group.
                if( sPreviousIxsUna == string.Empty )
                {
                    sPreviousIxsUna = gsIxsUna.BaseValueTrimmed;
                    sPreviousValue = gsValue.Value;
                }
                else
                {
                    if( sPreviousIxsUna == gsIxsUna.BaseValueTrimmed )
                    {
                        // A further chunk of the same setting, appended to the value gathered so
                        // far.
                        sPreviousValue = sPreviousValue + gsValue.Value;
                    }
                    else
                    {
                        // A different key closes the previous group, which is added before the
                        // current row starts the next one.
                        if( sharedSetting == true )
                        {
                            m_oSharedSettings.Add( sPreviousIxsUna, new ComputerSetting( sPreviousValue ) );
                        }
                        else
                        {
                            m_oApplicationSettings.Add( sPreviousIxsUna, new ComputerSetting( sPreviousValue ) );
                        }

                        sPreviousIxsUna = gsIxsUna.BaseValueTrimmed;
                        sPreviousValue = gsValue.Value;
                    }
                }
            }

            // The loop only adds a group when a different key follows, so the last group is added
            // here, guarded by gsIxsUna.IsNull.
            if( gsIxsUna.IsNull == false )
            {
                if( sharedSetting == true )
                {
                    m_oSharedSettings.Add( gsIxsUna.BaseValueTrimmed, new ComputerSetting( sPreviousValue ) );
                }
                else
                {
                    m_oApplicationSettings.Add( gsIxsUna.BaseValueTrimmed, new ComputerSetting( sPreviousValue ) );
                }
            }
        }
        catch( Exception oException )
        {
            // Any failure, including an ArgumentException from Add on a repeated key, is rethrown
            // as a GException carrying the computer id.
            throw new GException( 23200289, ThisAssembly, oException, this.ComputerId.BaseValueTrimmed );
        }
    }

    /*******************************************************************************************************
     *
     *   private void SaveComputerSettings( bool sharedSetting )
     *
     *******************************************************************************************************/
    private void SaveComputerSettings( bool sharedSetting )
    {
        // Writes each entry flagged as changed, connecting only when the first such entry is met;
        // a set with no changes opens no connection and commits nothing.
        try
        {
            Dictionary<string, ComputerSetting>.Enumerator oEnumerator = sharedSetting == true ? m_oSharedSettings.GetEnumerator() : m_oApplicationSettings.GetEnumerator();
            while( oEnumerator.MoveNext() == true )
            {
                if( oEnumerator.Current.Value.m_bValueChanged == true )
                {
                    if( m_oDatabase == null )
                    {
                        // Opened once per save; later changed entries reuse this connection, so
                        // their writes are committed or rolled back together.
                        this.InitializeDatabase();

                        if( m_oDatabase == null )
                        {
                            throw new GException( 23200290, ThisAssembly );
                        }
                    }

                    this.WriteComputerSettingsIntoDatabase( oEnumerator.Current.Key, oEnumerator.Current.Value.m_sValue, sharedSetting );
                }
            }

            // Commits the deletes and inserts for all changed entries of this set at once.
            if( m_oDatabase != null  ) m_oDatabase.Commit();
        }
        catch( Exception oException )
        {
            if( sharedSetting == true )
            {
                // The whole cached set, unsaved edits included, is dropped, so the next access
                // reloads what the database holds after the rollback.
                m_oSharedSettings = null;
            }
            else
            {
                m_oApplicationSettings = null;
            }

            // Undoes the deletes and inserts already run for earlier entries of this set.
            if( m_oDatabase != null ) m_oDatabase.Rollback();

            if( ( oException is GException ) == false )
            {
                oException = new GException( 23200291, ThisAssembly, oException );
            }

            // Logged before the finally block releases the database, while the connection may
            // still be open.
            this.WriteExceptionIntoDatabase( (oException as GException) );

            throw oException;
        }
        finally
        {
            this.ReleaseDatabase();
        }
    }

    /*******************************************************************************************************
     *
     *   private void WriteComputerSettingsIntoDatabase( string ixsUna, string unaValue, bool sharedSetting )
     *
     *******************************************************************************************************/
    private void WriteComputerSettingsIntoDatabase( string ixsUna, string unaValue, bool sharedSetting )
    {
        // Replaces one setting's rows: deletes the existing rows for key, faze and computer id,
        // then inserts the value in chunks of at most 254 characters numbered from 0.
        GString gsUna         = new GString( ixsUna, 12 );
        GString gsFaze        = new GString( sharedSetting ? m_csSharedFaze : this.ServerContext.GetApplicationInfo().Faze.BaseValueTrimmed );
        GInt32  giOrdinalNo   = new GInt32( 0 );
        GString gsValue       = new GString( 254 );

        try
        {
            // Delete errors are swallowed, so a failure here only surfaces if the inserts then
            // fail.
            m_oDatabase.SQL.Execute( "DELETE FROM vas.ginncna WHERE ixs_una=? AND faze=? AND comp_name=?", new IGDbType[]{ gsUna, gsFaze, this.ComputerId } );
        }
        catch
        {}

        try
        {
            // A 600-character value gives chunks of 254, 254 and 92 with ordinals 0, 1 and 2; an
            // empty value inserts no row, so after a reload the key is absent and reads still
            // return an empty string.
            for( int iJ = 0; iJ < unaValue.Length; iJ = iJ + 254 )
            {
                // Takes a full 254-character chunk when that much remains, otherwise the remaining
                // tail.
                if( 254 <= unaValue.Length - iJ )
                {
                    gsValue.Value = unaValue.Substring( iJ, 254 );
                }
                else
                {
                    gsValue.Value = unaValue.Substring( iJ );
                }

                m_oDatabase.SQL.Execute( "INSERT INTO vas.ginncna (ixs_una,faze,comp_name,por_cislo,popis) VALUES (?,?,?,?,?)", new IGDbType[]{ gsUna, gsFaze, this.ComputerId, giOrdinalNo, gsValue } );

                // The same GInt32 buffer is bound on each pass, so each insert gets the next
                // ordinal.
                ++giOrdinalNo.Value;
            }
        }
        catch( Exception oException )
        {
            // Wraps insert failures with the computer id; SaveComputerSettings then rolls back the
            // whole set.
            throw new GException( 23200292, ThisAssembly, oException, this.ComputerId.BaseValueTrimmed );
        }
    }

    /*******************************************************************************************************
     *
     *   private GString GetComputerId()
     *
     *******************************************************************************************************/
    private GString GetComputerId()
    {
        // Tries sources in order: client session name, virtual machine host and guest names,
        // configured instance name, then machine name; the first non-blank one wins and is
        // upper-cased.
        try
        {
            /*
             * nelze brat serverovy compname pro community instance klienta. pokud nema serverova app _forcelocalcomp 1 a pokud existuje %clientname% brat to.
             */
            if( ( this.ForceLocalComputer == false ) == true )
            {
                // A CLIENTNAME of "CONSOLE", compared case-insensitively, is ignored like a
                // missing variable.
                string sClientName = Environment.GetEnvironmentVariable( "CLIENTNAME" );

                if( ( string.IsNullOrWhiteSpace( sClientName ) == false ) && string.Compare( sClientName.Trim(), "CONSOLE", true ) != 0 )
                {
                    // Stored trimmed and upper-cased, so " pc01 " becomes "PC01".
                    m_gsComputerId.Value = sClientName.Trim().ToUpper();
                }

                if( m_gsComputerId.BaseValueTrimmed == string.Empty )
                {
                    // Read only when no usable client name was found; if the key does not exist,
                    // resolution falls through to configuration.
                    using( var oRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey( "SOFTWARE\\Microsoft\\Virtual Machine\\Guest\\Parameters" ) )
                    {
                        if( oRegistryKey != null )
                        {
                            object oHostName = oRegistryKey.GetValue( "HostName" );
                            object oVirtualMachineName = oRegistryKey.GetValue( "VirtualMachineName" );

                            if( ( (oHostName != null) && (oVirtualMachineName != null) ) == true )
                            {
                                string sHostName = oHostName.ToString().Trim().ToUpper();
                                string sVirtualMachineName = oVirtualMachineName.ToString().Trim().ToUpper();

                                if( (string.IsNullOrWhiteSpace( sHostName ) == false) && (string.IsNullOrWhiteSpace( sVirtualMachineName ) == false) )
                                {
                                    // Builds an id such as "H1::VM2" from host "h1" and guest
                                    // "vm2".
                                    m_gsComputerId.Value = sHostName + "::" + sVirtualMachineName;
                                }
                            }

                            if( m_gsComputerId.BaseValueTrimmed == string.Empty )
                            {
                                // When the key exists but either value is missing or blank,
                                // resolution fails instead of falling back to configuration or
                                // machine name.
                                throw new GException( 23200294, 23200293, ThisAssembly );
                            }
                        }
                    }
                }
            }

            // Reached directly when ForceLocalComputer is true, skipping the client name and the
            // registry.
            if( m_gsComputerId.BaseValueTrimmed == string.Empty )
            {
                IGConfiguration oConfiguration = this.ServerContext.GetConfiguration();

                if( ( oConfiguration != null ) == true )
                {
                    m_gsComputerId.Value = oConfiguration.InstanceCompName.ToUpper();
                }
            }

            if( m_gsComputerId.BaseValueTrimmed == string.Empty )
            {
                // Last resort; returned as a new GString and not stored in m_gsComputerId.
                GString gsComputerName = new GString( Environment.MachineName.Trim().ToUpper(), 100 );

                if( gsComputerName.BaseValueTrimmed == string.Empty )
                {
                    throw new GException( 23200295, 23200293, ThisAssembly );
                }

                return gsComputerName;
            }

            return m_gsComputerId;
        }
        catch( Exception oException )
        {
            // Wraps only non-GException errors, so the specific GExceptions raised above reach the
            // caller unchanged.
            if( ( oException is GException ) == false )
            {
                oException = new GException( 23200293, ThisAssembly, oException );
            }

            throw oException;
        }
    }

    /*******************************************************************************************************
     *
     *   private void InitializeDatabase()
     *
     *******************************************************************************************************/
    private void InitializeDatabase()
    {
        try
        {
            bool bIsGlobalDatabase;
            // Obtains the database without connecting it; the out flag reports whether it is the
            // context's global database.
            m_oDatabase = this.ServerContext.GetDatabase( false, out bIsGlobalDatabase );

            if( m_oDatabase != null )
            {
                // The value returned by DatabaseConnect decides whether ReleaseDatabase leaves the
                // connection open.
                m_bKeepConnected = this.ServerContext.DatabaseConnect( m_oDatabase );

                if( bIsGlobalDatabase == true )
                {
                    // A global database is always disconnected by ReleaseDatabase after use.
                    m_bKeepConnected = false;
                }
            }
        }
        catch( Exception oException )
        {
            throw new GException( 23200288, 23200100, ThisAssembly, oException );
        }
    }

    /*******************************************************************************************************
     *
     *   private void ReleaseDatabase()
     *
     *******************************************************************************************************/
    private void ReleaseDatabase()
    {
        try
        {
            // Disconnects only when a database is held and m_bKeepConnected is false.
            if( ( ( m_oDatabase != null ) && ( m_bKeepConnected == false ) ) == true )
            {
                this.ServerContext.DatabaseDisconnect( m_oDatabase );
            }
        }
        catch
        {}
        finally
        {
            // Always clears both fields, even if disconnecting throws, so the next load or save
            // starts again from InitializeDatabase.
            m_oDatabase = null;
            m_bKeepConnected = false;
        }
    }

    /*******************************************************************************************************
     *
     *   private void WriteExceptionIntoDatabase( GException e )
     *
     *******************************************************************************************************/
    private void WriteExceptionIntoDatabase( GException e )
    {
        try
        {
            // Logs only while a database is present and connected, and swallows logging errors so
            // the caller's exception is rethrown unchanged.
            if( m_oDatabase != null && m_oDatabase.Connected == true )
            {
                this.ServerContext.LogError( e );
            }
        }
        catch
        {}
    }
#endregion

    #region Infinite lifetime policy -------------------------------------------------------------------
    [ SecurityCritical ]
    public override object InitializeLifetimeService()
    {
        // Returning null keeps remoting from expiring this instance's lease, so its cached
        // dictionaries and computer id are not lost between remote calls.
        return null; // nekonecny lease
    }
    #endregion
}
