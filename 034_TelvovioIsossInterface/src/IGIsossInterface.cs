namespace Telvovio.Isoss.Interface
{
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Outcome codes for one call; the values are not consecutive, so compare by name.
    /// </summary>
    public enum VysledekVolani
    {
        OK = 0,
        WebException = 120,
        NastalaVyjimka = 50
    }

    /// <summary>
    /// Identifies which register service a call uses; the numbers have gaps between them.
    /// </summary>
    public enum IsossMetody
    {
        FO2         = 0,
        AI1         = 3,
        BI1         = 5,
        BI3         = 10,
        BI5         = 20,
        BI7         = 22,
        BI9         = 24,
        BI11        = 26,
        BI13        = 28,
        CI1         = 30,
        B_TESTWS    = 40
    }

    public enum TypMetody
    {

        RSZ = 0,
        EOSM = 1,
        RES = 2

    }

    /// <summary>
    /// Kind of batch whose result FO2 returns, one value per sending service.
    /// </summary>
    public enum TypZpracovaniFO2
    {

        BI1 = 0, //BI1 - Založení
        BI3 = 1, //BI3 - Změna
        BI9 = 2, //BI9 - Aktivace
        BI11 = 3,//BI11 - Změna aktivace
        BI13 = 4 //BI13 - Zrušení aktivace
    }

    /// <summary>
    /// Chooses between a real web service call and the simulated test or offline outcomes.
    /// </summary>
    public enum VysledekVolaniTest
    {
        /// <summary>
        /// Nejde o test - volá se webová služba
        /// </summary>
        VolatWS_NejdeOTest = 00,
        /// <summary>
        /// Test - OK
        /// </summary>
        Test_OK = 01,
        /// <summary>
        /// Test - odpověď se čte ze souboru
        /// </summary>
        Test_PouzijSoubor = 02,
        /// <summary>
        /// Test - vyhodit výjimku
        /// </summary>
        Test_Exception = 03,
        /// <summary>
        /// Nelze se připojit k ISOSS - offline mód
        /// </summary>
        Offline_PojedemeOffline = 04,
        /// <summary>
        /// Test - vyhodit výjimku ISOSS (GIsossServerException)
        /// </summary>
        Test_GException = 05
    }

    /// <summary>
    /// Shared contract for every service wrapper: call result, call ID, exception, configuration
    /// and test mode.
    /// </summary>
    public interface IGIsossInterface : IGAppLogic
    {
        VysledekVolani Vysledek { get; }
        GInt32         IdVolani { get; }
        GException     Vyjimka  { get; }
        WsConfiguration GetConfig();
        void SetConfig(WsConfiguration wsConfig);

        /// <summary>
        /// When TestVysledek is Test_PouzijSoubor, the reply is read from TestSouborOdpoved.
        /// </summary>
        VysledekVolaniTest TestVysledek { get; set; }
        string TestSouborOdpoved { get; set; }

        void ExecuteOnAib(object envelope);
        string SerializeEnvelope(object env);
        /// <summary>
        /// The XML sent and received, kept for logging and diagnostics.
        /// </summary>
        string VstupniXml { get; }
        string VystupniXml { get; }
        object DeserializeIsossEnvelope(string xml);
    
    }

}
