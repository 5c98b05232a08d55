/*
 * Declares the full set of login-session values as nullable typed wrappers, plus one derived flag
 * and a conversion to and from XML. Every member uses a G type that GSessionXml can read back
 * (GString, GInt16, GInt32, GInt64, GDateTime), so each one has an XML text form. In that common
 * form a member whose value is null is left out, so a node from ToXml may carry any subset of the
 * members.
 */
using System.Xml;

namespace Telvovio.General {
    /// <summary>
    /// Session of a signed-in user as the login procedure returns it (result and error of the
    /// login, user, function, organisation, databases, licence, versions, external user). The
    /// session DTO of 028 (GSessionDto) mirrors these members one to one; ToXml and ParseXml are
    /// the form in which the authorization service passes it on.
    /// </summary>
    public interface IGSessionInfo {
        GInt32 ErrCode { get; set; }
        GInt32 SqlErr { get; set; }
        GInt32 IsamErr { get; set; }
        GString ErrText { get; set; }
        GInt32 LogPorCislo { get; set; }
        GString IxsRef { get; set; }
        GString NazevRef { get; set; }
        GString Zkratka { get; set; }
        GString IxsFun { get; set; }
        GString NazevFun { get; set; }
        GString IxsZmp { get; set; }
        GInt32 PrioritaMax { get; set; }
        GString Fc { get; set; }
        GString IxsOrj { get; set; }
        GString NazevOrj { get; set; }
        GString Ldb { get; set; }
        GString Pdb { get; set; }
        GString IxsIns { get; set; }
        GString IxsSu { get; set; }
        GString LicAdr { get; set; }
        GInt32 CsDb { get; set; }
        GInt32 TypInst { get; set; }
        GInt32 PrizArchiv { get; set; }
        GInt32 PrizBlob { get; set; }
        GString IxsIsu { get; set; }
        GString Vzkazy { get; set; }
        /// <summary>
        /// In the common XML form, the GDateTime members are written in GDateTime.XmlFormat and
        /// read back with an exact parse in that same format, so text in any other form fails to
        /// read.
        /// </summary>
        GDateTime DatAkt { get; set; }
        GInt32 VerzeDb { get; set; }
        GInt32 SubVerzeDb { get; set; }
        GString NazevRf { get; set; }
        GString Project { get; set; }
        GInt32 PrizD { get; set; }
        GString NazevSu { get; set; }
        GDateTime DatLogin { get; set; }
        GString NazevIns { get; set; }
        GDateTime DatExp { get; set; }
        GInt32 Rezim { get; set; }
        GInt32 PoradiLog { get; set; }
        GInt32 Aktuz { get; set; }
        /// <summary>
        /// In the common XML form, the GInt16 members are read with short.Parse, so stored text
        /// outside -32768 to 32767 raises OverflowException.
        /// </summary>
        GInt16 TypAg { get; set; }
        GString IxsLpc { get; set; }
        GInt32 Vysledek { get; set; }
        GString FazeToReinst { get; set; }
        GInt16 PrizF { get; set; }
        GInt32 ExpTic { get; set; }
        /// <summary>
        /// Sessid is the only 64-bit member. A value such as 3000000000 fits here, while the same
        /// text read into a GInt32 member would raise OverflowException.
        /// </summary>
        GInt64 Sessid { get; set; }
        GInt32 LogPorCisloKon { get; set; }
        GString NazevRefKon { get; set; }
        GString IpAdrKon { get; set; }
        GDateTime DatLoginKon { get; set; }
        GString LoginUzivKon { get; set; }
        GInt16 SubVerzeAdz { get; set; }
        GString Vodotisk { get; set; }
        GInt16 PrizTest { get; set; }
        GString VzkazTest { get; set; }
        GString IxsExu { get; set; }
        GInt32 PorCisExu { get; set; }
        GString IxsEsuExu { get; set; }
        GString LicEsuExu { get; set; }
        GInt32 PorZasExu { get; set; }
        GInt16 StuVerExu { get; set; }
        GString IxsUsrExu { get; set; }
        GDateTime LastLoginExu { get; set; }
        GInt32 RevizeAdz { get; set; }
        GString Ico { get; set; }
        GString IxsUsr { get; set; }
        GString NazevUsr { get; set; }
        GInt32 LogPorCisloNad { get; set; }
        GString IxsLpcNad { get; set; }
        GString IxsTre { get; set; }
        GString TotpKey { get; set; }
        GInt32 LockTimeout { get; set; }
        GInt32 CommandTimeout { get; set; }
        GInt16 PrizVyvoj { get; set; }
        GString ZkratkaSu { get; set; }
        GString IxsExuLogin { get; set; }
        GString IxsExuPrev { get; set; }
        GString IxsPrevExu { get; set; }
        /// <summary>True when the session has a login serial number (LogPorCislo above zero).</summary>
        bool IsLogPorCislo { get; }

        XmlNode ToXml();
        /// <summary>
        /// In the common form, GSessionXml.Read treats a null node like a node with no children, so
        /// every member then comes back null.
        /// </summary>
        void ParseXml(XmlNode node);
    }
}
