/*
 * Builds one tender record from a parsed tender structure, saves it, and then saves and links its
 * child records. The main record gets scalar fields copied over, text codes resolved to numeric
 * codes through lookup servers, and dates wrapped in GDateTime. It is saved through InsUpdMzatzak
 * first, because every child link needs the ixs_zak and por_cis values that the saved record
 * returns. Two flags on parInp drive the rest: zpracovatData == 1 links children through the
 * InsUpdMzava* methods, and any other value writes link rows into vas.* tables under the session's
 * log number. When zobrazitData == 1, each child record is also added to the matching list on
 * outFile.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.Pap.Server
{
  public partial class GPapNenService : GAppLogicService<PapNenDto, FilPapNen>, IGPapNen, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Maps l_zaznam into a GMzatzakDto and persists it. poradiCasti is 0 for the tender itself and
    /// the part number for a tender part. nyckum is the change timestamp stamped on the record and
    /// passed to every child builder.
    /// </summary>
    private GMzatzakDto NaplnMzatzak(VZStructure1 l_zaznam, GDateTime nyckum, GZpInp parInp, GZpOutDto outFile, GInt16 poradiCasti)
    {
      // These two flags are set while fields are mapped. They are read only after the main record
      // is saved, because the public key document and the contact person can only be linked once
      // the saved record's keys exist.
      bool bMamVerejnyKlicV = false;
      bool bMamKontaktniOsobu = false;
      GMzatzakDto mzatzakRec = new GMzatzakDto();

      // The NEN identifier is looked up by the tender's IntID. If it is missing, the list is
      // refreshed and the lookup is tried again.
      mzatzakRec.id_nen_tsez = NactiIdNen(l_zaznam.IntID.Value);
      if (mzatzakRec.id_nen_tsez == null || mzatzakRec.id_nen_tsez.IsNullOrEmpty)
      {
        // The refresh covers 2000-01-01 up to the current moment. It has processing on and display
        // off, so the list is saved without being shown.
        GSeznamZpInp parIsp = new GSeznamZpInp();
        parIsp.zobrazitData = 0;
        parIsp.zpracovatData = 1;
        parIsp.datum_od = new GDate(new DateTime(2000, 1, 1));
        parIsp.datum_do = new GDate(DateTime.Now);
        // If the refresh reports failure, the whole mapping is stopped with a GException. The
        // result of the second lookup is used as returned.
        if (ZiskejSeznamZp(parIsp, true, false).navrat.ok)
        {
          mzatzakRec.id_nen_tsez = NactiIdNen(l_zaznam.IntID.Value);
        }
        else
        {
          throw new GException(26600017, 26650267);
        }
      }

      mzatzakRec.id_zak_ci = l_zaznam.IntID != null ? l_zaznam.IntID.Value : "";
      mzatzakRec.id_zak_go = "";
      mzatzakRec.nazev = l_zaznam.NazevVZ != null ? l_zaznam.NazevVZ.Value : "";
      // Flags whether this record is a tender part. For example, poradiCasti = 2 gives 1 and
      // poradiCasti = 0 gives 0.
      mzatzakRec.priz_cast_go = (poradiCasti != 0) ? new GInt16(1) : new GInt16(0);
      // Code-list pattern, repeated for several fields below. The raw text is always kept in the
      // *_txt field. The numeric code comes from a lookup whose k_xml equals that text, and it is
      // taken only when exactly one row matches. No match or several matches leave the code at 0.
      // A missing element gives empty text and code 0.
      if (l_zaznam.StavVZ == null)
      {
        mzatzakRec.stav_zak_txt = "";
        mzatzakRec.stav_zak = 0;
      }
      else
      {
        mzatzakRec.stav_zak_txt = l_zaznam.StavVZ.Value;
        List<GFilter<FilterMzacstz>> parstaz = new List<GFilter<FilterMzacstz>>();
        parstaz.Add(new GFilter<FilterMzacstz>(FilterMzacstz.k_xml, OperatorEnum.Equals, new GString(l_zaznam.StavVZ.Value)));
        // Each lookup runs one GetData query against its code list, so every present code-list
        // field costs one query.
        List<OrderStateDto> dtoMzacstz = new OrderStateServer().GetData(parstaz.ToArray(), false);
        mzatzakRec.stav_zak = (dtoMzacstz.Count == 1) ? dtoMzacstz[0].stav_zak : (GInt16)0;
      }

      mzatzakRec.postup_zad = l_zaznam.PostupZadavatele != null ? l_zaznam.PostupZadavatele.Value : "";
      if (l_zaznam.DruhZadavaciRizeni == null)
      {
        mzatzakRec.druh_zad_riz_txt = "";
        mzatzakRec.druh_zad_riz = 0;
      }
      else
      {
        mzatzakRec.druh_zad_riz_txt = l_zaznam.DruhZadavaciRizeni.Value;
        List<GFilter<FilterMzacsou>> pardru = new List<GFilter<FilterMzacsou>>();
        pardru.Add(new GFilter<FilterMzacsou>(FilterMzacsou.k_xml, OperatorEnum.Equals, new GString(l_zaznam.DruhZadavaciRizeni.Value)));
        List<TenderKindDto> dtMzacsou = new RequestKindServer().GetData(pardru.ToArray(), false);
        mzatzakRec.druh_zad_riz = (dtMzacsou.Count == 1) ? dtMzacsou[0].druh_zad_riz : (GInt16)0;
      }

      // Indicator fields arrive as text and are parsed to GInt16. An absent element leaves a
      // default GInt16 rather than 0 from the data.
      mzatzakRec.na_zaklad_zvz = l_zaznam.NaZakladeZVZ != null ? GInt16.Parse(l_zaznam.NaZakladeZVZ.Value) : new GInt16();
      mzatzakRec.zak_planov = l_zaznam.ZakazkaPlanovana != null ? GInt16.Parse(l_zaznam.ZakazkaPlanovana.Value) : new GInt16();
      mzatzakRec.spis_cislo = l_zaznam.SpisoveCislo != null ? l_zaznam.SpisoveCislo.Value : "";
      mzatzakRec.kod_vz_profil = l_zaznam.KodVZNaProfilu != null ? l_zaznam.KodVZNaProfilu.Value : "";
      mzatzakRec.puv_kod_vz_pro = l_zaznam.PuvodniKodProfilu != null ? l_zaznam.PuvodniKodProfilu.Value : "";
      mzatzakRec.kod_souvz_profil = l_zaznam.KodSouvisejiciVZ != null ? l_zaznam.KodSouvisejiciVZ.Value : "";
      mzatzakRec.evi_cislo_vevz = l_zaznam.EvidCisloVestniku != null ? l_zaznam.EvidCisloVestniku.Value : "";
      mzatzakRec.evi_cislo_ted = l_zaznam.EvidCisloTED != null ? l_zaznam.EvidCisloTED.Value : "";
      mzatzakRec.evi_cislo_int = l_zaznam.EvidCisloInterniZadavatele != null ? l_zaznam.EvidCisloInterniZadavatele.Value : "";
      mzatzakRec.jednaci_cislo = l_zaznam.JednaciCislo != null ? l_zaznam.JednaciCislo.Value : "";
      mzatzakRec.syst_cislo_ien = l_zaznam.SystemoveCisloIEN != null ? l_zaznam.SystemoveCisloIEN.Value : "";
      mzatzakRec.dalsi_spec = l_zaznam.DalsiSpecifikace != null ? l_zaznam.DalsiSpecifikace.Value : "";
      // Same text-plus-code resolution, here for the unit type list; the resolved code goes to
      // typ_ez.
      if (l_zaznam.TypVZ == null)
      {
        mzatzakRec.typ_ez_txt = "";
        mzatzakRec.typ_ez = 0;
      }
      else
      {
        mzatzakRec.typ_ez_txt = l_zaznam.TypVZ.Value;
        List<GFilter<FilterMzacztz>> patyp = new List<GFilter<FilterMzacztz>>();
        patyp.Add(new GFilter<FilterMzacztz>(FilterMzacztz.k_xml, OperatorEnum.Equals, new GString(l_zaznam.TypVZ.Value)));
        List<UnitTypeDto> dtoMzactz = new UnitTypeServer().GetData(patyp.ToArray(), false);
        mzatzakRec.typ_ez = (dtoMzactz.Count == 1) ? dtoMzactz[0].typ_ez : (GInt16)0;
      }

      // The tender result is resolved against the contract type list (GPapMzactys), giving
      // typ_sml.
      if (l_zaznam.VysledekVZ == null)
      {
        mzatzakRec.typ_sml_txt = "";
        mzatzakRec.typ_sml = 0;
      }
      else
      {
        mzatzakRec.typ_sml_txt = l_zaznam.VysledekVZ.Value;
        List<GFilter<FilterMzactys>> paobt = new List<GFilter<FilterMzactys>>();
        paobt.Add(new GFilter<FilterMzactys>(FilterMzactys.k_xml, OperatorEnum.Equals, new GString(l_zaznam.VysledekVZ.Value)));
        List<GMzactysDto> dtoMzactys = new GPapMzactys().GetData(paobt.ToArray(), false);
        mzatzakRec.typ_sml = (dtoMzactys.Count == 1) ? dtoMzactys[0].typ_sml : (GInt16)0;
      }

      mzatzakRec.uver_sez_uc = l_zaznam.UverejnitSeznamUcastnikuZR != null ? GInt16.Parse(l_zaznam.UverejnitSeznamUcastnikuZR.Value) : new GInt16();
      // The framework agreement type is resolved through GPapMzactra, with the same
      // exactly-one-match rule.
      if (l_zaznam.TypRamcoveSmlouvy == null)
      {
        mzatzakRec.typ_ram_sml_txt = "";
        mzatzakRec.typ_ram_sml = 0;
      }
      else
      {
        mzatzakRec.typ_ram_sml_txt = l_zaznam.TypRamcoveSmlouvy.Value;
        List<GFilter<FilterMzactra>> parrs = new List<GFilter<FilterMzactra>>();
        parrs.Add(new GFilter<FilterMzactra>(FilterMzactra.k_xml, OperatorEnum.Equals, new GString(l_zaznam.TypRamcoveSmlouvy.Value)));
        List<GMzactraDto> dtoMzactra = new GPapMzactra().GetData(parrs.ToArray(), false);
        mzatzakRec.typ_ram_sml = (dtoMzactra.Count == 1) ? dtoMzactra[0].typ_ram_sml : (GInt16)0;
      }

      mzatzakRec.vz_obr_bezp = l_zaznam.VZObranaABezpecnost != null ? GInt16.Parse(l_zaznam.VZObranaABezpecnost.Value) : new GInt16();
      mzatzakRec.vz_soc_sluz = l_zaznam.PredmetSocialniSluzby != null ? GInt16.Parse(l_zaznam.PredmetSocialniSluzby.Value) : new GInt16();
      // The tender kind is resolved through OrderKindServer. An ambiguous text leaves druh_zak at
      // 0, just as a missing one does.
      if (l_zaznam.DruhVZ == null)
      {
        mzatzakRec.druh_zak_txt = "";
        mzatzakRec.druh_zak = 0;
      }
      else
      {
        mzatzakRec.druh_zak_txt = l_zaznam.DruhVZ.Value;
        List<GFilter<FilterMzacdru>> paczakz = new List<GFilter<FilterMzacdru>>();
        paczakz.Add(new GFilter<FilterMzacdru>(FilterMzacdru.k_xml, OperatorEnum.Equals, new GString(l_zaznam.DruhVZ.Value)));
        List<OrderKindDto> dtoZakazz = new OrderKindServer().GetData(paczakz.ToArray(), false);
        mzatzakRec.druh_zak = (dtoZakazz.Count == 1) ? dtoZakazz[0].druh_zak : (GInt16)0;
      }

      if (l_zaznam.PrvniTypPodani == null)
      {
        mzatzakRec.typ_poza_txt = "";
        mzatzakRec.typ_poza = 0;
      }
      else
      {
        mzatzakRec.typ_poza_txt = l_zaznam.PrvniTypPodani.Value;
        List<GFilter<FilterMzactpo>> patypo = new List<GFilter<FilterMzactpo>>();
        patypo.Add(new GFilter<FilterMzactpo>(FilterMzactpo.k_xml, OperatorEnum.Equals, new GString(l_zaznam.PrvniTypPodani.Value)));
        List<GMzactpoDto> dtoMzactpo = new GPapMzactpo().GetData(patypo.ToArray(), false);
        mzatzakRec.typ_poza = (dtoMzactpo.Count == 1) ? dtoMzactpo[0].typ_poza : (GInt16)0;
      }

      // Start method is resolved through PaymentMethodServer, filtered by FilterMzaczzz, and the
      // result is stored in zpus_zah.
      if (l_zaznam.ZpusobZahajeni == null)
      {
        mzatzakRec.zpus_zah_txt = "";
        mzatzakRec.zpus_zah = 0;
      }
      else
      {
        mzatzakRec.zpus_zah_txt = l_zaznam.ZpusobZahajeni.Value;
        List<GFilter<FilterMzaczzz>> parpaz = new List<GFilter<FilterMzaczzz>>();
                parpaz.Add(new GFilter<FilterMzaczzz>(FilterMzaczzz.k_xml, OperatorEnum.Equals, new GString(l_zaznam.ZpusobZahajeni.Value)));
        List<PaymentMethodDto> dtoMzaczzz = new PaymentMethodServer().GetData(parpaz.ToArray(), false);
        mzatzakRec.zpus_zah = (dtoMzaczzz.Count == 1) ? dtoMzaczzz[0].zpus_zah : (GInt16)0;
      }

      // Each deadline and opening date below follows the same rule: an absent element gives an
      // empty GDateTime. The offer deadline's Value is assigned directly, while the other
      // deadlines and opening dates are wrapped in new GDateTime(...).
      if (l_zaznam.LhutaProPodaniNabidek == null)
      {
        mzatzakRec.lhu_pod_nab = new GDateTime();
      }
      else
      {
        mzatzakRec.lhu_pod_nab = l_zaznam.LhutaProPodaniNabidek.Value;
      }

      if (l_zaznam.DatumOteviraniNabidek == null)
      {
        mzatzakRec.dat_ote_nab = new GDateTime();
      }
      else
      {
        mzatzakRec.dat_ote_nab = new GDateTime(l_zaznam.DatumOteviraniNabidek.Value);
      }

      if (l_zaznam.LhutaProPodaniNavrhu == null)
      {
        mzatzakRec.lhu_pod_nav = new GDateTime();
      }
      else
      {
        mzatzakRec.lhu_pod_nav = new GDateTime(l_zaznam.LhutaProPodaniNavrhu.Value);
      }

      if (l_zaznam.DatumOteviraniNavrhu == null)
      {
        mzatzakRec.dat_ote_nav = new GDateTime();
      }
      else
      {
        mzatzakRec.dat_ote_nav = new GDateTime(l_zaznam.DatumOteviraniNavrhu.Value);
      }

      if (l_zaznam.LhutaProPodaniInformaci == null)
      {
        mzatzakRec.lhu_pod_inf = new GDateTime();
      }
      else
      {
        mzatzakRec.lhu_pod_inf = new GDateTime(l_zaznam.LhutaProPodaniInformaci.Value);
      }

      if (l_zaznam.DatumOteviraniInformaci == null)
      {
        mzatzakRec.dat_ote_inf = new GDateTime();
      }
      else
      {
        mzatzakRec.dat_ote_inf = new GDateTime(l_zaznam.DatumOteviraniInformaci.Value);
      }

      if (l_zaznam.LhutaProPodaniZadostiOUcast == null)
      {
        mzatzakRec.lhu_pod_uca = new GDateTime();
      }
      else
      {
        mzatzakRec.lhu_pod_uca = new GDateTime(l_zaznam.LhutaProPodaniZadostiOUcast.Value);
      }

      if (l_zaznam.DatumOtevreniZadostiOUcast == null)
      {
        mzatzakRec.dat_ote_uca = new GDateTime();
      }
      else
      {
        mzatzakRec.dat_ote_uca = new GDateTime(l_zaznam.DatumOtevreniZadostiOUcast.Value);
      }

      if (l_zaznam.LhutaProPodaniPredbeznychNabidek == null)
      {
        mzatzakRec.lhu_pod_pre = new GDateTime();
      }
      else
      {
        mzatzakRec.lhu_pod_pre = new GDateTime(l_zaznam.LhutaProPodaniPredbeznychNabidek.Value);
      }

      if (l_zaznam.DatumOtevreniPredbeznychNabidek == null)
      {
        mzatzakRec.dat_ote_pre = new GDateTime();
      }
      else
      {
        mzatzakRec.dat_ote_pre = new GDateTime(l_zaznam.DatumOtevreniPredbeznychNabidek.Value);
      }

      if (l_zaznam.LhutaProPodaniPredbeznychZajmu == null)
      {
        mzatzakRec.lhu_pod_pza = new GDateTime();
      }
      else
      {
        mzatzakRec.lhu_pod_pza = new GDateTime(l_zaznam.LhutaProPodaniPredbeznychZajmu.Value);
      }

      if (l_zaznam.DatumOtevreniPredbeznychZajmu == null)
      {
        mzatzakRec.dat_ote_pza = new GDateTime();
      }
      else
      {
        mzatzakRec.dat_ote_pza = new GDateTime(l_zaznam.DatumOtevreniPredbeznychZajmu.Value);
      }

      mzatzakRec.zpus_podani = l_zaznam.ZpusobPodani != null ? l_zaznam.ZpusobPodani.Value : "";
      mzatzakRec.sifr_podani = l_zaznam.SifrovatPodani != null ? GInt16.Parse(l_zaznam.SifrovatPodani.Value) : new GInt16();
      mzatzakRec.variant_nab = l_zaznam.VariantyNabidky != null ? GInt16.Parse(l_zaznam.VariantyNabidky.Value) : new GInt16();
      mzatzakRec.popis_predmet = l_zaznam.PopisHlavniPredmet != null ? l_zaznam.PopisHlavniPredmet.Value : "";
      mzatzakRec.hlavni_cpv = l_zaznam.HlavniCPV != null ? l_zaznam.HlavniCPV.Value : "";
      mzatzakRec.hlavni_nipez = l_zaznam.HlavniNIPEZ != null ? l_zaznam.HlavniNIPEZ.Value : "";
      mzatzakRec.nuts_mist_pln = l_zaznam.NUTSHlavniMistoPlneni != null ? l_zaznam.NUTSHlavniMistoPlneni.Value : "";
      mzatzakRec.mist_pln = l_zaznam.PopisMistoPlneni != null ? l_zaznam.PopisMistoPlneni.Value : "";
      // DNS is a nested element, and its code is read through DNS.Kod. A present DNS element is
      // therefore expected to carry Kod.
      mzatzakRec.dns_ref_kod = l_zaznam.DNS != null ? l_zaznam.DNS.Kod.Value : "";
      // Estimated values, with and without VAT, are parsed with GDecimal.Parse. Absent values
      // become a default GDecimal.
      mzatzakRec.c_predp_bez = l_zaznam.PredpokladanaHodnota != null ? GDecimal.Parse(l_zaznam.PredpokladanaHodnota.Value) : new GDecimal();
      mzatzakRec.hodnota_uve = l_zaznam.HodnotaUverejnena != null ? GInt16.Parse(l_zaznam.HodnotaUverejnena.Value) : new GInt16();
      mzatzakRec.rs_smlouva = l_zaznam.RamcovaSmlouva != null ? GInt16.Parse(l_zaznam.RamcovaSmlouva.Value) : new GInt16();
      mzatzakRec.evi_cislo_rs = l_zaznam.EvidencniCisloRS != null ? l_zaznam.EvidencniCisloRS.Value : "";
      mzatzakRec.c_predp_s = l_zaznam.PredpokladanaHodnotaSDPH != null ? GDecimal.Parse(l_zaznam.PredpokladanaHodnotaSDPH.Value) : new GDecimal();
      mzatzakRec.central_zad = l_zaznam.CentralizovaneZadavani != null ? GInt16.Parse(l_zaznam.CentralizovaneZadavani.Value) : new GInt16();
      mzatzakRec.zaved_dns = l_zaznam.ZavedeniDNS != null ? GInt16.Parse(l_zaznam.ZavedeniDNS.Value) : new GInt16();

      // Publication, start and cancellation dates are assigned from Value directly, like the offer
      // deadline above, and are not wrapped in a new GDateTime.
      if (l_zaznam.DatumCasZverejneni == null)
      {
        mzatzakRec.dat_uve = new GDateTime();
      }
      else
      {
        mzatzakRec.dat_uve = l_zaznam.DatumCasZverejneni.Value;
      }

      if (l_zaznam.DatumZahajeniVZ == null)
      {
        mzatzakRec.dat_zah = new GDateTime();
      }
      else
      {
        mzatzakRec.dat_zah = l_zaznam.DatumZahajeniVZ.Value;
      }

      if (l_zaznam.DatumZruseni == null)
      {
        mzatzakRec.dat_zru = new GDateTime();
      }
      else
      {
        mzatzakRec.dat_zru = l_zaznam.DatumZruseni.Value;
      }

      mzatzakRec.uverejnit = l_zaznam.Uverejnit != null ? GInt16.Parse(l_zaznam.Uverejnit.Value) : new GInt16();
      mzatzakRec.uzamknout = l_zaznam.Uzamknout != null ? GInt16.Parse(l_zaznam.Uzamknout.Value) : new GInt16();
      mzatzakRec.vyjim_ze_zvz = l_zaznam.NaZadaniSeVztahujeVyjimkaZeZZVZ != null ? GInt16.Parse(l_zaznam.NaZadaniSeVztahujeVyjimkaZeZZVZ.Value) : new GInt16();
      mzatzakRec.duvod_vyjim = l_zaznam.OduvodneniVyjimkyZeZZVZ != null ? l_zaznam.OduvodneniVyjimkyZeZZVZ.Value : "";

      // Item holds one of two shapes. A simple indicator gives ver_klic_utv directly. A public key
      // document sets the flag to 0 and marks the document for saving after the main record. A
      // missing Item gives 0. An Item of any other type leaves ver_klic_utv untouched.
      if (l_zaznam.Item != null)
      {
        if (l_zaznam.Item is DatovyPrvekJednoduchyTypIndikatorType)
        {
          mzatzakRec.ver_klic_utv = GInt16.Parse((l_zaznam.Item as DatovyPrvekJednoduchyTypIndikatorType).Value);
        }
        else if (l_zaznam.Item is DokumentVZStructure1)
        {
          mzatzakRec.ver_klic_utv = 0;
          bMamVerejnyKlicV = true;
        }
      }
      else
      {
        mzatzakRec.ver_klic_utv = 0;
      }

      // KontaktniOsoba is read without a null check, so the input is expected to always contain
      // it. A plain text name is stored on the record. A structured contact is only flagged here
      // and saved as a child later.
      if (l_zaznam.KontaktniOsoba.Item != null)
      {
        if (l_zaznam.KontaktniOsoba.Item is TextType)
        {
          mzatzakRec.ko_osoba_nazev = (l_zaznam.KontaktniOsoba.Item as TextType).Value;
        }
        else if (l_zaznam.KontaktniOsoba.Item is KontaktniOsobaDataStructure1)
        {
          bMamKontaktniOsobu = true;
        }
      }

      // The same timestamp is later passed to every child builder and link row, so one import run
      // shares one change time.
      mzatzakRec.dat_zmena = nyckum;

      mzatzakRec.spec_lhu_cest = 0;
      mzatzakRec.ixp_den = parInp.ixp_den;

      // The second argument is true only when processing is on. The returned record, not
      // mzatzakRec, supplies ixs_zak and por_cis for all links below.
      GMzatzakDto mzatzak = InsUpdMzatzak(mzatzakRec,parInp.zpracovatData == 1);
      // Labels the record for display. For example, part 3 becomes "C3" and the tender itself
      // becomes "VZ".
      if (parInp.zobrazitData == 1) mzatzak.identifikace = poradiCasti != 0 ? ("C" + poradiCasti) : "VZ";

      if (bMamVerejnyKlicV)
      {
        // The document builder gets the link table name "mzavzav", the key column "ixs_zak" and
        // the saved tender key, so the document knows which tender owns it.
        GMzatdonDto mzatdonRec = NaplnMzatdon(l_zaznam.Item as DokumentVZStructure1, nyckum, poradiCasti, "", parInp, "mzavzav", "ixs_zak", mzatzak.ixs_zak);

        if (parInp.zobrazitData == 1)
        {
          outFile.verejnyKlicZakazky.Add(mzatdonRec);
        }

        // With processing on, the document is linked by internal keys. Otherwise a row joining the
        // two por_cis values is inserted into vas.mzatzav under the session's log number and a new
        // GIkc.
        if (parInp.zpracovatData == 1)
        {
          this.InsUpdMzavzav(mzatzak.ixs_zak, mzatdonRec.ixs_don);
        }
        else
        {
          GInsertUpdateBuilder ins = new GInsertUpdateBuilder();
          ins.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
          ins.AddKey("ikc", new GIkc());
          ins.Add("por_cis_zak", mzatzak.por_cis);
          ins.Add("por_cis_vek", mzatdonRec.por_cis);
          ins.Add("dat_zmena", nyckum);
          ins.RunInsert(this.ServerContext.Database, "vas.mzatzav", true);
        }
      }

      // When processing, the tender's existing subject items are deleted first, so a repeated
      // import replaces the items rather than adding to them. Without processing, nothing is
      // deleted.
      if (l_zaznam.PolozkaPredmet != null)
      {
        if (parInp.zpracovatData == 1)
        {
          this.VymazPP(mzatzak.ixs_zak);
        }

        for (int nItem = 0; nItem < l_zaznam.PolozkaPredmet.Length; nItem++)
        {
          // Items are numbered from 1 in input order. For example, the third array element gets 3.
          GMzatprzDto mzatprzRec = NaplnMzatprz(l_zaznam.PolozkaPredmet[nItem], nyckum, parInp.zobrazitData, outFile, poradiCasti, GInt16.Parse(nItem + 1), parInp.zpracovatData);
          if (parInp.zobrazitData == 1)
          {
            outFile.polozkaPredmetZakazky.Add(mzatprzRec);
          }

          // Each item is linked either through InsUpdMzavzap or by a session-keyed row in
          // vas.mzatzap, following the same rule as the public key document.
          if (parInp.zpracovatData == 1)
          {
            this.InsUpdMzavzap(mzatzak.ixs_zak, mzatprzRec.ixs_prz);
          }
          else
          {
            GInsertUpdateBuilder ins = new GInsertUpdateBuilder();
            ins.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
            ins.AddKey("ikc", new GIkc());
            ins.Add("por_cis_zak", mzatzak.por_cis);
            ins.Add("por_cis_prz", mzatprzRec.por_cis);
            ins.Add("dat_zmena", nyckum);
            ins.RunInsert(this.ServerContext.Database, "vas.mzatzap", true);
          }
        }
      }

      if (bMamKontaktniOsobu)
      {
        // The structured contact is saved with the tender key, so it is built only after
        // InsUpdMzatzak has returned.
        GMzatzkoDto mzatzakoRec = NaplnMzatzko(l_zaznam.KontaktniOsoba.Item as KontaktniOsobaDataStructure1, nyckum, poradiCasti, parInp.zpracovatData, mzatzak.ixs_zak);
        if (parInp.zobrazitData == 1)
        {
          outFile.kontaktniOsoba.Add(mzatzakoRec);
        }

        // The contact is linked through InsUpdMzavzab when processing. Otherwise a session-keyed
        // row goes into vas.mzatzab.
        if (parInp.zpracovatData == 1)
        {
          this.InsUpdMzavzab(mzatzak.ixs_zak, mzatzakoRec.ixs_zko);
        }
        else
        {
          GInsertUpdateBuilder ins = new GInsertUpdateBuilder();
          ins.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
          ins.AddKey("ikc", new GIkc());
          ins.Add("por_cis_zak", mzatzak.por_cis);
          ins.Add("por_cis_zko", mzatzakoRec.por_cis);
          ins.Add("dat_zmena", nyckum);
          ins.RunInsert(this.ServerContext.Database, "vas.mzatzab", true);
        }
      }

      // Selected suppliers are built and linked one by one. Unlike subject items, existing
      // supplier links are not deleted beforehand.
      if (l_zaznam.VybranyDodavatel != null)
      {
        for (int nItem = 0; nItem < l_zaznam.VybranyDodavatel.Length; nItem++)
        {
          GMzatzvdDto mzatzvdRec = NaplnMzatzvd(l_zaznam.VybranyDodavatel[nItem], nyckum, poradiCasti, parInp.zpracovatData, mzatzak.ixs_zak);
          if (parInp.zobrazitData == 1)
          {
            outFile.vybraniDodavatele.Add(mzatzvdRec);
          }

          // With processing on, InsUpdMzavzay links each supplier by ixs_zvd. Otherwise
          // por_cis_zak and por_cis_zvd are written into vas.mzatzay.
          if (parInp.zpracovatData == 1)
          {
            this.InsUpdMzavzay(mzatzak.ixs_zak, mzatzvdRec.ixs_zvd);
          }
          else
          {
            GInsertUpdateBuilder ins = new GInsertUpdateBuilder();
            ins.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
            ins.AddKey("ikc", new GIkc());
            ins.Add("por_cis_zak", mzatzak.por_cis);
            ins.Add("por_cis_zvd", mzatzvdRec.por_cis);
            ins.Add("dat_zmena", nyckum);
            ins.RunInsert(this.ServerContext.Database, "vas.mzatzay", true);
          }
        }
      }

      // Returns the record produced by InsUpdMzatzak, including any display label set above.
      return mzatzak;
    }
  }
}
