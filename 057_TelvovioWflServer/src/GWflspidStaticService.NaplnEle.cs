/*
 * Builds the text values that a document template is filled from. NaplnEle adds key/value pairs to
 * the GDocumentDataSet passed by reference, drawing on the session's organisational unit, the unit
 * detail from ReadGinsesuDetail, the workflow document DTO and further server reads for its
 * reference number, initiating document, external identifier and file. Most keys are the caller's
 * prefix plus a fixed suffix, so one data set can hold several documents; the nested call for a
 * file's initiating document appends "i_" to the prefix and goes only one level deep.
 * ConvertGDateTimeToString, ConvertGDateToString and IntToString turn null or SQL-null values into
 * empty strings, so a template field is blanked instead of failing. For a delivered document with
 * a reason given, NaplnEle also writes a history entry, a side effect beyond the data set, while
 * ZkontrolujTypMail stands apart and replaces a null mail type with a database parameter.
 */
using System;
using Telvovio.Esu.Interface;
using Telvovio.Esu.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.DataMessage;
//using Telvovio.Support.DataMessage.GwsUtils; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Server;
using Telvovio.Documents;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Report.Interface;
using Telvovio.Support.Sign;
using Telvovio.Wfl.Interface;
using GGinsorj = Telvovio.Gin.Server.GGinsorj;
using Telvovio.ControlsLogic.Interface;
using GGinhesu = Telvovio.Esu.Server.GGinhesu;
using AppLogic = Telvovio.General.ApplicationServer.GAppLogic;

namespace Telvovio.Wfl.Server
{
  public static partial class GWflspidStaticService
  {
    /// <summary>
    /// Naplneni dokumentu dle dataset
    /// </summary>
    public static void NaplnEle(AppLogic appLogic, IGWflspidDto DetailWflDto, GString prefix, ref GDocumentDataSet ds, GDateTime current, bool podrizene = true, string duvodUcel = "")
    {
      // Failures in the steps below, except those in the unit-detail block, are caught at the end
      // and rethrown as one GException; values already added to ds before the failure are not
      // removed here.
      try
      {
        // Created once and reused later for the priority list, the function that inserted the
        // document into a file, and the file's initiating document.
        GDetWflspid detWflspid = appLogic.CreateServer<GDetWflspid>(null);

        Log.Debug("Telvovio.Wfl.Server:NaplnEle start");

        var seznamOrjService = new GGinsorj();
        // Looks up the session's organisational unit by equality on IxsOrj; only the first row is
        // used, and when the result is null or empty both orj_ keys are simply not added.
        SeznamOrjDataSet seznam_orj = seznamOrjService.SeznamOrj(new GFilter<FilGinsorj>[]
        {
          new GFilter<FilGinsorj>(FilGinsorj.IxsOrj, OperatorEnum.Equals, appLogic.ServerContext.GetSessionInfo().IxsOrj)
        });

        if ((seznam_orj != null) && (seznam_orj.Seznam.Rows.Count > 0))
        {
          // These keys carry no prefix, so the nested call for an initiating document adds the
          // same keys again.
          ds.AddValue("orj_ofic_nazev", NaplnEleTrim(seznam_orj.Seznam[0].ofic_nazev));
          ds.AddValue("orj_nazev", NaplnEleTrim(seznam_orj.Seznam[0].nazev));
        }

        GDetGinsesu GInstance = new GDetGinsesu();

        // The empty catch swallows any error in reading or copying the unit detail; filling
        // continues, and the isu_ keys not yet added stay absent.
        try
        {
          // Every o_ variable is passed by ref to ReadGinsesuDetail, which can replace its value;
          // the initial values matter only for outputs the read leaves untouched.
          GString o_isu_z = new GString("0000SE00000M", (ushort)12);
          GInt16 o_isu_z1 = new GInt16(0);
          GString o_isu_c = new GString((ushort)25, true);
          GString o_isu_ufo_nazev = new GString((ushort)16, true);
          GString o_isu_ulice = new GString((ushort)254, true);
          GInt16 o_misinst = new GInt16(0);
          GInt16 o_isu_id_za = new GInt16(42);
          GInt16 o_isu_id_b = new GInt16(42);
          GString o_isu_cor = new GString((ushort)12, true);
          GString o_isu_cast_o = new GString((ushort)48, true);
          GString o_isu_obec = new GString((ushort)48, true);
          GString o_isu_stat = new GString((ushort)48, true);
          GString o_isu_cpop = new GString((ushort)6, true);
          GString o_isu_cob = new GString((ushort)8, true);
          GString o_isu_cpp = new GString((ushort)10, true);
          GString o_isu_cor_val = new GString((ushort)8, true);
          GString o_isu_ic = new GString((ushort)33, true);
          GString o_isu_mail = new GString((ushort)50, true);
          GString o_isu_fax = new GString((ushort)33, true);
          GString o_isu_ob_jmeno = new GString((ushort)254, true);
          GInt16 o_isu_rt = new GInt16(0);
          GString o_isu_psc = new GString((ushort)10, true);
          GString o_isu_misto_podatelny = new GString((ushort)15, true);
          GString o_isu_obd = new GString((ushort)10, true);
          GString o_isu_dat_zruseni = new GString((ushort)24, true);
          GString o_isu_poznamka = new GString((ushort)36, true);
          GString o_isu_zafunkci = new GString((ushort)35, true);
          GString o_isu_spis_podacna = new GString((ushort)10, true);
          GString o_isu_ob_adr1 = new GString("",(ushort)50);
          GString o_isu_ob_adr2 = new GString("", (ushort)50);
          GString o_isu_ob_adr3 = new GString("", (ushort)50);
          GString o_isu_ob_adr4 = new GString("", (ushort)50);
          GString o_isu_ob_adr5 = new GString("", (ushort)50);
          GString o_isu_ob_adr6 = new GString("", (ushort)50);
          GString o_isu_ob_adr7 = new GString("", (ushort)50);
          GString o_isu_ob_adr8 = new GString("", (ushort)50);
          GInt16 o_isu_ob_adr_po = new GInt16(0);
          GString o_isu_ob_adr_ulice = new GString((ushort)254, true);
          GInt16 o_isu_ob_adr_stat = new GInt16(0);
          GInt16 o_isu_ob_adr_ostat_stat = new GInt16(0);
          GString o_isu_ost_adr = new GString("", (ushort)254);
          GDate o_isu_ost_adr_dat_od = new GDate();
          GDecimal o_isu_ost_adr_kc_dluh_do_min = new GDecimal(decimal.Zero);
          GInt32 o_isu_ost_adr_kp_c_firma = new GInt32(0);
          GInt32 o_isu_ost_adr_kp_c_firma_od = new GInt32(0);
          GString o_isu_ob_adr_psc = new GString("", (ushort)12);
          GInt16 o_isu_ob_adr_psc_po = new GInt16(0);
          GDateTime o_isu_ob_adr_dat_od = new GDateTime();
          GString o_isu_ob_adr_obecvuls = new GString("", (ushort)12);
          GString o_isu_ob_adr_castovuls = new GString("", (ushort)254);
          GString o_isu_ob_adr_ic = new GString("", (ushort)50);
          GString o_isu_ob_adr_cpop = new GString("", (ushort)12);
          GString o_isu_ob_adr_cisher_rozliseni = new GString("", (ushort)12);
          GString o_isu_ob_adr_cisher = new GString("", (ushort)12);
          GInt16 o_isu_ob_adr_vychozi = new GInt16(0);
          GDate o_isu_ob_adr_dat_do = new GDate();
          GString o_isu_ob_adr_soubor = new GString("", (ushort)30);
          GInt16 o_isu_ob_adr_priz_z_info = new GInt16(0);
          GInt16 o_isu_ob_adr_priz_vn = new GInt16(0);
          GInt16 o_isu_priz_id = new GInt16(0);
          GString o_isu_r_cislo = new GString("", (ushort)36);
          GString o_isu_r_jmeno = new GString("", (ushort)48);
          GString o_isu_r_funkce = new GString("", (ushort)254);
          GString o_isu_lok_mesto = new GString("", (ushort)12);
          GString o_isu_lok_stat = new GString("", (ushort)12);
          GString o_isu_lok_dalsi = new GString("", (ushort)100);
          GString o_isu_lok_zastoupeny = new GString("", (ushort)100);
          GDateTime o_isu_lok_dat_aktualizace = GDateTime.Null;
          GInt16 o_isu_priz_lok = new GInt16(0);

          // The unit is chosen by the session's IxsIsu; the arguments are positional and their
          // order differs from the declarations above (o_isu_id_b comes after o_isu_ob_adr_cpop),
          // so any change to the callee's signature must be matched argument by argument.
          GInstance.ReadGinsesuDetail(appLogic.ServerContext.GetSessionInfo().IxsIsu,
            ref o_isu_z, ref o_isu_z1, ref o_isu_c, ref o_isu_ufo_nazev, ref o_isu_ulice, ref o_misinst, ref o_isu_id_za,
            ref o_isu_cor, ref o_isu_cast_o, ref o_isu_obec, ref o_isu_stat, ref o_isu_cpop, ref o_isu_cob, ref o_isu_cpp, ref o_isu_cor_val, ref o_isu_ic, ref o_isu_mail,
            ref o_isu_fax, ref o_isu_ob_jmeno, ref o_isu_rt, ref o_isu_psc, ref o_isu_misto_podatelny, ref o_isu_obd, ref o_isu_dat_zruseni, ref o_isu_poznamka, ref o_isu_zafunkci, ref o_isu_spis_podacna,
            ref o_isu_ob_adr1, ref o_isu_ob_adr2, ref o_isu_ob_adr3, ref o_isu_ob_adr4, ref o_isu_ob_adr5, ref o_isu_ob_adr6, ref o_isu_ob_adr7, ref o_isu_ob_adr8, ref o_isu_ob_adr_po, ref o_isu_ob_adr_ulice,
            ref o_isu_ob_adr_stat, ref o_isu_ob_adr_ostat_stat, ref o_isu_ost_adr, ref o_isu_ost_adr_dat_od, ref o_isu_ost_adr_kc_dluh_do_min, ref o_isu_ost_adr_kp_c_firma, ref o_isu_ost_adr_kp_c_firma_od, ref o_isu_ob_adr_psc,
            ref o_isu_ob_adr_psc_po, ref o_isu_ob_adr_dat_od, ref o_isu_ob_adr_obecvuls, ref o_isu_ob_adr_ic, ref o_isu_ob_adr_castovuls, ref o_isu_ob_adr_cpop, ref o_isu_id_b, ref o_isu_ob_adr_cisher_rozliseni,
            ref o_isu_ob_adr_cisher, ref o_isu_ob_adr_vychozi, ref o_isu_ob_adr_dat_do, ref o_isu_ob_adr_soubor, ref o_isu_ob_adr_priz_z_info, ref o_isu_ob_adr_priz_vn, ref o_isu_priz_id, ref o_isu_r_cislo,
            ref o_isu_r_jmeno, ref o_isu_r_funkce, ref o_isu_lok_mesto, ref o_isu_lok_dalsi, ref o_isu_lok_zastoupeny, ref o_isu_lok_dat_aktualizace, ref o_isu_lok_stat, ref o_isu_priz_lok);

          // Keys are paired with variables exactly as written here, not by matching names: for
          // example isu_cor takes o_isu_cpop and isu_psc takes o_isu_cor, so read the mapping pair
          // by pair before changing it.
          ds.AddValue("isu_cor", NaplnEleTrim(o_isu_cpop));
          ds.AddValue("isu_cpop", NaplnEleTrim(o_isu_cob));
          ds.AddValue("isu_nazev", NaplnEleTrim(o_isu_c));
          ds.AddValue("isu_ob_jmeno", NaplnEleTrim(o_isu_ob_jmeno));
          ds.AddValue("isu_obec", NaplnEleTrim(o_isu_cast_o));
          ds.AddValue("isu_mail", NaplnEleTrim(o_isu_mail));
          ds.AddValue("isu_fax", NaplnEleTrim(o_isu_fax));
          ds.AddValue("isu_psc", NaplnEleTrim(o_isu_cor));
          ds.AddValue("isu_ulice", NaplnEleTrim(o_isu_stat));
          ds.AddValue("isu_cast_o", NaplnEleTrim(o_isu_obec));
          // Address indices shift by one: variables o_isu_ob_adr1 through o_isu_ob_adr8 become
          // keys isu_ob_adr0 through isu_ob_adr7.
          ds.AddValue("isu_ob_adr0", NaplnEleTrim(o_isu_ob_adr1));
          ds.AddValue("isu_ob_adr1", NaplnEleTrim(o_isu_ob_adr2));
          ds.AddValue("isu_ob_adr2", NaplnEleTrim(o_isu_ob_adr3));
          ds.AddValue("isu_ob_adr3", NaplnEleTrim(o_isu_ob_adr4));
          ds.AddValue("isu_ob_adr4", NaplnEleTrim(o_isu_ob_adr5));
          ds.AddValue("isu_ob_adr5", NaplnEleTrim(o_isu_ob_adr6));
          ds.AddValue("isu_ob_adr6", NaplnEleTrim(o_isu_ob_adr7));
          ds.AddValue("isu_ob_adr7", NaplnEleTrim(o_isu_ob_adr8));
        }
        catch { }

        // The submission date is written twice: here as day.month.year without leading zeros, and
        // next in a long form.
        ds.AddValue(prefix + "dat_pod", ConvertGDateTimeToString(DetailWflDto.dat_pod));
        // Pattern "d. MMMM yyyy" gives the day without a leading zero, a dot, the full month name
        // from the current thread culture and the four-digit year.
        string sDatPod = DetailWflDto.dat_pod.Value.Date.ToString("d. MMMM yyyy");
        ds.AddValue(prefix + "dat_podt", sDatPod);
        // Stores the raw level identifier; its readable text is added only when UrovenPristupu is
        // loaded, otherwise st_utaj_id_txt is absent.
        ds.AddValue(prefix + "st_utaj_id", DetailWflDto.st_utaj_id.ToString());

        if (DetailWflDto.UrovenPristupu != null)
        {
          ds.AddValue(prefix + "st_utaj_id_txt", NaplnEleTrim(DetailWflDto.UrovenPristupu.st_utaj_id_txt));
        }
        
        ds.AddValue(prefix + "vec", NaplnEleTrim(DetailWflDto.nazev));
        // The document identifier is stored under both pid and pid1, and akt_znacka likewise under
        // akt_znacka and cj, so templates can use either key.
        ds.AddValue(prefix + "pid", NaplnEleTrim(DetailWflDto.ixp));
        ds.AddValue(prefix + "pid1", NaplnEleTrim(DetailWflDto.ixp));
        ds.AddValue(prefix + "misto_vzniku", NaplnEleTrim(DetailWflDto.misto_vzniku));
        ds.AddValue(prefix + "akt_znacka", NaplnEleTrim(DetailWflDto.akt_znacka));
        ds.AddValue(prefix + "cj", NaplnEleTrim(DetailWflDto.akt_znacka));

        // cj2 repeats the current mark only for documents that have a reference number; for
        // Neni_cj it is written empty, so the key exists in both cases.
        if (DetailWflDto.priz_cj != GWflcpcjEnum.Neni_cj)
        {
            ds.AddValue(prefix + "cj2", NaplnEleTrim(DetailWflDto.akt_znacka));
        }
        else
        {
          ds.AddValue(prefix + "cj2", "");
        }

         
        // Resolves the readable document type name from ixs_typ.
        GString naz_typ = new GWflRizenyPristup().GetTypDokumentuTxt(DetailWflDto.ixs_typ);

        ds.AddValue(prefix + "typ_pis", NaplnEleTrim(naz_typ));

        ds.AddValue(prefix + "stav_pis", NaplnEleTrim(DetailWflDto.stav_pis.Meta.stav_pis_txt));

        Log.Debug("Telvovio.Wfl.Client:NaplnEle A");

        ds.AddValue(prefix + "spis_znak", NaplnEleTrim(DetailWflDto.spis_znak));
        ds.AddValue(prefix + "spis_pl", NaplnEleTrim(DetailWflDto.spis_pl));

        // skar_znak and skar_lhuta come from the attached SpisovyZnak record, while the keys
        // ending in 2 use the values stored on the document itself, so the two pairs can differ.
        ds.AddValue(prefix + "skar_znak", NaplnEleTrim(DetailWflDto.SpisovyZnak.skar_znak));
        ds.AddValue(prefix + "skar_lhuta", DetailWflDto.SpisovyZnak.skar_lhuta.ToString());

        ds.AddValue(prefix + "skar_znak2", NaplnEleTrim(DetailWflDto.skar_znak));
        ds.AddValue(prefix + "skar_lhuta2", DetailWflDto.skar_lhuta.ToString());

        // The print date comes from the database server clock, not the application server's.
        GDateTime datTisku = (appLogic.ServerContext.CreateLocalInstance(
          typeof(IGCoreServerLogic)) as IGCoreServerLogic).GetDatabaseDateTime();

        // Two forms of the print date: dd.MM.yyyy with leading zeros, e.g. day 5 of month 3 gives
        // "05.03.", and the long month-name form.
        string sDatTisku = datTisku.Value.Date.ToString("dd.MM.yyyy");
        string sDatTiskut = datTisku.Value.Date.ToString("d. MMMM yyyy");

        ds.AddValue(prefix + "dat_tisku", sDatTisku);
        ds.AddValue(prefix + "dat_tiskut", sDatTiskut);

        Log.Debug("Telvovio.Wfl.Client:NaplnEle B");

        // Each NaplnEleDleFun call adds fields for one function identifier under the prefix given;
        // the document's current function ixs_fun_akt is written under several prefixes, while
        // aktfun_ uses the session user's function instead.
        NaplnEleDleFun(appLogic, prefix + (GString)"vlastnik_", DetailWflDto.ixs_fun_akt, ref ds);
        NaplnEleDleFun(appLogic, prefix + (GString)"vlastnikzpr_", DetailWflDto.ixs_fun_akt, ref ds);
        NaplnEleDleFun(appLogic, prefix + (GString)"vlastnik_", DetailWflDto.ixs_fun_akt, ref ds);
        NaplnEleDleFun(appLogic, prefix + (GString)"vlazpr_", DetailWflDto.ixs_fun_akt, ref ds);
        NaplnEleDleFun(appLogic, prefix + (GString)"aktfun_", appLogic.ServerContext.GetSessionInfo().IxsFun, ref ds);
        Log.Debug("Telvovio.Wfl.Client:NaplnEle C");


        // Empty when the document has no settlement date.
        ds.AddValue(prefix + "dat_vyriz", ConvertGDateTimeToString(DetailWflDto.dat_vyriz));

        Log.Debug("Telvovio.Wfl.Client:NaplnEle D");

        // Set when the sender mark is taken from the initiating document, so the sender block
        // further down neither overwrites nor blanks znacka_odes.
        bool znackaOdesZInit = false;

        if (DetailWflDto.priz_cj != GWflcpcjEnum.Neni_cj)
        {
          // Reads the reference-number record by ixs_cj to get its external form, sequence number
          // and initiating document ixp_init.
          GCisloJednaciDto detail = appLogic.
              CreateServer<GCisloJednaciService>(null).
              Read(new GServiceReadRequest<GCisloJednaciReadRequestDto>
                   { Data = new GCisloJednaciReadRequestDto { IxsCJ = DetailWflDto.ixs_cj } }).Data;

          ds.AddValue(prefix + "cjd_ext", NaplnEleTrim(detail.cj_ext));

          Log.Debug("Telvovio.Wfl.Client:NaplnEle E");
          // The sequence number is blank when missing or SQL-null, instead of printing a null
          // marker.
          ds.AddValue(prefix + "cj_por_cislo", detail.por_cislo != null && !detail.por_cislo.IsNull ? detail.por_cislo.ToString() : "" );

          // For a document that settles a reference number, the initiating document of that number
          // is read to supply its submission date and possibly its sender mark.
          if (DetailWflDto.priz_cj == GWflcpcjEnum.Vyrizujici_k_cj)
          {
            GWflspidService readWflspidService = appLogic.
                            CreateServer<GWflspidService>(null);

            GWflspidDto weddep = readWflspidService.Read(new GServiceReadRequest<
                             GDokumentWflReadRequestDto> { Data = new GDokumentWflReadRequestDto { Ixp = detail.ixp_init }, 
                             Fragments = new string[] { "WFLSIXP", "WFLSPID", "SPISOVNA", "SPISOVNA_V_BALIKU", "SPIS_STAV",  "DORUCENI", "SPIS_STAV", "TYP_PISEMNOSTI" } }).Data;

            ds.AddValue(prefix + "dat_pod_i", ConvertGDateTimeToString(weddep.dat_pod));

            if (DetailWflDto.priz_cj == GWflcpcjEnum.Vyrizujici_k_cj)
            {
              // The initiating document's sender data is used when this document is internal, or
              // delivered with a blank sender mark; in every other case dat_ze_dne_i is not added
              // at all.
              if ((DetailWflDto.s_prij == GWflcsprEnum.Interni) || (DetailWflDto.s_prij == GWflcsprEnum.Doruceny && DetailWflDto.Doruceni.znacka_odes.Trimmed == ""))
              {
                Log.Debug("Telvovio.Wfl.Client:NaplnEle G");
                Log.Debug("Telvovio.Wfl.Client:NaplnEle H");

                // Only a delivered initiating document has a sender mark to copy; e.g. an internal
                // settling document whose initiating document was delivered gets znacka_odes and
                // dat_ze_dne_i from that document.
                if (weddep.s_prij == GWflcsprEnum.Doruceny)
                  {
                    ds.AddValue(prefix + "znacka_odes", NaplnEleTrim(weddep.Doruceni.znacka_odes));
                    znackaOdesZInit = true;
                    ds.AddValue(prefix + "dat_ze_dne_i", ConvertGDateTimeToString(weddep.Doruceni.dat_ze_dne));
                  }
                  else
                  {
                     ds.AddValue(prefix + "dat_ze_dne_i", "");
                  }

                 
              }
            }
          }
        }

        Log.Debug("Telvovio.Wfl.Client:NaplnEle F");

        // Gives dat_pod_i an empty value for documents not settling a reference number, so the key
        // is present whichever branch ran above.
        if (DetailWflDto.priz_cj != GWflcpcjEnum.Vyrizujici_k_cj)
        {
          ds.AddValue(prefix + "dat_pod_i", "");
        }

        // id_ext is added only when the document has an external system id; the document's own ixp
        // is translated to the other system's identifier, and an empty translation blanks the
        // field.
        if (DetailWflDto.ixs_ext != null && !DetailWflDto.ixs_ext.IsNullOrEmpty)
        {
          var tmpIxpCizi = appLogic.CreateServer<GExterniSsl>(null).PrekladVlastniNaIxpCizi(DetailWflDto.ixs_ext, DetailWflDto.ixp);
          
          if (tmpIxpCizi != null && !tmpIxpCizi.IsNullOrEmpty)
          {
            ds.AddValue(prefix + "id_ext", NaplnEleTrim(tmpIxpCizi));
          }
          else
          {
            ds.AddValue(prefix + "id_ext", "");
          }
        }

        Log.Debug("Telvovio.Wfl.Client:NaplnEle I");

        // Sender fields are filled only for delivered documents. Otherwise they are set empty;
        // sp_zn_odes is then not added. A sender reference copied above is kept in both cases.
        if (DetailWflDto.s_prij == GWflcsprEnum.Doruceny)
        {
          if (!znackaOdesZInit)
          {
            ds.AddValue(prefix + "znacka_odes", NaplnEleTrim(DetailWflDto.Doruceni.znacka_odes));
          }
          ds.AddValue(prefix + "sp_zn_odes", NaplnEleTrim(DetailWflDto.Doruceni.sp_zn_odes));
          ds.AddValue(prefix + "dat_ze_dne", ConvertGDateTimeToString(DetailWflDto.Doruceni.dat_ze_dne));
          ds.AddValue(prefix + "dat_odes", ConvertGDateTimeToString(DetailWflDto.Doruceni.dat_odes));

          Log.Debug("Telvovio.Wfl.Client:NaplnEle J");
          GInt16 typAg = appLogic.ServerContext.GetSessionInfo().TypAg;

          // A history entry is written only when database parameter gin_esu_lsezn is nonzero (0 if
          // unset), the delivery has an ixs_esu and the caller gave a reason; with the default
          // empty duvodUcel nothing is recorded. The nested call passes the same reason on, so a
          // delivered initiating document is recorded too.
          if ((appLogic.ServerContext.GetConfiguration().GetDatabaseParameter("gin_esu_lsezn", 0) != 0)
              && (DetailWflDto.Doruceni.ixs_esu != null) && (!DetailWflDto.Doruceni.ixs_esu.IsNullOrEmpty) && (duvodUcel != ""))
          {
            var GinstanceHesu = appLogic.CreateServer<GGinhesu>(null);

            // The second identifier is left SQL-null and the manual flag is 0; the document ixp,
            // the reason, the fixed code string and the caller's current time complete the entry.
            var empty = GInt16.Null;
            GInt16 manual = GInt16.Parse(0);

            GinstanceHesu.PridejZmenuDoHistorieGdpr(
              DetailWflDto.Doruceni.ixs_esu, empty,
              EsuZmenaHistorie.EsuZhZaslMetaData, typAg, manual,
              DetailWflDto.ixp, new GString(duvodUcel), "AEJNP", current, false);
          }
        }
        else
        {
          if (!znackaOdesZInit)
          {
            ds.AddValue(prefix + "znacka_odes", "");
          }
          ds.AddValue(prefix + "dat_ze_dne", "");
          ds.AddValue(prefix + "dat_odes", "");

          Log.Debug("Telvovio.Wfl.Client:NaplnEle K");
        }

        Log.Debug("Telvovio.Wfl.Client:NaplnEle L");

        // Sheet, page and attachment counts are added only for items that are not a file (Spis);
        // for a file these keys are absent.
        if (DetailWflDto.priz_spis != GWflcpriEnum.Spis)
        {
          ds.AddValue(prefix + "poc_listu", NaplnEleTrim(DetailWflDto.poc_listu));
          ds.AddValue(prefix + "poc_stran", IntToString(DetailWflDto.poc_stran));
          ds.AddValue(prefix + "poc_priloh", IntToString(DetailWflDto.poc_priloh));
          ds.AddValue(prefix + "poc_lpriloh", NaplnEleTrim(DetailWflDto.poc_l_priloh));
        }

        // priorace is always added, empty when GetSeznamCjKamByloPriorovano returns null or an
        // empty value.
        GString voceZaps = detWflspid.GetSeznamCjKamByloPriorovano(DetailWflDto.ixp);

        if (voceZaps != null && !voceZaps.IsNullOrEmpty)
        {
          ds.AddValue(prefix + "priorace", NaplnEleTrim(voceZaps));
        }
        else
        {
          ds.AddValue(prefix + "priorace", "");
        }

        if (DetailWflDto.priz_spis == GWflcpriEnum.Pisemnost_ve_spisu)
        {
          // For a document inside a file, adds fields under vlozdospi_ for the function that
          // inserted it.
          GString ixsFunVlozilDoSpisu = detWflspid.GetFunVlozilDoSpisu(DetailWflDto.ixp, DetailWflDto.ixp_spis);

          NaplnEleDleFun(appLogic, prefix + (GString)"vlozdospi_", ixsFunVlozilDoSpisu, ref ds);
        }

        // The file's initiating document is added only when the item is not Prvni and podrizene is
        // true; the nested call passes false, so recursion stops after one step. With prefix ""
        // its submission date lands in i_dat_pod and its owner fields under i_vlastnik_.
        if ((DetailWflDto.priz_spis != GWflcpriEnum.Enum.Prvni) && podrizene)
        {
          GString sIxpProSpisi = DetailWflDto.ixp;

          if (DetailWflDto.priz_spis == GWflcpriEnum.Pisemnost_ve_spisu)
          {
            // A document inside a file finds the initiating document through its file ixp_spis;
            // otherwise its own ixp is taken as the file.
            sIxpProSpisi = DetailWflDto.ixp_spis;
          }

          GString sIxpInitPodrizene = detWflspid.GetIxpInitSpisu(sIxpProSpisi);

          if (sIxpInitPodrizene != null && !sIxpInitPodrizene.IsNullOrEmpty)
          {
            GWflspidDto iniciacniDokument = appLogic.CreateServer<GWflspidService>(null).Read(
            new GServiceReadRequest<GDokumentWflReadRequestDto>
            {
              Data = new GDokumentWflReadRequestDto { Ixp = sIxpInitPodrizene },
              Fragments = NaplnEleFragmets
            }).Data;

            // The nested call also re-adds the unprefixed keys, such as orj_nazev, the isu_ keys
            // and epk_po_pozad_vyr.
            NaplnEle(appLogic, iniciacniDokument, prefix + (GString)"i_", ref ds, current, false, duvodUcel);
          }
        }

        Log.Debug("Telvovio.Wfl.Server:NaplnEle - EPK");

        // Unlike the document fields around it, this key carries no prefix.
        if (DetailWflDto.epk_po_pozad_vyr != null)
        {
          ds.AddValue("epk_po_pozad_vyr", NaplnEleTrim(DetailWflDto.epk_po_pozad_vyr));
        }

        // Adds dispatch data for the document under the same prefix; it runs after the nested
        // call, so for the top document these are the last keys added.
        NaplnEleOdeslani(appLogic, prefix, ref ds, DetailWflDto.ixp);

        Log.Debug("Telvovio.Wfl.Client:NaplnEle konec");
      }
      catch (Exception e)
      {
        // Reports any caught failure as one GException with both codes and the original exception
        // as inner cause; a failure inside the nested call is therefore wrapped twice.
        throw new GException(GExceptionsEnum.Gpfl_nenaplnenyDokumentNeznamZdroj,
          GExceptionsEnum.Glib_zachytitObecnouVyjimku, e);
      }
    }



    /// <summary>
    /// Konverze GDateTime na string - pouziti k naplneni dokumentu
    /// </summary>
    public static string ConvertGDateTimeToString(GDateTime input)
    {
      // A null reference and an SQL-null value both give an empty string; otherwise the result is
      // day.month.year without leading zeros, e.g. day 5 and month 3 give "5.3." followed by the
      // year.
      if ((input == null) || (input.IsNull))
      {
        return "";
      }

      return input.Value.Day + "." +
        input.Value.Month + "." +
        input.Value.Year;
    }

    /// <summary>
    /// Konverze GDate na string - pouziti k naplneni dokumentu
    /// </summary>
    public static string ConvertGDateToString(GDate input)
    {
      // Same null handling and format as ConvertGDateTimeToString, for date-only values.
      if ((input == null) || (input.IsNull))
      {
        return "";
      }
      return input.Value.Day + "." +
        input.Value.Month + "." +
        input.Value.Year;
    }

        /// <summary>
        /// Konverze Int na string - pouziti k naplneni dokumentu
        /// </summary>
        public static string IntToString(GInt32 a)
        {
            // Null or SQL-null gives an empty string, so an unknown count prints blank rather than
            // 0.
            if ((a == null) || (a.IsNull))
            {
                return "";
            }

            return a.ToString();
        }

    /// <summary>
    /// Vrati predany typ mailu, v pripade, ze je hodnota NULL,
    /// vrati vychozi hodnotu z parametru databaze.
    /// </summary>
    /// <param name="typMailu">Typ mailu, ktery pripadne pouzije.</param>
    /// <returns>Predana hodnota nebo hodnota z parametru databaze.</returns>
    public static GInt16 ZkontrolujTypMail(AppLogic appLogic, GInt16 typMailu)
    {
      // pokud je predana hodnota NULL, je nastavena defaultni z MCPARDB
      if ((typMailu == null) || (typMailu.IsNull))
      {
        // Reads parameter gin_mail_sablon with default 0; a non-null argument is always returned
        // unchanged, so the parameter applies only when the caller passes null.
        typMailu = (GInt16)appLogic.ServerContext.
          GetConfiguration().GetDatabaseParameter("gin_mail_sablon", (short)new GInt16(0));
      }

      return typMailu;
    }
  }
}
