/*
 * Holds the selection criteria for choosing an algorithm: Funkce, Referent, Kniha, TypDokladu and
 * DRD, each paired with an on/off flag. It also has a sort-by-frequency switch, a month limit and
 * a time resolution. Each IsUse* getter reports a criterion as active only when its flag is set
 * and its value is present, with one exception. After the parameterless constructor, a set flag is
 * enough and the value may be blank. The five-argument constructor stores values but sets no
 * flags, so only Funkce, whose flag starts true, can be active immediately.
 */
using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    [Serializable]
    public class GEkoIAVolbaAlgoritmuPre
    {
        /// <summary>
        /// Set only by the parameterless constructor. It lets every IsUse* getter accept a blank or
        /// null value once the matching flag is on.
        /// </summary>
        private bool m_PouzitPraznyKonstruktor = false;

        //Třídit algoritmus podle četnosti použití?
        private bool m_TriditCetnost = false;

        public bool TriditDleCetnosti
        {
            get => m_TriditCetnost;
            set => m_TriditCetnost = value;
        }

        private GInt16 m_OmezeniMesice = 0;

        public GInt16 OmezeniMesice
        {
            get => m_OmezeniMesice;
            set => m_OmezeniMesice = value;
        }

        public short CasoveRozliseni { get; set; }

        private GString m_Kniha = GString.Null;
        private bool m_IsKniha = false;

        public GString Kniha
        {
            get => m_Kniha;
            set => m_Kniha = value;
        }

        /// <summary>
        /// For example, Kniha "K1" with the flag set gives true. Kniha blank with the flag set
        /// gives false after the five-argument constructor, but true after the parameterless one.
        /// </summary>
        public bool IsUseKniha
        {
            get => m_IsKniha && (!m_Kniha.IsNullOrWhiteSpace || m_PouzitPraznyKonstruktor);
            set => m_IsKniha = value;
        }

        private GString m_Funkce = GString.Null;
        /// <summary>
        /// Unlike the other criteria, this flag defaults to true. A non-blank Funkce therefore
        /// counts as used without any call to the IsUseFunkce setter.
        /// </summary>
        private bool m_IsFunkce = true;

        public GString Funkce
        {
            get => m_Funkce;
            set => m_Funkce = value;
        }

        public bool IsUseFunkce
        {
            get => m_IsFunkce && (!m_Funkce.IsNullOrWhiteSpace || m_PouzitPraznyKonstruktor);
            set => m_IsFunkce = value;
        }

        private GString m_Referent = GString.Null;
        private bool m_IsReferent = false;

        public GString Referent
        {
            get => m_Referent;
            set => m_Referent = value;
        }

        public bool IsUseReferent
        {
            get => m_IsReferent && (!m_Referent.IsNullOrWhiteSpace || m_PouzitPraznyKonstruktor);
            set => m_IsReferent = value;
        }

        private GInt16 m_DRD = GInt16.Null;
        private bool m_IsDRD = false;

        public GInt16 DRD
        {
            get => m_DRD;
            set => m_DRD = value;
        }

        public bool IsUseDRD
        {
            // DRD is a number, so presence is tested with IsNull rather than the whitespace check
            // used for the string criteria.
            get => m_IsDRD && (!m_DRD.IsNull || m_PouzitPraznyKonstruktor);
            set => m_IsDRD = value;
        }

        private GString m_TypDokladu = GString.Null;

        private bool m_IsTypDokladu = false;

        public GString TypDokladu
        {
            get => m_TypDokladu;
            set => m_TypDokladu = value;
        }

        public bool IsUseTypDokladu
        {
            get => m_IsTypDokladu && (!m_TypDokladu.IsNullOrWhiteSpace || m_PouzitPraznyKonstruktor);
            set => m_IsTypDokladu = value;
        }

        /// <summary>
        /// Assigns values only, leaving every flag at its field default.
        /// </summary>
        public GEkoIAVolbaAlgoritmuPre(GString funkce, GString referent, GString kniha, GString typDokladu, GInt16 drd)
        {
            Funkce = funkce;
            Referent = referent;
            Kniha = kniha;
            TypDokladu = typDokladu;
            DRD = drd;
        }

        /// <summary>
        /// The values keep their field defaults (Null, or 0 for OmezeniMesice). Callers must turn
        /// on the IsUse* flags they need, apart from Funkce.
        /// </summary>
        public GEkoIAVolbaAlgoritmuPre() { this.m_PouzitPraznyKonstruktor = true; }

    }

}
