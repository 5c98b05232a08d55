/*
 * Builds a shipment request XML for one consignment and stores it as an electronic document. It
 * first reads consignment data from l_row and l_rowMail, with optional extra sender details
 * switched on by database parameters. It then validates the shipment against GZasilkaService,
 * loads the sending internal subject's address, and composes the addressee block from the row's
 * st0–st6 strings. Next it collects attachment files, cuts every field to its maximum length, and
 * writes the XML into the temp directory. Finally it passes the file to GWflEle, which returns the
 * new document keys. When newTransaction is set, a failure rolls back, and the connection is
 * released whether or not it fails.
 */
namespace Telvovio.Wfl.Server
{
    using Telvovio.Esu.Server;
    using Telvovio.Gin.Interface;
    using Telvovio.Gin.Server;
    using Telvovio.Tools.DopisOnline.Proxy;
    using Telvovio.Wfl.Interface;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;

    public partial class GWfldprj : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Wfl.Interface.IGWfldprj
    {
        /// <summary>
        /// Returns true only after the XML has been written and stored; every failure path throws
        /// instead of returning false. _ixb and _ixs_ulo come straight from
        /// GWflEle.VlozElektronickyDokument. The parameters lic, porCislo, licMail and porCisloMail
        /// are not read in this body; the mail row's own lic and por_cislo are used instead.
        /// newTransaction decides whether this call rolls back and disconnects on its own.
        /// </summary>
        public bool GenerujHKPXML(Telvovio.General.GString ixp, Telvovio.General.GString lic, Telvovio.General.GInt32 porCislo, Telvovio.General.GString licMail, Telvovio.General.GInt32 porCisloMail, Telvovio.Wfl.Interface.DetailZasilkyDataSet.DetailZasilkyRow l_row, Telvovio.Wfl.Interface.DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow l_rowMail, out Telvovio.General.GString _ixb, out Telvovio.General.GString _ixs_ulo, bool newTransaction = false)
        {
            // Stays false until the last step of the XML block, so the value returned is true on
            // every path that returns at all.
            bool result = false;
            // Assigned only when the shipment check passes, from the numeric text of
            // typVyplatnehoKod; any other path throws first, so it is always set before it is
            // written to the XML.
            int typVyplatneho;
            bool zasilkaPriznak = false;
            // The optional text fields below start as empty strings so that a skipped or failed
            // lookup still writes an empty XML element rather than null.
            string sluzby = "";
            string carKodOdesilatele = "";
            string doplnInfoOdes1 = "";
            string doplnInfoOdes2 = "";
            string doplnInfoOdes3 = "";
            string oznaceniPis1 = "";
            string oznaceniPis2 = "";
            string oznaceniPis3 = "";
            Telvovio.General.GString typVyplatnehoKod = new Telvovio.General.GString();
            Telvovio.General.GString sluzbyKod = new Telvovio.General.GString();
            string chybaKontroly = "";
            string odsOsoba = "";
            // Defaults and capacities for the ReadGinsesuDetail ref arguments; that call
            // overwrites them when the sender subject exists, and otherwise the method throws
            // before any of them is used.
            Telvovio.General.GString isuRef = new Telvovio.General.GString("0000SE00000M", (ushort)12);
            Telvovio.General.GInt16 isuTyp = new Telvovio.General.GInt16(0);
            Telvovio.General.GString isuNazev = new Telvovio.General.GString((ushort)25, true);
            Telvovio.General.GString isuZkratka = new Telvovio.General.GString((ushort)16, true);
            Telvovio.General.GString isuPopis = new Telvovio.General.GString((ushort)254, true);
            Telvovio.General.GInt16 isuDruh = new Telvovio.General.GInt16(0);
            // statAdresata starts at 42 but is replaced by GetStat for the addressee; it later
            // decides whether the 10-character or 5-character postal code limit applies.
            Telvovio.General.GInt16 isuStatSidla = new Telvovio.General.GInt16(42);
            Telvovio.General.GInt16 statAdresata = new Telvovio.General.GInt16(42);
            Telvovio.General.GInt16 isuStat = new Telvovio.General.GInt16(42);
            Telvovio.General.GString isuPsc = new Telvovio.General.GString((ushort)12, true);
            Telvovio.General.GString isuObec = new Telvovio.General.GString((ushort)48, true);
            Telvovio.General.GString isuCastObce = new Telvovio.General.GString((ushort)48, true);
            Telvovio.General.GString isuUlice = new Telvovio.General.GString((ushort)48, true);
            Telvovio.General.GString isuCisloOrientacni = new Telvovio.General.GString((ushort)6, true);
            Telvovio.General.GString isuCisloPopisne = new Telvovio.General.GString((ushort)8, true);
            Telvovio.General.GString isuKodObce = new Telvovio.General.GString((ushort)10, true);
            Telvovio.General.GString isuKodCastiObce = new Telvovio.General.GString((ushort)8, true);
            Telvovio.General.GString isuMestskaCast = new Telvovio.General.GString((ushort)33, true);
            Telvovio.General.GString isuOkres = new Telvovio.General.GString((ushort)50, true);
            Telvovio.General.GString isuKraj = new Telvovio.General.GString((ushort)33, true);
            Telvovio.General.GString isuAdresaText = new Telvovio.General.GString((ushort)254, true);
            Telvovio.General.GInt16 isuTypAdresy = new Telvovio.General.GInt16(0);
            Telvovio.General.GString isuIco = new Telvovio.General.GString((ushort)10, true);
            Telvovio.General.GString isuDic = new Telvovio.General.GString((ushort)15, true);
            Telvovio.General.GString isuTitulPred = new Telvovio.General.GString((ushort)10, true);
            Telvovio.General.GString isuJmeno = new Telvovio.General.GString((ushort)24, true);
            Telvovio.General.GString isuPrijmeni = new Telvovio.General.GString((ushort)36, true);
            Telvovio.General.GString isuTitulZa = new Telvovio.General.GString((ushort)35, true);
            Telvovio.General.GString isuRodneCislo = new Telvovio.General.GString((ushort)10, true);
            Telvovio.General.GString isuRadek1 = new Telvovio.General.GString("", (ushort)50);
            Telvovio.General.GString isuRadek2 = new Telvovio.General.GString("", (ushort)50);
            Telvovio.General.GString isuRadek3 = new Telvovio.General.GString("", (ushort)50);
            Telvovio.General.GString isuRadek4 = new Telvovio.General.GString("", (ushort)50);
            Telvovio.General.GString isuRadek5 = new Telvovio.General.GString("", (ushort)50);
            Telvovio.General.GString isuRadek6 = new Telvovio.General.GString("", (ushort)50);
            Telvovio.General.GString isuRadek7 = new Telvovio.General.GString("", (ushort)50);
            Telvovio.General.GString isuRadek8 = new Telvovio.General.GString("", (ushort)50);
            Telvovio.General.GInt16 isuPocetRadku = new Telvovio.General.GInt16(0);
            Telvovio.General.GString isuPoznamka = new Telvovio.General.GString((ushort)254, true);
            Telvovio.General.GInt16 isuStav = new Telvovio.General.GInt16(0);
            Telvovio.General.GInt16 isuKategorie = new Telvovio.General.GInt16(0);
            Telvovio.General.GString isuEmail = new Telvovio.General.GString("", (ushort)254);
            Telvovio.General.GDate isuDatumPlatnosti = new Telvovio.General.GDate();
            Telvovio.General.GDate datumNarozeni = new Telvovio.General.GDate();
            Telvovio.General.GDecimal isuCastka = new Telvovio.General.GDecimal(decimal.Zero);
            Telvovio.General.GInt32 isuIxsAdresy = new Telvovio.General.GInt32(0);
            Telvovio.General.GInt32 isuIxsOsoby = new Telvovio.General.GInt32(0);
            Telvovio.General.GString isuIdSchranky = new Telvovio.General.GString("", (ushort)12);
            Telvovio.General.GInt16 isuTypSchranky = new Telvovio.General.GInt16(0);
            Telvovio.General.GDateTime isuZmeneno = new Telvovio.General.GDateTime();
            Telvovio.General.GString isuZmenil = new Telvovio.General.GString("", (ushort)12);
            Telvovio.General.GString isuWeb = new Telvovio.General.GString("", (ushort)254);
            Telvovio.General.GString isuTelefon = new Telvovio.General.GString("", (ushort)50);
            Telvovio.General.GString isuExtId = new Telvovio.General.GString("", (ushort)12);
            Telvovio.General.GString isuKodStatu = new Telvovio.General.GString("", (ushort)12);
            Telvovio.General.GString isuDph = new Telvovio.General.GString("", (ushort)12);
            Telvovio.General.GInt16 isuPohlavi = new Telvovio.General.GInt16(0);
            Telvovio.General.GDate isuDatumNarozeni = new Telvovio.General.GDate();
            Telvovio.General.GString isuMistoNarozeni = new Telvovio.General.GString("", (ushort)30);
            Telvovio.General.GInt16 isuVerze = new Telvovio.General.GInt16(0);
            Telvovio.General.GInt16 isuZdroj = new Telvovio.General.GInt16(0);
            Telvovio.General.GInt16 isuOvereno = new Telvovio.General.GInt16(0);
            Telvovio.General.GString isuGuid = new Telvovio.General.GString("", (ushort)36);
            Telvovio.General.GString isuSidlo = new Telvovio.General.GString("", (ushort)48);
            Telvovio.General.GString isuUrl = new Telvovio.General.GString("", (ushort)254);
            Telvovio.General.GString isuZalozil = new Telvovio.General.GString("", (ushort)12);
            Telvovio.General.GString isuVlastnik = new Telvovio.General.GString("", (ushort)12);
            Telvovio.General.GString isuKontaktJmeno = new Telvovio.General.GString("", (ushort)100);
            Telvovio.General.GString isuKontaktPrijmeni = new Telvovio.General.GString("", (ushort)100);
            Telvovio.General.GDateTime isuDatumOvereni = Telvovio.General.GDateTime.Null;
            Telvovio.General.GInt16 isuZneplatneno = new Telvovio.General.GInt16(0);
            // The outer try exists so that any exception, whether validation or I/O, passes
            // through the rollback and disconnect handling at the end.
            try
            {
                // A failure while reading cj leaves the first document label empty instead of
                // stopping the export.
                try
                {
                    oznaceniPis1 = l_row.cj.ToString();
                }
                catch
                {
                    oznaceniPis1 = "";
                }
                // Database parameter gin_hp_rozsir1, default 0, switches on the extended sender
                // fields; without it oznaceniPis2, oznaceniPis3, doplnInfoOdes1, doplnInfoOdes2
                // and odsOsoba remain empty.
                if (Configuration.GetDatabaseParameter("gin_hp_rozsir1", 0) == 1)
                {
                    try
                    {
                        oznaceniPis2 = l_row.spis_zn.ToString();
                    }
                    catch
                    {
                    }
                    // The third document label is the ixp argument, not the row's own ixp field.
                    try
                    {
                        oznaceniPis3 = (string)ixp;
                    }
                    catch
                    {
                    }

                    // The whole lookup of function, sub-file, referent and organisational unit is
                    // wrapped so that any failure only leaves the extra fields empty; fields
                    // filled before the failure keep their values.
                    try
                    {
                        GGinsfun ginsfun = new GGinsfun();
                        GGinspod ginspod = new GGinspod();
                        DetailFunkceDataSet.DetailFunkceTableRow detailFunkce = ginsfun.GetDetailFunkce(l_row.start_ixs_fun, false);
                        Telvovio.General.GString podSpisZnacka = new Telvovio.General.GString();
                        Telvovio.General.GInt16 podStav = new Telvovio.General.GInt16();
                        Telvovio.General.GString podNazev = new Telvovio.General.GString();
                        Telvovio.General.GDateTime podDatumZalozeni = new Telvovio.General.GDateTime();
                        Telvovio.General.GDateTime podDatumUzavreni = new Telvovio.General.GDateTime();
                        Telvovio.General.GDateTime podDatumSkartace = new Telvovio.General.GDateTime();
                        Telvovio.General.GString podPopis = new Telvovio.General.GString();
                        Telvovio.General.GString podOznaceni = new Telvovio.General.GString();
                        Telvovio.General.GString podOznaceniDalsi = new Telvovio.General.GString();
                        Telvovio.General.GInt16 podPocet = new Telvovio.General.GInt16();
                        Telvovio.General.GInt16 podTyp = new Telvovio.General.GInt16();
                        Telvovio.General.GString podZkratka = new Telvovio.General.GString();
                        Telvovio.General.GString podPoznamka = new Telvovio.General.GString();
                        Telvovio.General.GString podZpracovatel = new Telvovio.General.GString();
                        Telvovio.General.GString podOdbor = new Telvovio.General.GString();
                        Telvovio.General.GInt16 podPriznak = new Telvovio.General.GInt16();
                        Telvovio.General.GString podVec = new Telvovio.General.GString();
                        Telvovio.General.GString podSpisPlan = new Telvovio.General.GString();
                        Telvovio.General.GString podSkartRezim = new Telvovio.General.GString();
                        Telvovio.General.GInt16 podLhuta = new Telvovio.General.GInt16();
                        Telvovio.General.GString podIdSpisu = new Telvovio.General.GString();
                        Telvovio.General.GString podDruhDokumentu = new Telvovio.General.GString();
                        // Reads the sub-file detail for the row's start_ixs_su into the pod*
                        // locals; only podOznaceni and podOznaceniDalsi are used afterwards.
                        ginspod.ReadGinspodDetail(l_row.start_ixs_su, ref podSpisZnacka, ref podStav, ref podNazev, ref podDatumZalozeni, ref podDatumUzavreni, ref podDatumSkartace, ref podPopis, ref podOznaceni, ref podOznaceniDalsi, ref podPocet, ref podTyp, ref podZkratka, ref podPoznamka, ref podZpracovatel, ref podOdbor, ref podPriznak, ref podVec, ref podSpisPlan, ref podSkartRezim, ref podLhuta, ref podIdSpisu, ref podDruhDokumentu, false);
                        try
                        {
                            // Joins the two designations with " / ". For example "A1" and "B2"
                            // give "A1 / B2", only "B2" gives "B2", and both empty leave the field
                            // empty.
                            if (!podOznaceni.IsNullOrEmpty)
                            {
                                doplnInfoOdes1 = podOznaceni.ToString();
                            }
                            if (!podOznaceniDalsi.IsNullOrEmpty)
                            {
                                if (Telvovio.General.StringExtensions.IsNullOrEmpty(doplnInfoOdes1))
                                {
                                    doplnInfoOdes1 = podOznaceniDalsi.ToString();
                                }
                                else
                                {
                                    doplnInfoOdes1 = doplnInfoOdes1 + " / " + podOznaceniDalsi.ToString();
                                }
                            }
                        }
                        catch
                        {
                        }

                        // Referent and organisational unit both depend on the function detail;
                        // when GetDetailFunkce returns null, doplnInfoOdes2 and odsOsoba stay
                        // empty.
                        if (detailFunkce != null)
                        {
                            try
                            {
                                GGinsref ginsref = new GGinsref();
                                // The referent's abbreviation becomes the second sender info line;
                                // empty abbreviations are skipped, so the field stays "".
                                SeznamReferentuDataSet.SeznamReferentuRow referent = ginsref.DetailReferenta(detailFunkce.ixs_ref, false);
                                if (!referent.zkratka.IsNullOrEmpty)
                                {
                                    doplnInfoOdes2 = referent.zkratka.ToString();
                                }
                            }
                            catch
                            {
                            }

                            try
                            {
                                GGinsorj ginsorj = new GGinsorj();
                                // Lists organisational units filtered by the function's ixs_orj;
                                // the official name of the first row found becomes the sender
                                // contact person.
                                SeznamOrjDataSet seznamOrj = ginsorj.SeznamOrj(new Telvovio.General.GFilter<FilGinsorj>[] { new Telvovio.General.GFilter<FilGinsorj>(default(FilGinsorj), default(Telvovio.General.OperatorEnum), (Telvovio.General.IGDbType)detailFunkce.ixs_orj) });
                                if (seznamOrj != null && seznamOrj.Seznam.Rows.Count > 0)
                                {
                                    odsOsoba = (string)seznamOrj.Seznam[0].ofic_nazev;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // Database parameter gin_hp_rozsir2 independently adds the row's note as the third
                // sender info line, which later allows up to 65 characters.
                if (Configuration.GetDatabaseParameter("gin_hp_rozsir2", 0) == 1)
                {
                    doplnInfoOdes3 = (string)l_row.poznamka;
                }
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - KontrolaZasilekHP", Array.Empty<object>());
                // The shipment check takes delivery method, consignment type, service combination
                // and addressee subject. On success it yields the postage type code and service
                // codes; on failure it yields an error text, which is thrown as a non-fatal
                // exception.
                if (new GZasilkaService().KontrolaZasilekHP(l_row.zpusob_dor, l_row.druh_zas, l_row.komb_sluzeb, l_row.ixs_esu, new Telvovio.General.GInt16(0), out typVyplatnehoKod, out sluzbyKod, out chybaKontroly, out zasilkaPriznak, false))
                {
                    try
                    {
                        // The postage type code must parse as an integer after trimming; for
                        // example " 3 " gives 3. Non-numeric text is reported as a non-fatal
                        // exception carrying the parser message.
                        typVyplatneho = Convert.ToInt32(typVyplatnehoKod.BaseValue.Trim());
                    }
                    catch (Exception ex)
                    {
                        base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - nepodařilo se získat typ výplatného - {0}", new object[1] { ex.Message });
                        throw new Telvovio.General.GNonFatalException("Nepodařilo se získat typ výplatného - " + ex.Message);
                    }

                    // Service codes are copied as they are; an empty result writes an empty sluzby
                    // element.
                    if (sluzbyKod.IsNullOrEmpty)
                    {
                        sluzby = "";
                    }
                    else
                    {
                        sluzby = sluzbyKod.Value;
                    }
                }
                else
                {
                    base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - neprošlo kontrolou - {0}", new object[1] { chybaKontroly });
                    throw new Telvovio.General.GNonFatalException(chybaKontroly);
                }
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - KontrolaZasilekHP - END", Array.Empty<object>());
                // Archiving type comes from the mail row and falls back to 0 when the database
                // value is null; it is written as an integer element.
                short typArchivace = 0;
                if (!((Telvovio.General.GDbType)l_rowMail.typ_archivace).IsNull)
                {
                    typArchivace = l_rowMail.typ_archivace.Value;
                }
                bool obalkaC4 = false;
                string odsId;
                // The delivery receipt id, or "" when absent, serves as the sender barcode; it is
                // cut to 20 characters later.
                if (l_row.id_dorucenky.IsNullOrEmpty)
                {
                    odsId = "";
                }
                else
                {
                    odsId = l_row.id_dorucenky.Value;
                }
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - l_odsId={0}", new object[1] { Telvovio.General.StringExtensions.IsNullOrEmpty(odsId) ? "null" : odsId.Trim() });
                carKodOdesilatele = odsId;
                // One GDetGinsesu instance supplies the addressee's birth date, state, IČO and
                // subject type, and later the sender subject's full detail.
                Telvovio.Esu.Server.GDetGinsesu detailEsu = new Telvovio.Esu.Server.GDetGinsesu();
                datumNarozeni = detailEsu.GetDatNar(l_row.ixs_esu, false);
                statAdresata = detailEsu.GetStat(l_row.ixs_esu, false);
                Telvovio.General.GString icoAdresata = (Telvovio.General.GString)detailEsu.GetIco(l_row.ixs_esu, false).ToString();
                Telvovio.General.GInt16 typEsu = detailEsu.GetTypEsu(l_row.ixs_esu, false);
                // The sending internal subject defaults to the one in the current session and is
                // replaced only by the SR00 lookup below.
                Telvovio.General.GString ixsIsuOdesilatele = SessionInfo.IxsIsu;
                // For mail rows with lic SR00, the sender is resolved through the row's starting
                // function: function to ixs_orj in vas.ginsfun, then ixs_orj to ixs_isu in
                // vas.ginsorj.
                if (l_rowMail.lic == (Telvovio.General.GString)"SR00")
                {
                    base.Log.Debug((Telvovio.General.GLogString)"Jsem na lic=SR00", Array.Empty<object>());
                    base.Log.Debug((Telvovio.General.GLogString)"Budu hledat ixs_orj pro ixs_fun = {0}", new object[1] { l_row.start_ixs_fun });
                    string ixsOrj = Database.DbSelectStringFs(21300007, $"SELECT ixs_orj FROM vas.ginsfun WHERE ixs_fun = {l_row.start_ixs_fun}");
                    base.Log.Debug((Telvovio.General.GLogString)"Načetl jsem ixs_orj = {0}", new object[1] { ixsOrj });
                    base.Log.Debug((Telvovio.General.GLogString)"Budu hledat ixs_isu pro ixs_orj = {0}", new object[1] { ixsOrj });
                    string ixsIsu = Database.DbSelectStringFs(21300008, $"SELECT ixs_isu FROM vas.ginsorj WHERE ixs_orj = {ixsOrj}");
                    base.Log.Debug((Telvovio.General.GLogString)"Načetl jsem ixs_isu = {0}", new object[1] { ixsIsu });
                    // The looked-up subject replaces the session subject only when it is not blank
                    // and differs from the literal that isuRef is initialised with; otherwise the
                    // session subject is kept.
                    if (!string.IsNullOrWhiteSpace(ixsIsu) && ixsIsu != "0000SE00000M")
                    {
                        ixsIsuOdesilatele = new Telvovio.General.GString(ixsIsu);
                    }
                }
                base.Log.Debug((Telvovio.General.GLogString)"Odesílající ixs_isu = {0}", new object[1] { ixsIsuOdesilatele.BaseValue });
                // The sender subject must exist, otherwise the export stops with a non-fatal
                // exception; when it exists, the full detail is read into the isu* locals, of
                // which only name, street, house numbers, town and postal code are used.
                if (((Telvovio.Esu.Server.GEsuCommon)detailEsu).ExistEsu(ixsIsuOdesilatele, false))
                {
                    detailEsu.ReadGinsesuDetail(ixsIsuOdesilatele, ref isuRef, ref isuTyp, ref isuNazev, ref isuZkratka, ref isuPopis, ref isuDruh, ref isuStatSidla, ref isuPsc, ref isuObec, ref isuCastObce, ref isuUlice, ref isuCisloOrientacni, ref isuCisloPopisne, ref isuKodObce, ref isuKodCastiObce, ref isuMestskaCast, ref isuOkres, ref isuKraj, ref isuAdresaText, ref isuTypAdresy, ref isuIco, ref isuDic, ref isuTitulPred, ref isuJmeno, ref isuPrijmeni, ref isuTitulZa, ref isuRodneCislo, ref isuRadek1, ref isuRadek2, ref isuRadek3, ref isuRadek4, ref isuRadek5, ref isuRadek6, ref isuRadek7, ref isuRadek8, ref isuPocetRadku, ref isuPoznamka, ref isuStav, ref isuKategorie, ref isuEmail, ref isuDatumPlatnosti, ref isuCastka, ref isuIxsAdresy, ref isuIxsOsoby, ref isuIdSchranky, ref isuTypSchranky, ref isuZmeneno, ref isuZmenil, ref isuTelefon, ref isuWeb, ref isuExtId, ref isuStat, ref isuKodStatu, ref isuDph, ref isuPohlavi, ref isuDatumNarozeni, ref isuMistoNarozeni, ref isuVerze, ref isuZdroj, ref isuOvereno, ref isuGuid, ref isuSidlo, ref isuUrl, ref isuZalozil, ref isuKontaktJmeno, ref isuKontaktPrijmeni, ref isuDatumOvereni, ref isuVlastnik, ref isuZneplatneno, false);
                }
                else
                {
                    base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - nepodařilo se dohledat informace o interním subjektu", Array.Empty<object>());
                    throw new Telvovio.General.GNonFatalException("Nepodařilo se dohledat informace o interním subjektu");
                }
                string odsFirma = "";
                string odsUlice = "";
                string odsCP = "";
                string odsCO = "";
                string odsObec = "";
                string odsPsc = "";
                // Sender fields are cut to the lengths the XML allows: name and town 50, street
                // 45, house numbers 6, postal code 5. For example a 60-character name keeps its
                // first 50 characters. The debug log shows the trimmed values.
                odsFirma = isuNazev.ToString();
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(odsFirma) && odsFirma.Length > 50)
                {
                    odsFirma = odsFirma.Substring(0, 50);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_odsFirma=" + (Telvovio.General.StringExtensions.IsNullOrEmpty(odsFirma) ? "null" : odsFirma.Trim())), Array.Empty<object>());
                odsUlice = isuUlice.ToString();
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(odsUlice) && odsUlice.Length > 45)
                {
                    odsUlice = odsUlice.Substring(0, 45);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_odsUlice=" + (Telvovio.General.StringExtensions.IsNullOrEmpty(odsUlice) ? "null" : odsUlice.Trim())), Array.Empty<object>());
                odsCP = isuCisloPopisne.ToString();
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(odsCP) && odsCP.Length > 6)
                {
                    odsCP = odsCP.Substring(0, 6);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_odsCP=" + (Telvovio.General.StringExtensions.IsNullOrEmpty(odsCP) ? "null" : odsCP.Trim())), Array.Empty<object>());
                odsCO = isuCisloOrientacni.ToString();
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(odsCO) && odsCO.Length > 6)
                {
                    odsCO = odsCO.Substring(0, 6);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_odsCO=" + (Telvovio.General.StringExtensions.IsNullOrEmpty(odsCO) ? "null" : odsCO.Trim())), Array.Empty<object>());
                odsObec = isuObec.ToString();
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(odsObec) && odsObec.Length > 50)
                {
                    odsObec = odsObec.Substring(0, 50);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_odsObec=" + (Telvovio.General.StringExtensions.IsNullOrEmpty(odsObec) ? "null" : odsObec.Trim())), Array.Empty<object>());
                odsPsc = isuPsc.ToString();
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(odsPsc) && odsPsc.Length > 5)
                {
                    odsPsc = odsPsc.Substring(0, 5);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_odsPsc=" + (Telvovio.General.StringExtensions.IsNullOrEmpty(odsPsc) ? "null" : odsPsc.Trim())), Array.Empty<object>());
                // Sender town and postal code are mandatory, and they are checked after
                // truncation. An empty value aborts with a non-fatal exception before any file is
                // created.
                if (odsObec == null || odsObec == "")
                {
                    base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - není vyplněna obec interního subjektu", Array.Empty<object>());
                    throw new Telvovio.General.GNonFatalException("Není vyplněna obec interního subjektu");
                }
                if (odsPsc == null || odsPsc == "")
                {
                    base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - není vyplněno PSČ interního subjektu", Array.Empty<object>());
                    throw new Telvovio.General.GNonFatalException("Není vyplněno PSČ interního subjektu");
                }
                // The barcode-derived odsId is truncated here, but only for the log, because
                // carKodOdesilatele was copied from it before and is cut separately.
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(odsId) && odsId.Length > 20)
                {
                    odsId = odsId.Substring(0, 20);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_odsId =" + (Telvovio.General.StringExtensions.IsNullOrEmpty(odsId) ? "null" : odsId.Trim())), Array.Empty<object>());
                // odsOsoba is non-empty only when the gin_hp_rozsir1 lookup found an
                // organisational unit.
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(odsOsoba) && odsOsoba.Length > 50)
                {
                    odsOsoba = odsOsoba.Substring(0, 50);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_odsOsoba=" + (Telvovio.General.StringExtensions.IsNullOrEmpty(odsOsoba) ? "null" : odsOsoba.Trim())), Array.Empty<object>());
                bool maZastupce = false;
                // A representative counts only when the row names one, meaning lic_zast is
                // non-empty and por_zast is not null, and GDetGindesu confirms that such
                // representatives exist for the addressee subject. This flag decides whether one
                // more st line goes into the salutation or person field.
                if (l_row.lic_zast.IsNullOrEmpty || ((Telvovio.General.GDbType)l_row.por_zast).IsNull)
                {
                    maZastupce = false;
                }
                else if (new GDetGindesu().ExistujiZastupneOsobyKExtSubjektu(l_row.ixs_esu, l_row.por_zast, l_row.lic_zast))
                {
                    maZastupce = true;
                }
                else
                {
                    maZastupce = false;
                }
                // Database parameter gin_esu_obaladr, default 0, chooses between two layouts of
                // the row's st0–st6 address lines. In layout 0 the street, town and postal code
                // are st4, st5 and st6; in any other value they are st3, st4 and st6.
                int obalkaAdr = Configuration.GetDatabaseParameter("gin_esu_obaladr", 0);
                string adrOsloveni = "";
                string adrFirma = "";
                string adrOsoba = "";
                string rokNarozeni = "";
                // Only the year of the addressee's birth date is used; it is appended to the
                // person as ", nar. <year>" unless the text is empty or "0".
                rokNarozeni = datumNarozeni.Year.ToString();
                string adrUlice = "";
                string adrObec = "";
                string adrPsc = "";
                // Layout 0. Subject type 10 treats the addressee as a firm and any other type as a
                // person.
                if (obalkaAdr == 0)
                {
                    if (typEsu.Value == 10)
                    {
                        // With a representative, the salutation gathers st0, st1 and st2 joined
                        // with ", ", skipping empty lines; without one, it gathers only st0 and
                        // st1. For example st0 "A" and st2 "C" with st1 empty give "A, C".
                        if (maZastupce)
                        {
                            if (!l_row.st0.IsNullOrEmpty)
                            {
                                adrOsloveni = l_row.st0.ToString();
                            }

                            if (!l_row.st1.IsNullOrEmpty)
                            {
                                if (Telvovio.General.StringExtensions.IsNullOrEmpty(adrOsloveni))
                                {
                                    adrOsloveni = l_row.st1.ToString();
                                }
                                else
                                {
                                    adrOsloveni = adrOsloveni.Trim() + ", " + l_row.st1.ToString();
                                }
                            }

                            if (!l_row.st2.IsNullOrEmpty)
                            {
                                if (Telvovio.General.StringExtensions.IsNullOrEmpty(adrOsloveni))
                                {
                                    adrOsloveni = l_row.st2.ToString();
                                }
                                else
                                {
                                    adrOsloveni = adrOsloveni.Trim() + ", " + l_row.st2.ToString();
                                }
                            }
                        }
                        else
                        {
                            if (!l_row.st0.IsNullOrEmpty)
                            {
                                adrOsloveni = l_row.st0.ToString();
                            }

                            if (!l_row.st1.IsNullOrEmpty)
                            {
                                if (Telvovio.General.StringExtensions.IsNullOrEmpty(adrOsloveni))
                                {
                                    adrOsloveni = l_row.st1.ToString();
                                }
                                else
                                {
                                    adrOsloveni = adrOsloveni.Trim() + ", " + l_row.st1.ToString();
                                }
                            }
                        }

                        // In layout 0 the firm name is st3; a known IČO is appended as ", IČO:
                        // <number>". This makes adrFirma non-empty whenever an IČO exists, even if
                        // st3 is empty.
                        adrFirma = l_row.st3.ToString();
                        if (!icoAdresata.IsNullOrEmpty)
                        {
                            adrFirma = adrFirma.Trim() + ", IČO: " + icoAdresata.ToString().Trim();
                        }
                    }
                    else
                    {
                        // For a person in layout 0, the person field is st2 and st3 joined with ",
                        // " when a representative exists, and otherwise st3 alone.
                        if (maZastupce)
                        {
                            if (!l_row.st2.IsNullOrEmpty)
                            {
                                adrOsoba = l_row.st2.ToString();
                            }

                            if (!l_row.st3.IsNullOrEmpty)
                            {
                                if (Telvovio.General.StringExtensions.IsNullOrEmpty(adrOsoba))
                                {
                                    adrOsoba = l_row.st3.ToString();
                                }
                                else
                                {
                                    adrOsoba = adrOsoba.Trim() + ", " + l_row.st3.ToString();
                                }
                            }
                        }
                        else
                        {
                            adrOsoba = l_row.st3.ToString();
                        }

                        if (rokNarozeni != null && rokNarozeni != "" && rokNarozeni.Trim() != "0")
                        {
                            adrOsoba = adrOsoba.Trim() + ", nar. " + rokNarozeni.Trim();
                        }

                        // The salutation of a person in layout 0 is st0 and st1 joined with ", ";
                        // unlike the firm branch, the first part is not trimmed before joining.
                        if (!l_row.st0.IsNullOrEmpty)
                        {
                            adrOsloveni = l_row.st0.ToString();
                        }

                        if (!l_row.st1.IsNullOrEmpty)
                        {
                            if (Telvovio.General.StringExtensions.IsNullOrEmpty(adrOsloveni))
                            {
                                adrOsloveni = l_row.st1.ToString();
                            }
                            else
                            {
                                adrOsloveni = adrOsloveni + ", " + l_row.st1.ToString();
                            }
                        }
                    }

                    // Address lines are trimmed here, so a line of only spaces counts as empty in
                    // the checks below.
                    adrUlice = l_row.st4.ToString().Trim();
                    adrObec = l_row.st5.ToString().Trim();
                    adrPsc = l_row.st6.ToString().Trim();
                }
                else
                {
                    // Alternative layout, where each line sits one position earlier: the firm is
                    // st2, and the salutation is st0, plus st1 only when a representative exists.
                    if (typEsu.Value == 10)
                    {
                        if (maZastupce)
                        {
                            if (!l_row.st0.IsNullOrEmpty)
                            {
                                adrOsloveni = l_row.st0.ToString();
                            }

                            if (!l_row.st1.IsNullOrEmpty)
                            {
                                if (Telvovio.General.StringExtensions.IsNullOrEmpty(adrOsloveni))
                                {
                                    adrOsloveni = l_row.st1.ToString();
                                }
                                else
                                {
                                    adrOsloveni = adrOsloveni.Trim() + ", " + l_row.st1.ToString();
                                }
                            }
                        }
                        else
                        {
                            // Without a representative the salutation is st0 as it is, even when
                            // empty.
                            adrOsloveni = l_row.st0.ToString();
                        }

                        adrFirma = l_row.st2.ToString();
                        if (!icoAdresata.IsNullOrEmpty)
                        {
                            adrFirma = adrFirma.Trim() + ", IČO: " + icoAdresata.ToString().Trim();
                        }
                    }
                    else
                    {
                        // For a person in the alternative layout, the salutation is always st0,
                        // and the person is st1 and st2 joined with ", " with a representative, or
                        // st2 alone without one; the birth year is then appended in the same way
                        // as in layout 0.
                        adrOsloveni = l_row.st0.ToString();
                        if (maZastupce)
                        {
                            if (!l_row.st1.IsNullOrEmpty)
                            {
                                adrOsoba = l_row.st1.ToString();
                            }

                            if (!l_row.st2.IsNullOrEmpty)
                            {
                                if (Telvovio.General.StringExtensions.IsNullOrEmpty(adrOsoba))
                                {
                                    adrOsoba = l_row.st2.ToString();
                                }
                                else
                                {
                                    adrOsoba = adrOsoba.Trim() + ", " + l_row.st2.ToString();
                                }
                            }
                        }
                        else
                        {
                            adrOsoba = l_row.st2.ToString();
                        }

                        if (rokNarozeni != null && rokNarozeni != "" && rokNarozeni.Trim() != "0")
                        {
                            adrOsoba = adrOsoba.Trim() + ", nar. " + rokNarozeni.Trim();
                        }
                    }

                    // st5 is not read in this layout; the postal code comes from st6 in both
                    // layouts.
                    adrUlice = l_row.st3.ToString().Trim();
                    adrObec = l_row.st4.ToString().Trim();
                    adrPsc = l_row.st6.ToString().Trim();
                }
                string adrCP = "";
                string adrCO = "";
                string adrIso = "";
                string adrCastObce = "";
                GWflHp wflHp = new GWflHp();
                // Converts the addressee state into the ISO code written to the adriso element.
                adrIso = wflHp.GetStatISOKod(statAdresata, true);
                // The addressee barcode is the same delivery receipt id that feeds the sender
                // barcode, taken through ToString rather than the empty check.
                string adrCarKod = l_row.id_dorucenky.ToString();
                // The addressee needs a firm or a person; having either one is enough.
                if (adrFirma == null || adrFirma == "")
                {
                    if (adrOsoba == null || adrOsoba == "")
                    {
                        base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - není vyplněna osoba či název firmy adresáta", Array.Empty<object>());
                        throw new Telvovio.General.GNonFatalException("Není vyplněna osoba či název firmy adresáta");
                    }
                }
                // The addressee needs a town or a street; an empty town with a filled street
                // passes.
                if (adrObec == null || adrObec == "")
                {
                    if (adrUlice == null || adrUlice == "")
                    {
                        base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - není vyplněna ulice či obec adresáta", Array.Empty<object>());
                        throw new Telvovio.General.GNonFatalException("Není vyplněna ulice či obec adresáta");
                    }
                }
                // The addressee postal code is mandatory. It is checked before spaces are removed,
                // but because it was trimmed earlier, a value of only spaces fails here.
                if (adrPsc == null || adrPsc == "")
                {
                    base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - není vyplněno PSČ adresáta", Array.Empty<object>());
                    throw new Telvovio.General.GNonFatalException("Není vyplněno PSČ adresáta");
                }
                List<GOdesSoubor> soubory = new List<GOdesSoubor>();
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - HPPridejElPrilohy-start [ixp, licMail, porCisloMail, pri_el_obraz] - [{0},{1}]", new object[2]
                {
                    l_row.ixp ?? (Telvovio.General.GString)"",
                    ((l_row.lic_mail == null || l_row.lic_mail.IsNullOrEmpty) ? "" : l_row.lic_mail.ToString())
                });
                // HPPridejElPrilohy fills the list by reference with the electronic attachments of
                // the row's ixp and the mail row's lic and por_cislo. The flag is true when
                // pri_el_obraz is greater than 0.
                wflHp.HPPridejElPrilohy(ref soubory, l_row.ixp, l_rowMail.lic, l_rowMail.por_cislo, l_rowMail.pri_el_obraz.Value > 0, false);
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - HPPridejElPrilohy-stop", Array.Empty<object>());
                // An empty attachment list aborts before the XML is written, so no file is ever
                // produced without at least one soubor element.
                if (soubory == null || soubory.Count == 0)
                {
                    base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - nenalezeny žádné přílohy", Array.Empty<object>());
                    throw new Telvovio.General.GNonFatalException("Nenalezeny žádné přílohy");
                }
                // Addressee fields are cut to their XML limits: salutation, firm, person and town
                // 50, street 45, house numbers 6. An appended IČO or birth year can be cut off by
                // this.
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(adrOsloveni) && adrOsloveni.Length > 50)
                {
                    adrOsloveni = adrOsloveni.Substring(0, 50);
                }
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML-l_adrOsloveni={0}", new object[1] { Telvovio.General.StringExtensions.IsNullOrEmpty(adrOsloveni) ? "null" : adrOsloveni.Trim() });
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(adrFirma) && adrFirma.Length > 50)
                {
                    adrFirma = adrFirma.Substring(0, 50);
                }
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML-l_adrFirma={0}", new object[1] { Telvovio.General.StringExtensions.IsNullOrEmpty(adrFirma) ? "null" : adrFirma.Trim() });
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(adrOsoba) && adrOsoba.Length > 50)
                {
                    adrOsoba = adrOsoba.Substring(0, 50);
                }
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML-l_adrOsoba={0}", new object[1] { Telvovio.General.StringExtensions.IsNullOrEmpty(adrOsoba) ? "null" : adrOsoba.Trim() });
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(adrUlice) && adrUlice.Length > 45)
                {
                    adrUlice = adrUlice.Substring(0, 45);
                }
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML-l_adrUlice={0}", new object[1] { Telvovio.General.StringExtensions.IsNullOrEmpty(adrUlice) ? "null" : adrUlice.Trim() });
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(adrCP) && adrCP.Length > 6)
                {
                    adrCP = adrCP.Substring(0, 6);
                }
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML-l_adrCP={0}", new object[1] { Telvovio.General.StringExtensions.IsNullOrEmpty(adrCP) ? "null" : adrCP.Trim() });
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(adrCO) && adrCO.Length > 6)
                {
                    adrCO = adrCO.Substring(0, 6);
                }
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML-l_adrCO={0}", new object[1] { Telvovio.General.StringExtensions.IsNullOrEmpty(adrCO) ? "null" : adrCO.Trim() });
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(adrObec) && adrObec.Length > 50)
                {
                    adrObec = adrObec.Substring(0, 50);
                }
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML-l_adrObec={0}", new object[1] { Telvovio.General.StringExtensions.IsNullOrEmpty(adrObec) ? "null" : adrObec.Trim() });
                // For a known state other than 42, spaces are removed and up to 10 characters are
                // kept. In every other case, including a null state, up to 5 are kept, so "110 00"
                // becomes "11000".
                if (!((Telvovio.General.GDbType)statAdresata).IsNull && statAdresata.Value != 42)
                {
                    if (!Telvovio.General.StringExtensions.IsNullOrEmpty(adrPsc))
                    {
                        adrPsc = adrPsc.Replace(" ", "");
                        if (adrPsc.Length > 10)
                        {
                            adrPsc = adrPsc.Substring(0, 10);
                        }
                    }
                }
                else if (!Telvovio.General.StringExtensions.IsNullOrEmpty(adrPsc))
                {
                    adrPsc = adrPsc.Replace(" ", "");
                    if (adrPsc.Length > 5)
                    {
                        adrPsc = adrPsc.Substring(0, 5);
                    }
                }
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML-l_adrPsc={0}", new object[1] { Telvovio.General.StringExtensions.IsNullOrEmpty(adrPsc) ? "null" : adrPsc.Trim() });
                // Both barcodes are limited to 20 characters.
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(adrCarKod) && adrCarKod.Length > 20)
                {
                    adrCarKod = adrCarKod.Substring(0, 20);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_adrCarKod=" + (Telvovio.General.StringExtensions.IsNullOrEmpty(adrCarKod) ? "null" : adrCarKod.Trim())), Array.Empty<object>());
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(carKodOdesilatele) && carKodOdesilatele.Length > 20)
                {
                    carKodOdesilatele = carKodOdesilatele.Substring(0, 20);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_carKodOdesilatele=" + (Telvovio.General.StringExtensions.IsNullOrEmpty(carKodOdesilatele) ? "null" : carKodOdesilatele.Trim())), Array.Empty<object>());
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(doplnInfoOdes1) && doplnInfoOdes1.Length > 50)
                {
                    doplnInfoOdes1 = doplnInfoOdes1.Substring(0, 50);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_doplnInfoOdes1=" + (Telvovio.General.StringExtensions.IsNullOrEmpty(doplnInfoOdes1) ? "null" : doplnInfoOdes1.Trim())), Array.Empty<object>());
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(doplnInfoOdes2) && doplnInfoOdes2.Length > 50)
                {
                    doplnInfoOdes2 = doplnInfoOdes2.Substring(0, 50);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_doplnInfoOdes2=" + (Telvovio.General.StringExtensions.IsNullOrEmpty(doplnInfoOdes2) ? "null" : doplnInfoOdes2.Trim())), Array.Empty<object>());
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(doplnInfoOdes3) && doplnInfoOdes3.Length > 65)
                {
                    doplnInfoOdes3 = doplnInfoOdes3.Substring(0, 65);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_doplnInfoOdes3=" + (Telvovio.General.StringExtensions.IsNullOrEmpty(doplnInfoOdes3) ? "null" : doplnInfoOdes3.Trim())), Array.Empty<object>());
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(oznaceniPis1) && oznaceniPis1.Length > 60)
                {
                    oznaceniPis1 = oznaceniPis1.Substring(0, 60);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_oznaceniPis1=" + (Telvovio.General.StringExtensions.IsNullOrEmpty(oznaceniPis1) ? "null" : oznaceniPis1.Trim())), Array.Empty<object>());
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(oznaceniPis2) && oznaceniPis2.Length > 60)
                {
                    oznaceniPis2 = oznaceniPis2.Substring(0, 60);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_oznaceniPis2=" + (Telvovio.General.StringExtensions.IsNullOrEmpty(oznaceniPis2) ? "null" : oznaceniPis2.Trim())), Array.Empty<object>());
                if (!Telvovio.General.StringExtensions.IsNullOrEmpty(oznaceniPis3) && oznaceniPis3.Length > 60)
                {
                    oznaceniPis3 = oznaceniPis3.Substring(0, 60);
                }
                base.Log.Debug((Telvovio.General.GLogString)("HKP GenerujHKPXML - l_oznaceniPis3=" + (Telvovio.General.StringExtensions.IsNullOrEmpty(oznaceniPis3) ? "null" : oznaceniPis3.Trim())), Array.Empty<object>());
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - vlastní vytvoření XML", Array.Empty<object>());
                // The request file goes to the shared temp directory and is named Odeslani_, then
                // date and time as yyyyMMdd_HHmmss, then milliseconds, then _Request.xml.
                string cestaXml = "";
                string nazevXml = "";
                FileStream fileStream = null;
                string milisekundy = "";
                string tempDirectory = Telvovio.General.GTempFiles.GetTempDirectory();
                // A trailing backslash is added so that plain string concatenation gives a valid
                // path.
                if (!tempDirectory.EndsWith("\\"))
                {
                    tempDirectory += "\\";
                }
                DateTime now = DateTime.Now;
                milisekundy = now.ToString("fff");
                nazevXml = "Odeslani_" + now.ToString("yyyyMMdd_HHmmss") + "_" + milisekundy + "_Request.xml";
                cestaXml = tempDirectory + nazevXml;
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - cesta ke XML requestu:{0}", new object[1] { cestaXml });
                // Inside this block every exception, including I/O failures and errors from
                // storing the document, is wrapped in a GException with fixed codes.
                try
                {
                    // The writer creates or overwrites the file at cestaXml in UTF-8. The element
                    // order below fixes the structure of the request: the pobocka_id root fields,
                    // then the sender, the addressee, the options and the files.
                    XmlTextWriter xmlTextWriter = new XmlTextWriter(cestaXml, System.Text.Encoding.UTF8);
                    xmlTextWriter.WriteStartDocument();
                    xmlTextWriter.WriteStartElement("hak_podaci_soubor");
                    xmlTextWriter.WriteStartElement("pobocka_id");
                    // pobocka_id is always written as an empty element.
                    xmlTextWriter.WriteValue("");
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("typvyplatneho");
                    // Written as an integer, the value parsed from the shipment check.
                    xmlTextWriter.WriteValue(typVyplatneho);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("odsfirma");
                    xmlTextWriter.WriteValue(odsFirma);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("odsosoba");
                    xmlTextWriter.WriteValue(odsOsoba);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("odsulice");
                    xmlTextWriter.WriteValue(odsUlice);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("odscp");
                    xmlTextWriter.WriteValue(odsCP);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("odsco");
                    xmlTextWriter.WriteValue(odsCO);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("odsobec");
                    xmlTextWriter.WriteValue(odsObec);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("odspsc");
                    xmlTextWriter.WriteValue(odsPsc);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("carovy_kod_odesilatele");
                    xmlTextWriter.WriteValue(carKodOdesilatele);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("doplnkove_info1_odesilatele");
                    xmlTextWriter.WriteValue(doplnInfoOdes1);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("doplnkove_info2_odesilatele");
                    xmlTextWriter.WriteValue(doplnInfoOdes2);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("doplnkove_info3_odesilatele");
                    xmlTextWriter.WriteValue(doplnInfoOdes3);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("adrosloveni");
                    xmlTextWriter.WriteValue(adrOsloveni);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("adrfirma");
                    xmlTextWriter.WriteValue(adrFirma);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("adrosoba");
                    xmlTextWriter.WriteValue(adrOsoba);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("adrulice");
                    xmlTextWriter.WriteValue(adrUlice);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("adrcp");
                    xmlTextWriter.WriteValue(adrCP);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("adrco");
                    xmlTextWriter.WriteValue(adrCO);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("adrobec");
                    xmlTextWriter.WriteValue(adrObec);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("adr_cast_obce");
                    xmlTextWriter.WriteValue(adrCastObce);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("adrpsc");
                    xmlTextWriter.WriteValue(adrPsc);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("adriso");
                    xmlTextWriter.WriteValue(adrIso);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("carovy_kod_adresata");
                    xmlTextWriter.WriteValue(adrCarKod);
                    xmlTextWriter.WriteEndElement();
                    // The archiving type is cast to int so that it is written as a number.
                    xmlTextWriter.WriteStartElement("typ_archivace");
                    xmlTextWriter.WriteValue((int)typArchivace);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("sluzby");
                    xmlTextWriter.WriteValue(sluzby);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("oznaceni_pisemnosti1");
                    xmlTextWriter.WriteValue(oznaceniPis1);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("oznaceni_pisemnosti2");
                    xmlTextWriter.WriteValue(oznaceniPis2);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("oznaceni_pisemnosti3");
                    xmlTextWriter.WriteValue(oznaceniPis3);
                    xmlTextWriter.WriteEndElement();
                    // The envelope element carries 1 when obalkaC4 is true and 0 otherwise.
                    int obalkaC4Hodnota = 0;
                    if (obalkaC4)
                    {
                        obalkaC4Hodnota = 1;
                    }
                    xmlTextWriter.WriteStartElement("obalkac4");
                    xmlTextWriter.WriteValue(obalkaC4Hodnota);
                    xmlTextWriter.WriteEndElement();
                    // Every collected attachment becomes one soubor element, whose name and
                    // conversion type are attributes and whose print type and content are child
                    // elements.
                    xmlTextWriter.WriteStartElement("soubory");
                    short typTisku = 0;
                    short typKonverze = 0;
                    foreach (GOdesSoubor soubor in soubory)
                    {
                        xmlTextWriter.WriteStartElement("soubor");
                        xmlTextWriter.WriteAttributeString("name", soubor.JmenoSouboru);
                        typKonverze = soubor.TypKonverze;
                        typTisku = soubor.TypTisku;
                        xmlTextWriter.WriteAttributeString("konverze", typKonverze.ToString());
                        xmlTextWriter.WriteStartElement("typtisku");
                        xmlTextWriter.WriteValue(typTisku.ToString());
                        xmlTextWriter.WriteEndElement();
                        xmlTextWriter.WriteStartElement("dataSoubor");
                        // The file content is embedded as Base64 text, so a large attachment grows
                        // by about a third inside the XML.
                        xmlTextWriter.WriteValue(Convert.ToBase64String(soubor.Data));
                        xmlTextWriter.WriteEndElement();
                        xmlTextWriter.WriteEndElement();
                    }
                    // Closes soubory and then the root element hak_podaci_soubor.
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.Flush();
                    // The writer must be flushed and closed before the same path is reopened for
                    // reading below.
                    xmlTextWriter.Close();
                    // The finished file is reopened read-only and passed as a stream to the
                    // document store.
                    fileStream = new FileStream(cestaXml, FileMode.Open, FileAccess.Read);
                    GWflEle wflEle = new GWflEle();
                    // The document key is the string concatenation of the row's ixp, lic and
                    // por_cislo.
                    string dokumentId = (string)(l_row.ixp + l_row.lic + (Telvovio.General.GString)l_row.por_cislo.ToString());
                    // Stores the XML as a processing-result electronic document, with the file
                    // name as both title and file name; the returned keys become the method's out
                    // values.
                    _ixb = wflEle.VlozElektronickyDokument((Telvovio.General.GString)dokumentId, (Telvovio.General.GString)nazevXml, (Telvovio.General.GString)"Soubor pro odeslání do schránky HKP dle definice HKP", TypElpEpxEnum.VysledekZpracovani, (Telvovio.General.GInt16)2, false, nazevXml, fileStream, Telvovio.General.GString.Null, true, Telvovio.General.GString.Null, true, out _ixs_ulo);
                    result = true;
                }
                catch (Exception ex2)
                {
                    // The original exception is kept as the inner exception of the wrapped error.
                    throw new Telvovio.General.GException(23100334, 23100144, ex2, Array.Empty<object>());
                }
                base.Log.Debug((Telvovio.General.GLogString)"HKP GenerujHKPXML - vlastní vytvoření XML - STOP", Array.Empty<object>());
            }
            catch
            {
                // Only a call that owns its transaction rolls back; otherwise the exception goes
                // to the caller unchanged, and the caller decides.
                if (newTransaction)
                {
                    base.Rollback();
                }
                // The original exception is rethrown with its stack trace kept, so non-fatal
                // validation errors reach the caller as they are.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike; only a call that owns its transaction
                // releases the database connection.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // Reached only when no exception occurred, so the value is true.
            return result;
        }
    }
}
