using System;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
    /// <summary>Detail chyby.</summary>
    [DataContract(Name = "Chyba", Namespace = "http://www.telvovio.cz/xrg/fault/v_1.0.0.0")]
    public class GFaultDetail : IGObject
    {
        /// <summary>Typ FaultDetail.</summary>
        public enum FaultType
        {
            /// <summary>Aplikační chyba (např. chyba v DB, apod.).</summary>
            AplikacniChyba,
            /// <summary>Technologická chyba (např. formát XML, autorizace, atd.).</summary>
            TechnologickaChyba,
            /// <summary>Záznam je uzamčen.</summary>
            ZaznamUzamcen,
            /// <summary>Záznam nenalezen.</summary>
            ZaznamNenalezen,
            /// <summary>Přístup odmítnut.</summary>
            PristupOdepren,
            /// <summary>Zpráva pro uživatele z důvodu, ze není opraven chybný tp nebo nezjistitelny vyznam v nastaveni aplikace</summary>
            ZpravaUzivateli,
            /// <summary>Obecná chyba.</summary>
            JinaChyba
        }
        /// <summary>
        /// An instance created by deserialisation skips constructors and field initialisers, so
        /// these defaults hold only for instances built in code.
        /// </summary>
        private FaultType m_eTyp = FaultType.JinaChyba;
        private int m_nKod;
        private int m_nRozsirenyKod;
        /// <summary>
        /// The Text getter treats null as an empty string, so Text never returns null.
        /// </summary>
        private string m_sText = string.Empty;
        private string m_sUzivatelskyText;

        /// <summary>Typ chyby.</summary>
        [DataMember(Order = 0)]
        public FaultType Typ
        {
            get { return m_eTyp; }
            set { m_eTyp = value; }
        }

        /// <summary>Číslo chyby.</summary>
        [DataMember(Order = 1)]
        public int Kod
        {
            get { return m_nKod; }
            set { m_nKod = value; }
        }

        /// <summary>Rozsirene číslo chyby.</summary>
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public int RozsirenyKod
        {
            get { return m_nRozsirenyKod; }
            set { m_nRozsirenyKod = value; }
        }

        /// <summary>Text chyby.</summary>
        [DataMember(Order = 3)]
        public string Text
        {
            // Text is trimmed on every read; the stored value keeps any surrounding whitespace.
            get { return m_sText == null ? string.Empty : m_sText.Trim(); }
            set { m_sText = value; }
        }

        /// <summary>Základní uživatelský text.</summary>
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public string UzivatelskyText
        {
            // Blank or whitespace-only user text becomes null, so it is omitted from the
            // serialised XML.
            get { return string.IsNullOrWhiteSpace(m_sUzivatelskyText) ? null : m_sUzivatelskyText.Trim(); }
            set { m_sUzivatelskyText = value; }
        }

        /// <summary>Aktuální assembly.</summary>
        private static System.Reflection.Assembly ThisAssembly
        {
            get { return typeof(GFaultDetail).Assembly; }
        }

        /// <summary>Konstruktor.</summary>
        /// <param name="typ">Typ chyby.</param>
        /// <param name="kod">Číslo chyby.</param>
        /// <param name="text">Text chyby.</param>
        public GFaultDetail(FaultType typ, int kod, string text)
        {
            m_eTyp = typ;
            m_nKod = kod;
            m_sText = text;
        }

        /// <summary>Konstruktor.</summary>
        /// <param name="typ">Typ chyby.</param>
        /// <param name="kod">Číslo chyby.</param>
        /// <param name="rozsirenyKod">Rozsirene číslo chyby.</param>
        /// <param name="text">Text chyby.</param>
        /// <param name="uzivatelskyText">Základní uživatelský text.</param>
        public GFaultDetail(FaultType typ, int kod, int rozsirenyKod, string text, string uzivatelskyText)
        {
            m_eTyp = typ;
            m_nKod = kod;
            m_nRozsirenyKod = rozsirenyKod;
            m_sText = text;
            m_sUzivatelskyText = uzivatelskyText;
        }

        /// <summary>Parsuje detail chyby z XML readeru.</summary>
        /// <param name="reader">Reader.</param>
        /// <returns>Nová instance knihovní pomocné třídy GFaultDetail.</returns>
        public static GFaultDetail Parse(XmlDictionaryReader reader)
        {
            try
            {
                // A null reader gives a null detail rather than an exception.
                if (reader == null)
                    return null;

                // The data contract name and namespace in the attribute must match the server's,
                // or ReadObject fails with a serialisation error.
                DataContractSerializer serializer = new DataContractSerializer(typeof(GFaultDetail));
                // Any failure, including a detail element of another contract, is wrapped in
                // GException with this assembly's code.
                return serializer.ReadObject(reader) as GFaultDetail;
            }
            catch (Exception e)
            {
                throw new GException(23200072, ThisAssembly, e);
            }
        }

        /// <summary>Sereializuje detail chyby z <see cref="XmlWriter"/>.</summary>
        /// <param name="writer">Writer.</param>
        /// <param name="faultDetail">Detail chyby.</param>
        public static void Write(XmlDictionaryWriter writer, GFaultDetail faultDetail)
        {
            try
            {
                // With either argument null, nothing is written and no exception is thrown.
                if (faultDetail != null && writer != null)
                {
                    DataContractSerializer serializer = new DataContractSerializer(typeof(GFaultDetail));
                    serializer.WriteObject(writer, faultDetail);
                }
            }
            catch (Exception e)
            {
                throw new GException(23200074, ThisAssembly, e);
            }
        }
    }
}
