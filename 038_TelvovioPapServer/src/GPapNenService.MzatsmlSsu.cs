/*
 * Loads one contract record from a parsed structure into DTOs and writes it, with its suppliers,
 * performances, amendments, subcontractors and amendment documents, in one of two modes chosen by
 * parInp.zpracovatData. With value 1, rows go to vas.mzas* tables under keys from GenerateIxx, an
 * existing contract or supplier is found and updated, and each child is tied to its parent through
 * an InsUpdMzav* call with both ixs keys. With any other value, each row is inserted into a
 * vas.mzat* table keyed by the session's LogPorCislo and a new GIkc, then read back for its
 * por_cis, and link rows pairing those por_cis values are inserted straight into vas.mzatsdv,
 * vas.mzatsmp, vas.mzatssd, vas.mzatsus and vas.mzatsdd. When parInp.zobrazitData is 1, child DTOs
 * are also added to the matching lists of outFile and labelled with an identifikace text. The
 * parent row must be written before its children, because every child write needs the parent's ixs
 * key or por_cis.
 */
using Telvovio.Eko.Interface;
using Telvovio.Eko.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.Calling; // namespace declared by no part
//using Telvovio.General.ApplicationServer.Logging; // namespace declared by no part
//using Telvovio.General.Data; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.GRFC3339; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server;
using Telvovio.Report.Interface;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telvovio.Pap.Server
{
    /// <summary>
    /// Parivaleker G ptnoho nabdkovho systmu
    /// </summary>
    public partial class GPapNenService : GAppLogicService<PapNenDto, FilPapNen>, IGPapNen, ELDENIAServerGenerator482
    {
        #region (OUT typy)

        /// <summary>
        /// Nakadn dovozen data vezme ze vstupu a upravovan zapisuje na vstup
        /// </summary>
        /// <param name="outFile">Kam se nabaluj u inicializovan typy pracovnch tabulek v DB</param>
        /// <returns>Dovezen data v nakadnm tvaru</returns>
        private GMzatsmlDto NaplnMzatsml(SmlouvaStructure1 l_zaznam, GDateTime nyckum, GZpOutDto outFile,
            GInt16 poradiCasti, GInt16 poradiSmlouvy, GZpInp parInp)
        {
            //naplnm novy typ
            GMzatsmlDto l_sml = new GMzatsmlDto();
            // A missing source element becomes an empty string or a default-constructed GDateTime,
            // GDecimal or GInt16; a present numeric text is passed to Parse.
            l_sml.id_sml_ci = l_zaznam.InternalId == null ? "" : l_zaznam.InternalId.Value;
            l_sml.id_sml_go = "";                                                   //bokem
            // Unlike the other numeric fields, a present Item whose Value is null also falls back,
            // and to 0 rather than to a default-constructed GInt16.
            l_sml.priz_uve = (l_zaznam.Item == null || l_zaznam.Item.Value == null) ? (GInt16)0 : GInt16.Parse(l_zaznam.Item.Value);
            l_sml.uverejnil = l_zaznam.Uverejnil == null ? "" : l_zaznam.Uverejnil.Value;
            l_sml.dat_uve = l_zaznam.DatumUverejneni == null ? new GDateTime() : l_zaznam.DatumUverejneni.Value;
            l_sml.c_celk_sml_bez = l_zaznam.CelkovaCenaDleSmlouvyBezDPH == null ? new GDecimal() : GDecimal.Parse(l_zaznam.CelkovaCenaDleSmlouvyBezDPH.Value);
            l_sml.c_celk_sml_s = l_zaznam.CelkovaCenaDleSmlouvySDPH == null ? new GDecimal() : GDecimal.Parse(l_zaznam.CelkovaCenaDleSmlouvySDPH.Value);
            l_sml.dat_podpis = l_zaznam.DatumPodpisu == null ? new GDateTime() : l_zaznam.DatumPodpisu.Value;
            l_sml.evid_cislo_sml = l_zaznam.EvidencniCisloSmlouvy == null ? "" : l_zaznam.EvidencniCisloSmlouvy.Value;
            l_sml.neurc_doba = l_zaznam.NeurcitaDoba == null ? new GInt16() : GInt16.Parse(l_zaznam.NeurcitaDoba.Value);
            l_sml.uver_jinak = l_zaznam.SmlouvaUverejnenaJinak == null ? new GInt16() : GInt16.Parse(l_zaznam.SmlouvaUverejnenaJinak.Value);
            l_sml.odkaz_sml = l_zaznam.ContractReference == null ? "" : l_zaznam.ContractReference.Value;
            l_sml.platnost = l_zaznam.Platnost == null ? new GInt16() : GInt16.Parse(l_zaznam.Platnost.Value);
            l_sml.dat_odu = l_zaznam.DatumOduverejneni == null ? new GDateTime() : l_zaznam.DatumOduverejneni.Value;
            l_sml.oduverejnil = l_zaznam.Oduverejnil == null ? "" : l_zaznam.Oduverejnil.Value;
            // The same nyckum value is stamped on the contract, passed to every child builder and
            // written into every link row below, so one call shares one change time.
            l_sml.dat_zmena = nyckum;

            //zapni do DB a doplni PK
            GMzatsmlDto l_outSml = InsUpdMzatsml(l_sml, parInp.zpracovatData == 1);

            // Only the display mode labels the contract; the label is set after InsUpdMzatsml has
            // written the row, so it is not stored.
            if (parInp.zobrazitData == 1) //nepripoj na dbf nic kdyby se nechal jen validator pro kontrolu zadanych parametru
            {
                // Example: poradiCasti 2 and poradiSmlouvy 3 give "C2 - Sm3"; poradiCasti 0 with
                // the same contract gives "VZ - Sm3".
                l_outSml.identifikace = (poradiCasti != 0 ? ("C" + poradiCasti.ToString()) : "VZ") + " - Sm" + poradiSmlouvy;
            }
            //N ModulD modulD)S CYZIMI KLICI JE NUTNO ULOZIT DODAVATELICO[][] a MZASDOS
            if (l_zaznam.DodavatelICO != null)
            {
                // The loop count comes from DodavatelICO, and Dodavatel, DodavatelIntID and
                // DodavatelNazev are read at the same index i, so they are treated as parallel
                // arrays; a null array or null element yields an empty string.
                for (int i = 0; i < l_zaznam.DodavatelICO.Length; i++)
                {
                    GMzatdosDto l_uca = new GMzatdosDto();
                    // The supplier DTO is built fresh for each index and receives the same
                    // identifikace text as its contract.
                    l_uca.sml_dod = l_zaznam.Dodavatel == null || l_zaznam.Dodavatel[i] == null ? "" : l_zaznam.Dodavatel[i].Value;
                    l_uca.id_dod_ci = l_zaznam.DodavatelIntID == null || l_zaznam.DodavatelIntID[i] == null ? "" : l_zaznam.DodavatelIntID[i].Value;
                    l_uca.ico_dod = l_zaznam.DodavatelICO == null || l_zaznam.DodavatelICO[i] == null ? "" : l_zaznam.DodavatelICO[i].Value;
                    l_uca.ured_nazev_dod = l_zaznam.DodavatelNazev == null || l_zaznam.DodavatelNazev[i] == null ? "" : l_zaznam.DodavatelNazev[i].Value;
                    l_uca.identifikace = (poradiCasti != 0 ? ("C" + poradiCasti.ToString()) : "VZ") + " - Sm" + poradiSmlouvy;
                    l_uca.dat_zmena = nyckum;
                    // The object added to outFile is the one handed to InsUpdMzatdos next, so in
                    // process mode it also ends up carrying the ixs_dos set inside that method.
                    if (parInp.zobrazitData == 1) 
                    {
                        outFile.dodavateleSmlouvy.Add(l_uca);
                    }

                    ////zapis DB (na konci podminky)
                    GMzatdosDto l_usdos = InsUpdMzatdos(l_uca, parInp.zpracovatData == 1, l_outSml.ixs_sml);
                    // InsUpdMzatdos looks for existing suppliers only among those vas.mzavsdv ties
                    // to this contract, so the pairing made here decides which suppliers a later
                    // record for the same contract can reuse.
                    if (parInp.zpracovatData == 1) //insert do vazebni tabulky
                    {
                        InsUpdMzavsdv(l_outSml.ixs_sml, l_usdos.ixs_dos);
                    } else  //zapis na vstup data a cas (l_usdos.por_cis)
                    {
                        // Check mode: a link row pairs the por_cis of the contract row and the
                        // supplier row that were read back from vas.mzatsml and vas.mzatdos, under
                        // its own session number and new GIkc key.
                        var builder = new GInsertUpdateBuilder();
                        builder.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
                        builder.AddKey("ikc", new GIkc());
                        builder.Add("por_cis_sml", l_outSml.por_cis);
                        builder.Add("por_cis_dos", l_usdos.por_cis);
                        builder.Add("dat_zmena", nyckum);
                        builder.RunInsert(ServerContext.Database, "vas.mzatsdv");
                    }
                }
            }

            // Performances are built by NaplnMzatspl, which gets the contract key and the raw
            // zpracovatData value rather than the whole parInp.
            if (l_zaznam.Plneni != null && l_zaznam.Plneni.Length > 0)  //P ModulC modulC)LNENI
            {
                for (int i = 0; i < l_zaznam.Plneni.Length; i++)
                {
                    GMzatsplDto l_usodo = NaplnMzatspl(l_zaznam.Plneni[i], nyckum
                        , poradiCasti, poradiSmlouvy, parInp.zpracovatData, l_outSml.ixs_sml);
                    if (parInp.zobrazitData == 1) //naplnime na vystup nezobr. data
                    {
                        outFile.plneniSmlouvy.Add(l_usodo);
                    }
                    // Process mode links by ixs keys, check mode by por_cis, matching which table
                    // pair the child was written to.
                    if (parInp.zpracovatData == 1)  //zapiseme do prac. tabulek
                    {
                        InsUpdMzavsmp(l_outSml.ixs_sml, l_usodo.ixs_spl);
                    } else  //zapis na vstup data a cas (l_usodo.por_cis)
                    {
                        // Same link-row shape as for suppliers, with por_cis_spl for the
                        // performance row.
                        var builder = new GInsertUpdateBuilder();
                        builder.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
                        builder.AddKey("ikc", new GIkc());
                        builder.Add("por_cis_sml", l_outSml.por_cis);
                        builder.Add("por_cis_spl", l_usodo.por_cis);
                        builder.Add("dat_zmena", nyckum);
                        builder.RunInsert(ServerContext.Database, "vas.mzatsmp");
                    }
                }
            }
            //D ModulD) DODATKY
            if (l_zaznam.Dodatek != null && l_zaznam.Dodatek.Length > 0)
            {
                for (int i = 0; i < l_zaznam.Dodatek.Length; i++)
                {
                    // Unlike the other child builders, NaplnMzatsdo gets outFile and parInp,
                    // because it also writes the amendment's documents and adds them to
                    // outFile.dokumentDodatky itself.
                    GMzatsdoDto l_usodo = NaplnMzatsdo(l_zaznam.Dodatek[i], nyckum, outFile,
                        poradiCasti, poradiSmlouvy, parInp, l_outSml.ixs_sml);
                    if (parInp.zobrazitData == 1) //naplnime na vystup nezobr. data
                    {
                        outFile.dodatkySmlouvy.Add(l_usodo);
                    }
                    if (parInp.zpracovatData == 1) //zapiseme do prac. tabulek
                    {
                        InsUpdMzavssd(l_outSml.ixs_sml, l_usodo.ixs_sdo);
                    } else //zapis na vstup data a cas (l_usodo.por_cis)
                    {
                        // Link row between the contract and amendment rows, keyed like the other
                        // check-mode link rows.
                        var builder = new GInsertUpdateBuilder();
                        builder.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
                        builder.AddKey("ikc", new GIkc());
                        builder.Add("por_cis_sml", l_outSml.por_cis);
                        builder.Add("por_cis_sdo", l_usodo.por_cis);
                        builder.Add("dat_zmena", nyckum);
                        builder.RunInsert(ServerContext.Database, "vas.mzatssd");
                    }
                }
            }
            //SU ModulS)UBDODAVATEL)
            if (l_zaznam.Subdodavatel != null && l_zaznam.Subdodavatel.Length > 0)
            {
                // VymazSub gets the contract key before any subcontractor of this record is
                // written, and only when the record lists at least one subcontractor;
                // InsUpdMzatssu never searches for an existing row and always inserts.
                VymazSub(l_outSml.ixs_sml);
                for (int i = 0; i < l_zaznam.Subdodavatel.Length; i++)  //projdeme A zapiseme do prac. tabulek
                {
                    // NaplnMzatssu sets identifikace on every subcontractor whatever zobrazitData
                    // holds.
                    GMzatssuDto l_sub = NaplnMzatssu(l_zaznam.Subdodavatel[i], nyckum,
                        poradiCasti, poradiSmlouvy, parInp.zpracovatData);
                    if (parInp.zobrazitData == 1) //naplnime na vystup nezobr. data
                    {
                        outFile.subdodavatelSmlouvy.Add(l_sub);
                    }
                    if (parInp.zpracovatData == 1) //zapiseme do prac. tabulek
                    {
                        InsUpdMzavsus(l_outSml.ixs_sml, l_sub.ixs_ssd);
                    } else  //zapis na vstup data a cas (l_sub.por_cis)
                    {
                        // Link row between the contract row and the subcontractor row, using
                        // por_cis_ssu for the child.
                        var builder = new GInsertUpdateBuilder();
                        builder.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
                        builder.AddKey("ikc", new GIkc());
                        builder.Add("por_cis_sml", l_outSml.por_cis);
                        builder.Add("por_cis_ssu", l_sub.por_cis);
                        builder.Add("dat_zmena", nyckum);
                        builder.RunInsert(ServerContext.Database, "vas.mzatsus");
                    }
                }
            }

            // In process mode the returned DTO is the caller's object with ixs_sml filled; in
            // check mode it is the row read back from vas.mzatsml, carrying its por_cis.
            return l_outSml;
        }

        /// <summary>
        /// Dodavatel z D ModulD) DODAVATEL)
        /// </summary>
        /// <param name="l_uca"></param>
        /// <param name="zpracovatData"></param>
        /// <param name="ixs_sml"></param>
        /// <returns></returns>
        private GMzatdosDto InsUpdMzatdos(GMzatdosDto l_uca, Boolean zpracovatData, GString ixs_sml)
        {
            // l_vytvorit picks insert or update at the end and can turn false only in process
            // mode, when a matching supplier already exists.
            string l_tabPracName = "";
            bool l_vytvorit = true;
            var builder = new GInsertUpdateBuilder();
            // The two slots hold the session number and the GIkc used as keys, so the inserted
            // check-mode row can be selected again; they stay null in process mode.
            IGDbType[] l_ikey = { null, null };

            if (zpracovatData)
            {
                l_tabPracName = "mzasdos";
                //nejdrive musime provest select a pripadne update DTO!
                List<GMzatdosDto> l_dostmp = base.FillDto<GMzatdosDto>("select * from vas.mzasdos where id_dod_ci = ? and ixs_dos in (select ixs_dos from vas.mzavsdv where ixs_sml = ?)", l_uca.id_dod_ci, ixs_sml);
                if (l_dostmp.Count == 0)
                {
                    // No match: a key from GenerateIxx("mzardos") goes both onto the DTO and into
                    // the insert key.
                    l_uca.ixs_dos = GString.Parse(GenerateIxx("mzardos"));
                    builder.AddKey("ixs_dos", l_uca.ixs_dos);
                } else
                {
                    // Match: the first row's key is reused and the write becomes an update of that
                    // row; any further matches are ignored.
                    l_uca.ixs_dos = l_dostmp[0].ixs_dos;
                    builder.AddKey("ixs_dos", l_dostmp[0].ixs_dos);
                    l_vytvorit = false;
                }
                builder.AddDZ();
            }
            else
            {
                // Check mode writes to vas.mzatdos under the session number and a new GIkc, and
                // only here is dat_zmena written.
                l_tabPracName = "mzatdos";
                builder.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
                l_ikey[0] = this.SessionInfo.LogPorCislo;
                GIkc ikc = new GIkc();
                l_ikey[1] = ikc;
                builder.AddKey("ikc", ikc);
                builder.Add("dat_zmena", l_uca.dat_zmena);
            }

            // These columns are written in both modes, so insert and update set the same supplier
            // data.
            builder.Add("sml_dod", l_uca.sml_dod);
            builder.Add("id_dod_ci", l_uca.id_dod_ci);
            builder.Add("ico_dod", l_uca.ico_dod);
            builder.Add("ured_nazev_dod", l_uca.ured_nazev_dod);

            if (l_vytvorit)
            {
                builder.RunInsert(ServerContext.Database, "vas." + l_tabPracName);
            } else
            {
                builder.RunUpdate(ServerContext.Database, "vas." + l_tabPracName);
            }

            if (zpracovatData)
            {
                return l_uca;
            } else
            {
                // The select uses the same log_por_cislo and GIkc values that keyed the insert, so
                // index 0 is taken to be the row just inserted; its por_cis is what the caller
                // puts into vas.mzatsdv.
                return base.FillDto<GMzatdosDto>("select * from vas.mzatdos where log_por_cislo = ? and ikc = ?", l_ikey)[0];
            }
        }
        /// <summary>
        /// DB stuf pro Smlouvu v MZAT tabulky (nesmlouvi na DB formaty)
        /// </summary>
        /// <param name="l_sml">Includejici polozka ne vzdy zcela navazana zapisuje do ni PK DB ale take cte </param>
        /// <param name="zpracovatData">1 - pripravim pro sablonovani 0 - pro kontrolni log</param>
        /// <returns></returns>
        private GMzatsmlDto InsUpdMzatsml(GMzatsmlDto l_sml, Boolean zpracovatData)
        {
            // Follows the same two-mode pattern as InsUpdMzatdos, but for contract rows.
            string l_tabPracName = "";
            bool l_vytvorit = true;
            var builder = new GInsertUpdateBuilder();
            IGDbType[] l_ikey = {null, null};

            if (zpracovatData)
            {
                l_tabPracName = "mzassml";
                //nejdrive musime provest select a pripadne update DTO!
                List<GMzatsmlDto> l_smtmp = base.FillDto<GMzatsmlDto>("select * from vas.mzassml where id_sml_ci = ?", l_sml.id_sml_ci);
                if (l_smtmp.Count == 0)
                {
                    // A new contract uses one generated text as both its key ixs_sml and its
                    // id_sml_go.
                    string ixs = GenerateIxx("mzarsml");
                    builder.AddKey("ixs_sml", GString.Parse(ixs));
                    builder.Add("id_sml_go", GString.Parse(ixs));
                    l_sml.ixs_sml = GString.Parse(ixs);
                }
                else
                {
                    // An existing contract keeps its key and id_sml_go, and the row is updated
                    // with the current values.
                    builder.AddKey("ixs_sml", l_smtmp[0].ixs_sml);
                    builder.Add("id_sml_go", l_smtmp[0].id_sml_go);
                    l_sml.ixs_sml = l_smtmp[0].ixs_sml;
                    l_vytvorit = false;
                }
                builder.AddDZ();
            }
            else
            {
                // Check mode writes to vas.mzatsml keyed by the session number and a new GIkc.
                l_tabPracName = "mzatsml";
                builder.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
                l_ikey[0] = this.SessionInfo.LogPorCislo;
                GIkc ikc = new GIkc();
                l_ikey[1] = ikc;
                builder.AddKey("ikc", ikc);
                builder.Add("dat_zmena", l_sml.dat_zmena);
                // In check mode id_sml_go is written as the caller set it on the DTO.
                builder.Add("id_sml_go", l_sml.id_sml_go);
            }

            //obema typum je prirazuji
            builder.Add("id_sml_ci", l_sml.id_sml_ci);
            // These columns are written in both modes, so a repeated contract's row is overwritten
            // with the newest values.
            builder.Add("priz_uve", l_sml.priz_uve);
            builder.Add("uverejnil", l_sml.uverejnil);
            builder.Add("dat_uve", l_sml.dat_uve);
            builder.Add("c_celk_sml_bez", l_sml.c_celk_sml_bez);
            builder.Add("c_celk_sml_s", l_sml.c_celk_sml_s);
            builder.Add("dat_podpis", l_sml.dat_podpis);
            builder.Add("evid_cislo_sml", l_sml.evid_cislo_sml);
            builder.Add("neurc_doba", l_sml.neurc_doba);
            builder.Add("uver_jinak", l_sml.uver_jinak);
            builder.Add("odkaz_sml", l_sml.odkaz_sml);
            builder.Add("platnost", l_sml.platnost);
            builder.Add("dat_odu", l_sml.dat_odu);
            builder.Add("oduverejnil", l_sml.oduverejnil);

            // Insert for a new or check-mode row, update for a contract found in vas.mzassml.
            if (l_vytvorit)
            {
                builder.RunInsert(ServerContext.Database, "vas." + l_tabPracName);
            } else
            {
                builder.RunUpdate(ServerContext.Database, "vas." + l_tabPracName);
            }

            if (zpracovatData) {
                // na vystup je treba PK
                return l_sml;
            }
            else
            {
                // Reads the row back by the same two key values; the returned DTO supplies the
                // por_cis used by the check-mode link rows.
                return base.FillDto<GMzatsmlDto>("select * from vas.mzatsml where log_por_cislo = ? and ikc = ?", l_ikey)[0]; //vraci novou DB PK
            }
        }
        /// <summary>
        /// Subdodavatel smlouvy z SU ModulS)UBDODAVATEL)
        /// </summary>
        /// <param name="l_zaznam"></param>
        /// <param name="nyckum"></param>
        /// <param name="poradiCasti"></param>
        /// <param name="poradiSmlouvy"></param>
        /// <param name="zpracovat"></param>
        /// <returns></returns>
        private GMzatssuDto NaplnMzatssu(SubdodavatelStructure1 l_zaznam, GDateTime nyckum,
            GInt16 poradiCasti, GInt16 poradiSmlouvy, GInt16 zpracovat)
        {
            // Same null handling as the contract fields: a missing element becomes an empty string
            // or a default GDateTime.
            GMzatssuDto l_ssu = new GMzatssuDto();
            l_ssu.ssu_dod = l_zaznam.Dodavatel == null ? "" : l_zaznam.Dodavatel.Value;
            l_ssu.ured_nazev_ssu = l_zaznam.Nazev == null ? "" : l_zaznam.Nazev.Value;
            l_ssu.ico_ssu = l_zaznam.ICO == null ? "" : l_zaznam.ICO.Value;
            l_ssu.dic_ssu = l_zaznam.DIC == null ? "" : l_zaznam.DIC.Value;
            l_ssu.dat_narozen = l_zaznam.DatumNarozeni == null ? new GDateTime() : l_zaznam.DatumNarozeni.Value;
            l_ssu.obec = l_zaznam.Obec == null ? "" : l_zaznam.Obec.Value;
            l_ssu.cast_obce = l_zaznam.CastObce == null ? "" : l_zaznam.CastObce.Value;
            l_ssu.ulice = l_zaznam.Ulice == null ? "" : l_zaznam.Ulice.Value;
            l_ssu.cislo_popisne = l_zaznam.CisloPopisne == null ? "" : l_zaznam.CisloPopisne.Value;
            // The postcode is normalised by KontrolaPsc; a missing one stays empty.
            l_ssu.psc = l_zaznam.PSC == null ? "" : KontrolaPsc(l_zaznam.PSC.Value);
            l_ssu.dat_zmena = nyckum;

            //zapni do DB a doplni PK
            GMzatssuDto l_outSsu = InsUpdMzatssu(l_ssu, zpracovat == 1);
            // Labelled with the same identifikace format as the contract, e.g. "VZ - Sm1" for
            // poradiCasti 0 and poradiSmlouvy 1.
            l_outSsu.identifikace = (poradiCasti != 0 ? ("C" + poradiCasti.ToString()) : "VZ") + " - Sm" + poradiSmlouvy;

            return l_outSsu;
        }
        /// <summary>
        /// Delsi PSC nez 5 znaku zbavi vseho krome cislic
        /// </summary>
        /// <param name="psc"></param>
        /// <returns></returns>
        private string KontrolaPsc(string psc)
        {
            // Surrounding spaces are removed first, so they never count toward the length limit.
            psc = psc.Trim();
            // Only texts longer than 5 characters are filtered; e.g. "110 00" (6) becomes "11000",
            // while "12 34" (5) is returned unchanged with its space.
            if (psc.Length > 5)
            {
                StringBuilder l_cisla = new StringBuilder();
                for (int i = 0; i < psc.Length; i++)
                {
                    char l_znak = psc[i];
                    // Only the ASCII digits 0 to 9 are kept; letters, spaces and other digit
                    // characters are dropped.
                    if (l_znak >= '0' && l_znak <= '9')
                    {
                        l_cisla.Append(l_znak);
                    }
                }
                psc = l_cisla.ToString();
            }
            return psc;
        }
        /// <summary>
        /// DB stuf pro Subdodavatele v MZAT tabulky
        /// </summary>
        /// <param name="l_subdod"></param>
        /// <param name="zpracovatData">1 - pripravim pro sablonovani 0 - pro kontrolni log</param>
        /// <returns></returns>
        private GMzatssuDto InsUpdMzatssu(GMzatssuDto l_subdod, Boolean zpracovatData)
        {
            string l_tabPracName = "";
            var builder = new GInsertUpdateBuilder();
            IGDbType[] l_ikey = { null, null };

            if (zpracovatData)
            {
                l_tabPracName = "mzasssu";
                // Every call generates a new key from GenerateIxx("mzarssu"), so the same
                // subcontractor given twice yields two rows.
                l_subdod.ixs_ssd = GString.Parse(GenerateIxx("mzarssu"));
                builder.AddKey("ixs_ssd", l_subdod.ixs_ssd);
                builder.AddDZ();
            }
            else
            {
                // Check mode writes to vas.mzatssu under the session number and a new GIkc, and
                // only here is dat_zmena written.
                l_tabPracName = "mzatssu";
                builder.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
                l_ikey[0] = this.SessionInfo.LogPorCislo;
                GIkc ikc = new GIkc();
                l_ikey[1] = ikc;
                builder.AddKey("ikc", ikc);
                builder.Add("dat_zmena", l_subdod.dat_zmena);
            }

            builder.Add("ssu_dod", l_subdod.ssu_dod);
            builder.Add("ured_nazev_ssu", l_subdod.ured_nazev_ssu);
            builder.Add("ico_ssu", l_subdod.ico_ssu);
            builder.Add("dic_ssu", l_subdod.dic_ssu);
            builder.Add("dat_narozen", l_subdod.dat_narozen);
            builder.Add("obec", l_subdod.obec);
            builder.Add("cast_obce", l_subdod.cast_obce);
            builder.Add("ulice", l_subdod.ulice);
            builder.Add("cislo_popisne", l_subdod.cislo_popisne);
            builder.Add("psc", l_subdod.psc);

            // There is no update path: both modes always insert.
            builder.RunInsert(ServerContext.Database, "vas." + l_tabPracName);

            if (zpracovatData)
            {
                return l_subdod;
            }
            else
            {
                // Selecting by the same two key values returns the inserted row with its por_cis
                // for the vas.mzatsus link row.
                return base.FillDto<GMzatssuDto>("select * from vas.mzatssu where log_por_cislo = ? and ikc = ?", l_ikey)[0];
            }
        }
        /// <summary>
        /// Nove mzat dodatek  z D ModulD) DODATEK - nekontroluje zda dodatek existuje pokud zpracovat je rovno 0
        /// </summary>
        /// <param name="l_zaznam"></param>
        /// <param name="nyckum"></param>
        /// <param name="outFile"></param>
        /// <param name="poradiCasti"></param>
        /// <param name="poradiSmlouvy"></param>
        /// <param name="parInp"></param>
        /// <returns></returns>
        private GMzatsdoDto NaplnMzatsdo(DodatekSmlouvyStructure1 l_zaznam, GDateTime nyckum, GZpOutDto outFile,
            GInt16 poradiCasti, GInt16 poradiSmlouvy, GZpInp parInp, GString ixs_sml)
        {
            //NAPLNENI DTO MZATSDO 
            GMzatsdoDto l_sdo = new GMzatsdoDto();
            // Amendment fields use the same null fallbacks as the contract, including the 0
            // fallback when Item or its Value is null.
            l_sdo.id_sdo_ci = l_zaznam.InternalId == null ? "" : l_zaznam.InternalId.Value;
            l_sdo.id_sdo_go = "";  //bokem
            l_sdo.dat_podpis = l_zaznam.DatumPodpisu == null ? new GDateTime() : l_zaznam.DatumPodpisu.Value;
            l_sdo.zmenene_udj = l_zaznam.ZmeneneUdaje == null ? "" : l_zaznam.ZmeneneUdaje.Value;
            l_sdo.odkaz_sdo = l_zaznam.OdkazDodatek == null ? "" : l_zaznam.OdkazDodatek.Value;
            l_sdo.priz_uve = (l_zaznam.Item == null || l_zaznam.Item.Value == null) ? (GInt16)0 : GInt16.Parse(l_zaznam.Item.Value);
            l_sdo.dat_zmena = nyckum;

            //zapni do DB a doplni PK
            GMzatsdoDto l_outSdo = InsUpdMzatsdo(l_sdo, parInp.zpracovatData == 1, ixs_sml);

            // The amendment is labelled with the contract's identifikace format, and only in
            // display mode.
            if (parInp.zobrazitData == 1) //nepripoj na dbf nic kdyby se nechal jen validator pro kontrolu zadanych parametru
            {
                l_outSdo.identifikace = (poradiCasti != 0 ? ("C" + poradiCasti.ToString()) : "VZ") + " - Sm" + poradiSmlouvy;
            }

            //Z ModulD) DOKUMENT[] A ZAPIS
            if (l_zaznam.Dokument != null && l_zaznam.Dokument.Length > 0)
            {
                for (int i = 0; i < l_zaznam.Dokument.Length; i++)
                {
                    // dodIdent stays empty unless display mode is on, so documents get no label
                    // text otherwise.
                    GString dodIdent = new GString("");
                    if (parInp.zobrazitData == 1) //nepripoj na dbf nic kdyby se nechal jen validator pro kontrolu zadanych parametru
                    {
                        // Example: poradiSmlouvy 3 and the second document (i = 1) give " - Sm3 -
                        // Dod2"; the number counts from 1.
                        dodIdent = " - Sm" + poradiSmlouvy + " - Dod" + (i+1).ToString();
                    }
                    // NaplnMzatdon is given the name mzavsdd, the column name ixs_sdo and this
                    // amendment's key along with the mode flags in parInp.
                    GMzatdonDto l_uca = NaplnMzatdon(l_zaznam.Dokument[i], nyckum
                        , poradiCasti, dodIdent, parInp, "mzavsdd", "ixs_sdo", l_outSdo.ixs_sdo);

                    if (parInp.zobrazitData == 1) //naplnime na vystup nezobr. data
                    {
                        outFile.dokumentDodatky.Add(l_uca);
                    }
                    // Process mode ties the document to the amendment by ixs keys; check mode
                    // instead inserts a link row into vas.mzatsdd.
                    if (parInp.zpracovatData == 1) //zapiseme do prac. tabulek
                    {
                        InsUpdMzavsdd(l_outSdo.ixs_sdo, l_uca.ixs_don);
                    }
                    else    //zapis na vstup data a cas (l_uca.por_cis)
                    {
                        // The link row pairs the amendment's por_cis with the document's por_cis
                        // under its own session number and GIkc key.
                        var builder = new GInsertUpdateBuilder();
                        builder.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
                        builder.AddKey("ikc", new GIkc());
                        builder.Add("por_cis_sdo", l_outSdo.por_cis);
                        builder.Add("por_cis_don", l_uca.por_cis);
                        builder.Add("dat_zmena", nyckum);
                        builder.RunInsert(ServerContext.Database, "vas.mzatsdd");
                    }
                }
            }

            // The caller adds the returned amendment to outFile and links it to the contract, so
            // its ixs_sdo or por_cis must already be set here.
            return l_outSdo;
        }
        #endregion
    }
}
