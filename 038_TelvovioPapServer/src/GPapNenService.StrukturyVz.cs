/*
 * Turns procurement records and stored attachments into the data structures of the
 * Telvovio.Pap.Interface model, using the base-class SQL helpers, configuration parameters and the
 * GWflEle document store. VratVzStructure is the main builder. It reads a GRzaspriDto, resolves
 * code values through VratKXml and VratTRS, and follows the parent record named by ixs_pri_nad.
 * Local values found early in that method decide later fields: priRod, trs_prom, typZak and
 * indexZakazky100 feed DruhZadavaciRizeni, KriteriaHodnoceni and SifrovatPodani. The two document
 * builders read a stored file's bytes into a DokumentVZStructure. Most of the other builders
 * return one item whose fields are all set from empty strings, zero or default dates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Linq;
using Telvovio.General;
//using Telvovio.General.ApplicationServer.Diagnostics; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Support.Database.ObjectModel; // namespace declared by no part
using Telvovio.Pap.Interface;
//using Telvovio.Pap.Interface.Database; // namespace declared by no part
using Telvovio.Eko.Server; using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;

namespace Telvovio.Pap.Server
{
    public partial class GPapNenService : Telvovio.General.ApplicationServer.GAppLogicService<PapNenDto, FilPapNen>, IGPapNen
    {

        #region Privatni metody

        /// <summary>
        /// Returns a one-element array. Its single item has every field built from an empty string
        /// or from default(DateTime), which is DateTime.MinValue, so no record or database value is
        /// read.
        /// </summary>
        private SubdodavatelStructure[] VratSubdodavatelStructure()
        {
            List<Telvovio.Pap.Interface.SubdodavatelStructure> data = new List<Telvovio.Pap.Interface.SubdodavatelStructure>();
            Telvovio.Pap.Interface.SubdodavatelStructure item = new SubdodavatelStructure();
            item.Dodavatel = VratKodType<Telvovio.Pap.Interface.UUIDType>("");
            item.Nazev = VratTextType<Telvovio.Pap.Interface.SubjektObchodniJmenoType>("");
            item.ICO = VratKodType<Telvovio.Pap.Interface.ICOType>("");
            item.DIC = VratKodType<Telvovio.Pap.Interface.DICType>("");
            item.DatumNarozeni = VratDatumCasType(default(DateTime));
            item.Obec = VratTextType<Telvovio.Pap.Interface.ObecNazevType>("");
            item.CastObce = VratTextType<Telvovio.Pap.Interface.CastObceNazevType>("");
            item.Ulice = VratTextType<Telvovio.Pap.Interface.UliceNazevType>("");
            item.CisloPopisne = VratKodType<Telvovio.Pap.Interface.CisloPopisneType>("");
            item.PSC = VratTextType<Telvovio.Pap.Interface.NazevType1>("");
            data.Add(item);            
            return data.ToArray();
        }

        /// <summary>
        /// Builds the same kind of one-item array as VratSubdodavatelStructure, with every text,
        /// code and date field set from an empty or default value.
        /// </summary>
        private DodatecnaInformaceStructure[] VratDodatecnaInformaceStructure()
        {
            List<Telvovio.Pap.Interface.DodatecnaInformaceStructure> data = new List<Telvovio.Pap.Interface.DodatecnaInformaceStructure>();
            Telvovio.Pap.Interface.DodatecnaInformaceStructure item = new DodatecnaInformaceStructure();
            item.IntID = VratKodType<Telvovio.Pap.Interface.UUIDType>("");
            item.ExtID = VratKodType<Telvovio.Pap.Interface.UUIDType>("");
            item.Odpoved = VratTextType<Telvovio.Pap.Interface.Poznamka2000Type>("");
            item.Item = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("");
            // Item and ItemElementName are set as a pair: the element name says which choice the
            // indicator in Item is written as, here Uverejnit.
            item.ItemElementName = ItemChoiceType1.Uverejnit;
            item.Uverejnil = VratTextType<Telvovio.Pap.Interface.Poznamka250Type>("");
            item.DatumUverejneni = VratDatumCasType(default(DateTime));
            item.DatumOduverejneni = VratDatumCasType(default(DateTime));
            item.Oduverejnil = VratTextType<Telvovio.Pap.Interface.Poznamka250Type>("");
            item.Dotaz = VratTextType<Telvovio.Pap.Interface.PoznamkaUnType>("");
            item.DodavatelICO = VratKodType<Telvovio.Pap.Interface.ICOType>("");
            data.Add(item);            
            return data.ToArray();
        }

        /// <summary>
        /// Builds a document entry for one GRzaseszDto. Its ExtID comes from a fixed UUID template
        /// whose tail is replaced by the counter digits. The file bytes are read from GWflEle using
        /// the record's ixb and its cis_ver parsed as a version. Name and description are copied
        /// only when they are non-empty.
        /// </summary>
        private DokumentVZStructure VratDokumentVZStructureNovy(GRzaseszDto soub, GInt16 citac)
        {
            DokumentVZStructure item = new DokumentVZStructure();
            string uuid1 = "00000000-0000-4000-8000-000000000003";
            string uuid2 = citac.ToString();
            // The counter text replaces the same number of trailing characters of the template.
            // For example, citac 12 gives "12", so the last two characters "03" are swapped and
            // the result is "00000000-0000-4000-8000-000000000012". A citac of 7 gives
            // "...000000000007".
            uuid1 = uuid1.Substring(0, uuid1.Length - uuid2.Length) + uuid2;


            item.ExtID = VratKodType<UUIDType>(uuid1);
            // The generated id is also written back into the caller's DTO, so the caller can
            // relate the record to the ExtID that was sent.
            soub.id_gor_dok = uuid1;
            Telvovio.Wfl.Server.GWflEle eleServer = new Telvovio.Wfl.Server.GWflEle();
            GString soub_nazev;
            Stream stream = eleServer.OtevriEDokument(soub.ixb, GInt32.Parse(soub.cis_ver), out soub_nazev);

            // The finally block disposes the stream even if reading the bytes throws. The null
            // check skips disposal when no stream came back.
            try
            {
             item.Soubor = VratBinarniDataType(GIOSupport.StreamToBytes(stream));
            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
            }

            // When the stored file name is null or empty, Nazev is not assigned and keeps its
            // default value.
            if (soub.soubor != null && !GString.Parse(soub.soubor).IsNullOrEmpty)
            {
                item.Nazev = VratTextType<Telvovio.Pap.Interface.Poznamka512Type>(soub.soubor);
            }

            // The document type is the record's own typ_doza_txt text, unlike
            // VratDokumentVZStructure, which always uses a fixed type.
            item.TypDokumentu = VratKodType<Telvovio.Pap.Interface.TypDokumentuType>(soub.typ_doza_txt);


            if (soub.popis != null && !GString.Parse(soub.popis).IsNullOrEmpty)
            {
                item.Popis = VratTextType<Telvovio.Pap.Interface.Poznamka512Type>(soub.popis);
            }

            return item;
        }

        /// <summary>
        /// Builds a document entry for one generic attachment. Every call gets the unchanged
        /// template ExtID, so entries built here are not told apart by ExtID. The bytes, name and
        /// description come from the attachment.
        /// </summary>
        private DokumentVZStructure VratDokumentVZStructure(GAttachmentFileDto dokument)
        {
            DokumentVZStructure item = new DokumentVZStructure();
            item.ExtID = VratKodType<UUIDType>("00000000-0000-4000-8000-000000000003");
            GString soub_nazev;
            // A missing SerCislo becomes GInt32.Null before the call to OtevriEDokument.
            GInt32 sered = dokument.SerCislo ?? GInt32.Null;
            Telvovio.Wfl.Server.GWflEle eleServer = new Telvovio.Wfl.Server.GWflEle();
            Stream stream = eleServer.OtevriEDokument(dokument.Ixb, sered, out soub_nazev);

            try
            {
            item.Soubor = VratBinarniDataType(GIOSupport.StreamToBytes(stream));
            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
            }

            if (dokument.Name != null && !GString.Parse(dokument.Name).IsNullOrEmpty)
            {
                item.Nazev = VratTextType<Telvovio.Pap.Interface.Poznamka512Type>(dokument.Name);
            }

            // Every attachment built here gets this fixed document type text, whatever the file
            // is.
            item.TypDokumentu = VratKodType<Telvovio.Pap.Interface.TypDokumentuType>("Jiný dokument");


            if (dokument.Description != null && !GString.Parse(dokument.Description).IsNullOrEmpty)
            {
                item.Popis = VratTextType<Telvovio.Pap.Interface.Poznamka512Type>(dokument.Description);
            }

            return item;
        }

        /// <summary>
        /// Wraps raw bytes. All metadata attributes are set to empty strings, so only Value carries
        /// content.
        /// </summary>
        private Telvovio.Pap.Interface.BinarniDataType VratBinarniDataType(byte[] data)
        {
            Telvovio.Pap.Interface.BinarniDataType item = new BinarniDataType();
            item.dataFormat = "";
            item.souborJmeno = "";
            item.encoding = "";
            item.characterSet = "";
            item.kodMIME = "";
            item.objektID = "";
            item.Value = data;
            return item;
        }
        /// <summary>
        /// Returns mza.k_xml from a join of two vas tables: rows of tabRza whose poleRza equals
        /// hodnota, linked by rza.k_v = mza.poleMza. With systEZ it also filters mza.syst_ez by the
        /// database parameter rza_def_systez, which defaults to "1". Table and column names are
        /// joined into the text, so callers pass fixed identifiers. Only the values are bound to
        /// the ? markers.
        /// </summary>
        private string VratKXml(GInt16 hodnota, string tabRza, string tabMza, string poleRza, string poleMza, bool systEZ)
        {
            string podminenka = systEZ ? " and mza.syst_ez = ?" : "";
            string storto = "Select mza.k_xml from vas." + tabRza + " rza, vas." + tabMza + " mza WHERE rza." + poleRza + " = ?";
            // For example, VratKXml(s_zak, "rzacsza", "mzacstz", "s_zak", "stav_zak", false)
            // yields "Select mza.k_xml from vas.rzacsza rza, vas.mzacstz mza WHERE rza.s_zak = ?
            // and rza.k_v = mza.stav_zak".
            storto += " and rza.k_v = mza." + poleMza + podminenka;
            // The parameter array must match the number of ? markers: two when systEZ adds the
            // syst_ez condition, one otherwise.
            IGDbType[] parametry = systEZ
                ? new IGDbType[] { hodnota, GString.Parse((string)Configuration.GetDatabaseParameter("rza_def_systez", "1")) }
                : new IGDbType[] { hodnota };
            string k_xml = (string)SelectImmediateString(storto, parametry);
            return k_xml;
        }
        
        /// <summary>
        /// Finds druh_zad_riz for a leg_usm_par and maps it to typ_ram_sml. The values 240 and 260
        /// give 101, 250 and 270 give 102, and anything else, or no value, leaves 0. It then reads
        /// the mzactra.k_xml row for that typ_ram_sml and the configured syst_ez. For example,
        /// druh_zad_riz 250 leads to a query with "102".
        /// </summary>
        private string VratTRS(GInt16 par)
        {
            string stToDrZad = "select Distinct mzacsou.druh_zad_riz from vas.rzasleg rzasleg, vas.mzacsou mzacsou\r\n                        where rzasleg.leg_usm_par = ? and rzasleg.k_v = mzacsou.druh_zad_riz";
            // The query uses Distinct, and SelectImmediateInt16 returns a single value. If several
            // distinct values exist, only the one that helper returns is used.
            GInt16 druhZadRiz = SelectImmediateInt16(stToDrZad, par);
            GInt16 typ_ram_sml = new GInt16(0);
            if (druhZadRiz != null && !druhZadRiz.IsNull)
            {
                switch (druhZadRiz.Value)
                {
                    case 240:
                    case 260:
                        typ_ram_sml = (short)101;
                        break;
                    case 250:
                    case 270:
                        typ_ram_sml = (short)102;
                        break;
                    default:
                        break;
                }
            }
            // typ_ram_sml is bound as text through GString.Parse of its string form. The result
            // goes back to the caller, who compares it with "" to decide whether a type was found.
            string TRS = (string)SelectImmediateString("select mzactra.k_xml from vas.mzactra mzactra where mzactra.typ_ram_sml=? and mzactra.syst_ez=? ", GString.Parse(typ_ram_sml.ToString()), GString.Parse((string)Configuration.GetDatabaseParameter("rza_def_systez","1")));
            return TRS;
        }
        /// <summary>
        /// Builds the main procurement structure from one GRzaspriDto, querying the parent record
        /// (ixs_pri_nad) and several code tables. Several fields are written more than once, so the
        /// order of blocks decides the final values: DruhZadavaciRizeni, DatumCasZverejneni and
        /// DatumZahajeniVZ can each be replaced further down.
        /// </summary>
        private VZStructure VratVzStructure(GRzaspriDto zaznam)
        {
            Telvovio.Pap.Interface.VZStructure item = new Telvovio.Pap.Interface.VZStructure();


            item.ExtID = VratKodType<Telvovio.Pap.Interface.UUIDType>("00000000-0000-4000-8000-000000000003");
            if (!zaznam.nazev.IsNullOrEmpty)
            {
                item.NazevVZ = VratTextType<NazevVZType>(zaznam.nazev);
            }
            
            item.StavVZ = VratKodType<StavVZType>(VratKXml(zaznam.s_zak, "rzacsza", "mzacstz", "s_zak", "stav_zak", false));

            // PostupZadavatele comes straight from the database parameter gin_nen_poszad, and no
            // default is given here.
            item.PostupZadavatele = VratKodType<PostupZadavateleType>(Configuration.GetDatabaseParameter("gin_nen_poszad"));

            // This is only the first value. It is replaced when the DNS branch finds a reference
            // code or when the framework-contract branch finds a TRS code.
            item.DruhZadavaciRizeni = VratKodType<DruhZadavacihoRizeniType>(VratKXml(zaznam.leg_usm_par, "rzasleg", "mzacsou", "leg_usm_par", "druh_zad_riz", false));
            // priRod starts null. It holds the parent's vri_pri once a parent is looked up, and
            // the later DNS, TRS and criteria decisions depend on it.
            GInt16 priRod = new GInt16((Int16?)null);
            if (zaznam.ixs_pri_nad == null || zaznam.ixs_pri_nad.IsNullOrEmpty)
            {
                item.RamcovaSmlouva = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("0");
            }
            else
            {                
                // The parent's vri_pri decides RamcovaSmlouva: 30 or 40 gives "1", and any other
                // value gives "0".
                priRod = SelectImmediateInt16("select vri_pri from vas.rzaspri where ixs_zak = ?",zaznam.ixs_pri_nad);
                if (priRod == (Int16)30 || priRod == (Int16)40) 
                {
                    item.RamcovaSmlouva = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("1");
                }
                else
                {
                    item.RamcovaSmlouva = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("0");
                }

                // When the parent's leg_usm_par is 209, the parent key itself becomes
                // KodSouvisejiciVZ.
                if (SelectImmediateInt16("select leg_usm_par from vas.rzaspri where ixs_zak = ?", zaznam.ixs_pri_nad) == (Int16)209)
                {
                    Telvovio.Pap.Interface.KodVZNaProfiluType kvzNaProfiluType = VratIdentifikatorType<KodVZNaProfiluType>(zaznam.ixs_pri_nad);
                    item.KodSouvisejiciVZ = kvzNaProfiluType;
                }
            }
            // Follows a chain to a contract number: the parent's vz_cislo_inen, then the mzaszak
            // row whose id_nen_tsez matches it, then the contracts linked to that row through
            // mzavzas. The first evid_cislo_sml found becomes EvidencniCisloRS.
            GString evidCislo = SelectImmediateString("select vz_cislo_inen from vas.rzaspri where ixs_zak = ?", zaznam.ixs_pri_nad); // potřebuju evidenční číslo staršího řízení
            if (evidCislo != null && !evidCislo.IsNullOrEmpty)
            {
                GString ixsZak = SelectImmediateString("select ixs_zak from vas.mzaszak where id_nen_tsez = ?", evidCislo);
                if (ixsZak != null && !ixsZak.IsNullOrEmpty)
                {
                    GDataTable tabulka = new GDataTable();
                    FillDataTable(tabulka, "Select sml.evid_cislo_sml from vas.mzassml sml "
                                    + " where sml.ixs_sml in (select ixs_sml from "
                                    + " vas.mzavzas zas where zas.ixs_zak = ?)", ixsZak);
                    // Only the first row is used, and the query sets no ordering, so with several
                    // contracts the choice follows the row order the database returns.
                    if (tabulka.Rows.Count > 0)
                        item.EvidencniCisloRS = VratTextType<Poznamka64Type>(tabulka.Rows[0][0].ToString());                        
                }
            }
            // typZak stays empty unless the DNS branch below finds a dns_ref_kod. A non-empty
            // typZak later also sets SifrovatPodani.
            GString typZak = new GString("");

			// priRod is still null here when the parent branch above did not run or found nothing,
			// so the same parent query is run again.
			if(priRod == null || priRod.IsNull)
			{
				priRod = SelectImmediateInt16("select vri_pri from vas.rzaspri where ixs_zak = ?", zaznam.ixs_pri_nad);
			}
            // A parent with vri_pri 50 and a known evidCislo leads to the DNS reference lookup.
            // That lookup needs all four conditions.
            if (priRod == (Int16)50 && zaznam.ixs_pri_nad != null && !zaznam.ixs_pri_nad.IsNullOrEmpty && evidCislo != null && !evidCislo.IsNullOrEmpty)
            {

                typZak = SelectImmediateString("select mzaszak.dns_ref_kod from vas.mzaszak where id_nen_tsez = ?", evidCislo);


                if (typZak != null && !typZak.IsNullOrEmpty)
                {
                    OdkazNaPrvekStructure dns = new Telvovio.Pap.Interface.OdkazNaPrvekStructure();
                    dns.Kod = VratTextType<Poznamka128Type>(typZak);
                    item.DNS = dns;
                    // When a DNS code is found, DruhZadavaciRizeni is looked up again with par
                    // 197, or with the record's own leg_usm_par when that is 203. For example,
                    // leg_usm_par 203 looks up 203, and 151 looks up 197.
                    GInt16 par = GInt16.Parse(197);
                    if (zaznam.leg_usm_par == (Int16)203)
                    {
                        par = zaznam.leg_usm_par;
                    }
                    item.DruhZadavaciRizeni = VratKodType<DruhZadavacihoRizeniType>(VratKXml(par, "rzasleg", "mzacsou", "leg_usm_par", "druh_zad_riz", false));					
                }				

            }
            // The indicator is whatever priz_pred_ozn prints as text, with no mapping to "0" or
            // "1".
            item.ZakazkaPlanovana = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>(zaznam.priz_pred_ozn.ToString());

            if (zaznam.ixp_spis != null && !zaznam.ixp_spis.IsNullOrEmpty)
            {
                item.SpisoveCislo = VratTextType<Poznamka64Type>(zaznam.ixp_spis);
                // The reference mark is read from wflspid by ixp_spis and trimmed. JednaciCislo is
                // set only when a non-empty value is found.
                GString DostPpznacka = SelectImmediateString("select akt_znacka from wflspid where ixp = ?", zaznam.ixp_spis);
                if (DostPpznacka != null && !DostPpznacka.IsNullOrEmpty)
                {
                    item.JednaciCislo = VratTextType<Poznamka64Type>(DostPpznacka.ToString().Trim());
                }
            }
            item.EvidCisloInterniZadavatele = VratTextType<Poznamka128Type>(zaznam.ixs_zak);							
            if (zaznam.ac != null && !zaznam.ac.IsNullOrEmpty)
            {
                item.SystemoveCisloIEN = VratTextType<Poznamka64Type>(zaznam.ac);
            }
            // TypVZ is looked up without the syst_ez filter, while VysledekVZ and, further down,
            // DruhVZ use it.
            item.TypVZ = VratKodType<TypZakazkyType>(VratKXml(zaznam.lim_zak, "rzaclim", "mzacztz", "lim_zak", "typ_ez", false));
            item.VysledekVZ = VratKodType<TypSmlouvyType>(VratKXml(zaznam.vri_pri, "rzacvri", "mzactys", "vri_pri", "typ_sml", true));

			// trs_prom and indexZakazky100 are set in the block below and read later, by
			// VratKriteriaHodnoceniStructure and by the SifrovatPodani test.
			string trs_prom = "";
            bool indexZakazky100 = false;
            // A parent with vri_pri 30 or 40 and a known parent key sets indexZakazky100, even
            // when no TRS code is found. That later turns BudeProvedenoHodn to "0".
            if (priRod == (Int16)30 || priRod == (Int16)40)
            {
                if (zaznam.ixs_pri_nad != null && !zaznam.ixs_pri_nad.IsNullOrEmpty)
                {
                    trs_prom = VratTRS(zaznam.leg_usm_par);
					indexZakazky100 = true;
					
                    if (trs_prom != "")
                    {
						item.TypRamcoveSmlouvy = VratKodType<TypRamcoveSmlouvyType>(trs_prom);
                        // When a TRS code exists, DruhZadavaciRizeni is looked up with par 188, or
                        // with the record's own leg_usm_par when that is 187, 188, 218 or 219. For
                        // example, 218 looks up 218, and 150 looks up 188.
                        GInt16 par = GInt16.Parse(188);
                        if (zaznam.leg_usm_par == (Int16)187 || zaznam.leg_usm_par == (Int16)188 || zaznam.leg_usm_par == (Int16)218 || zaznam.leg_usm_par == (Int16)219)
                        {
                            par = zaznam.leg_usm_par;
                        }
                        item.DruhZadavaciRizeni = VratKodType<DruhZadavacihoRizeniType>(VratKXml(par, "rzasleg", "mzacsou", "leg_usm_par", "druh_zad_riz", false));
						
                    }                   
                }
            }
            item.VZObranaABezpecnost = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("0");
            // Only rez_pri 150 turns the indicator to "1". Every other value keeps the "0" set
            // just above.
            if (zaznam.rez_pri == (Int16)150)
            {
                item.VZObranaABezpecnost = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("1");
            }
            item.DruhVZ = VratKodType<DruhVZType>(VratKXml(zaznam.pre_urc, "rzacpru", "mzacdru", "pre_urc", "druh_zak", true));
            //datumy
            if (zaznam.dat_tp5_p != null && !zaznam.dat_tp5_p.IsNull)
            {
                item.LhutaProPodaniNabidek = VratDatumCasType(zaznam.dat_tp5_p.Value);
            }
            //datumy
            if (zaznam.dat_tp3_p != null && !zaznam.dat_tp3_p.IsNull)
            {
                item.LhutaProPodaniZadostiOUcast = VratDatumCasType(zaznam.dat_tp3_p.Value);
            }
            //datumy
            if (zaznam.dat_tp4_p != null && !zaznam.dat_tp4_p.IsNull)
            {
                item.LhutaProPodaniPredbeznychNabidek = VratDatumCasType(zaznam.dat_tp4_p.Value);
            }
            //datumy
            if (zaznam.dat_tp2_p != null && !zaznam.dat_tp2_p.IsNull)
            {
                // The two dates set here can be replaced further down. dat_tp1_p replaces
                // DatumCasZverejneni, and dat_zal replaces DatumZahajeniVZ, whenever those values
                // are present.
                item.DatumCasZverejneni = VratDatumCasType(zaznam.dat_tp2_p.Value);
            }
            if (zaznam.dat_tp1_p != null && !zaznam.dat_tp1_p.IsNull)
            {
                item.DatumZahajeniVZ = VratDatumCasType(zaznam.dat_tp1_p.Value);
            }
            // ZavedeniDNS reads the record's own vri_pri. The DNS branch above reads the parent's
            // vri_pri instead.
            if (zaznam.vri_pri == (Int16)50)
            {
                item.ZavedeniDNS = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("1");
            }
            else
            {
                item.ZavedeniDNS = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("0");
            }
            
			item.Uzamknout = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("0");
			if(zaznam.priz_uza_zak == (Int16)1)
			{
				item.Uzamknout = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("1");
			}
            if (zaznam.dat_tp2_s != null && !zaznam.dat_tp2_s.IsNull)
            {
                item.DatumOtevreniZadostiOUcast = VratDatumCasType(zaznam.dat_tp2_s.Value);
            }
            // The submission method and NUTS code are fixed values, not read from the record.
            item.ZpusobPodani = VratKodType<ZpusobPodaniType>("Elektronicky");
            // hlav_pred_pop is passed without the null check used for the other text fields.
            item.PopisHlavniPredmet = VratTextType<PoznamkaUnType>(zaznam.hlav_pred_pop);
            item.NUTSHlavniMistoPlneni = VratKodType<KrajNUTSKodType>("CZ010");
            // The value without VAT and the value with VAT come from c_predp_bez and c_predp. Each
            // is set only when present, while HodnotaUverejnena is always "1".
            if (zaznam.c_predp_bez != null && !zaznam.c_predp_bez.IsNull)
            {
                item.PredpokladanaHodnota = VratCenaType(zaznam.c_predp_bez.Value, "CZK");
            }
            item.HodnotaUverejnena = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("1");
            if (zaznam.c_predp != null && !zaznam.c_predp.IsNull)
            {
                item.PredpokladanaHodnotaSDPH = VratCenaType(zaznam.c_predp.Value, "CZK");
            }
            // indexZakazky100 is true when the parent has vri_pri 30 or 40. It makes
            // BudeProvedenoHodn "0" instead of "1".
            item.KriteriaHodnoceni = VratKriteriaHodnoceniStructure(indexZakazky100);
			if(zaznam.dat_tp1_p != null && !zaznam.dat_tp1_p.IsNull)
			{				
				// When present, dat_tp1_p replaces the publication time taken from dat_tp2_p.
				// Without dat_zal, the start date keeps dat_tp1_p.
				item.DatumCasZverejneni = VratDatumCasType(zaznam.dat_tp1_p.Value);
			}
			if(zaznam.dat_zal != null && !zaznam.dat_zal.IsNull)
			{
				item.DatumZahajeniVZ = VratDatumCasType(zaznam.dat_zal.Value);
			}
            // trseCekem is true for any of the listed leg_usm_par values. For example, 181 gives
            // true and 187 gives false.
            bool trseCekem = zaznam.leg_usm_par == (Int16)151 || zaznam.leg_usm_par == (Int16)181 ||
                   zaznam.leg_usm_par == (Int16)182 || zaznam.leg_usm_par == (Int16)183 ||
                   zaznam.leg_usm_par == (Int16)184 || zaznam.leg_usm_par == (Int16)185 ||
                   zaznam.leg_usm_par == (Int16)186 || zaznam.leg_usm_par == (Int16)198 || zaznam.leg_usm_par == (Int16)199 ||
                   zaznam.leg_usm_par == (Int16)200 || zaznam.leg_usm_par == (Int16)201;
            // SifrovatPodani is set to "1" for any of these: one of the listed lim_zak values, a
            // TRS code found, a DNS code found, or trseCekem. Otherwise it is not assigned at all,
            // rather than set to "0". For example, lim_zak 50 with leg_usm_par 199 still encrypts,
            // through trseCekem.
            if ((zaznam.lim_zak == (Int16)30 || zaznam.lim_zak == (Int16)40 || zaznam.lim_zak == (Int16)70 || zaznam.lim_zak == (Int16)80 || zaznam.lim_zak == (Int16)100 || zaznam.lim_zak == (Int16)110 || trs_prom != "" || (typZak != null && !typZak.IsNullOrEmpty)) || trseCekem)
            {
                item.SifrovatPodani = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("1");
            }						
            return item;

        }

        /// <summary>
        /// The ICO comes from EkoParams.Ico, and the name is the ginsico row for that ICO. When no
        /// name is found, the name is an empty text.
        /// </summary>
        private ZadavatelStructure VratZadavatelStructure()
        {
            ZadavatelStructure item = new ZadavatelStructure();

            item.ICOVlastni = VratKodType<ICOType>(EkoParams.Ico);
            GString NazevZadavatele = SelectImmediateString("select nazev from vas.ginsico where ico = ?", EkoParams.Ico);
            if(!(NazevZadavatele == null) && !NazevZadavatele.IsNullOrEmpty)
            {
                item.NazevZadavatele = VratTextType<SubjektObchodniJmenoType>(NazevZadavatele);
            }
            else
            {
                item.NazevZadavatele = VratTextType<SubjektObchodniJmenoType>("");
            }
            
            return item;
        }

        /// <summary>
        /// Returns one placeholder item. All its texts and codes are empty, the price is zero with
        /// an empty currency, and it has a one-item parameter list built by
        /// VratParametrPolozkyStructure.
        /// </summary>
        private PolozkaPredmetuStructure[] VratPolozkaPredmetuStructure()
        {
            List<Telvovio.Pap.Interface.PolozkaPredmetuStructure> data = new List<Telvovio.Pap.Interface.PolozkaPredmetuStructure>();

            Telvovio.Pap.Interface.PolozkaPredmetuStructure item = new PolozkaPredmetuStructure();
            item.Nazev = VratTextType<Poznamka128Type>("");
            item.Popis = VratTextType<PoznamkaUnType>("");
            item.CPV = VratKodType<NIPEZKodType>("");
            item.NIPEZ = VratKodType<NIPEZKodType>("");
            item.Mnozstvi = VratPocetType("");
            item.Jednotka = VratTextType<PoznamkaUnType>("");
            item.PevnaCena = VratCenaType(0, "");
            item.PevnaCenaMena = "";
            item.NUTSHlavniMistoPlneni = VratKodType<KrajNUTSKodType>("");
            item.PopisMistoPlneni = VratTextType<Poznamka256Type>("");
            item.ParametryPolozkySeznam = VratParametrPolozkyStructure();
            data.Add(item);
            return data.ToArray();
        }

        /// <summary>
        /// Returns one parameter whose name, value and operator are empty texts.
        /// </summary>
        private ParametrPolozkyStructure[] VratParametrPolozkyStructure()
        {
            List<Telvovio.Pap.Interface.ParametrPolozkyStructure> data = new List<Telvovio.Pap.Interface.ParametrPolozkyStructure>();
            Telvovio.Pap.Interface.ParametrPolozkyStructure item = new ParametrPolozkyStructure();
            item.Nazev = VratTextType<TextType>("");
            item.Hodnota = VratTextType<TextType>("");
            item.Operator = VratTextType<TextType>("");
            data.Add(item);
            return data.ToArray();
        }

        

        /// <summary>
        /// Returns a reference with empty code and name.
        /// </summary>
        private OdkazNaPrvekStructure VratOdkazNaPrvekStructure()
        {
            Telvovio.Pap.Interface.OdkazNaPrvekStructure item = new OdkazNaPrvekStructure();
            item.Kod = VratTextType<Poznamka128Type>("");
            item.Nazev = VratTextType<Poznamka250Type>("");
            return item;
        }
        /// <summary>
        /// BudeProvedenoHodn ends as "1" when l_proBhodn is false and "0" when it is true.
        /// WebovyFormular is always "1".
        /// </summary>
        private KriteriaHodnoceniStructure VratKriteriaHodnoceniStructure(bool l_proBhodn)
        {

            Telvovio.Pap.Interface.KriteriaHodnoceniStructure item = new KriteriaHodnoceniStructure();

            item.BudeProvedenoHodn = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("1");

            item.BudeProvedenoHodn = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("1");
            if (l_proBhodn)
            {
                item.BudeProvedenoHodn = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("0");
            }
            item.WebovyFormular = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("1");			

            return item;
        }

        /// <summary>
        /// Returns one criterion with an empty name, weight 0 and kind PlneDefinovane.
        /// </summary>
        private KriteriumStructure[] VratKriteriumStructure()
        {
            List<Telvovio.Pap.Interface.KriteriumStructure> data = new List<Telvovio.Pap.Interface.KriteriumStructure>();

            Telvovio.Pap.Interface.KriteriumStructure item = new KriteriumStructure();
            item.Nazev = VratTextType<TextType>("");
            item.Vaha = 0;
            item.DruhKriteria = DruhKriteriaType.PlneDefinovane;
            data.Add(item);
            return data.ToArray();
        }

        /// <summary>
        /// Returns one form item whose five item definitions are separate objects, each built by
        /// its own call to VratPolozkaStructureDefinice.
        /// </summary>
        private PolozkaNabidkovehoFormulareStructure[] VratPolozkaNabidkovehoFormulareStructure()
        {
            List<Telvovio.Pap.Interface.PolozkaNabidkovehoFormulareStructure> data = new List<Telvovio.Pap.Interface.PolozkaNabidkovehoFormulareStructure>();

            Telvovio.Pap.Interface.PolozkaNabidkovehoFormulareStructure item = new PolozkaNabidkovehoFormulareStructure();
            item.KriteriumNazev = VratTextType<TextType>("");
            item.JednaZPolozekJeHodnoticiKriterium = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("");
            item.Polozka1 = VratPolozkaStructureDefinice();
            item.Polozka2 = VratPolozkaStructureDefinice();
            item.Polozka3 = VratPolozkaStructureDefinice();
            item.Polozka4 = VratPolozkaStructureDefinice();
            item.Polozka5 = VratPolozkaStructureDefinice();
            data.Add(item);
            return data.ToArray();
        }

        /// <summary>
        /// Each call returns a new definition with empty texts, an empty indicator and type Cisty.
        /// </summary>
        private PolozkaStructureDefinice VratPolozkaStructureDefinice()
        {
            Telvovio.Pap.Interface.PolozkaStructureDefinice item = new PolozkaStructureDefinice();
            item.Nazev = VratTextType<TextType>("");
            item.Popis = VratTextType<TextType>("");
            item.JeHodnoticiKriterium = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("");
            item.Typ = TypPolozkyType.Cisty;
            return item;
        }

        /// <summary>
        /// Item is assigned twice, and the later empty TextType replaces the contact data
        /// structure, so the returned object holds the TextType.
        /// </summary>
        private Telvovio.Pap.Interface.KontaktniOsobaStructure VratKontaktniOsobaStructure()
        {
            Telvovio.Pap.Interface.KontaktniOsobaStructure item = new KontaktniOsobaStructure();
            item.Item = VratKontaktniOsobaDataStructure();
            item.Item = VratTextType<TextType>("");
            return item;
        }

        #endregion
    }
}
