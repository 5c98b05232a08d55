/*
 * Models the file-state code table sslcspi. GSslcspiDto holds one row, and GSslcspiEnum wraps an
 * Int16 code through the GEnum base. Nine static members are built from Dto literals that carry
 * their display text. Implicit operators turn the nested Enum, a short, a GInt16 or a Dto into a
 * GSslcspiEnum. The Enum and short paths both go through FindByValue, so a code it knows yields
 * the instance it returns, and any other code yields a new bare instance. Meta is set only when a
 * Dto is passed in, and ToString then prints its stav_spis_txt.
 */
using Telvovio.General;
using System;


namespace Telvovio.Ginis.DbModel
{
	/// <summary>
    /// hodnoty stavu spisu
	/// </summary>
	[GTable("sslcspi", DbRefresh = false, DbFromVersion = "388.01.73.")]
    public class GSslcspiDto: IGDto
    {
		/// <summary>
        /// hodnota
		/// </summary>
		[GKey]
		[GRequired(ERROR.None)]
        public GInt16 stav_spis;
		/// <summary>
        /// nazev
		/// </summary>
		[GLength(50)]
        public GString stav_spis_txt;
		/// <summary>
        /// ekvivalent kategorie enumerace
		/// </summary>
        public GInt16 k_v;
		/// <summary>
        /// link na kategorie enumerace
		/// </summary>
		[GLength(15)]
        public GString k_s;
		/// <summary>
        /// resource
		/// </summary>
        public GInt32 stav_spis_rsx;
    }

	[GTable("sslcspi", DbRefresh = false, DbFromVersion = "386.2.49")]
    public class GSslcspiEnum : GEnum<GSslcspiEnum, GInt16, GSslcspiEnum.Enum>
    {
        /// <summary>
        /// Null for instances made from a code alone. Only the protected Dto constructor sets it,
        /// and ToString reads it.
        /// </summary>
        public GSslcspiDto Meta; // Zde se nachazi metadata odpovidajici techto datech


       /// <summary>
        /// GEnum interface
       /// </summary>

        public GSslcspiEnum()
        {
        }

        /// <summary>
        /// Used by the short and GInt16 conversions when FindByValue gives null, so the instance
        /// has no Meta.
        /// </summary>
        public GSslcspiEnum(GInt16 value) : base(value)
        {
        }

        /// <summary>
        /// Goes through the short operator below. For example, Enum.vyrizen becomes 20 and is
        /// looked up by FindByValue(20) rather than built fresh.
        /// </summary>
        public static implicit operator GSslcspiEnum(Enum e)
        {
             return (GSslcspiEnum)(short)e;
        }

        /// <summary>
        /// Returns the instance FindByValue gives for s, if there is one. Otherwise a code such as
        /// 15, which is not in Enum, still converts to a new instance that carries only the code.
        /// </summary>
        public static implicit operator GSslcspiEnum(short s)
        {
            GSslcspiEnum d = FindByValue(s);

            if (d == null)
            {
                return new GSslcspiEnum(s);
            }
            else
            {
                return d;
            }
        }

        /// <summary>
        /// Looks up by s.DbValue, but on a miss it wraps the GInt16 itself.
        /// </summary>
        public static implicit operator GSslcspiEnum(GInt16 s)
        {
            GSslcspiEnum d = FindByValue(s.DbValue);

            if (d == null)
            {
                return new GSslcspiEnum(s);
            }
            else
            {
                return d;
            }
        }

        public override string ToString()
        {
            // Only instances created from a Dto, such as the static members below, have Meta;
            // the others give the base text.
            if (Meta == null) return base.ToString();
            return Meta.stav_spis_txt;
        }

        /// <summary>
        /// Passes the Dto's key stav_spis to the base as the value and keeps the whole Dto as Meta.
        /// meta must not be null, because its field is read before Meta is set.
        /// </summary>
        protected GSslcspiEnum(GSslcspiDto meta) : base(meta.stav_spis)
        {
            Meta = meta;
        }

        /// <summary>
        /// Lets the static members below be written as Dto initializers. Each conversion creates a
        /// new instance.
        /// </summary>
        public static implicit operator GSslcspiEnum(GSslcspiDto d)
        {
            return new GSslcspiEnum(d);
        }

        /// <summary>
        /// These numbers match stav_spis of the static members, in steps of 10 from 10 to 90.
        /// </summary>
        public enum Enum : short
		{
			nevyrizen = 10,
			vyrizen = 20,
			uzavren = 30,
			ulozen = 40,
			vypraven = 50,
			stornovan = 60,
			ztracen = 70,
			preruseno = 80,
			priorovan = 90,
		}

        /// <summary>
        /// Each entry sets stav_spis and k_v to the same code, and leaves k_s and stav_spis_rsx
        /// unset.
        /// </summary>
        public static readonly GSslcspiEnum Nevyrizen = new GSslcspiDto {stav_spis = 10, stav_spis_txt = "Nevyřízen", k_v = 10}; 
        public static readonly GSslcspiEnum Vyrizen   = new GSslcspiDto {stav_spis = 20, stav_spis_txt = "Vyřízen", k_v = 20}; 
        public static readonly GSslcspiEnum Uzavren   = new GSslcspiDto {stav_spis = 30, stav_spis_txt = "Uzavřen", k_v = 30}; 
        public static readonly GSslcspiEnum Ulozen    = new GSslcspiDto {stav_spis = 40, stav_spis_txt = "Uložen", k_v = 40}; 
        public static readonly GSslcspiEnum Vypraven  = new GSslcspiDto {stav_spis = 50, stav_spis_txt = "Vypraven", k_v = 50}; 
        public static readonly GSslcspiEnum Stornovan = new GSslcspiDto {stav_spis = 60, stav_spis_txt = "Stornován", k_v = 60}; 
        public static readonly GSslcspiEnum Ztracen   = new GSslcspiDto {stav_spis = 70, stav_spis_txt = "Ztracen", k_v = 70}; 
        public static readonly GSslcspiEnum Preruseno = new GSslcspiDto {stav_spis = 80, stav_spis_txt = "Přerušeno", k_v = 80}; 
        public static readonly GSslcspiEnum Priorovan = new GSslcspiDto {stav_spis = 90, stav_spis_txt = "Priorován", k_v = 90}; 
    }
}
