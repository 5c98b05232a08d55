/*
 * Maps eight small code tables to pairs of types. Each table gets a DTO whose attributes give the
 * table name, the key, the required columns and the text lengths. Each also gets a GEnum subclass
 * that holds fixed rows of that table as static instances. Every static instance is written as a
 * DTO initializer, and the implicit DTO conversion turns it into an enum instance whose value is
 * the DTO's key and whose Meta is that DTO. Bare numbers reach an instance through the short or
 * GInt16 conversions, which ask FindByValue first and otherwise wrap the number with no Meta; the
 * nested Enum types repeat the keys so they can convert the same way.
 */
using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Row shape of table gincses; stupen_ver is the key, and its value becomes the numeric value
    /// of the matching GGincsesEnum instance.
    /// </summary>
    [GTable("gincses")]
    public class GGincsesDto: IGDto
    {
        /// <summary>
        /// Key column; it also takes negative values (-65, -55 below), so code reading it must not
        /// assume it is zero or more.
        /// </summary>
        [GKey]
        [GRequired]		
		public GInt16 stupen_ver;
        
        [GLength(50)]		
		public GString stav_ver_txt;
        
        /// <summary>
        /// Kept apart from the key; every static row of this table sets it to 0, so it cannot be
        /// used to tell rows apart.
        /// </summary>
        public GInt16 CodeValue;
        
        [GLength(15)]		
		public GString ShortCode;
        
        /// <summary>
        /// Required, unlike the text and short code; every static row below fills it with a
        /// lowercase, hyphenated form of its member name.
        /// </summary>
        [GRequired]
		[GLength(254)]		
		public GString k_xml;
        
        /// <summary>
        /// No static row below assigns this column, so in those rows it keeps the field's default.
        /// </summary>
        public GInt32 stav_ver_rsx;
        
    }
    
    /// <summary>
    /// Typed value for the gincses key: a GInt16 held by the GEnum base, with Meta carrying the
    /// whole row when the instance was made from a DTO.
    /// </summary>
    public class GGincsesEnum: GEnum<GGincsesEnum, GInt16, GGincsesEnum.Enum>
    {
        /// <summary>
        /// Set only by the protected DTO constructor; instances made from a bare number or by the
        /// parameterless constructor leave it null.
        /// </summary>
        public GGincsesDto Meta;
        /// <summary>
        /// Parameterless constructor: the base gets no value from here and Meta stays null.
        /// </summary>
        public GGincsesEnum() {}

        public GGincsesEnum(GInt16 value) : base(value)
        {
        }
        
        /// <summary>
        /// Routes through the short conversion: Enum.verifikovano casts to 20, and 20 is then
        /// resolved exactly as the short operator resolves it.
        /// </summary>
        public static implicit operator GGincsesEnum(GGincsesEnum.Enum e)
        {
           return (GGincsesEnum) (short) e;
        }
        /// <summary>
        /// FindByValue is asked first; only when it yields null is a new instance built around the
        /// number, without Meta, so an unlisted code such as 7 still converts instead of failing.
        /// </summary>
        public static implicit operator GGincsesEnum(short s)
        {
            return FindByValue(s) ?? new GGincsesEnum((GInt16)s);
        }
        /// <summary>
        /// Works like the short conversion, but the lookup uses the GInt16's DbValue while a
        /// fallback instance wraps the GInt16 itself.
        /// </summary>
        public static implicit operator GGincsesEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GGincsesEnum(s);
        }
		
		/// <summary>
		/// The base value is taken from the DTO's key, so an instance made here and its Meta always
		/// agree on the number.
		/// </summary>
		protected GGincsesEnum(GGincsesDto meta): base(meta.stupen_ver)
        {
            this.Meta = meta;
        }

        /// <summary>
        /// Lets the static fields below be written as DTO initializers; each call creates a new
        /// instance, so converting two equal DTOs yields two distinct objects.
        /// </summary>
        public static implicit operator GGincsesEnum(GGincsesDto d)
        {
            return new GGincsesEnum(d);
        }
        
        /// <summary>
        /// Fixed rows of the table in ascending key order. The two negative keys pair with positive
        /// ones: -65 has ShortCode ?ROS where 65 has ROS, and -55 has ?ROB where 55 has ROB.
        /// </summary>
        public static readonly GGincsesEnum Overovano_v_ros = new GGincsesDto() { 		stupen_ver = (GInt16)(-65),		stav_ver_txt = "probíhá ověření v SZR-ROS",		CodeValue = (GInt16)0,		ShortCode = "?ROS",		k_xml = "overovano-v-ros" };public static readonly GGincsesEnum Overovano_v_szr_rob = new GGincsesDto() { 		stupen_ver = (GInt16)(-55),		stav_ver_txt = "probíhá ověření v SZR-ROB",		CodeValue = (GInt16)0,		ShortCode = "?ROB",		k_xml = "overovano-v-szr-rob" };public static readonly GGincsesEnum Neurceno = new GGincsesDto() { 		stupen_ver = (GInt16)0,		stav_ver_txt = "neurčeno",		CodeValue = (GInt16)0,		ShortCode = "NEU",		k_xml = "neurceno" };public static readonly GGincsesEnum Neverifikovano_prepsat = new GGincsesDto() { 		stupen_ver = (GInt16)5,		stav_ver_txt = "neverif. - přepsat",		CodeValue = (GInt16)0,		ShortCode = "NPR",		k_xml = "neverifikovano-prepsat" };public static readonly GGincsesEnum Neverifikovano = new GGincsesDto() { 		stupen_ver = (GInt16)10,		stav_ver_txt = "neverifikováno",		CodeValue = (GInt16)0,		ShortCode = "NEV",		k_xml = "neverifikovano" };public static readonly GGincsesEnum Verifikovano = new GGincsesDto() { 		stupen_ver = (GInt16)20,		stav_ver_txt = "verifikováno správcem",		CodeValue = (GInt16)0,		ShortCode = "VER",		k_xml = "verifikovano" };public static readonly GGincsesEnum Overeno_v_uir = new GGincsesDto() { 		stupen_ver = (GInt16)30,		stav_ver_txt = "ověřeno v UIR-ADR",		CodeValue = (GInt16)0,		ShortCode = "UIR",		k_xml = "overeno-v-uir" };public static readonly GGincsesEnum Overeno_v_szr_ruian = new GGincsesDto() { 		stupen_ver = (GInt16)35,		stav_ver_txt = "ověřeno v SZR-RUIAN",		CodeValue = (GInt16)0,		ShortCode = "RUIAN",		k_xml = "overeno-v-szr-ruian" };public static readonly GGincsesEnum Overeno_v_rob_nevalidni = new GGincsesDto() { 		stupen_ver = (GInt16)40,		stav_ver_txt = "ověřeno v ROB - nevalidní",		CodeValue = (GInt16)0,		ShortCode = "RON",		k_xml = "overeno-v-rob-nevalidni" };public static readonly GGincsesEnum Overeno_v_rob_validni = new GGincsesDto() { 		stupen_ver = (GInt16)50,		stav_ver_txt = "ověřeno v ROB - validní",		CodeValue = (GInt16)0,		ShortCode = "ROV",		k_xml = "overeno-v-rob-validni" };public static readonly GGincsesEnum Overeno_v_szr_rob = new GGincsesDto() { 		stupen_ver = (GInt16)55,		stav_ver_txt = "ověřeno v SZR-ROB",		CodeValue = (GInt16)0,		ShortCode = "ROB",		k_xml = "overeno-v-szr-rob" };public static readonly GGincsesEnum Overeno_v_rro_nevalidni = new GGincsesDto() { 		stupen_ver = (GInt16)60,		stav_ver_txt = "ověřeno v RRO - nevalidní",		CodeValue = (GInt16)0,		ShortCode = "RRN",		k_xml = "overeno-v-rro-nevalidni" };public static readonly GGincsesEnum Overeno_v_ros = new GGincsesDto() { 		stupen_ver = (GInt16)65,		stav_ver_txt = "ověřeno v SZR-ROS",		CodeValue = (GInt16)0,		ShortCode = "ROS",		k_xml = "overeno-v-ros" };public static readonly GGincsesEnum Overeno_v_rro_validni = new GGincsesDto() { 		stupen_ver = (GInt16)70,		stav_ver_txt = "ověřeno v RRO - validní",		CodeValue = (GInt16)0,		ShortCode = "RRV",		k_xml = "overeno-v-rro-validni" };public static readonly GGincsesEnum Overeno_v_isds = new GGincsesDto() { 		stupen_ver = (GInt16)80,		stav_ver_txt = "ověřeno v ISDS",		CodeValue = (GInt16)0,		ShortCode = "ISDS",		k_xml = "overeno-v-isds" };
		/// <summary>
		/// Each member must keep the same number as the static row of the same name, because
		/// conversions from this enum go only through that number; the short base limits values to
		/// -32768..32767.
		/// </summary>
		public enum Enum:short
        {
            overovano_v_ros = -65,
            overovano_v_szr_rob = -55,
            neurceno = 0,
            neverifikovano_prepsat = 5,
            neverifikovano = 10,
            verifikovano = 20,
            overeno_v_uir = 30,
            overeno_v_szr_ruian = 35,
            overeno_v_rob_nevalidni = 40,
            overeno_v_rob_validni = 50,
            overeno_v_szr_rob = 55,
            overeno_v_rro_nevalidni = 60,
            overeno_v_ros = 65,
            overeno_v_rro_validni = 70,
            overeno_v_isds = 80,
        }
        
    }
    /// <summary>
    /// Row shape of table ginctau, keyed by Type; unlike gincses it has no k_xml column.
    /// </summary>
    [GTable("ginctau")]
    public class GGinctauDto: IGDto
    {
        [GKey]
        [GRequired]		
		public GInt16 Type;
        
        [GLength(50)]		
		public GString typ_aut_txt;
        
        public GInt16 CodeValue;
        
        [GLength(15)]		
		public GString ShortCode;
        
    }
    
    /// <summary>
    /// Same conversion pattern as GGincsesEnum, with Type supplying the value and GGinctauDto as
    /// Meta.
    /// </summary>
    public class GGinctauEnum: GEnum<GGinctauEnum, GInt16, GGinctauEnum.Enum>
    {
        public GGinctauDto Meta;
        public GGinctauEnum() {}

        public GGinctauEnum(GInt16 value) : base(value)
        {
        }
        
        public static implicit operator GGinctauEnum(GGinctauEnum.Enum e)
        {
           return (GGinctauEnum) (short) e;
        }
        public static implicit operator GGinctauEnum(short s)
        {
            return FindByValue(s) ?? new GGinctauEnum((GInt16)s);
        }
        public static implicit operator GGinctauEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GGinctauEnum(s);
        }
		
		/// <summary>
		/// Type feeds the base value, so the Windows row gives an instance whose value is 10.
		/// </summary>
		protected GGinctauEnum(GGinctauDto meta): base(meta.Type)
        {
            this.Meta = meta;
        }

        public static implicit operator GGinctauEnum(GGinctauDto d)
        {
            return new GGinctauEnum(d);
        }
        
        /// <summary>
        /// Type is the key here; CodeValue is not unique, since Virtualni and AzureAd both carry
        /// 20, and None uses the negative key -10.
        /// </summary>
        public static readonly GGinctauEnum None = new GGinctauDto() { 		Type = (GInt16)(-10),		typ_aut_txt = "Žádná",		CodeValue = (GInt16)0,		ShortCode = "none" };public static readonly GGinctauEnum Databazova = new GGinctauDto() { 		Type = (GInt16)0,		typ_aut_txt = "Databázová",		CodeValue = (GInt16)0,		ShortCode = "databazova" };public static readonly GGinctauEnum Windows = new GGinctauDto() { 		Type = (GInt16)10,		typ_aut_txt = "Windows",		CodeValue = (GInt16)10,		ShortCode = "windows" };public static readonly GGinctauEnum Virtualni = new GGinctauDto() { 		Type = (GInt16)20,		typ_aut_txt = "Virtuální účet",		CodeValue = (GInt16)20,		ShortCode = "virtualni" };public static readonly GGinctauEnum AzureAd = new GGinctauDto() { 		Type = (GInt16)30,		typ_aut_txt = "Azure AD",		CodeValue = (GInt16)20,		ShortCode = "azure" };
		/// <summary>
		/// Mirrors the Type values of the static rows; the member azureAd matches the field
		/// AzureAd, key 30.
		/// </summary>
		public enum Enum:short
        {
            none = -10,
            databazova = 0,
            windows = 10,
            virtualni = 20,
            azureAd = 30,
        }
        
    }
    /// <summary>
    /// Row shape of table gincvyp, keyed by priz_vyp, with an extra GInt32 column priz_vyp_rsx.
    /// </summary>
    [GTable("gincvyp")]
    public class DeliveryFlagDto: IGDto
    {
        [GKey]
        [GRequired]		
		public GInt16 priz_vyp;
        
        [GLength(50)]		
		public GString priz_vyp_txt;
        
        public GInt16 CodeValue;
        
        [GLength(15)]		
		public GString ShortCode;
        
        public GInt32 priz_vyp_rsx;
        
    }
    
    /// <summary>
    /// Same pattern as the other enums, with DeliveryFlagDto as the type of Meta and priz_vyp as
    /// the value.
    /// </summary>
    public class GGincvypEnum: GEnum<GGincvypEnum, GInt16, GGincvypEnum.Enum>
    {
        public DeliveryFlagDto Meta;
        public GGincvypEnum() {}

        public GGincvypEnum(GInt16 value) : base(value)
        {
        }
        
        public static implicit operator GGincvypEnum(GGincvypEnum.Enum e)
        {
           return (GGincvypEnum) (short) e;
        }
        public static implicit operator GGincvypEnum(short s)
        {
            return FindByValue(s) ?? new GGincvypEnum((GInt16)s);
        }
        public static implicit operator GGincvypEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GGincvypEnum(s);
        }
		
		protected GGincvypEnum(DeliveryFlagDto meta): base(meta.priz_vyp)
        {
            this.Meta = meta;
        }

        public static implicit operator GGincvypEnum(DeliveryFlagDto d)
        {
            return new GGincvypEnum(d);
        }
        
        /// <summary>
        /// Two rows with keys 0 and 10; unlike the gincses rows, these fill the rsx column, with
        /// 937 and 938.
        /// </summary>
        public static readonly GGincvypEnum Nevypravna = new DeliveryFlagDto() { 		priz_vyp = (GInt16)0,		priz_vyp_txt = "nevýpravna",		CodeValue = (GInt16)0,		ShortCode = "nevypravna",		priz_vyp_rsx = (GInt32)937 };public static readonly GGincvypEnum Vypravna = new DeliveryFlagDto() { 		priz_vyp = (GInt16)10,		priz_vyp_txt = "výpravna",		CodeValue = (GInt16)0,		ShortCode = "vypravna",		priz_vyp_rsx = (GInt32)938 };
		public enum Enum:short
        {
            nevypravna = 0,
            vypravna = 10,
        }
        
    }
    /// <summary>
    /// Row shape of table gincpod, keyed by priz_pod, laid out like gincvyp.
    /// </summary>
    [GTable("gincpod")]
    public class GGincpodDto: IGDto
    {
        [GKey]
        [GRequired]		
		public GInt16 priz_pod;
        
        [GLength(50)]		
		public GString priz_pod_txt;
        
        public GInt16 CodeValue;
        
        [GLength(15)]		
		public GString ShortCode;
        
        public GInt32 priz_pod_rsx;
        
    }
    
    /// <summary>
    /// Same pattern as the other enums, with priz_pod supplying the value.
    /// </summary>
    public class GGincpodEnum: GEnum<GGincpodEnum, GInt16, GGincpodEnum.Enum>
    {
        public GGincpodDto Meta;
        public GGincpodEnum() {}

        public GGincpodEnum(GInt16 value) : base(value)
        {
        }
        
        public static implicit operator GGincpodEnum(GGincpodEnum.Enum e)
        {
           return (GGincpodEnum) (short) e;
        }
        public static implicit operator GGincpodEnum(short s)
        {
            return FindByValue(s) ?? new GGincpodEnum((GInt16)s);
        }
        public static implicit operator GGincpodEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GGincpodEnum(s);
        }
		
		protected GGincpodEnum(GGincpodDto meta): base(meta.priz_pod)
        {
            this.Meta = meta;
        }

        public static implicit operator GGincpodEnum(GGincpodDto d)
        {
            return new GGincpodEnum(d);
        }
        
        /// <summary>
        /// Two rows with keys 0 and 10 and rsx values 167 and 168.
        /// </summary>
        public static readonly GGincpodEnum Nepodatelna = new GGincpodDto() { 		priz_pod = (GInt16)0,		priz_pod_txt = "nepodatelna",		CodeValue = (GInt16)0,		ShortCode = "nepodatelna",		priz_pod_rsx = (GInt32)167 };public static readonly GGincpodEnum Podatelna = new GGincpodDto() { 		priz_pod = (GInt16)10,		priz_pod_txt = "podatelna",		CodeValue = (GInt16)0,		ShortCode = "podatelna",		priz_pod_rsx = (GInt32)168 };
		public enum Enum:short
        {
            nepodatelna = 0,
            podatelna = 10,
        }
        
    }
    /// <summary>
    /// Row shape of table gincpan, keyed by priz_an, with an extra one-character column priz_an_c1.
    /// </summary>
    [GTable("gincpan")]
    public class GGincpanDto: IGDto
    {
        [GKey]
        [GRequired]		
		public GInt16 priz_an;
        
        [GLength(50)]		
		public GString priz_an_txt;
        
        public GInt16 CodeValue;
        
        [GLength(15)]		
		public GString ShortCode;
        
        /// <summary>
        /// GLength(1) allows a single character; the static rows hold N and A.
        /// </summary>
        [GLength(1)]		
		public GString priz_an_c1;
        
        public GInt32 priz_an_rsx;
        
    }
    
    /// <summary>
    /// Same pattern as the other enums, with priz_an supplying the value.
    /// </summary>
    public class GGincpanEnum: GEnum<GGincpanEnum, GInt16, GGincpanEnum.Enum>
    {
        public GGincpanDto Meta;
        public GGincpanEnum() {}

        public GGincpanEnum(GInt16 value) : base(value)
        {
        }
        
        public static implicit operator GGincpanEnum(GGincpanEnum.Enum e)
        {
           return (GGincpanEnum) (short) e;
        }
        public static implicit operator GGincpanEnum(short s)
        {
            return FindByValue(s) ?? new GGincpanEnum((GInt16)s);
        }
        public static implicit operator GGincpanEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GGincpanEnum(s);
        }
		
		protected GGincpanEnum(GGincpanDto meta): base(meta.priz_an)
        {
            this.Meta = meta;
        }

        public static implicit operator GGincpanEnum(GGincpanDto d)
        {
            return new GGincpanEnum(d);
        }
        
        /// <summary>
        /// Keys 0 and 1 pair with the letters N and A in priz_an_c1 and with rsx values 157 and
        /// 158.
        /// </summary>
        public static readonly GGincpanEnum Ne = new GGincpanDto() { 		priz_an = (GInt16)0,		priz_an_txt = "Ne",		CodeValue = (GInt16)0,		ShortCode = "ne",		priz_an_c1 = "N",		priz_an_rsx = (GInt32)157 };public static readonly GGincpanEnum Ano = new GGincpanDto() { 		priz_an = (GInt16)1,		priz_an_txt = "Ano",		CodeValue = (GInt16)0,		ShortCode = "ano",		priz_an_c1 = "A",		priz_an_rsx = (GInt32)158 };
		public enum Enum:short
        {
            ne = 0,
            ano = 1,
        }
        
    }
    /// <summary>
    /// Row shape of table gincesu, keyed by Type; like gincses it has a required k_xml, and its
    /// GInt32 column is named TypeRsxCode.
    /// </summary>
    [GTable("gincesu")]
    public class GGincesuDto: IGDto
    {
        [GKey]
        [GRequired]		
		public GInt16 Type;
        
        [GLength(50)]		
		public GString typ_esu_txt;
        
        public GInt16 CodeValue;
        
        [GLength(15)]		
		public GString ShortCode;
        
        [GRequired]
		[GLength(254)]		
		public GString k_xml;
        
        public GInt32 TypeRsxCode;
        
    }
  
    /// <summary>
    /// Declares no members of its own and only carries the two interfaces; no other type here
    /// refers to it.
    /// </summary>
    public class GGincesuPermissions : IGMetaDto, IGDto
    {
        public GGincesuPermissions()
        {
        }
    }
    
    /// <summary>
    /// Same pattern as the other enums, with Type supplying the value and GGincesuDto as Meta.
    /// </summary>
    public class GGincesuEnum: GEnum<GGincesuEnum, GInt16, GGincesuEnum.Enum>
    {
        public GGincesuDto Meta;
        public GGincesuEnum() {}

        public GGincesuEnum(GInt16 value) : base(value)
        {
        }
        
        public static implicit operator GGincesuEnum(GGincesuEnum.Enum e)
        {
           return (GGincesuEnum) (short) e;
        }
        public static implicit operator GGincesuEnum(short s)
        {
            return FindByValue(s) ?? new GGincesuEnum((GInt16)s);
        }
        public static implicit operator GGincesuEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GGincesuEnum(s);
        }
		
		protected GGincesuEnum(GGincesuDto meta): base(meta.Type)
        {
            this.Meta = meta;
        }

        public static implicit operator GGincesuEnum(GGincesuDto d)
        {
            return new GGincesuEnum(d);
        }
        
        /// <summary>
        /// ShortCode is a single space in all four rows, so it does not tell them apart; Type,
        /// k_xml and TypeRsxCode (139 to 142) do.
        /// </summary>
        public static readonly GGincesuEnum Neurceno = new GGincesuDto() { 		Type = (GInt16)0,		typ_esu_txt = "neurčeno",		CodeValue = (GInt16)0,		ShortCode = " ",		k_xml = "neurceno",		TypeRsxCode = (GInt32)139 };public static readonly GGincesuEnum Pravnicka_osoba = new GGincesuDto() { 		Type = (GInt16)10,		typ_esu_txt = "právnická osoba",		CodeValue = (GInt16)0,		ShortCode = " ",		k_xml = "pravnicka-osoba",		TypeRsxCode = (GInt32)140 };public static readonly GGincesuEnum Fyz_osoba = new GGincesuDto() { 		Type = (GInt16)20,		typ_esu_txt = "fyzická osoba",		CodeValue = (GInt16)0,		ShortCode = " ",		k_xml = "fyz-osoba",		TypeRsxCode = (GInt32)141 };public static readonly GGincesuEnum Fyz_osoba_osvc = new GGincesuDto() { 		Type = (GInt16)30,		typ_esu_txt = "fyzická osoba - OSVČ",		CodeValue = (GInt16)0,		ShortCode = " ",		k_xml = "fyz-osoba-osvc",		TypeRsxCode = (GInt32)142 };
		public enum Enum:short
        {
            neurceno = 0,
            pravnicka_osoba = 10,
            fyz_osoba = 20,
            fyz_osoba_osvc = 30,
        }
        
    }
    /// <summary>
    /// Row shape of table wflcpak; here the text column is required along with the key.
    /// </summary>
    [GTable("wflcpak")]
    public class AccreditationDto: IGDto
    {
        [GKey]
        [GRequired]		
		public GInt16 priz_akr;
        
        [GRequired]
		[GLength(50)]		
		public GString priz_akr_txt;
        
        public GInt16 CodeValue;
        
        [GLength(15)]		
		public GString ShortCode;
        
    }
    
    /// <summary>
    /// Same pattern as the other enums, with AccreditationDto as Meta and priz_akr as the value.
    /// </summary>
    public class GWflcpakEnum: GEnum<GWflcpakEnum, GInt16, GWflcpakEnum.Enum>
    {
        public AccreditationDto Meta;
        public GWflcpakEnum() {}

        public GWflcpakEnum(GInt16 value) : base(value)
        {
        }
        
        public static implicit operator GWflcpakEnum(GWflcpakEnum.Enum e)
        {
           return (GWflcpakEnum) (short) e;
        }
        public static implicit operator GWflcpakEnum(short s)
        {
            return FindByValue(s) ?? new GWflcpakEnum((GInt16)s);
        }
        public static implicit operator GWflcpakEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GWflcpakEnum(s);
        }
		
		protected GWflcpakEnum(AccreditationDto meta): base(meta.priz_akr)
        {
            this.Meta = meta;
        }

        public static implicit operator GWflcpakEnum(AccreditationDto d)
        {
            return new GWflcpakEnum(d);
        }
        
        /// <summary>
        /// Keys 0 and 10; in these two rows CodeValue equals the key.
        /// </summary>
        public static readonly GWflcpakEnum Neakreditovana = new AccreditationDto() { 		priz_akr = (GInt16)0,		priz_akr_txt = "Neakreditovaná",		CodeValue = (GInt16)0,		ShortCode = "neakreditovana" };public static readonly GWflcpakEnum Akreditovana = new AccreditationDto() { 		priz_akr = (GInt16)10,		priz_akr_txt = "Akreditovaná",		CodeValue = (GInt16)10,		ShortCode = "akreditovana" };
		public enum Enum:short
        {
            neakreditovana = 0,
            akreditovana = 10,
        }
        
    }
    /// <summary>
    /// Row shape of table wflcrev, keyed by stav_revok, with a required text column.
    /// </summary>
    [GTable("wflcrev")]
    public class RevocationStatusDto: IGDto
    {
        [GKey]
        [GRequired]		
		public GInt16 stav_revok;
        
        [GRequired]
		[GLength(50)]		
		public GString stav_revok_txt;
        
        public GInt16 CodeValue;
        
        [GLength(15)]		
		public GString ShortCode;
        
    }
    
    /// <summary>
    /// Same pattern as the other enums, with RevocationStatusDto as Meta and stav_revok as the
    /// value.
    /// </summary>
    public class GWflcrevEnum: GEnum<GWflcrevEnum, GInt16, GWflcrevEnum.Enum>
    {
        public RevocationStatusDto Meta;
        public GWflcrevEnum() {}

        public GWflcrevEnum(GInt16 value) : base(value)
        {
        }
        
        public static implicit operator GWflcrevEnum(GWflcrevEnum.Enum e)
        {
           return (GWflcrevEnum) (short) e;
        }
        public static implicit operator GWflcrevEnum(short s)
        {
            return FindByValue(s) ?? new GWflcrevEnum((GInt16)s);
        }
        public static implicit operator GWflcrevEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GWflcrevEnum(s);
        }
		
		protected GWflcrevEnum(RevocationStatusDto meta): base(meta.stav_revok)
        {
            this.Meta = meta;
        }

        public static implicit operator GWflcrevEnum(RevocationStatusDto d)
        {
            return new GWflcrevEnum(d);
        }
        
        /// <summary>
        /// Keys 0 and 1, with CodeValue equal to the key in both rows.
        /// </summary>
        public static readonly GWflcrevEnum Platny = new RevocationStatusDto() { 		stav_revok = (GInt16)0,		stav_revok_txt = "Platný",		CodeValue = (GInt16)0,		ShortCode = "platny" };public static readonly GWflcrevEnum Revokovany = new RevocationStatusDto() { 		stav_revok = (GInt16)1,		stav_revok_txt = "Revokovaný",		CodeValue = (GInt16)1,		ShortCode = "revokovany" };
		/// <summary>
		/// Must stay in step with the two static rows above, 0 and 1, for the Enum conversion to
		/// reach them.
		/// </summary>
		public enum Enum:short
        {
            platny = 0,
            revokovany = 1,
        }
        
    }
    
}
