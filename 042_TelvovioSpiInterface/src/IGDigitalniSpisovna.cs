using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using System.IO;

namespace Telvovio.Spi.Interface
{
    [ActivatedObjectAttribute("Telvovio.Spi.Server.GDigitalniSpisovna")]
    public interface IGDigitalniSpisovna : IGAppLogic, IGObject
    {
        /// <summary>
        /// Takes an array of SIP names and returns nothing.
        /// </summary>
        void UlozDoDigitSpiZFTP(string[] _poleSip);
        /// <summary>
        /// Stores one SIP from a stream and returns a GString.
        /// </summary>
        GString UlozDoDigitSpiJednotlive(GString _sipPNazev, Stream _sipStream);
        GString StahnoutZDigitSpi(GString _ixbSip, GString _idExtSpi);
        /// <summary>
        /// _idExtSpi is passed by ref, so the caller's value goes in and may come back changed; the
        /// state itself is the return value.
        /// </summary>
        SpicinbEnum GetStavSIPVDigitSpi(GString _ixbSip, ref GString _idExtSpi);
        GString ImportSpisPlanuDoDigitSpi(GString _spPlan, Stream _file);
        void AktualizujStavSIPVDigitSpi(GString _ixp, GString _ixbSip, GString _idExtSpi);
        void UpdateStavExt(GString _ixp, SpicsexEnum _typ);
        void UpdateIdExt(GString _ixp, GString _idExt);
        /// <summary>
        /// Combines UpdateStavExt and UpdateIdExt into a single call for the same _ixp.
        /// </summary>
        void UpdateStavExtAIdExt(GString _ixp, SpicsexEnum _typ, GString _idExt);
        void UlozTransakcniLog(GString _ixsZup);
        GString GetPodrizenyBalik(GString _ixsZupNad);
        GString GetPodrizenyBalikTransLogu(GString _ixsZupNad);
        void CreateBalikTransLogu(GString _ixsZup, GString _ixb);
        /// <summary>
        /// Returns one GString and hands a second one back through _ixsZupTransLog.
        /// </summary>
        GString GetIxbTransLogu(GString _ixsZup, out GString _ixsZupTransLog);

        #region DESA
        /// <summary>
        /// Zahájení ukládání zásilky do spisovny desa
        /// </summary>
        /// <param name="_ixp">identifikátor zásilky</param>
        /// <param name="_sipStream">sip zásilky</param>
        string StartUlozeniDoDigitSpi_DESA(GString _ixp, Stream _sipStream);
        /// <summary>
        /// Dokončení ukládání zásilky do spisovny desa
        /// </summary>
        void EndUlozeniDoDigitSpi_DESA(string _IDExtSpi);
        /// <summary>
        /// importovat číselník
        /// </summary>
        /// <param name="_errors">errors</param>
        void ImportCiselniku_DESA(Stream _file, bool _uploadZaKazdouCenu, out string _errors);
        /// <summary>
        /// importovat číselník gescí
        /// </summary>
        void ImportExternalCiselniku_DESA(Stream _file, out string _errors);
        /// <summary>
        /// Aktualizace stavů uažívateli
        /// </summary>
        void UpdateStavExt_DESA(System.DateTime _odData);
        /// <summary>
        /// Aktualizace stavu archivace uživateli
        /// </summary>
        void UpdateStavArchivace_DESA();
        /// <summary>
        /// aktualizovat ve spi stav digitSpi
        /// </summary>
        void AktualizujStavSIPVDigitSpi_DESA(GString _ixp, GString _idExtSpi, out string _desaKod);
        /// <summary>
        /// Žádost o dip zásilky
        /// </summary>
        Stream ZapujciDIPZDigitSpi_DESA(string _idExtSpi);

        /// <summary>
        /// The DESA user calls identify a user either by GDesaUsersSeznamDto or by login.
        /// </summary>
        void SetupUser_DESA(GDesaUsersSeznamDto _user);
        void DeleteUser_DESA(GDesaUsersSeznamDto _user);
        void SetUserRoles_DESA(GString _login, System.Collections.Generic.List<GString> _role);
        void SetUserLocations_DESA(GString _login, System.Collections.Generic.List<GString> _locations);
        GDesaUsersDto GetUsers_DESA();
        #endregion

    }
}
