/*
 * Turns the short codes of the gincaiv table into typed values. Three static instances carry their
 * metadata row in Meta. Implicit conversions from the nested Enum, a short or a GInt16 reuse
 * whatever FindByValue returns; otherwise they build a bare instance whose Meta is null. ToString
 * returns Meta's caption, or the raw value when there is no Meta.
 */
using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel {
    [GTable("gincaiv", DbFromVersion = "390.5.12", DbRefresh = false)]
    public class GGincaivEnum : GEnum<GGincaivEnum, GInt16, GGincaivEnum.Enum>
    {
        public enum Enum : short
        {
            NATHAN = 10,
            FormRecognizer = 20,
            QRCode = 30
        }

        public GGincaivDto Meta;
        public GGincaivEnum() { }
        public GGincaivEnum(GInt16 value) : base(value) { }

        public static implicit operator GGincaivEnum(Enum e)
        {
            // The cast selects the short conversion below, so an Enum value also goes through the
            // FindByValue lookup.
            return (short)e;
        }
                         
        public static implicit operator GGincaivEnum(short s)
        {
            // Example: for (short)40, if FindByValue yields null, the result wraps 40 with Meta
            // null, and ToString prints the value instead of a caption.
            return FindByValue(s) ?? new GGincaivEnum(s);
        }
                                 
        public static implicit operator GGincaivEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GGincaivEnum(s);
        }
                                                    
        public override string ToString()
        {
            return Meta?.aiv_poskyt_txt ?? base.ValueInstance.ToString();
        }
        
        static public readonly GGincaivEnum NATHAN = new GGincaivDto { aiv_poskyt = 10, aiv_poskyt_txt = "NATHAN", k_v = 10,  k_s = "NATHAN"};
        static public readonly GGincaivEnum FormRecognizer = new GGincaivDto { aiv_poskyt = 20, aiv_poskyt_txt = "FormRecognizer", k_v = 20,  k_s = "FormRecognizer"};
        /// <summary>
        /// The caption "QR Code" differs from the member name QRCode, and ToString returns the
        /// caption.
        /// </summary>
        static public readonly GGincaivEnum QRCode = new GGincaivDto { aiv_poskyt = 30, aiv_poskyt_txt = "QR Code", k_v = 30,  k_s = "QR Code"};

        // metadata
        protected GGincaivEnum(GGincaivDto meta) : base(meta.aiv_poskyt) { Meta = meta; }

        public static implicit operator GGincaivEnum(GGincaivDto d) { return new GGincaivEnum(d); }
    }
}
