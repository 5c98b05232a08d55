/*
 * Maps two database tables, "wflctob" and "wflcdrz", to DTO classes through attributes that mark
 * the key, required fields and text lengths. GWflctobEnum wraps the short key of "wflctob" as an
 * enum-like type. It keeps one static instance per known value, each built from a DTO so that it
 * carries its row as Meta. Conversions from Enum, short or GInt16 reuse a matching instance when
 * FindByValue finds one.
 */
using System;
using System.Data.SqlTypes;
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.Ginis.DbModel
{
    [GTableAttribute("wflctob", DbRefresh = false, DbFromVersion = "382.0.0")] 
    public class GWflctobDto : IGDto
    {
        [GKeyAttribute]
        [GRequiredAttribute(0)]
        public GInt16 typ_obs_ob;
        [GLengthAttribute(50)]
        public GString typ_obs_ob_txt;
        public GInt16 k_v;
        [GLengthAttribute(15)]
        public GString k_s;
        [GRequiredAttribute(0)]
        [GLengthAttribute(254)]
        public GString k_xml;
        public GInt32 typ_obs_ob_rsx;
    }

    [GTableAttribute("wflctob", DbRefresh = false, DbFromVersion = "382.6.7")]
    public class GWflctobEnum : GEnum<GWflctobEnum, GInt16, GWflctobEnum.Enum>
    {
        /// <summary>
        /// Set only by the DTO constructor; instances built from a bare value leave it null.
        /// </summary>
        public GWflctobDto Meta;

        public GWflctobEnum(){}
        public GWflctobEnum(GInt16 value) : base(value){}
        /// <summary>
        /// Casting to short first sends the value through the short conversion, so Enum.kopie
        /// becomes 30 and resolves through FindByValue(30).
        /// </summary>
        public static implicit operator GWflctobEnum(GWflctobEnum.Enum e) => (GWflctobEnum)(short)e;
        /// <summary>
        /// An unknown value such as 25 still yields an instance, but one with no Meta.
        /// </summary>
        public static implicit operator GWflctobEnum(short s) => FindByValue(s) ?? new GWflctobEnum(s);
        /// <summary>
        /// Looks up by the raw DbValue, so a GInt16 holding 20 resolves like the short 20.
        /// </summary>
        public static implicit operator GWflctobEnum(GInt16 s) => FindByValue(((GDbType)s).DbValue) ?? new GWflctobEnum(s);
        /// <summary>
        /// The key typ_obs_ob becomes the instance value, so Meta and value always agree.
        /// </summary>
        protected GWflctobEnum(GWflctobDto meta) : base(meta.typ_obs_ob) {Meta = meta; }
        public static implicit operator GWflctobEnum(GWflctobDto d) => new GWflctobEnum(d);
        public enum Enum : short
        {
            neurceno = 0,
            original = 10,
            stejnopis = 20,
            kopie = 30,
            fotokopie = 40,
        }
        /// <summary>
        /// Each static instance goes through the DTO conversion, and its typ_obs_ob matches the
        /// member of the same name in Enum.
        /// </summary>
        public static readonly GWflctobEnum Neurceno = new GWflctobDto { typ_obs_ob = 0, typ_obs_ob_txt = "neurčeno", k_xml = "neurceno", typ_obs_ob_rsx = 1182 };
        public static readonly GWflctobEnum Original = new GWflctobDto { typ_obs_ob = 10, typ_obs_ob_txt = "originál", k_xml = "original", typ_obs_ob_rsx = 1183 };
        public static readonly GWflctobEnum Stejnopis = new GWflctobDto { typ_obs_ob = 20, typ_obs_ob_txt = "stejnopis", k_xml = "stejnopis", typ_obs_ob_rsx = 1184 };
        public static readonly GWflctobEnum Kopie = new GWflctobDto { typ_obs_ob = 30, typ_obs_ob_txt = "kopie", k_xml = "kopie", typ_obs_ob_rsx = 1185 };
        public static readonly GWflctobEnum Fotokopie = new GWflctobDto { typ_obs_ob = 40, typ_obs_ob_txt = "fotokopie", k_xml = "fotokopie", typ_obs_ob_rsx = 1186 };
    }

    /// <summary>
    /// Unlike the DTO above, this table has no enum wrapper here.
    /// </summary>
    [GTableAttribute("wflcdrz", DbRefresh = false, DbFromVersion = "382.0.0")] 
    public class GWflcdrzDto : IGDto
    {
        [GKeyAttribute]
        [GRequiredAttribute(0)]
        public GInt16 druh_zas;
        [GRequiredAttribute(0)]
        [GLengthAttribute(50)]
        public GString druh_zas_txt;
        public GInt16 k_v;
        [GLengthAttribute(15)]
        public GString k_s;
        [GRequiredAttribute(0)]
        public GInt16 aktivita;
        [GRequiredAttribute(0)]
        [GLengthAttribute(254)]
        public GString k_xml;
        [GLengthAttribute(5)]
        public GString druh_zas_zkr;
        [GRequiredAttribute(0)]
        public GInt16 priz_zahr;
        [GRequiredAttribute(0)]
        public GInt16 priz_doruc;
        [GLengthAttribute(50)]
        public GString filtr_format;
        [GLengthAttribute(100)]
        public GString povol_sl;
        [GRequiredAttribute(0)]
        public GDateTime dat_zmena;
        [GRequiredAttribute(0)]
        [GLengthAttribute(12)]
        public GString zmenu_prov;
        [GRequiredAttribute(0)]
        [GLengthAttribute(12)]
        public GString ixs_lpc;
        public GInt32 druh_zas_rsx;
    }
}
