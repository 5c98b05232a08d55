/*
 * Maps numeric conversion-type codes (typ_ak) and an attachment flag to bitmap enum values, which
 * derived classes write into result rows for display. Both methods return NoBitmap for null input
 * or for any code they do not match.
 */
using Telvovio.General.ApplicationServer;
using Telvovio.Report.Interface;
using Telvovio.Support.DataMessage;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  public abstract class GWflRakCommon : GAppLogic
  {
    /// <summary>
    /// Codes 10 to 50 map to the conversions themselves and codes 60 to 100 to the requests for
    /// them, in the same order. For example, 20 gives KonverzeDoLis and 70 gives
    /// ZadostOKonverziDoLis.
    /// </summary>
    protected TypKonverzeBitmap IkonaTypKonverze(General.GInt16 typAk)
    {
      if (typAk.IsNull)
        return TypKonverzeBitmap.NoBitmap;
      TypKonverzeBitmap typKonverzeBitmap = TypKonverzeBitmap.NoBitmap;
      switch (typAk.Value)
      {
        case 10:
          typKonverzeBitmap = TypKonverzeBitmap.KonverzeDoPdf;
          break;
        case 20:
          typKonverzeBitmap = TypKonverzeBitmap.KonverzeDoLis;
          break;
        case 30:
          typKonverzeBitmap = TypKonverzeBitmap.PrevodDoElelktronickePodoby;
          break;
        case 40:
          typKonverzeBitmap = TypKonverzeBitmap.PrevodDoAnalogovePodoby;
          break;
        case 50:
          typKonverzeBitmap = TypKonverzeBitmap.ZmenaDatovehoFormatu;
          break;
        case 60:
          typKonverzeBitmap = TypKonverzeBitmap.ZadostOKonverziDoPdf;
          break;
        case 70:
          typKonverzeBitmap = TypKonverzeBitmap.ZadostOKonverziDoLis;
          break;
        case 80:
          typKonverzeBitmap = TypKonverzeBitmap.ZadostOPrevodDoElelktronickePodoby;
          break;
        case 90:
          typKonverzeBitmap = TypKonverzeBitmap.ZadostOPrevodDoAnalogovePodoby;
          break;
        case 100:
          typKonverzeBitmap = TypKonverzeBitmap.ZadostOZmenuDatovehoFormatu;
          break;
        default:
          typKonverzeBitmap = TypKonverzeBitmap.NoBitmap;
          break;
      }
      return typKonverzeBitmap;
    }

    protected TypVstupuKonverzeBitmap IkonaTypVstupuKonverze(
      General.GInt16 typAk,
      General.GInt16 sPriloha)
    {
      if (typAk.IsNull || sPriloha.IsNull)
        return TypVstupuKonverzeBitmap.NoBitmap;
      TypVstupuKonverzeBitmap konverzeBitmap = TypVstupuKonverzeBitmap.NoBitmap;
      // The codes split into two groups: 10, 30, 60 and 80 form one, and 20, 40, 50, 70, 90 and
      // 100 the other. The group, together with an sPriloha of 0 or 1, picks one of four bitmaps.
      bool hlavicka = typAk.Value == 10 || typAk.Value == 30 || typAk.Value == 60 || typAk.Value == 80;
      bool kompletni = typAk.Value == 20 || typAk.Value == 40 || typAk.Value == 50 || typAk.Value == 70 || typAk.Value == 90 || typAk.Value == 100;
      // Any sPriloha other than 0 or 1, or a code in neither group, matches no branch and keeps
      // NoBitmap. For example, typAk 60 with sPriloha 1 gives ListinnaPriloha.
      if (hlavicka && sPriloha.Value == 0)
        konverzeBitmap = TypVstupuKonverzeBitmap.ListinnyOriginal;
      else if (hlavicka && sPriloha.Value == 1)
        konverzeBitmap = TypVstupuKonverzeBitmap.ListinnaPriloha;
      else if (kompletni && sPriloha.Value == 0)
        konverzeBitmap = TypVstupuKonverzeBitmap.ElektronickyOriginal;
      else if (kompletni && sPriloha.Value == 1)
        konverzeBitmap = TypVstupuKonverzeBitmap.ElektronickaPriloha;
      return konverzeBitmap;
    }
  }
}
