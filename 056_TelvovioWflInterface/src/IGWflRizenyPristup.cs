/*
 * Declares the server logic contract bound by ActivatedObject to the type name
 * Telvovio.Wfl.Server.GWflRizenyPristup, extending IGAppLogic. SeznamAktOpr and SeznamPidPravidla
 * return the same table types that SaveChangesAktOpr, SaveChangesPidPrav and SaveAllRights take
 * back.
 */
using Telvovio.Wfl.Interface.RizenyPristup;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.Wfl.Interface
{
  [ActivatedObject("Telvovio.Wfl.Server.GWflRizenyPristup")]
  public interface IGWflRizenyPristup : IGAppLogic
  {
    GString GetUrovenPristupuTxt(GInt16 urovenPristupu);
    GString GetDuvodPristupuTxt(GInt16 duvodPristupu);
    GString GetTypDokumentuTxt(GString ixs_typ);
    GString GetTypSubjektu(GString IX);
    /// <summary>
    /// Marked obsolete in favour of GetUserSubjectInfo2, which takes the same GInt32 but returns a
    /// List of GGintixsDto rather than a GDataTable.
    /// </summary>
    [Obsolete("doporučuji převolat na GetUserSubjectInfo2 a tuto zrušíme")]
    GDataTable GetUserSubjectInfo(GInt32 log_por_cis);
    List<GGintixsDto> GetUserSubjectInfo2(GInt32 log_por_cis);
    GString GetNazevSubjektu(GString IX, GString IXS);
    /// <summary>
    /// Besides the GInt32 result, an implementation must assign urovenPristTxt on every return
    /// path, as C# requires of out parameters.
    /// </summary>
    GInt32 CheckAccess(GString ixp, out GString urovenPristTxt);
    GWflIRPAktualniDs.SeznamAktualniIRPDataTable GetVyslednaOpravneni(GString ixp, bool unikatni);
    void AplikovatPravidla(GString ixp);
    GWflRizenyPristupDs.SeznamAktOprDataTable SeznamAktOpr(GString ixp, bool iNadrizeneIxsFun, GString ixsFunVlastnik);
    GWflRizenyPristupDs.SeznamAktOprHistDataTable SeznamAktOprHist(GString ixp);
    DataTable HistInfo(GString ixs_lpc);
    /// <summary>
    /// duvodyZmenyDoHistu defaults to null and may be omitted; when given, it maps rows of the
    /// table type being saved to one GString each.
    /// </summary>
    void SaveChangesAktOpr(GWflRizenyPristupDs.SeznamAktOprDataTable dt, Dictionary<GWflRizenyPristupDs.SeznamAktOprRow, GString> duvodyZmenyDoHistu = null);
    GWflRizenyPristupDs.SeznamPidPravidlaDataTable SeznamPidPravidla(GString ixp);
    void SaveChangesPidPrav(GWflRizenyPristupDs.SeznamPidPravidlaDataTable dt);
    GWflRizenyPristupDs.SeznamTypPravidlaDataTable SeznamTypPravidla(GString ixp);
    void IrpPrevezmiZamitni(GString ixp, bool prevzit, GString duvodPrevzetiNeboZamitnuti);
    void SaveAllRights(GWflRizenyPristupDs.SeznamAktOprDataTable aktOprDt, GWflRizenyPristupDs.SeznamPidPravidlaDataTable pidPravDt, GString ixp);
  }
} // end Telvovio.Wfl.Interface
