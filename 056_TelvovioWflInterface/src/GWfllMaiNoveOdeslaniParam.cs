/*
 * Groups the values for one message to send: from, to and copy addresses, subject, body, a
 * MailSignCryptEnum setting, and many numeric switches and string identifiers. Each value is held
 * in a private field of the GString, GInt16 or GInt32 type from Telvovio.General. Each is exposed
 * through a get/set property that stores and returns the field with no checks, conversion or side
 * effects. Most fields start with a constructed empty string or zero, so a caller only needs to
 * set the values it uses. The few fields with no initializer hold their type's default until
 * assigned.
 */
using Telvovio.General;
using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface
{
    public class GWfllMaiNoveOdeslaniParam : IGObject
    {
        #region Fields

        /// <summary>
        /// Ixp starts as a GString over an empty string, so reading it before assignment gives an
        /// empty wrapped value rather than the type's default.
        /// </summary>
        private GString m_oIxp = new GString(string.Empty);
        /// <summary>
        /// Lic is the only field built with the three-argument GString constructor; what the 4 and
        /// true arguments do is defined by GString, so keep them unless that behaviour is meant to
        /// change for every new instance.
        /// </summary>
        private GString m_oLic = new GString("", 4, true);
        /// <summary>
        /// The field is typed GInt32 but its default is a GInt16 holding 0; this compiles only
        /// because a GInt16 can be assigned to a GInt32. The PorCislo property exposes it as
        /// GInt32.
        /// </summary>
        private GInt32 m_oPorCislo = new GInt16(0);
        /// <summary>
        /// AdrFrom, AdrTo, Subject and Body have no initializer, unlike the copy addresses below,
        /// so they hold their type's default value until their setters are called.
        /// </summary>
        private GString m_oAdrFrom;
        private GString m_oAdrTo;
        private GString m_oAdrCopy = new GString(string.Empty);
        private GString m_oAdrHCopy = new GString(string.Empty);
        private GString m_oSubject;
        private GString m_oBody;
        /// <summary>
        /// IP and most later string fields pass true as a second GString argument, which Ixp,
        /// AdrCopy and AdrHCopy do not; the effect of that argument is defined in GString.
        /// </summary>
        private GString m_oIP = new GString(string.Empty, true);
        /// <summary>
        /// TypMailu, Vysledek and Ixb also start at their type's default rather than at a
        /// constructed zero or empty value.
        /// </summary>
        private GInt16 m_oTypMailu;
        private GInt16 m_oVysledek;
        private GString m_oIxb;
        /// <summary>
        /// As an enum field with no initializer, this starts at the underlying value 0 of
        /// MailSignCryptEnum until SignCrypt is set.
        /// </summary>
        private MailSignCryptEnum m_eSignCrypt;
        private GString m_oIxsCer = new GString(string.Empty, true);
        /// <summary>
        /// From here to the end of the field list, every GInt16 starts at 0 and every GString at an
        /// empty string with the true argument. A new instance therefore has defined values for all
        /// of them.
        /// </summary>
        private GInt16 m_oPriSezPriloh = new GInt16(0);
        private GInt16 m_oPriHistorie = new GInt16(0);
        private GInt16 m_oPriUzivPozn = new GInt16(0);
        private GInt16 m_oPriElObraz = new GInt16(0);
        private GInt16 m_oPriElPriloh = new GInt16(0);
        private GString m_oSabOdes = new GString(string.Empty, true);
        private GInt16 m_oPrizMailDz = new GInt16(0);
        private GString m_oIdDz = new GString(string.Empty, true);
        private GString m_oIxbDzOrig = new GString(string.Empty, true);
        private GString m_oIxbDzIsds = new GString(string.Empty, true);
        private GString m_oIdVnitrAdr = new GString(string.Empty, true);
        private GInt16 m_oPrizVyzvedDz = new GInt16(0);
        private GString m_oIdDzDoruc = new GString(string.Empty, true);
        private GString m_oIxbElDoruc = new GString(string.Empty, true);
        private GString m_oUtvar = new GString(string.Empty, true);
        private GString m_oZakonDz = new GString(string.Empty, true);
        private GString m_oParagrafDz = new GString(string.Empty, true);
        private GString m_oOdstavecDz = new GString(string.Empty, true);
        private GInt16 m_oZakonRok = new GInt16(0);
        private GInt16 m_oZakonCislo = new GInt16(0);
        private GString m_oParagraf = new GString(string.Empty, true);
        private GString m_oOdstavec = new GString(string.Empty, true);
        private GString m_oPismeno = new GString(string.Empty, true);
        private GString m_oIdDsOdes = new GString(string.Empty, true);
        private GInt16 m_oPrizZakFikce = new GInt16(0);
        private GInt16 m_oPrizDovlRukou = new GInt16(0);
        private GString m_oKRukam = new GString(string.Empty, true);
        private GString m_oNaseCJ = new GString(string.Empty, true);
        private GString m_oNaseSpZn = new GString(string.Empty, true);
        private GString m_oVaseCJ = new GString(string.Empty, true);
        private GString m_oVaseSpZn = new GString(string.Empty, true);
        private GInt16 m_oPrizZasilky = new GInt16(0);
        private GInt16 m_oDelete = new GInt16(0);
        #endregion Fields
        #region Properties

        /// <summary>
        /// Each property is a direct accessor over its field: the getter returns what the field
        /// holds, and the setter replaces it with no validation. Assigning through a property
        /// therefore overwrites the default given in the field list.
        /// </summary>
        public GString Ixp { get { return m_oIxp; } set { m_oIxp = value; } }
        public GString Lic { get { return m_oLic; } set { m_oLic = value; } }
        public GInt32 PorCislo { get { return m_oPorCislo; } set { m_oPorCislo = value; } }
        public GString AdrFrom { get { return m_oAdrFrom; } set { m_oAdrFrom = value; } }
        public GString AdrTo { get { return m_oAdrTo; } set { m_oAdrTo = value; } }
        public GString AdrCopy { get { return m_oAdrCopy; } set { m_oAdrCopy = value; } }
        public GString AdrHCopy { get { return m_oAdrHCopy; } set { m_oAdrHCopy = value; } }
        public GString Subject { get { return m_oSubject; } set { m_oSubject = value; } }
        public GString Body { get { return m_oBody; } set { m_oBody = value; } }
        public GInt16 TypMailu { get { return m_oTypMailu; } set { m_oTypMailu = value; } }
        public GInt16 Vysledek { get { return m_oVysledek; } set { m_oVysledek = value; } }
        public GString Ixb { get { return m_oIxb; } set { m_oIxb = value; } }
        public GString IP { get { return m_oIP; } set { m_oIP = value; } }
        /// <summary>
        /// SignCrypt is the only property not typed as one of the G wrapper types; it carries the
        /// MailSignCryptEnum value as is.
        /// </summary>
        public MailSignCryptEnum SignCrypt { get { return m_eSignCrypt; } set { m_eSignCrypt = value; } }
        public GString IxsCer { get { return m_oIxsCer; } set { m_oIxsCer = value; } }
        public GInt16 PriSezPriloh { get { return m_oPriSezPriloh; } set { m_oPriSezPriloh = value; } }
        public GInt16 PriHistorie { get { return m_oPriHistorie; } set { m_oPriHistorie = value; } }
        public GInt16 PriUzivPozn { get { return m_oPriUzivPozn; } set { m_oPriUzivPozn = value; } }
        public GInt16 PriElObraz { get { return m_oPriElObraz; } set { m_oPriElObraz = value; } }
        public GInt16 PriElPriloh { get { return m_oPriElPriloh; } set { m_oPriElPriloh = value; } }
        public GString SabOdes { get { return m_oSabOdes; } set { m_oSabOdes = value; } }
        public GInt16 PrizMailDz { get { return m_oPrizMailDz; } set { m_oPrizMailDz = value; } }
        public GString IdDz { get { return m_oIdDz; } set { m_oIdDz = value; } }
        public GString IxbDzOrig { get { return m_oIxbDzOrig; } set { m_oIxbDzOrig = value; } }
        public GString IxbDzIsds { get { return m_oIxbDzIsds; } set { m_oIxbDzIsds = value; } }
        public GString IdVnitrAdr { get { return m_oIdVnitrAdr; } set { m_oIdVnitrAdr = value; } }
        public GInt16 PrizVyzvedDz { get { return m_oPrizVyzvedDz; } set { m_oPrizVyzvedDz = value; } }
        public GString IdDzDoruc { get { return m_oIdDzDoruc; } set { m_oIdDzDoruc = value; } }
        public GString IxbElDoruc { get { return m_oIxbElDoruc; } set { m_oIxbElDoruc = value; } }
        public GString Utvar { get { return m_oUtvar; } set { m_oUtvar = value; } }
        public GString ZakonDz { get { return m_oZakonDz; } set { m_oZakonDz = value; } }
        public GString ParagrafDz { get { return m_oParagrafDz; } set { m_oParagrafDz = value; } }
        public GString OdstavecDz { get { return m_oOdstavecDz; } set { m_oOdstavecDz = value; } }
        public GInt16 ZakonRok { get { return m_oZakonRok; } set { m_oZakonRok = value; } }
        public GInt16 ZakonCislo { get { return m_oZakonCislo; } set { m_oZakonCislo = value; } }
        public GString Paragraf { get { return m_oParagraf; } set { m_oParagraf = value; } }
        public GString Odstavec { get { return m_oOdstavec; } set { m_oOdstavec = value; } }
        public GString Pismeno { get { return m_oPismeno; } set { m_oPismeno = value; } }
        public GString IdDsOdes { get { return m_oIdDsOdes; } set { m_oIdDsOdes = value; } }
        public GInt16 PrizZakFikce { get { return m_oPrizZakFikce; } set { m_oPrizZakFikce = value; } }
        public GInt16 PrizDovlRukou { get { return m_oPrizDovlRukou; } set { m_oPrizDovlRukou = value; } }
        public GString KRukam { get { return m_oKRukam; } set { m_oKRukam = value; } }
        public GString NaseCJ { get { return m_oNaseCJ; } set { m_oNaseCJ = value; } }
        public GString NaseSpZn { get { return m_oNaseSpZn; } set { m_oNaseSpZn = value; } }
        public GString VaseCJ { get { return m_oVaseCJ; } set { m_oVaseCJ = value; } }
        public GString VaseSpZn { get { return m_oVaseSpZn; } set { m_oVaseSpZn = value; } }
        public GInt16 PrizZasilky { get { return m_oPrizZasilky; } set { m_oPrizZasilky = value; } }
        /// <summary>
        /// Delete, like the other GInt16 properties, accepts whatever value its setter is given;
        /// nothing in this class reads or acts on it.
        /// </summary>
        public GInt16 Delete { get { return m_oDelete; } set { m_oDelete = value; } }

        #endregion Properties
    }
}
