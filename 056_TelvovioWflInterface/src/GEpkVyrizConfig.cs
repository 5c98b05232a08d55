using System;
using System.Collections.Generic;
using System.Text;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// konfigurace implementace
    /// </summary>
    [Serializable]
    public class GEpkVyrizConfig
    {
        GPodpisovaKnihaDto m_oPozadavek;
        private GString m_sVyrizeniTxt = GString.Null;
        private GString m_sIxbVyrizEpk = GString.Null;
        private GString m_DuvodPodpisuDpo = GString.Null;

        public GEpkVyrizConfig()
        {
            m_oPozadavek = new GPodpisovaKnihaDto();
            // Image signing defaults to on for every constructor; the other switches start false
            // until the caller sets them.
            PodepsatObraz = true;
        }

        // abychom nezasahovali do tebele podpisova_kniha
        public GEpkVyrizConfig(SeznamPodpisovaKnihaDataSet.PodpisovaKnihaRow pozadavek, GString ixsFunVyriz,
            TypPozadavkuEpk typVyrizeni, GWflczpvEnum zpusVyriz)
            : this()
        {
            // Replaces the empty request object that this() created, so that the row's values are
            // copied into a new object and the row itself is never written to.
            this.m_oPozadavek = new GPodpisovaKnihaDto();
            m_oPozadavek.FromPodpisovaKnihaRow(pozadavek);
            this.IxsFunVyriz = ixsFunVyriz;
            this.ZpusVyriz = zpusVyriz;
            this.TypPozadPodV = typVyrizeni;
            PodepsatObraz = true;
        }

        // abychom nezasahovali do tebele podpisova_kniha
        public GEpkVyrizConfig(GPodpisovaKnihaDto pozadavek, GString ixsFunVyriz,
            TypPozadavkuEpk typVyrizeni, GWflczpvEnum zpusVyriz)
            : this()
        {
            // Keeps the caller's object itself, not a copy, so later changes through Request or by
            // the caller are seen on both sides.
            this.m_oPozadavek = pozadavek;
            this.IxsFunVyriz = ixsFunVyriz;
            this.ZpusVyriz = zpusVyriz;
            this.TypPozadPodV = typVyrizeni;
            PodepsatObraz = true;
        }

        public GPodpisovaKnihaDto Request
        {
            get { return m_oPozadavek; }
            set { m_oPozadavek = value; }
        }
        // ixp z tabulky podpisova_kniha
        public GString Ixp
        {
            // Ixp, SerCislo and the other pass-through getters read from the request object on
            // every call, so they throw if Request has been set to null.
            get { return this.m_oPozadavek.ixp; }
        }

        public GInt32 SerCislo
        {
            get { return this.m_oPozadavek.ser_cislo; }
        }

        /// <summary>
        /// funkce, ktera prave provadi vyrizeni podpisu, napr. Podepisovani, DoporuceniPodpisu
        /// </summary>
        public GString IxsFunVyriz { get; set; }

        public GWflczpvEnum ZpusVyriz { get; set; }

        public GString VyrizeniTxt
        {
            get
            {
                return m_sVyrizeniTxt;
            }
            set
            {
                m_sVyrizeniTxt = value;
            }
        }

        public TypPozadavkuEpk TypPozadPodV { get; set; }
        public GString IxbVyrizEpk
        {
            get { return m_sIxbVyrizEpk; }
            set { m_sIxbVyrizEpk = value; }
        }

        public GString OtiskCertifikatu { get; set; }

        /// <summary>
        /// (in) rozhodne se jestli se ma k dokumentu pridat casove razitko
        /// </summary>
        public bool PridatCasoveRazitko { get; set; }

        /// <summary>
        /// rozhodne se jestli se dokument nejdrive konvertuje na pdf a pak se teprve podepise
        /// </summary>  
        public bool PredPodepsanimKonvertovat { get; set; }
        /// <summary>
        /// Podepiše se i obraz, pokud je definován
        /// </summary>
        public bool PodepsatObraz { get; set; }
        /// <summary>
        /// podepisou se i prilohy 
        /// </summary>
        public bool PodepsatPrilohy { get; set; }

        /// <summary>
        /// Pokud je tato vlastnost true, zjisti se u priloh, ktere neni mozne podepsat,
        /// jestli lze prilohu zkonvertovat do pdf
        /// </summary>
        public bool ZkonvertovatPrilohy { get; set; }
        /// <summary>
        /// pridat casove razitko k prilohe
        /// </summary>
        public bool PridatCasoveRazitkoPrilohy { get; set; }

        /// <summary>
        /// Pokud je tato vlastnost true a je bude podepisovat priloha, ktera neni pdf, podepsanou prilohu vytvori
        /// jako novy datovy soubor
        /// </summary>
        public bool PodepsatPrilohyNePdf { get; set; }

        /// <summary>
        /// je zadost na soubor
        /// </summary>
        public bool JeZadostNaSoubor
        {
            get
            {
                // True only when the request names a trimmed, non-empty ixb_elp and the document
                // type is not zero; a blank or whitespace-only ixb_elp means the request is not
                // for a file, whatever the type.
                return !this.m_oPozadavek.ixb_elp.Trimmed.IsNullOrEmpty
                    && (int)TypVyrizovanehoIxb != 0;
            }
        }

        /// <summary>
        /// id dokumentu se kterym pracujeme
        /// </summary>
        public GString IxsDpo
        {
            // Trimmed so that padding around the stored id does not make two equal ids compare
            // unequal.
            get { return m_oPozadavek.ixs_dpo.Trimmed; }
        }


        /// <summary>
        /// duvod podpisu
        /// </summary>
        public GString DuvodPodpisu
        {
            get { return m_DuvodPodpisuDpo; }
            set { m_DuvodPodpisuDpo = value; }
        }

        /// <summary>
        /// IXB vyrizovaneho dokumentu
        /// </summary>
        public GString VyrizovaneIxb
        { get { return m_oPozadavek.ixb_elp.Trimmed; } }

        /// <summary>
        /// cislo verze vyrizovaneho dokumentu
        /// </summary>
        public GInt32 VerzeVyrizovanehoIxb
        {
            get { return m_oPozadavek.ser_cislo_elp; }
        }

        /// <summary>
        /// typ vyrizovaneho dokumentu
        /// </summary>
        public TypElpEpxEnum TypVyrizovanehoIxb
        {
            get
            {
                // The raw value 20 is folded into TypElpEpxEnum.Priloha before the cast; every
                // other raw value is cast unchanged, so a value with no matching member still
                // comes through as a number.
                if (m_oPozadavek.typ_elp.BaseValue == 20)
                { return TypElpEpxEnum.Priloha; }
                else
                { return (TypElpEpxEnum)m_oPozadavek.typ_elp.BaseValue; }
            }
        }


        /// <summary>
        /// Builds one line per setting for diagnostics. JeZadostNaSoubor and TypVyrizovanehoIxb are
        /// computed at the time of the call, so the text shows the current request state.
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();

            stringBuilder.AppendFormat("Ixp = {0}", Ixp);
            stringBuilder.AppendLine();
            stringBuilder.AppendFormat("SerCislo = {0}", SerCislo);
            stringBuilder.AppendLine();
            stringBuilder.AppendFormat("IxsFunVyriz = {0}", IxsFunVyriz);
            stringBuilder.AppendLine();
            stringBuilder.AppendFormat("ZpusVyriz = {0}", ZpusVyriz);
            stringBuilder.AppendLine();
            stringBuilder.AppendFormat("VyrizeniTxt = {0}", VyrizeniTxt);
            stringBuilder.AppendLine();
            stringBuilder.AppendFormat("TypPozadPodV = {0}", TypPozadPodV);
            stringBuilder.AppendLine();
            stringBuilder.AppendFormat("IxbVyrizEpk = {0}", IxbVyrizEpk);
            stringBuilder.AppendLine();
            stringBuilder.AppendFormat("OtiskCertifikatu = {0}", OtiskCertifikatu);
            stringBuilder.AppendLine();
            stringBuilder.AppendFormat("PridatCasoveRazitko = {0}", PridatCasoveRazitko);
            stringBuilder.AppendLine();
            stringBuilder.AppendFormat("PredPodepsanimKonvertovat = {0}", PredPodepsanimKonvertovat);
            stringBuilder.AppendLine();
            stringBuilder.AppendFormat("PodepsatPrilohy = {0}", PodepsatPrilohy);
            stringBuilder.AppendLine();
            stringBuilder.AppendFormat("PridatCasoveRazitkoPrilohy = {0}", PridatCasoveRazitkoPrilohy);
            stringBuilder.AppendLine();
            stringBuilder.AppendFormat("PodepsatPrilohyNePdf = {0}", PodepsatPrilohyNePdf);
            stringBuilder.AppendLine();
            stringBuilder.AppendFormat("JeZadostNaSoubor = {0}", JeZadostNaSoubor);
            stringBuilder.AppendLine();
            stringBuilder.AppendFormat("VyrizovaneIxb = {0}", VyrizovaneIxb);
            stringBuilder.AppendLine();
            stringBuilder.AppendFormat("VerzeVyrizovanehoIxb = {0}", VerzeVyrizovanehoIxb);
            stringBuilder.AppendLine();
            // No trailing line break is added after the last entry.
            stringBuilder.AppendFormat("TypVyrizovanehoIxb = {0}", TypVyrizovanehoIxb);

            return stringBuilder.ToString();
        }
        /// <summary>
        /// The file lists start out empty rather than null, so callers can add to them straight
        /// away.
        /// </summary>
        public List<GWflEleFile> FilesToSign = new List<GWflEleFile>();
        public GWflEleFile VyrizEpkFile;
        [Obsolete("pouzijte FilesForSettlement")]
        public List<GWflEleFile> FilesReadyForSettlement = new List<GWflEleFile>();

        /// <summary>
        /// The list to use for files prepared for settlement.
        /// </summary>
        public List<GWflEleSignedFile> FilesForSettlement = new List<GWflEleSignedFile>();

        /// <summary>
        /// vyplneny formular
        /// </summary>
        public GWflEleFile FilledForm;
    }

}
