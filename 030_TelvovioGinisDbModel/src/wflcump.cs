/*
 * Describes the states a document record can be in, through the wflcump row type DocumentStatusDto
 * and the GWflcumpEnum wrapper built on it. The wrapper's Meta is the row that built each static
 * instance. Codes that reach the constructor fallback get no Meta, so ToString returns null for
 * them.
 */
using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflcump", DbRefresh=false, DbFromVersion="384.0.0")]
    public class DocumentStatusDto : IGDto
    {
        [GKey()]
        public GInt16 status_pis;
        [GLength(50)]
        public GString status_pis_txt;
        public GInt16 CodeValue;
        [GLength(15)]
        public GString ShortCode;
        public DocumentStatusDto() { }
    }

    [GTable("wflcump", DbRefresh = false, DbFromVersion = "384.6.10")]
    public class GWflcumpEnum : GEnum<GWflcumpEnum, GInt16, GWflcumpEnum.Enum>
    {
        public DocumentStatusDto Meta;
        public GWflcumpEnum() { }
        public GWflcumpEnum(GInt16 value) : base(value) { }
        public static implicit operator GWflcumpEnum(GWflcumpEnum.Enum e) { return (GWflcumpEnum)(short)e; }
        public static implicit operator GWflcumpEnum(short s) { return FindByValue(s) as GWflcumpEnum ?? new GWflcumpEnum(s); }
        public static implicit operator GWflcumpEnum(GInt16 s) { return FindByValue(((GDbType)s).DbValue) as GWflcumpEnum ?? new GWflcumpEnum(s); }
        public override string ToString() { return Meta?.status_pis_txt; }
        /// <summary>
        /// Uses status_pis as the value; in the three static entries, CodeValue repeats the same
        /// number.
        /// </summary>
        protected GWflcumpEnum(DocumentStatusDto meta) : base(meta.status_pis) { Meta = meta; }
        public static implicit operator GWflcumpEnum(DocumentStatusDto d) { return new GWflcumpEnum(d); }

        /// <summary>
        /// ShortCode is a single space for the first two entries and empty for the third, so code
        /// that compares ShortCode must allow for both forms.
        /// </summary>
        public static readonly GWflcumpEnum Aktivni = (GWflcumpEnum)(new DocumentStatusDto
        { status_pis = 0,
          status_pis_txt = "Aktivní dokument",
          CodeValue = 0,
          ShortCode = " "
        });
        public static readonly GWflcumpEnum Presunuty_do_xx_tabulek = (GWflcumpEnum)(new DocumentStatusDto
        { status_pis = 100,
          status_pis_txt = "Dokument přesunutý do XX tabulek",
          CodeValue = 100,
          ShortCode = " "
        });
        public static readonly GWflcumpEnum Presunuty_do_offline_databaze = (GWflcumpEnum)(new DocumentStatusDto
        { status_pis = 500,
          status_pis_txt = "Dokument přesunutý do offline databáze",
          CodeValue = 500,
          ShortCode = ""
        });
        public enum Enum : short
        {
            Aktivni = 0,
            Presunuty_do_xx_tabulek = 100,
            Presunuty_do_offline_databaze = 500,
            // 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
            Cerny = 501,
            DoPodatelny = 502,
            GWFL_STAV_UMPIS = 503,
            Odstranen = 504,
            Vyrizeno = 505,
        }
    }
}
