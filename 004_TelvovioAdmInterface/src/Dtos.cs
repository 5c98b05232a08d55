/*
 * Defines data transfer objects. A sealed result type records where a certificate secret was
 * looked up in a vault, and whether it was found and date-valid. A base class holds select-box
 * code and label pairs. The rest are row classes mapped by GTable attributes, with GKey Order
 * building composite keys. The Ext subclasses add text columns or a count on top of their base
 * rows.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Dto pro secretLocationCert
    /// </summary>
    public sealed class GSecretLocationCertDto : IGDto, IExistable
    {
        /// <summary>
        /// VaultId comes from the certificate secret on the Found path and from the vault on the
        /// NotFound path.
        /// </summary>
        public string VaultId { get; internal set; }

        public string VaultName { get; internal set; }

        public string Path { get; internal set; }

        /// <summary>
        /// Only Found sets this true. NotFound sets Exists and Valid to false and Cert to null, so
        /// callers should check Exists before reading Cert.
        /// </summary>
        public bool Exists { get; internal set; }

        /// <summary>
        /// On the Found path this copies cert.IsCertificateDateValid, so a found certificate can
        /// still have Valid set to false.
        /// </summary>
        public bool Valid { get; internal set; }

        public System.Security.Cryptography.X509Certificates.X509Certificate2 Cert { get; internal set; }

        /// <summary>
        /// The constructor is private, so instances come only from Found or NotFound, which keeps
        /// Exists, Valid and Cert consistent with each other.
        /// </summary>
        private GSecretLocationCertDto(bool exist, string path, string vaultId, string vaultName, bool valid, System.Security.Cryptography.X509Certificates.X509Certificate2 cert)
        {
            Exists = exist;
            Path = path;
            Cert = cert;
            VaultId = vaultId;
            VaultName = vaultName;
            Valid = valid;
        }

        /// <summary>
        /// Konstrukce dto pro nalezeny certifikat
        /// </summary>
        public static GSecretLocationCertDto Found(string path, string vaultName, ICertificateSecret cert)
        {
            // The vault name comes from the argument, while the vault id comes from the secret
            // itself. cert must be non-null because its members are read directly.
            return new GSecretLocationCertDto(true, path,cert.VaultId, vaultName, cert.IsCertificateDateValid,cert.Certificate);
        }

        /// <summary>
        /// Konstrukce dto pro nenalezeny certifikat
        /// </summary>
        public static GSecretLocationCertDto NotFound(string path, IGSecuredVault vault)
        {
            // vault must be non-null because Id and Name are read from it.
            return new GSecretLocationCertDto(false, path, vault.Id, vault.Name, false, null);
        }
    }

    /// <summary>
    /// Holds a code and its label as public fields. ixs carries GKey, so it identifies the entry.
    /// </summary>
    public class GSelectBoxBaseDto : IGDto
    {
        /// <summary>
        /// Kody pro select boxy
        /// </summary>
        [GKey] public GString ixs;

        /// <summary>
        /// Popisy pro select boxy
        /// </summary>
        public GString nazev;
    }

    /// <summary>
    /// The composite key is agenda followed by agendova_role (Order = 1), so a role appears once
    /// per agenda.
    /// </summary>
    [GTable("szrsagr", DbFromVersion = "390.04.35.", DbRefresh = false)]
    public class GSzrsagrDto : IGDtoWithCompositeKey
    {
        [GRequired, GLength(15), GKey] public GString agenda;
        [GRequired, GLength(15), GKey(Order = 1)] public GString agendova_role;
        [GRequired, GLength(254)] public GString nazev;
        [GRequired] public GInt16 aktivita;
        [GLength(254)] public GString poznamka;
        [GRequired, GLength(12)] public GString ixs_lpc;
        [GRequired] public GDateTime dat_zmena;
        [GRequired, GLength(12)] public GString zmenu_prov;
        [GLength(300)] public GString seznam_udaju;
        [GLength(254)] public GString seznam_udaju_ros;
        [GLength(1700)] public GString seznam_udaju_isc;
        [GLength(1700)] public GString seznam_udaju_iseo;
        [GLength(700)] public GString sezn_udaju_aiseop;
    }

    /// <summary>
    /// Unlike its composite-key neighbours, this row has the single key agendova_role and
    /// implements plain IGDto.
    /// </summary>
    [GTable("szrsaro", DbFromVersion = "390.03.19.", DbRefresh = false)]
    public class GSzrsaroDto : IGDto
    {
        [GRequired, GLength(15), GKey] public GString agendova_role;
        [GRequired, GLength(254)] public GString nazev;
        [GRequired] public GInt16 aktivita;
        [GLength(254)] public GString poznamka;
        [GRequired, GLength(12)] public GString ixs_lpc;
        [GRequired] public GDateTime dat_zmena;
        [GRequired, GLength(12)] public GString zmenu_prov;
        public GDate dat_od;
        public GDate dat_do;
        public GInt32 agenda_num;
        [GLength(100)] public GString agenda_status;
        [GLength(50)] public GString cs2_agenda;
        [GLength(255)] public GString duvod_ucel;
        [GRequired] public GInt16 typ_req_isep;
    }

    /// <summary>
    /// The key is ixs_tre followed by agenda.
    /// </summary>
    [GTable("szrvags", DbFromVersion = "390.03.23.", DbRefresh = false)]
    public class GSzrvagsDto : IGDtoWithCompositeKey
    {
        [GRequired, GLength(12), GKey] public GString ixs_tre;
        [GRequired, GLength(15), GKey(Order = 1)] public GString agenda;
        [GRequired] public GInt16 ur_pri;
        [GRequired] public GInt16 aktivita;
        [GRequired] public GDateTime dat_zmena;
        [GRequired, GLength(12)] public GString zmenu_prov;
    }

    /// <summary>
    /// The key is ixs_fun plus agenda. Every remaining column is required, including the five
    /// GInt16 columns from priz_agr down.
    /// </summary>
    [GTable("szrvaro", DbFromVersion = "390.01.47.", DbRefresh = false)]
    public class GSzrvaroDto : IGDtoWithCompositeKey
    {
        [GRequired, GLength(12), GKey] public GString ixs_fun;
        [GRequired, GLength(15), GKey(Order = 1)] public GString agenda;
        [GRequired] public GInt16 aktivita;
        [GRequired, GLength(12)] public GString ixs_lpc;
        [GRequired] public GDateTime dat_zmena;
        [GRequired, GLength(12)] public GString zmenu_prov;
        [GRequired] public GInt16 priz_agr;
        [GRequired] public GInt16 s_prist_aiseo;
        [GRequired] public GInt16 s_prist_isep;
        [GRequired] public GInt16 s_prist_aisc;
        [GRequired] public GInt16 s_prist_aiseop;
    }

    /// <summary>
    /// Adds agenda_txt and pocet_role, which carry no GRequired, GLength or GKey attributes.
    /// </summary>
    public class GSzrvaroExtDto : GSzrvaroDto
    {
        public GString agenda_txt;
        public GInt16 pocet_role;

    }

    /// <summary>
    /// A three-part key: ixs_fun, then agenda, then agendova_role.
    /// </summary>
    [GTable("szrvfar", DbFromVersion = "390.01.47.", DbRefresh = false)]
    public class GSzrvfarDto : IGDtoWithCompositeKey
    {
        [GRequired, GLength(12), GKey] public GString ixs_fun;
        [GRequired, GLength(15), GKey(Order = 1)] public GString agenda;
        [GRequired, GLength(15), GKey(Order = 2)] public GString agendova_role;
        [GRequired] public GInt16 aktivita;
        [GRequired, GLength(12)] public GString ixs_lpc;
        [GRequired] public GDateTime dat_zmena;
        [GRequired, GLength(12)] public GString zmenu_prov;
    }

    public class GSzrvfarExtDto : GSzrvfarDto
    {
        public GString agenda_txt;
        public GString agendova_role_txt;

    }

    /// <summary>
    /// The key mixes the string ixs_spi with the numeric ktg_typ at Order 1.
    /// </summary>
    [GTable("spivktg", DbFromVersion = "390.04.11.", DbRefresh = false)]
    public class GSpivktgDto : IGDtoWithCompositeKey
    {
        [GRequired, GLength(12), GKey] public GString ixs_spi;
        [GRequired, GKey(Order = 1)] public GInt16 ktg_typ;
        [GRequired] public GInt16 aktivita;
        [GRequired] public GDateTime dat_zmena;
        [GRequired, GLength(12)] public GString zmenu_prov;
    }

    /// <summary>
    /// A five-part key: ixs_spi, ico, budova_kod, segment_kod and mistnost_kod, each required and
    /// each with its own length limit.
    /// </summary>
    [GTable("spivmis", DbFromVersion = "388.02.82.", DbRefresh = false)]
    public class GSpivmisDto : IGDtoWithCompositeKey
    {
        [GRequired, GLength(12), GKey] public GString ixs_spi;
        [GRequired, GLength(10), GKey(Order = 1)] public GString ico;
        [GRequired, GLength(8), GKey(Order = 2)] public GString budova_kod;
        [GRequired, GLength(8), GKey(Order = 3)] public GString segment_kod;
        [GRequired, GLength(8), GKey(Order = 4)] public GString mistnost_kod;
        [GRequired] public GInt16 aktivita;
        [GRequired] public GDateTime dat_zmena;
        [GRequired, GLength(12)] public GString zmenu_prov;
    }

    /// <summary>
    /// The key pairs ixs_spi with ixs_fun.
    /// </summary>
    [GTable("spivspi", DbFromVersion = "388.02.82.", DbRefresh = false)]
    public class GSpivspiDto : IGDtoWithCompositeKey
    {
        [GRequired, GLength(12), GKey] public GString ixs_spi;
        [GRequired, GLength(12), GKey(Order = 1)] public GString ixs_fun;
        [GRequired] public GInt16 aktivita;
        [GRequired] public GDateTime dat_zmena;
        [GRequired, GLength(12)] public GString zmenu_prov;
    }

    /// <summary>
    /// Has no GTable attribute. The keyed aktivita value is paired with its text aktivita_txt.
    /// </summary>
    public class GReaderAdmGincaktDto : IGDto
    {
        [GKey] public GInt16 aktivita;
        public GString aktivita_txt;
    }

    /// <summary>
    /// This class and GReaderDbLoginsDto both map sys.server_principals with identical name columns
    /// and differ only in type name.
    /// </summary>
    [GTable("sys.server_principals")]
    public class GReaderWindowsLoginsDto : IGDto
    {
        [GRequired, GLength(255), GKey] public GString name;
    }

    [GTable("sys.server_principals")]
    public class GReaderDbLoginsDto : IGDto
    {
        [GRequired, GLength(255), GKey] public GString name;
    }

}
