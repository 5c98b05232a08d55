namespace Telvovio.Gin.Interface {

  public enum FazeGinisuEnum {
    None = 0,
    Insert = 1,
    Edit = 2,
    VyradDokumentSpisu = 3,
    VyradBalik = 4,
    ReanalyzaIS = 5,
    Technologicka = 6,
    VeVypravne = 7,
    VePodatelne = 8,
    PredanoVPodatelne = 9,
    VoleneSoucinnosti = 10,
    PredanoVolene = 11,
    VeVyhledavani = 12,
    PredanoVVyhledavani = 13,
    VKancelari = 14,
    PredanoVKancelari = 15,
    VeVyzadovani = 16,
    PredanoVeVyzadovani = 17,
    VeSpisovne = 18,
    PredanoVeSpisovne = 19,
    VeSpisovneVitreNaRadneDobu = 20,
    GSAUSU = 21,
    GWAPPO = 22,
    GSAPOD = 23,
    GWAPOD = 24,
    GSAUDU = 25,
    GSAESR = 26,
    GWAESR = 27,
    GSASPI = 28,
    GWASPI = 29,
    GSASUD = 30,
    GWASUD = 31,
    GSAVYP = 32,
    GWAVYP = 33,
    GWAGDU = 34,
    GWASSD = 35,
    GWAUSU = 36,
    GSAEPK = 37,
    GWAEPK = 38,
    GWATPD = 39,
  }

  public enum GCalendarEventDeleteRelated {
    AllEvents = 0,
    AllFutureEvents = 1,
  }

  /// <summary>
  /// Values are the unit codes stored in unit_avizace: 10 minutes, 20 hours, 30 days, 40 weeks.
  /// </summary>
  public enum GCalendarEventNotificationTimeUnitEnum {
    Minutes = 10,
    Hours = 20,
    Days = 30,
    Weeks = 40,
  }

  public enum GCalendarEventNotificationTypeEnum {
  }

  public enum GCalendarEventRecurrenceEnum {
    Daily = 0,
    Workdays = 1,
    Weekly = 2,
  }

  public enum GColorBoxUzoEnum {
    NotMarked = 0,
    Red = 1,
    Green = 2,
    Blue = 3,
    Purple = 4,
    Yellow = 5,
  }

  /// <summary>Widget kind of a dashboard view (column typ_vystup). Grid 10 (the default typ_vystup) and Article 50
  /// (the widget of an article view) come from 029's callers; the others no source gives and follow the highest.</summary>
  public enum GDashboardZoneViewTypeEnum {
    Grid = 10,
    Article = 50,
    Table = 51,
    Chart = 52,
    Panel = 53,
    Custom = 54,
    Map = 55,
    Blog = 56,
    Calendar = 57,
  }

  /// <summary>Data provider of a dashboard view (column typ_pohled). DbGrid 10 (the default typ_pohled) and Article 50
  /// come from 029's callers; the others no source gives and follow the highest.</summary>
  public enum GIntDashboardProvider {
    DbGrid = 10,
    Article = 50,
    DbTable = 51,
    File = 52,
    DataReport = 53,
    Blog = 54,
    Rest = 55,
    XRG = 56,
    Rss = 57,
    Calendar = 58,
    UserSettings = 59,
    Custom = 60,
    Iframe = 61,
    Ssrs = 62,
  }

  /// <summary>Kind of a registered certificate (column typ_cer, code list ginccer). 057 counts the qualified kinds as
  /// typ_cer 50, 60, 70, 80 (not which is which); the order here and Common (after the highest) are chosen.</summary>
  public enum GGinccerEnum {
    Qc = 50,
    QcQs = 60,
    QcEseal = 70,
    QcEsealQs = 80,
    Common = 81,
  }

  /// <summary>Change of a blog article recorded in ginlclb.zmena_clb (029 GBlogClanekUdalostService). No source gives
  /// the codes; they follow the highest code of that column's list (030 GGinccluEnum, 50).</summary>
  public enum GBlogZmenaEnum {
    ZVEREJNEN = 51,
    ODVERSENA = 52,
    SMAZANA = 53,
  }

  public enum GDashboardSqlTypVystupu {
  }

  /// <summary>Kind of the centre structure (database parameter adm_ginstre_typ).</summary>
  public enum GtrtypEnum {
    Pracoviste = 10,
  }

  public enum GHledaniTypIxs {
    WflPisemnost = 0,
    WflZasilka = 1,
    ValidniIxs = 2,
  }

  public enum GMaskaValueType {
  }

  public enum GRecognizedDocumentType {
    LkPrijata = 0,
  }
}
