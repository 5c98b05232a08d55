/*
 * Builds the postal delivery address for a dispatch and the matching envelope lines, and clears
 * those envelope lines when needed. It also pulls form identifiers and XML content out of signed
 * or unsigned objects, records two status updates in the database, and runs one signing routine
 * with a fixed configuration. DSPridejPostalDeliveryAddress reads the subject record once and
 * fills the PostalDeliveryAddress tree. It copies the same values into local envelope fields,
 * serializes the tree into a new metadata item, and formats the envelope lines into retDto.
 * getPosta shares a per-instance cache of its last lookup across calls.
 * GetPospIDAndPospVersionFromObject and VratPrvniObjekt both go through GetXNodetFromSignedObject,
 * which uses VratPodepsaneSoubory to unpack signed Base64 content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.DocConv.Common;
using Telvovio.Esu.Interface;
using Telvovio.Esu.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Psr.Interface;
using Telvovio.Psr.Server;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using Telvovio.Wfl.Interface;

// ReSharper disable once CheckNamespace
namespace Telvovio.Wfl.Server
{
    // ReSharper disable once InconsistentNaming
    public partial class GWflUPSR : GAppLogic, IGWflUPSR
    {
        /// <summary>
        /// Appends exactly one metadata item to ListMetadatItemType and always replaces
        /// retDto.ObalkovaAdresa. The list is only added to, never reassigned, so the caller's own
        /// list instance is what grows. ixsEsu selects the subject record, and sxs is copied
        /// unchanged into the envelope DTO.
        /// </summary>
        internal void DSPridejPostalDeliveryAddress(ref List<MetadataItemType> ListMetadatItemType, GString ixsEsu, GString sxs, EDeskVypravReturnDto retDto)
        {
            // nastavení hodnot pro výpravu do dS
            MetadataItemType metadataItem = new MetadataItemType() { Id = System.Guid.NewGuid().ToString() };

            PostalDeliveryAddress postalDeliveryAddress = new PostalDeliveryAddress();

            GDetGinsesu detGinsesu = new GDetGinsesu();

            // These locals are the ref buffers for ReadGinsesuDetail. Their initial values are
            // what remain for any field the read does not set; for example, kstat then keeps its
            // default and is used as the country code in the country and post office lookups.
            GString vgin00 = new GString("0000SE00000M", 12);
            GInt16 vtyp_subjektu = new GInt16(0);
            GString vpsc = new GString(100, true);
            GString vposta = new GString(16, true);
            GString vadr_radek = new GString(254, true);
            GInt16 vdr_zasl_kod = new GInt16(0);
            GInt16 kstat = new GInt16(42);
            GInt16 vkstat_dor = new GInt16(42);
            GString vpsc_adresy = new GString(12, true);
            GString vobec = new GString(48, true);
            GString vobec_poznamka = new GString(48, true);
            GString vulice = new GString(48, true);
            GString vcislo_popisne = new GString(6, true);
            GString vcislo_orientacni = new GString(8, true);
            GString vucet_sekci = new GString(10, true);
            GString vpostovni_prihradka = new GString(8, true);
            GString vulice_adresata = new GString(33, true);
            GString vadresat = new GString(254, true);
            GString vco_adresata = new GString(33, true);
            GString vfirma = new GString(254, true);
            GInt16 vupresneni = new GInt16(0);
            GString vdatum_narozeni = new GString(14, true);
            GString vupres_4zeme = new GString(15, true);
            GString vmutace = new GString(10, true);
            GString vjmeno = new GString(100, true);
            GString vprijmeni = new GString(100, true);
            GString vdatum_od = new GString(35, true);
            GString vdatum_do = new GString(10, true);
            GString vpohlavi = new GString("", 50);
            GString vadr_mesto_slo = new GString("", 50);
            GString vadr_mc_cmc = new GString("", 50);
            GString vprechodny_pobyt = new GString("", 50);
            GString vadresa_mesto = new GString("", 50);
            GString vcast_obce = new GString("", 50);
            GString vnazev_tradice = new GString("", 50);
            GString vnazev_ramce = new GString("", 50);
            GInt16 vval_status_adresy = new GInt16(0);
            GString vk1_priznak = new GString(254, true);
            GInt16 vval_status = new GInt16(0);
            GInt16 vval_status_kontrola = new GInt16(0);
            GString vref_ums_ucel = new GString("", 254);
            GDate vdatum_posl_zmeny_adresy = new GDate();
            GDecimal vcena_za_slu = new GDecimal(decimal.Zero);
            GInt32 vexp_batch_id_obal2 = new GInt32(0);
            GInt32 vexp_batch_id_obal1 = new GInt32(0);
            GString vdoplnek_zpusobu_vypravy = new GString("", 12);
            GInt16 vval_status_send = new GInt16(0);
            GDateTime vexp_datum_vytvoreni_p3d = new GDateTime();
            GString vepvi_zpr = new GString("", 12);
            GString vischip_txt = new GString("", 254);
            GString vsekvence_slo_po = new GString("", 50);
            GString vprives_slo_po = new GString("", 12);
            GString vcaslo = new GString("", 12);
            GString vcorespo = new GString("", 12);
            GString vkorespo = new GString("", 12);
            GInt16 vnemovit = new GInt16(0);
            GDate vdatum_minimalni = new GDate();
            GString vt_slo_po = new GString("", 30);
            GInt16 vdrupo_odminzas1k = new GInt16(0);
            GInt16 vdrupo_do_sbir = new GInt16(0);
            GInt16 vdruh_adresy = new GInt16(0);
            GString vad_prefixes = new GString("", 100);
            GString vlastname = new GString("", 48);
            GString vlastnameprefix = new GString("", 254);
            GString vadrese_gin_justite_urad = new GString("", 12);
            GString videntity_uri = new GString("", 100);
            GString vgin_ele_port_adresace_err_text = new GString("", 100);
            GDateTime vgin_ele_port_adresace_err_datum = new GDateTime();
            GInt16 vgin_ele_port_adresace_val_status = new GInt16(0);

            // One read fills every ref local from the subject record. Further down, only the
            // identity URI, country, municipality, street, both house numbers, post office box,
            // postal code, subject type, given and family names, firm and address kind are used.
            detGinsesu.ReadGinsesuDetail(ixsEsu, ref vgin00, ref vtyp_subjektu, ref vpsc, ref vposta, ref vadr_radek,
              ref vdr_zasl_kod, ref kstat, ref vpsc_adresy, ref vobec, ref vobec_poznamka, ref vulice, ref vcislo_popisne,
              ref vcislo_orientacni, ref vucet_sekci, ref vpostovni_prihradka, ref vulice_adresata, ref vadresat, ref vco_adresata, ref vfirma, ref vupresneni,
              ref vdatum_narozeni, ref vupres_4zeme, ref vmutace, ref vjmeno, ref vprijmeni, ref vdatum_od, ref vdatum_do, ref vpohlavi, ref vadr_mesto_slo,
              ref vadr_mc_cmc, ref vprechodny_pobyt, ref vadresa_mesto, ref vcast_obce, ref vnazev_tradice, ref vnazev_ramce, ref vval_status_adresy, ref vk1_priznak, ref vval_status, ref vval_status_kontrola, ref vref_ums_ucel,
              ref vdatum_posl_zmeny_adresy, ref vcena_za_slu, ref vexp_batch_id_obal2, ref vexp_batch_id_obal1, ref vdoplnek_zpusobu_vypravy, ref vval_status_send, ref vexp_datum_vytvoreni_p3d, ref vepvi_zpr,
              ref vsekvence_slo_po, ref vischip_txt, ref vprives_slo_po, ref vkstat_dor, ref vcorespo, ref vkorespo, ref vnemovit,
              ref vdatum_minimalni, ref vt_slo_po, ref vdrupo_odminzas1k, ref vdrupo_do_sbir, ref vdruh_adresy, ref vad_prefixes, ref vlastname,
              ref vlastnameprefix, ref vadrese_gin_justite_urad, ref videntity_uri, ref vgin_ele_port_adresace_err_text, ref vgin_ele_port_adresace_err_datum, ref vcaslo, ref vgin_ele_port_adresace_val_status, true);

            // The envelope fields mirror what goes into the XML address, so the envelope text
            // matches the metadata. vobalka_cast_obce, vobalka_pohlavi and vobalka_doplnek are
            // never assigned here and reach the envelope formatters exactly as initialized.
            GString vobalka_stat = new GString(50, true);
            GString vobalka_psc = new GString(12, true);
            GString vobalka_obec = new GString(48, true);
            GString vobalka_cast_obce = new GString(48, true);
            GString vobalka_ulice = new GString(48, true);
            GString vobalka_cislo_popisne = new GString(6, true);
            GString vobalka_cislo_orientacni = new GString(8, true);
            GString vobalka_jmeno = new GString(100, true);
            GString vobalka_prijmeni = new GString(100, true);
            GString vobalka_firma = new GString(254, true);
            GString vobalka_pohlavi = new GString(35, true);
            GString vobalka_doplnek = new GString(10, true);
            GString vobalka_postovni_prihradka = new GString(8, true);
            GInt16 vobalka_kstat = new GInt16(42);

            postalDeliveryAddress.IdentityURI = (string)videntity_uri;

            postalDeliveryAddress.PhysicalAddress = new PostalDeliveryAddressPhysicalAddress();

            PostalDeliveryAddressPhysicalAddress postalDeliveryAddressPhysicalAddress = postalDeliveryAddress.PhysicalAddress;

            // The envelope country takes the address country read above; getPosta later uses it
            // together with the postal code.
            vobalka_kstat = kstat;

            GGincstaDataSet.SeznamDataTable dtstatu = new GGincsta().GetData(new[] { new GFilter<FilterGincsta>(FilterGincsta.stat, OperatorEnum.Equals, kstat) }, false);

            // Country and vobalka_stat are filled only on exactly one matching row. With zero or
            // several rows Country stays unset, and St7 is later derived from vobalka_stat's
            // initial value.
            if (dtstatu.Rows.Count == 1)
            {
                var nazev_statu = dtstatu[0].stat_txt;
                var stat_sis_nnn = dtstatu[0].stat_sis_nnn;

                // Only this one stored name is replaced, so that it matches the "sk" language tag
                // set on the item name; every other country name passes through as stored.
                if (nazev_statu == "SLOVAKIA")
                {
                    nazev_statu = "Slovenská republika";
                }

                // nazev státu
                postalDeliveryAddressPhysicalAddress.Country =
                    new CodelistItemType
                    {
                        Codelist = new CodelistItemTypeCodelist
                        {
                            CodelistCode = "CL000086",
                            CodelistItem = new CodelistItemTypeCodelistCodelistItem
                            {
                                ItemCode = ((object)stat_sis_nnn).ToString(),
                                ItemName = new CodelistItemTypeCodelistCodelistItemItemName
                                {
                                    Language = "sk",
                                    Value = (string)nazev_statu
                                }
                            }
                        }
                    };
                // The envelope shows the same country name as the codelist item, including the
                // replaced name.
                vobalka_stat = nazev_statu;
            }

            // A null or empty municipality becomes "", so Municipality.Item is never null. The
            // same string is used for the envelope municipality.
            string municipality_item = vobec != null && !vobec.IsNullOrEmpty ? vobec.Value : "";
            postalDeliveryAddressPhysicalAddress.Municipality =
               new HybridCodelistType
               {
                   Item = municipality_item
               };
            vobalka_obec = municipality_item;

            postalDeliveryAddressPhysicalAddress.DeliveryAddress = new PostalDeliveryAddressPhysicalAddressDeliveryAddress();

            // The post office box and the street form are exclusive. With a box, the street name,
            // building number and property registration number stay unset both in the XML and on
            // the envelope. Without one, all three are copied even when empty. The box goes under
            // DeliveryAddress, while the street fields sit on PhysicalAddress itself.
            if (vpostovni_prihradka != null && !vpostovni_prihradka.IsNullOrEmpty)
            {
                postalDeliveryAddressPhysicalAddress.DeliveryAddress.PostOfficeBox = (string)vpostovni_prihradka;
                vobalka_postovni_prihradka = vpostovni_prihradka;
            }
            else
            {
                postalDeliveryAddressPhysicalAddress.StreetName = (string)vulice;
                vobalka_ulice = vulice;
                postalDeliveryAddressPhysicalAddress.BuildingNumber = (string)vcislo_orientacni;
                vobalka_cislo_orientacni = vcislo_orientacni;
                postalDeliveryAddressPhysicalAddress.PropertyRegistrationNumber = (string)vcislo_popisne;
                vobalka_cislo_popisne = vcislo_popisne;
            }

            // The postal code is set in both branches, so it is present whether or not a box was
            // used.
            postalDeliveryAddressPhysicalAddress.DeliveryAddress.PostalCode = (string)vpsc_adresy;
            vobalka_psc = vpsc_adresy;

            postalDeliveryAddressPhysicalAddress.DeliveryAddress.Recipient = new PostalDeliveryAddressPhysicalAddressDeliveryAddressRecipient();

            // Zjištění, zda jde o FO nebo PO
            if (vtyp_subjektu == (GInt16)(short)20)
            {
                var personName = new PostalDeliveryAddressPhysicalAddressDeliveryAddressRecipientPersonName();
                personName.GivenName = (string)vjmeno;
                vobalka_jmeno = vjmeno;
                personName.FamilyName = (string)vprijmeni;
                vobalka_prijmeni = vprijmeni;

                postalDeliveryAddressPhysicalAddress.DeliveryAddress.Recipient.Item = personName;
            }
            else
            {
                // A null or empty firm name becomes "", so Recipient.Item is never null in this
                // branch.
                string mainname_item = vfirma != null && !vfirma.IsNullOrEmpty ? vfirma.Value : "";
                postalDeliveryAddressPhysicalAddress.DeliveryAddress.Recipient.Item = mainname_item;
                vobalka_firma = mainname_item;
            }

            // The address class codelist is built here with an empty item; the switch below fills
            // ItemCode and ItemName.
            postalDeliveryAddressPhysicalAddress.AddressType = new PostalDeliveryAddressPhysicalAddressAddressType();
            postalDeliveryAddressPhysicalAddress.AddressType.AddressClass = new CodelistItemType();
            postalDeliveryAddressPhysicalAddress.AddressType.AddressClass.Codelist = new CodelistItemTypeCodelist();
            postalDeliveryAddressPhysicalAddress.AddressType.AddressClass.Codelist.CodelistCode = "CL010139";
            postalDeliveryAddressPhysicalAddress.AddressType.AddressClass.Codelist.CodelistItem = new CodelistItemTypeCodelistCodelistItem();

            // The address kind picks the item. For example, 30 gives ItemCode "200001" named
            // "Kontaktná adresa", and 10 gives "100002". Every other value, including an unset 0,
            // falls to "100001" named "Trvalý pobyt".
            switch ((int)vdruh_adresy)
            {
                case 10:
                    postalDeliveryAddressPhysicalAddress.AddressType.AddressClass.Codelist.CodelistItem.ItemCode = "100002";
                    postalDeliveryAddressPhysicalAddress.AddressType.AddressClass.Codelist.CodelistItem.ItemName = new CodelistItemTypeCodelistCodelistItemItemName();
                    postalDeliveryAddressPhysicalAddress.AddressType.AddressClass.Codelist.CodelistItem.ItemName.Language = "sk";
                    postalDeliveryAddressPhysicalAddress.AddressType.AddressClass.Codelist.CodelistItem.ItemName.Value = "Prechodný pobyt";
                    break;
                case 30:
                    postalDeliveryAddressPhysicalAddress.AddressType.AddressClass.Codelist.CodelistItem.ItemCode = "200001";
                    postalDeliveryAddressPhysicalAddress.AddressType.AddressClass.Codelist.CodelistItem.ItemName = new CodelistItemTypeCodelistCodelistItemItemName();
                    postalDeliveryAddressPhysicalAddress.AddressType.AddressClass.Codelist.CodelistItem.ItemName.Language = "sk";
                    postalDeliveryAddressPhysicalAddress.AddressType.AddressClass.Codelist.CodelistItem.ItemName.Value = "Kontaktná adresa";
                    break;
                default:
                    postalDeliveryAddressPhysicalAddress.AddressType.AddressClass.Codelist.CodelistItem.ItemCode = "100001";
                    postalDeliveryAddressPhysicalAddress.AddressType.AddressClass.Codelist.CodelistItem.ItemName = new CodelistItemTypeCodelistCodelistItemItemName();
                    postalDeliveryAddressPhysicalAddress.AddressType.AddressClass.Codelist.CodelistItem.ItemName.Language = "sk";
                    postalDeliveryAddressPhysicalAddress.AddressType.AddressClass.Codelist.CodelistItem.ItemName.Value = "Trvalý pobyt";
                    break;
            }

            // Serialization happens only after every part of the address is set. The envelope code
            // below does not touch postalDeliveryAddress, so the metadata item is final here.
            metadataItem.Any = GPsrSerializer.ToXmlElement<PostalDeliveryAddress>(postalDeliveryAddress);
            ListMetadatItemType.Add(metadataItem);


            // Dodatečně přidáme Obalkovou adresu do výpravy do dokumentového serveru
            GZasilkaOpravZasilovouAdresuRequestDto retObalkovaAdresa = new GZasilkaOpravZasilovouAdresuRequestDto();
            // St0 to St2 start empty. In the first layout below, St2 stays empty and the text
            // begins at St3.
            retObalkovaAdresa.Sxs = sxs;
            retObalkovaAdresa.St0 = "";
            retObalkovaAdresa.St1 = "";
            retObalkovaAdresa.St2 = "";

            // fGin is passed by ref through every Obalka call in order, so a value set by one
            // formatter is what the next one receives. It is not read again in this method.
            bool fGin = false;

            // A parameter value of 0 selects a three-line layout in St3 to St5 that uses the
            // street-number-municipality and post office formatters. Any other value selects a
            // four-line layout in St2 to St5 with name, street and number, municipality, and post
            // office alone.
            if (ServerContext.GetConfiguration().GetDatabaseParameter("gin_esu_obaladr", 0) == 0)
            {
                // Each null formatter result becomes "", so every St field ends as a non-null
                // string.
                retObalkovaAdresa.St3 = IDetGinsesu.ObalkaJmeno(vobalka_firma, vtyp_subjektu, vobalka_pohlavi, vobalka_jmeno, vobalka_prijmeni, vobalka_doplnek, ref fGin) ?? "";
                // getPosta is called twice with the same code and country in this branch; the
                // second call is answered from the cache without a query.
                retObalkovaAdresa.St4 = IDetGinsesu.ObalkaUliceCisloObec(vobalka_ulice, vobalka_cislo_orientacni, vobalka_cislo_popisne, vobalka_cast_obce, vobalka_obec, getPosta(vobalka_psc, vobalka_kstat), vobalka_postovni_prihradka, ref fGin) ?? "";
                retObalkovaAdresa.St5 = IDetGinsesu.ObalkaPosta(vobalka_obec, vobalka_ulice, getPosta(vobalka_psc, vobalka_kstat), ref fGin) ?? "";
            }
            else
            {
                retObalkovaAdresa.St2 = IDetGinsesu.ObalkaJmeno(vobalka_firma, vtyp_subjektu, vobalka_pohlavi, vobalka_jmeno, vobalka_prijmeni, vobalka_doplnek, ref fGin) ?? "";
                retObalkovaAdresa.St3 = IDetGinsesu.ObalkaUliceCislo(vobalka_ulice, vobalka_cislo_orientacni, vobalka_cislo_popisne, vobalka_cast_obce, vobalka_obec, ref fGin) ?? "";
                retObalkovaAdresa.St4 = IDetGinsesu.ObalkaObec(vobalka_ulice, vobalka_cast_obce, vobalka_obec, vobalka_cislo_orientacni, vobalka_cislo_popisne, ref fGin) ?? "";
                retObalkovaAdresa.St5 = IDetGinsesu.ObalkaPouzePosta(getPosta(vobalka_psc, vobalka_kstat), ref fGin) ?? "";
            }

            // St6 and St7 are set in both layouts; a null or empty postal code or country name
            // becomes "".
            retObalkovaAdresa.St6 = vobalka_psc != null && !vobalka_psc.IsNullOrEmpty ? vobalka_psc.Value : "";
            retObalkovaAdresa.St7 = vobalka_stat != null && !vobalka_stat.IsNullOrEmpty ? vobalka_stat.Value : "";
            // Replaces any envelope already on retDto, including one set by VymazObalkovouAdresu.
            retDto.ObalkovaAdresa = retObalkovaAdresa;

        }

        /// <summary>
        /// Returns the post office name for a postal code and country. The keys are stored before
        /// the query, so a miss is cached too. For example, a first call with code A and country B
        /// queries once. A repeat with A and B returns the stored value, even Null, without
        /// querying. A call with code C resets the value to Null and queries again.
        /// </summary>
        private GString getPosta(GString Psc, GInt16 Stat)
        {
            // Results are cached per instance in m_sPosta, keyed by the last postal code and
            // country that were looked up. The lookup runs again only when either key changes.
            if (m_sPostaPsc != Psc || m_nPostaStat != Stat)
            {
                // Clearing the value first means a failed or skipped lookup returns Null, not the
                // name from the previous pair.
                m_sPosta = GString.Null;
                m_nPostaStat = Stat;
                m_sPostaPsc = Psc;
                // With a null code or country, or a lookup that does not return exactly one row,
                // the post office name is returned unset.
                if (!Psc.IsNull && !Stat.IsNull)
                {
                    // The filter matches on both country and postal code; exactly one row is
                    // needed to accept the result.
                    GGinspscDataSet.SeznamDataTable dt = CreateServer<GGinspsc>(null).GetData(new[] { new GFilter<FilterGinspsc>(FilterGinspsc.stat, OperatorEnum.Equals, Stat),
                    new GFilter<FilterGinspsc>(FilterGinspsc.psc, OperatorEnum.Equals, Psc),}, false);
                    if (dt.Rows.Count == 1)
                    {
                        // The stored name is trimmed. The next two lines store the same keys that
                        // were already set above.
                        m_sPosta = dt[0].posta.BaseValueTrimmed;
                        m_nPostaStat = Stat;
                        m_sPostaPsc = Psc;
                    }
                }
            }
            return m_sPosta;
        }

        /// <summary>
        /// Sets all eight lines St0 to St7 to "" but keeps sxs. retDto still carries an envelope
        /// object for the dispatch, just with empty text.
        /// </summary>
        private void VymazObalkovouAdresu(GString sxs, EDeskVypravReturnDto retDto)
        {
            // Vymažeme Obalkovou adresu do výpravy do dokumentového serveru
            GZasilkaOpravZasilovouAdresuRequestDto retObalkovaAdresa = new GZasilkaOpravZasilovouAdresuRequestDto();
            retObalkovaAdresa.Sxs = sxs;
            retObalkovaAdresa.St0 = "";
            retObalkovaAdresa.St1 = "";
            retObalkovaAdresa.St2 = "";
            retObalkovaAdresa.St3 = "";
            retObalkovaAdresa.St4 = "";
            retObalkovaAdresa.St5 = "";
            retObalkovaAdresa.St6 = "";
            retObalkovaAdresa.St7 = "";
            retDto.ObalkovaAdresa = retObalkovaAdresa;
        }

        /// <summary>
        /// With a null formObject, pospID and pospVersion keep the caller's values. Signed objects
        /// are unpacked through GetXNodetFromSignedObject, which throws when no XML is found.
        /// Unsigned objects use their first Any node.
        /// </summary>
        public static void GetPospIDAndPospVersionFromObject(Psr.Interface.@object formObject, ref GString pospID, ref GString pospVersion)
        {
            XElement xnode = null;
            if (formObject != null)
            { // obsah základní komunikační položky
                // A signed object that is not Base64 also ends up using its first Any node,
                // through the fallback in GetXNodetFromSignedObject.
                if (formObject.IsSigned)
                    xnode = GetXNodetFromSignedObject(formObject);
                else
                    xnode = GPsrEFormXmlUtils.ConvertXmlNodeToXmlElement(formObject.Any[0]);

                GString pospID_value = GString.Null;
                GString pospVersion_value = GString.Null;
                GPsrEFormXmlUtils.FindPospIdAndPospVersionFromXmlnsNode(xnode, ref pospID_value, ref pospVersion_value);

                // Both outputs are overwritten only when a non-empty ID was found. In that case
                // the version is copied as found, even if it is null or empty.
                if (!pospID_value.IsNullOrEmpty)
                {
                    pospID = pospID_value;
                    pospVersion = pospVersion_value;
                }
            }

        }

        /// <summary>
        /// Never returns null; with no element found it throws GException. Only signed Base64
        /// objects are unpacked. Unsigned objects and other encodings convert their first Any node
        /// directly. A signed object with MIME type "application/x-xades_zep" is rejected with an
        /// exception before any decoding.
        /// </summary>
        public static XElement GetXNodetFromSignedObject(Psr.Interface.@object SignedObj)
        {
            XElement xnode = null;

            if (SignedObj.IsSigned && SignedObj.Encoding == encoding.Base64)
            {

                if (SignedObj.MimeType == "application/x-xades_zep")
                {
                    throw new GException(31958089, 31956062);
                }
                // The text of the first Any node is taken as the Base64 container to unpack.
                var signedData = SignedObj.Any[0].Value;

                // A new instance is created because this method is static and VratPodepsaneSoubory
                // is an instance method.
                var xxx = new GWflUPSR();
                var l = xxx.VratPodepsaneSoubory((GString)signedData);

                // Only the first unpacked file is examined. An empty list leaves xnode null, which
                // ends in the exception below.
                if (l.Count > 0)
                {
                    var fileContent = l[0];

                    bool isxml = false;

                    // A file counts as XML by MIME type first, and otherwise by a file extension
                    // classified as Xml or Xml602.
                    if (GPsrMimeType.IsMimeTypeXMLForm(fileContent.Mimetype))
                    {
                        isxml = true;
                    }
                    else if (IGWflCommon.GetTypSouboryByFilename(fileContent.Filename) == TypSouboruDlePripony.Xml ||
                        IGWflCommon.GetTypSouboryByFilename(fileContent.Filename) == TypSouboruDlePripony.Xml602)
                    {
                        isxml = true;
                    }
                    if (isxml)
                    {
                        XElement xelement = GPsrUtilsStatic.GetXElementFromOriginalSignedData(fileContent.Data);
                        if(xelement != null)
                        {
                            // A root without an xmlns attribute is treated as a wrapper, and its
                            // first descendant element in document order is returned. First()
                            // throws InvalidOperationException if that root has no child elements.
                            if (xelement.Attribute("xmlns") == null)
                            {
                                xnode = xelement.Descendants().First();
                            }
                            else
                            {
                                xnode = xelement;
                            }
                        }
                    }
                }
            }
            else
                xnode = GPsrEFormXmlUtils.ConvertXmlNodeToXmlElement(SignedObj.Any[0]);

            // Reached with null when the first file is not XML, the list is empty, parsing
            // returned null, or the unsigned branch produced nothing.
            if (xnode == null)
                throw new GException(31958036, 31956029);

            return xnode;
        }

        /// <summary>
        /// Ze ZEP (ASiC_E_CAdES) vznikne seznam podepsaných souborů.
        /// </summary>
        public List<OriginalSignedData> VratPodepsaneSoubory(GString base64string)
        {
            // dekodovat ze stringu na base64 byte[]
            var bytes = Convert.FromBase64String((string)base64string);
            // Convert.FromBase64String throws FormatException on invalid input before the byte
            // overload runs.
            return VratPodepsaneSoubory(bytes);
        }

        /// <summary>
        /// Ze ZEP (ASiC_E_CAdES) vznikne seznam podepsaných souborů.
        /// </summary>
        public List<OriginalSignedData> VratPodepsaneSoubory(byte[] data)
        {
            Log.Debug("VratPodepsaneSoubory - srart ");
            GASiCParser Parser = new GASiCParser();
            // Starts at 1 so that, when parsing fails, the index passed below is 0.
            int signaturesCount = 1;
            try
            {
                // This parse is used only to count signatures; any exception from it is swallowed,
                // and the default count is kept.
                using (MemoryStream reader = new MemoryStream(data))
                    signaturesCount = Parser.Parse(reader).ASiCSignatureCount;
            }
            catch { } // chyba při pokusu načíst ASiC není nijak zásadní
            // A fresh parser receives the count minus one. For example, 3 signatures pass 2, and a
            // failed count passes 0.
            return new GASiCParser().GetSignedFiles(data, signaturesCount - 1);
        }

        /// <summary>
        /// Vezme první objekt ze zprávy
        /// </summary>
        public XElement VratPrvniObjekt(Psr.Interface.UPVSRefEKSService.Message message)
        {
            Log.Debug("VratPrvniObjekt - srart ");
            // Returns null when SkTalk has no Object node. Otherwise the first Object is
            // deserialized and unpacked, and that step either returns an element or throws.
            // XDocument.Load throws on malformed SkTalk.
            XElement xelement = null;
            using (TextReader skTalk = new StringReader(message.SkTalk))
            {
                XElement _xobjectelement = GPsrEFormXmlUtils.FindNodeInXML(XDocument.Load(skTalk), (GString)"Object");
                if (_xobjectelement != null)
                    xelement = GetXNodetFromSignedObject(GPsrSerializer.DeserializeObject(_xobjectelement));
            }
            return xelement;
        }

        /// <summary>
        /// Nastaví podání do zpracování.
        /// </summary>
        public void Trans_Commit_ZapisAutomatickeZpracovani(GString id, GInt16 hodnota) 
        {
            // An empty id is rejected before any SQL runs. The update sets stav_inb to hodnota for
            // every row with that message_id; zero matching rows is not detected. Database errors
            // are rethrown as GException with the original as the inner exception.
            Log.Debug("Trans_Commit_ZapisAutomatickeZpracovani - srart ");
            if (id.IsNullOrEmpty)
                throw new GArgumentNullException(31958038);
            try
            {
                Database.SQL.Execute("UPDATE vas.wflsinb SET stav_inb = ? WHERE message_id = ?", hodnota, id);
            }
            catch (Exception ex) 
            {
                throw new GException(31958039, 31956030, ex);
            }
        }

        /// <summary>
        /// Uložení ixsu do z_dz_doruc a priznaku el-doruceni
        /// </summary>
        public void Trans_Commit_UlozeniIxsDzDoruc(GString lic, GInt32 por_cislo, GString id_dz_doruc, GInt16 priz_el_doruc)
        {
            // The row is addressed by lic together with por_cislo, so both are required.
            // id_dz_doruc and priz_el_doruc are not validated before they are written. Database
            // errors are wrapped the same way as in the method above.
            if (lic.IsNullOrEmpty)
                throw new GArgumentNullException(31958045);
            if (por_cislo.IsNull)
                throw new GArgumentNullException(31958046);
            try
            {
                Database.SQL.Execute("UPDATE vas.wfllmai SET id_dz_doruc = ?, priz_el_doruc = ? WHERE lic = ? AND por_cislo = ?", id_dz_doruc, priz_el_doruc, lic, por_cislo);
            }
            catch (Exception ex) 
            {
                throw new GException(31958044, 31956034, ex);
            }
        }
        public void PodepsatSouborAsicem()
        {
            // Builds a signing configuration for one fixed file and signs it. The certificate is
            // selected by thumbprint, and both the content and the timestamp are hashed with
            // SHA-256 under a fixed signature policy.
            Log.Debug("PodepsatSouborAsicem - srart ");
            // Needs a public known production sha1 thumpprint for test
            string thumbprint = "518af7e86202fb27661bed08d87f677ef3c35a18";

            var fileToSign = new GFileToSign()
            {
                FilePath = @"D:\DokumentSKTEST.xml",
                Description = "RozhodnutieDoVlastnychRuk",
                ObjectIdentifier = "http://schemas.gov.sk/form/RozhodnutieDoVlastnychRuk.sk/1.6/form.xsd"
            };
            ((GCachedFile)fileToSign).FileName = "DokumentSKTEST.xml";

            // The same thumbprint goes to the constructor and to LoadByThumbprint, so the
            // configuration and the loaded chain refer to one certificate. The signing time is the
            // current UTC time.
            var config = new GSignCreateConfig(DateTime.UtcNow, true, thumbprint)
            {
                FileToSign = fileToSign,
                DistributedSignature = false,
                SignatureType = SignatureType.eZepKeyEnd,
                SigningCertChain = GCertificateChain.LoadByThumbprint(thumbprint),
                SgnHash = GHashAlgEnum.SHA256,                
                SignaturePolicy = new GSignaturePolicy()
                {
                    OID = "urn:oid:1.3.158.36061701.1.2.2",
                    Url = "http://ep.nbusr.sk/trusted_data/20161002000000zsignaturepolicy.der",
                    Description = "http://ep.nbusr.sk/trusted_data/20161002000000zsignaturepolicy.der"
                },
                AddTimestamp = true,
                TimestampConfig = new GTimeStampInfo()
                {
                    HashAlg = GHashAlgEnum.SHA256
                }
            };

            // Has to follow the object initializer, because TimestampConfig is only created there;
            // calling it earlier would hit a null TimestampConfig.
            config.TimestampConfig.SetupConnectParams("http://demo.sk.ee/tsa/", "", new GStringBasedPasswordSecret(""));

            // Two XML fragments become signature properties. The prefix they use is registered in
            // SignaturePropertiesNamespaces with the same namespace URI as in the fragments.
            var xml = new XmlDocument();
            xml.LoadXml("<xzep:ProductInfos xmlns:xzep =\"http://www.ditec.sk/ep/signature_formats/xades_zepbp/v1.0\"><xzep:ProductInfo><xzep:ProductName>GINIS</xzep:ProductName><xzep:ProductVersion>382</xzep:ProductVersion></xzep:ProductInfo></xzep:ProductInfos>");
            var xml2 = new XmlDocument();
            xml2.LoadXml("<xzep:SignatureVersion xmlns:xzep =\"http://www.ditec.sk/ep/signature_formats/xades_zepbp/v1.0\">http://www.ditec.sk/ep/signature_formats/xades_zepbp/v1.0</xzep:SignatureVersion>");
            config.SignatureProperties.Add(xml);
            config.SignatureProperties.Add(xml2);
            config.SignaturePropertiesNamespaces.Add(new SignaturePropertyNamespace("xzep", "http://www.ditec.sk/ep/signature_formats/xades_zepbp/v1.0"));

            var f = new GFileSigner();
            // config is passed by ref and is not read again after signing.
            f.SignFile(ref config);            
        }
    }
}
