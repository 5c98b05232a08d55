/*
 * Holds GUloznaMista's numeric error codes and error-text codes as compile-time int constants,
 * with one outer static class per operation. Each outer class pairs an Errors class, holding the
 * codes a method can report, with an ErrorDesc class holding text codes. Codes rise by one in
 * declaration order across the whole file. Error codes end at 23100736 and text codes end at
 * 23120061. Because the values are const, they are copied into every caller at compile time, so
 * changing a number means rebuilding those callers as well.
 */
namespace Telvovio.Spi
{
    // The error codes of GUloznaMista's methods, one class a method as its generator names them (X.GXErrors the
    // error code, X.GXErrorDesc the code of its text). No file gives the numbers: they follow the last Spi codes
    // (23100701 on for errors, 23120049 on for texts; UnknownError first).
    /// <summary>Error codes of GUloznaMista.DetailUloznehoMista.</summary>
    public static class GUloznaMista_DetailUloznehoMista
    {
        /// <summary>
        /// ParamIxsUlmIsNull has no matching entry in the ErrorDesc class, which holds only the
        /// UnknownError text code.
        /// </summary>
        public static class GDetailUloznehoMistaErrors
        {
            public const int UnknownError = 23100701;
            public const int ParamIxsUlmIsNull = 23100702;
        }
        public static class GDetailUloznehoMistaErrorDesc
        {
            public const int UnknownError = 23120049;
        }
    }

    /// <summary>Error codes of GUloznaMista.DetailUmisteni.</summary>
    public static class GUloznaMista_DetailUmisteni
    {
        public static class GDetailUmisteniErrors
        {
            public const int UnknownError = 23100703;
            public const int ParamIxsUlmIsNull = 23100704;
            /// <summary>
            /// ParamIxsUlmNotFound is the only error in the file with a text code of its own,
            /// 23120051. Every other operation has only the UnknownError text.
            /// </summary>
            public const int ParamIxsUlmNotFound = 23100705;
        }
        public static class GDetailUmisteniErrorDesc
        {
            public const int UnknownError = 23120050;
            public const int ParamIxsUlmNotFound = 23120051;
        }
    }

    /// <summary>Error codes of GUloznaMista.GetIco.</summary>
    public static class GUloznaMista_GetIco
    {
        public static class GGetIcoErrors
        {
            public const int UnknownError = 23100706;
            public const int ParamBudovaKodIsNull = 23100707;
        }
        public static class GGetIcoErrorDesc
        {
            public const int UnknownError = 23120052;
        }
    }

    /// <summary>Error codes of GUloznaMista.NoveUlozneMisto.</summary>
    public static class GUloznaMista_NoveUlozneMisto
    {
        /// <summary>
        /// This operation has one extra nesting level, as do ZmenaAktivityUloznehoMista,
        /// ZmenaUloznehoMista and ZmenaUmisteni. A reference therefore reads
        /// GUloznaMista_NoveUlozneMisto.GNoveUlozneMisto.GNoveUlozneMistoErrors.UnknownError, and
        /// moving the inner classes would break every such reference.
        /// </summary>
        public static class GNoveUlozneMisto
        {
            public static class GNoveUlozneMistoErrors
            {
                public const int UnknownError = 23100708;
                public const int ParamDetailUlmIsNull = 23100709;
                public const int ParamDetailUlmIxsUlmIsNull = 23100710;
            }
            public static class GNoveUlozneMistoErrorDesc
            {
                public const int UnknownError = 23120053;
            }
        }
    }

    /// <summary>Error codes of GUloznaMista.SeznamBudov.</summary>
    public static class GUloznaMista_SeznamBudov
    {
        public static class GSeznamBudovErrors
        {
            /// <summary>
            /// SeznamBudov and SeznamUloznychMist declare only UnknownError, so no
            /// argument-specific code exists for them here.
            /// </summary>
            public const int UnknownError = 23100711;
        }
        public static class GSeznamBudovErrorDesc
        {
            public const int UnknownError = 23120054;
        }
    }

    /// <summary>Error codes of GUloznaMista.SeznamMistnosti.</summary>
    public static class GUloznaMista_SeznamMistnosti
    {
        public static class GSeznamMistnostiErrors
        {
            public const int UnknownError = 23100712;
            public const int ParamBudovaKodIsNull = 23100713;
            public const int ParamSegmentKodIsNull = 23100714;
        }
        public static class GSeznamMistnostiErrorDesc
        {
            public const int UnknownError = 23120055;
        }
    }

    /// <summary>Error codes of GUloznaMista.SeznamSegmentu.</summary>
    public static class GUloznaMista_SeznamSegmentu
    {
        public static class GSeznamSegmentuErrors
        {
            public const int UnknownError = 23100715;
            public const int ParamBudovaKodIsNull = 23100716;
        }
        public static class GSeznamSegmentuErrorDesc
        {
            public const int UnknownError = 23120056;
        }
    }

    /// <summary>Error codes of GUloznaMista.SeznamUloznychMist.</summary>
    public static class GUloznaMista_SeznamUloznychMist
    {
        public static class GSeznamUloznychMistErrors
        {
            public const int UnknownError = 23100717;
        }
        public static class GSeznamUloznychMistErrorDesc
        {
            public const int UnknownError = 23120057;
        }
    }

    /// <summary>Error codes of GUloznaMista.SeznamUmisteni.</summary>
    public static class GUloznaMista_SeznamUmisteni
    {
        public static class GSeznamUmisteniErrors
        {
            public const int UnknownError = 23100718;
            public const int ParamBudovaKodIsNull = 23100719;
            public const int ParamMistnostKodIsNull = 23100720;
            public const int ParamSegmentKodIsNull = 23100721;
        }
        public static class GSeznamUmisteniErrorDesc
        {
            public const int UnknownError = 23120058;
        }
    }

    /// <summary>Error codes of GUloznaMista.ZmenaAktivityUloznehoMista.</summary>
    public static class GUloznaMista_ZmenaAktivityUloznehoMista
    {
        /// <summary>
        /// In every Errors class, UnknownError takes the first number and the remaining members
        /// follow in alphabetical order of name. Here that gives Aktivita, DatZmena, IxsUlm and
        /// PrizNad as 23100723 to 23100726.
        /// </summary>
        public static class GZmenaAktivityUloznehoMista
        {
            public static class GZmenaAktivityUloznehoMistaErrors
            {
                public const int UnknownError = 23100722;
                public const int ParamAktivitaIsNull = 23100723;
                public const int ParamDatZmenaIsNull = 23100724;
                public const int ParamIxsUlmIsNull = 23100725;
                public const int ParamPrizNadIsNull = 23100726;
            }
            public static class GZmenaAktivityUloznehoMistaErrorDesc
            {
                public const int UnknownError = 23120059;
            }
        }
    }

    /// <summary>Error codes of GUloznaMista.ZmenaUloznehoMista.</summary>
    public static class GUloznaMista_ZmenaUloznehoMista
    {
        public static class GZmenaUloznehoMista
        {
            public static class GZmenaUloznehoMistaErrors
            {
                public const int UnknownError = 23100727;
                public const int ParamDetailUlmIsNull = 23100728;
                public const int ParamDetailUlmIxsUlmIsNull = 23100729;
            }
            public static class GZmenaUloznehoMistaErrorDesc
            {
                public const int UnknownError = 23120060;
            }
        }
    }

    /// <summary>Error codes of GUloznaMista.ZmenaUmisteni.</summary>
    public static class GUloznaMista_ZmenaUmisteni
    {
        public static class GZmenaUmisteni
        {
            public static class GZmenaUmisteniErrors
            {
                /// <summary>
                /// This is the largest group of codes, 23100730 to 23100736. Its last member and
                /// the UnknownError text below carry the highest numbers in the file.
                /// </summary>
                public const int UnknownError = 23100730;
                public const int ParamBudovaKodIsNull = 23100731;
                public const int ParamDatZmenaIsNull = 23100732;
                public const int ParamDtoError = 23100733;
                public const int ParamIxsUlmIsNull = 23100734;
                public const int ParamMistnostKodIsNull = 23100735;
                public const int ParamSegmentKodIsNull = 23100736;
            }
            public static class GZmenaUmisteniErrorDesc
            {
                public const int UnknownError = 23120061;
            }
        }
    }
}
