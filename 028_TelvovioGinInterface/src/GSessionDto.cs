/*
 * Carries a session's state as a DTO that can be filled from, and written back to, an
 * IGSessionInfo. FromIGSessionInfo reads every property of the given object into this instance,
 * and ToIGSessionInfo writes every property of this instance onto the given object; both use plain
 * member-wise assignment with no conversion or checks. The declarations and both methods list the
 * same 69 properties in the same order, so the methods form a round trip: From on one object
 * followed by To on another transfers all of them. No state is kept between calls.
 */
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

/// <summary>
/// GModelProvider names IGSessionInfo, the interface both copy methods use; every property here
/// needs a same-named member of a compatible type on that interface, readable and writable, or the
/// assignments below would not compile.
/// </summary>
[GModelProvider(typeof(IGSessionInfo))]
public class GSessionDto : IGDto {

  /// <summary>
  /// All members are public auto-properties, so besides the two copy methods any code or serializer
  /// can read and set them one by one; until assigned, each holds its type's default.
  /// </summary>
  public GInt32 ErrCode { get; set; }

  public GInt32 SqlErr { get; set; }

  public GInt32 IsamErr { get; set; }

  public GString ErrText { get; set; }

  public GInt32 LogPorCislo { get; set; }

  public GString IxsRef { get; set; }

  public GString NazevRef { get; set; }

  public GString Zkratka { get; set; }

  public GString IxsFun { get; set; }

  public GString NazevFun { get; set; }

  public GString IxsZmp { get; set; }

  public GInt32 PrioritaMax { get; set; }

  public GString Fc { get; set; }

  public GString IxsOrj { get; set; }

  public GString NazevOrj { get; set; }

  public GString Ldb { get; set; }

  public GString Pdb { get; set; }

  public GString IxsIns { get; set; }

  public GString IxsSu { get; set; }

  public GString LicAdr { get; set; }

  public GInt32 CsDb { get; set; }

  public GInt32 TypInst { get; set; }

  public GInt32 PrizArchiv { get; set; }

  public GInt32 PrizBlob { get; set; }

  public GString IxsIsu { get; set; }

  public GString Vzkazy { get; set; }

  public GDateTime DatAkt { get; set; }

  public GInt32 VerzeDb { get; set; }

  public GInt32 SubVerzeDb { get; set; }

  public GString NazevRf { get; set; }

  public GString Project { get; set; }

  public GInt32 PrizD { get; set; }

  public GString NazevSu { get; set; }

  public GDateTime DatLogin { get; set; }

  public GString NazevIns { get; set; }

  public GDateTime DatExp { get; set; }

  public GInt32 Rezim { get; set; }

  public GInt32 PoradiLog { get; set; }

  public GInt32 Aktuz { get; set; }

  public GInt16 TypAg { get; set; }

  public GString IxsLpc { get; set; }

  public GInt32 Vysledek { get; set; }

  public GString FazeToReinst { get; set; }

  public GInt16 PrizF { get; set; }

  public GInt32 ExpTic { get; set; }

  /// <summary>
  /// Sessid is the only GInt64 property; the rest are GInt16, GInt32, GString or GDateTime.
  /// </summary>
  public GInt64 Sessid { get; set; }

  public GInt32 LogPorCisloKon { get; set; }

  public GString NazevRefKon { get; set; }

  public GString IpAdrKon { get; set; }

  public GDateTime DatLoginKon { get; set; }

  public GString LoginUzivKon { get; set; }

  public GInt16 SubVerzeAdz { get; set; }

  public GString Vodotisk { get; set; }

  public GInt16 PrizTest { get; set; }

  public GString VzkazTest { get; set; }

  public GString IxsExu { get; set; }

  public GInt32 PorCisExu { get; set; }

  public GString IxsEsuExu { get; set; }

  public GString LicEsuExu { get; set; }

  public GInt32 PorZasExu { get; set; }

  public GInt16 StuVerExu { get; set; }

  public GString IxsUsrExu { get; set; }

  public GDateTime LastLoginExu { get; set; }

  public GInt32 RevizeAdz { get; set; }

  public GString Ico { get; set; }

  public GString IxsUsr { get; set; }

  public GString NazevUsr { get; set; }

  public GInt32 LogPorCisloNad { get; set; }

  /// <summary>
  /// A newly added property is not transferred by either method until a matching line is added to
  /// both FromIGSessionInfo and ToIGSessionInfo.
  /// </summary>
  public GString IxsLpcNad { get; set; }

  /// <summary>
  /// Overwrites each property of this instance with the matching property of from, in declaration
  /// order, and returns nothing; after a complete call no earlier value survives. Example: if
  /// from.ErrCode is 5 and this.ErrCode was 0, ErrCode is 5 afterwards.
  /// </summary>
  public void FromIGSessionInfo(IGSessionInfo from) {
    // A null from throws NullReferenceException here before anything changes; an exception from a
    // later getter leaves the properties already copied overwritten and the rest untouched.
    this.ErrCode = from.ErrCode;
    this.SqlErr = from.SqlErr;
    this.IsamErr = from.IsamErr;
    this.ErrText = from.ErrText;
    this.LogPorCislo = from.LogPorCislo;
    this.IxsRef = from.IxsRef;
    this.NazevRef = from.NazevRef;
    this.Zkratka = from.Zkratka;
    this.IxsFun = from.IxsFun;
    this.NazevFun = from.NazevFun;
    this.IxsZmp = from.IxsZmp;
    this.PrioritaMax = from.PrioritaMax;
    this.Fc = from.Fc;
    this.IxsOrj = from.IxsOrj;
    this.NazevOrj = from.NazevOrj;
    this.Ldb = from.Ldb;
    this.Pdb = from.Pdb;
    this.IxsIns = from.IxsIns;
    this.IxsSu = from.IxsSu;
    this.LicAdr = from.LicAdr;
    this.CsDb = from.CsDb;
    this.TypInst = from.TypInst;
    this.PrizArchiv = from.PrizArchiv;
    this.PrizBlob = from.PrizBlob;
    this.IxsIsu = from.IxsIsu;
    this.Vzkazy = from.Vzkazy;
    this.DatAkt = from.DatAkt;
    this.VerzeDb = from.VerzeDb;
    this.SubVerzeDb = from.SubVerzeDb;
    this.NazevRf = from.NazevRf;
    this.Project = from.Project;
    this.PrizD = from.PrizD;
    this.NazevSu = from.NazevSu;
    this.DatLogin = from.DatLogin;
    this.NazevIns = from.NazevIns;
    this.DatExp = from.DatExp;
    this.Rezim = from.Rezim;
    this.PoradiLog = from.PoradiLog;
    this.Aktuz = from.Aktuz;
    this.TypAg = from.TypAg;
    this.IxsLpc = from.IxsLpc;
    this.Vysledek = from.Vysledek;
    this.FazeToReinst = from.FazeToReinst;
    this.PrizF = from.PrizF;
    this.ExpTic = from.ExpTic;
    this.Sessid = from.Sessid;
    this.LogPorCisloKon = from.LogPorCisloKon;
    this.NazevRefKon = from.NazevRefKon;
    this.IpAdrKon = from.IpAdrKon;
    this.DatLoginKon = from.DatLoginKon;
    this.LoginUzivKon = from.LoginUzivKon;
    this.SubVerzeAdz = from.SubVerzeAdz;
    this.Vodotisk = from.Vodotisk;
    this.PrizTest = from.PrizTest;
    this.VzkazTest = from.VzkazTest;
    this.IxsExu = from.IxsExu;
    this.PorCisExu = from.PorCisExu;
    this.IxsEsuExu = from.IxsEsuExu;
    this.LicEsuExu = from.LicEsuExu;
    this.PorZasExu = from.PorZasExu;
    this.StuVerExu = from.StuVerExu;
    this.IxsUsrExu = from.IxsUsrExu;
    this.LastLoginExu = from.LastLoginExu;
    this.RevizeAdz = from.RevizeAdz;
    this.Ico = from.Ico;
    this.IxsUsr = from.IxsUsr;
    this.NazevUsr = from.NazevUsr;
    this.LogPorCisloNad = from.LogPorCisloNad;
    this.IxsLpcNad = from.IxsLpcNad;
  }

  /// <summary>
  /// Mirror of FromIGSessionInfo: assigns each property of this instance to the matching property
  /// of to, overwriting what to held, so the caller must supply an existing, writable object.
  /// </summary>
  public void ToIGSessionInfo(IGSessionInfo to) {
    // A null to throws NullReferenceException here; if a setter throws partway, to keeps the
    // earlier properties updated and the later ones unchanged.
    to.ErrCode = this.ErrCode;
    to.SqlErr = this.SqlErr;
    to.IsamErr = this.IsamErr;
    to.ErrText = this.ErrText;
    to.LogPorCislo = this.LogPorCislo;
    to.IxsRef = this.IxsRef;
    to.NazevRef = this.NazevRef;
    to.Zkratka = this.Zkratka;
    to.IxsFun = this.IxsFun;
    to.NazevFun = this.NazevFun;
    to.IxsZmp = this.IxsZmp;
    to.PrioritaMax = this.PrioritaMax;
    to.Fc = this.Fc;
    to.IxsOrj = this.IxsOrj;
    to.NazevOrj = this.NazevOrj;
    to.Ldb = this.Ldb;
    to.Pdb = this.Pdb;
    to.IxsIns = this.IxsIns;
    to.IxsSu = this.IxsSu;
    to.LicAdr = this.LicAdr;
    to.CsDb = this.CsDb;
    to.TypInst = this.TypInst;
    to.PrizArchiv = this.PrizArchiv;
    to.PrizBlob = this.PrizBlob;
    to.IxsIsu = this.IxsIsu;
    to.Vzkazy = this.Vzkazy;
    to.DatAkt = this.DatAkt;
    to.VerzeDb = this.VerzeDb;
    to.SubVerzeDb = this.SubVerzeDb;
    to.NazevRf = this.NazevRf;
    to.Project = this.Project;
    to.PrizD = this.PrizD;
    to.NazevSu = this.NazevSu;
    to.DatLogin = this.DatLogin;
    to.NazevIns = this.NazevIns;
    to.DatExp = this.DatExp;
    to.Rezim = this.Rezim;
    to.PoradiLog = this.PoradiLog;
    to.Aktuz = this.Aktuz;
    to.TypAg = this.TypAg;
    to.IxsLpc = this.IxsLpc;
    to.Vysledek = this.Vysledek;
    to.FazeToReinst = this.FazeToReinst;
    to.PrizF = this.PrizF;
    to.ExpTic = this.ExpTic;
    to.Sessid = this.Sessid;
    to.LogPorCisloKon = this.LogPorCisloKon;
    to.NazevRefKon = this.NazevRefKon;
    to.IpAdrKon = this.IpAdrKon;
    to.DatLoginKon = this.DatLoginKon;
    to.LoginUzivKon = this.LoginUzivKon;
    to.SubVerzeAdz = this.SubVerzeAdz;
    to.Vodotisk = this.Vodotisk;
    to.PrizTest = this.PrizTest;
    to.VzkazTest = this.VzkazTest;
    to.IxsExu = this.IxsExu;
    to.PorCisExu = this.PorCisExu;
    to.IxsEsuExu = this.IxsEsuExu;
    to.LicEsuExu = this.LicEsuExu;
    to.PorZasExu = this.PorZasExu;
    to.StuVerExu = this.StuVerExu;
    to.IxsUsrExu = this.IxsUsrExu;
    to.LastLoginExu = this.LastLoginExu;
    to.RevizeAdz = this.RevizeAdz;
    to.Ico = this.Ico;
    to.IxsUsr = this.IxsUsr;
    to.NazevUsr = this.NazevUsr;
    to.LogPorCisloNad = this.LogPorCisloNad;
    to.IxsLpcNad = this.IxsLpcNad;
  }
}

}
