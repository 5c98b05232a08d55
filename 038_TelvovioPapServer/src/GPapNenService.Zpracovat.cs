/*
 * Commits one downloaded batch into the local tables and maintains the link tables that tie the
 * stored records together. Trans_Commit_Zpracovat fetches the batch with ZiskejDavkuExe and
 * chooses a branch from inp.service. Each branch writes its records through InsUpd* calls. When
 * the method runs to the end, it calls Smazat with the same dat_zmena and service and returns a
 * message that grows with each empty section. VymazPP and VymazSub delete linked rows in
 * dependency order. Most InsUpdMzav* helpers count the key pair first and then insert or update,
 * but InsUpdMzavzap, InsUpdMzavppr and InsUpdMzavsus always insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
//using Telvovio.Support.Database.Data; // namespace declared by no part
//using Telvovio.Support.Database.Environment; // namespace declared by no part

namespace Telvovio.Pap.Server {
    public partial class GPapNenService : GAppLogicService<PapNenDto, FilPapNen>, IGPapNen, ELDENIAServerGenerator482 {


        #region Commits

        /// <summary>
        /// Runs one batch through read, write, clear and report. The two early returns (a failed
        /// detailZp fetch and an unresolved contract for komunikaceZp) skip the Smazat call, so the
        /// batch identified by dat_zmena and service is only passed to Smazat after a branch has
        /// finished its writes.
        /// </summary>
        public GMzaArchivOutDto Trans_Commit_Zpracovat(GZpracovatInp inp) {
            // Carries the same dat_zmena and service as the fetch request, so Smazat at the end
            // targets exactly the batch that was read here.
            GSmazatInp delSkl = new GSmazatInp();
            delSkl.dat_zmena = inp.dat_zmena;
            delSkl.service = inp.service;

            GArchivInp inpArchiv = new GArchivInp();
            inpArchiv.dat_zmena = inp.dat_zmena;
            inpArchiv.service = inp.service;

            // The fetched DTO holds every section (dodavatele, utvary, osoby, role, seznamZp,
            // detailZp, komunikace). Only the sections chosen by the switch below are read.
            var data = this.ZiskejDavkuExe(inpArchiv, false, false);

            // For detailZp, a failure reported inside the fetched detail is lifted to the
            // top-level navrat. The fetched batch itself is returned, so the caller sees the
            // detail's own message and nothing is written.
            if (inp.service == "detailZp" && !data.detailZp.navrat.ok) {
                data.navrat = new GCommonReturnDto() {
                    ok = false,
                    hlas = data.detailZp.navrat.hlas
                };
                return data;
            }

            // Gathers one resource text for each section that arrived empty. It is appended after
            // the general text at the end. For example, orgStru with no units and no roles gives
            // text 26650269 + text 26650277 + text 26650278, and ok stays true.
            string navrat = "";
            GMzaArchivOutDto result = new GMzaArchivOutDto();
            // A service value that matches no case writes nothing but still reaches Smazat and
            // returns ok = true with the general message.
            switch ((string)inp.service) {
                case "dodavatele":
                    if (data.dodavatele != null && data.dodavatele.Count > 0) {
                        //tady probehne insert update dodavatelů
                        foreach (var item in data.dodavatele) {
                            this.InsUpdDodavatele(item, true);
                        }
                        // With zobrazitData == 1 the written list is echoed back. With any other
                        // value the list field on result stays unset, while the empty case below
                        // always sets an empty list.
                        if (inp.zobrazitData == 1)
                            result.dodavatele = data.dodavatele;
                    } else {
                        navrat += GResources.GetResourceText(26650279);
                        result.dodavatele = new List<GMzasdodDto>();
                    }
                    break;
                case "orgStru":
                    if (data.utvary != null && data.utvary.Count > 0) {
                        //tady probehne insert update útvarů
                        foreach (var item in data.utvary) {
                            this.InsUpdUtvary(item, true);
                        }
                        // Runs once, after every unit of the batch has been written, and only when
                        // at least one unit arrived.
                        this.DoplnIdOutGoNad(1);
                        if (inp.zobrazitData == 1)
                            result.utvary = data.utvary;
                    } else {
                        navrat += GResources.GetResourceText(26650277);
                        result.utvary = new List<GMzasoutDto>();
                    }
                    //tady probehne insert update osob
                    if (data.osoby != null && data.osoby.Count > 0) {
                        foreach (var item in data.osoby) {
                            this.InsUpdOsoby(item, true);
                        }
                        if (inp.zobrazitData == 1)
                            result.osoby = data.osoby;
                    } else {
                        navrat += GResources.GetResourceText(26650276);
                        result.osoby = new List<GMzasosbDto>();
                    }
                    //tady probehne insert update rolí
                    if (data.role != null && data.role.Count > 0) {
                        foreach (var item in data.role) {
                            this.InsUpdRole(item, true);
                        }
                        if (inp.zobrazitData == 1)
                            result.role = data.role;
                    } else {
                        navrat += GResources.GetResourceText(26650278);
                        result.role = new List<GMzasrolDto>();
                    }
                    break;
                case "seznamZp":
                    // Records are written one by one. On this success path result.seznamZp is not
                    // filled, whatever zobrazitData says.
                    if (data.seznamZp != null && data.seznamZp.Count > 0)
                        foreach (var item in data.seznamZp) {
                            this.InsUpdSeznamZp(item, true);
                        }
                    else {
                        navrat += GResources.GetResourceText(26650280);
                        result.seznamZp = new List<GMzassezDto>();
                    }
                    break;
                case "detailZp":
                    GZpOutDto detailZp = data.detailZp;
                    GMzatzakDto zak = new GMzatzakDto();
                    // Only the first item with priz_cast_go != 1 is stored as the main record; the
                    // break skips later ones. Its stored key, held in zak, is needed by the second
                    // loop, so this loop must run first.
                    foreach (var item in detailZp.zakladniInformace) {
                        if (item.priz_cast_go != 1) {
                            item.ixp_den = inp.ixp_den;
                            zak = this.InsUpdMzatzak(item, true);
                            // The stored key is written back onto the batch item, so data.detailZp
                            // holds the local keys when it is handed to ZpracujPodrizStru and when
                            // it is returned.
                            item.ixs_zak = zak.ixs_zak;
                            // Clears rows already linked to this record through mzavzap before the
                            // subordinate structure is processed again, so a repeated commit does
                            // not pile up old rows.
                            this.VymazPP(zak.ixs_zak);
                            break;
                        }

                    }
                    foreach (var item in detailZp.zakladniInformace) {
                        // Every item with priz_cast_go == 1 is stored as a part. It is then linked
                        // to the main record through mzavzac, and its own mzavzap-linked rows are
                        // cleared the same way.
                        if (item.priz_cast_go == 1) {
                            item.ixp_den = inp.ixp_den;
                            GMzatzakDto l_outCast = this.InsUpdMzatzak(item, true);
                            item.ixs_zak = l_outCast.ixs_zak;
                            this.InsUpdMzavzac(zak.ixs_zak, l_outCast.ixs_zak);
                            this.VymazPP(l_outCast.ixs_zak);
                        }

                    }
                    this.ZpracujPodrizStru(data, inp);
                    // With zobrazitData == 0 the response is rebuilt by NaplnDataZp into a new
                    // GZpOutDto (result is fresh, so detailZp is always null here). Otherwise the
                    // processed batch is returned as it is.
                    if (inp.zobrazitData == 0) {
                        if (result.detailZp == null)
                            result.detailZp = new GZpOutDto();
                        this.NaplnDataZp(result.detailZp);
                    } else
                        result.detailZp = data.detailZp;
                    break;
                case "komunikaceZp":
                    if (data.komunikace.komunikace != null && data.komunikace.komunikace.Count() > 0) {
                        // Resolves the local contract key from the first communication item only.
                        // Its por_cis leads through mzatzok to the contract's por_cis, then to
                        // id_nen_tsez in mzatzak, then to ixs_zak in mzaszak. Every item in this
                        // batch is attached to that one key.
                        string sqlZakaz = "select ixs_zak from mzaszak where id_nen_tsez = " +
                                                "(select id_nen_tsez from vas.mzatzak where " +
                                                "por_cis = (select por_cis_zak from vas.mzatzok where por_cis_koz = ?))";
                        GString ixs_zak = this.SelectImmediateString(sqlZakaz, new IGDbType[] { data.komunikace.komunikace[0].por_cis }).Trim();


                        // If no contract was found, the method returns with only a message (ok is
                        // not set), before any communication is written and without calling
                        // Smazat.
                        if (ixs_zak == null || ((GString)ixs_zak).IsNullOrEmpty) {
                            result.navrat = new GCommonReturnDto() {
                                hlas = "Zakázka nebyla dosud zpracována"
                            };
                            return result;
                        }

                        List<GMzaskozDto> rozhodnutiController = new List<GMzaskozDto>();
                        List<GMzatdonDto> dokumentController = new List<GMzatdonDto>();
                        // Gives each stored communication a 1-based sequence number as text. Three
                        // items get the identifikace values "1", "2" and "3" in list order.
                        GInt16 konik = 0;
                        GZpInp zpInp = new GZpInp();
                        // Shared by every document below. It asks InsUpdMzatdon to process and
                        // download the data and passes on the caller's zobrazitData.
                        zpInp.zpracovatData = 1;
                        zpInp.zobrazitData = inp.zobrazitData;
                        zpInp.stahnoutData = 1;

                        foreach(GMzaskozDto rozhodni in data.komunikace.komunikace) {
                            konik += 1;
                            // Each communication is stored under the resolved contract key. The
                            // returned DTO supplies ixs_koz, which the document links below use.
                            GMzaskozDto rozhKontroller = this.InsUpdKomunikaceZP(rozhodni, true, ixs_zak, new GInt32(), new GDateTime());
                            rozhKontroller.identifikace = konik.ToString();
                            rozhodnutiController.Add(rozhKontroller);

                            // Finds the source documents of this communication by its por_cis
                            // through the mzatkod link rows. Each one is stored with link table
                            // mzavkod on ixs_koz and is then passed to NaplnMzaVkod with that same
                            // pair of keys.
                            string sqlMzatdon = "select * from vas.mzatdon where por_cis in (select por_cis_don from vas.mzatkod where por_cis_koz = ?)";
                            foreach (GMzatdonDto mzavdonDto in this.FillDto<GMzatdonDto>(sqlMzatdon, new IGDbType[] { rozhodni.por_cis })) {
                                GMzatdonDto dok = this.InsUpdMzatdon(mzavdonDto, zpInp, "mzavkod", "ixs_koz", rozhKontroller.ixs_koz);
                                dokumentController.Add(dok);

                                this.NaplnMzaVkod(rozhKontroller.ixs_koz, dok.ixs_don, "");

                            }
                        }

                        // Built from the stored DTOs, not from the batch, so the response carries
                        // local keys. It is filled whatever zobrazitData says.
                        result.komunikace = new GMzaKomunikaceDto();
                        result.komunikace.komunikace = rozhodnutiController;
                        result.komunikace.soubory = dokumentController;
                    }
                    else {
                        // With no communications, only the fetched data gets empty lists.
                        // result.komunikace stays unset, and the method still reaches Smazat and
                        // the success message.
                        data.komunikace = new GMzaKomunikaceDto() {
                            komunikace = new List<GMzaskozDto>(),
                            soubory = new List<GMzatdonDto>()
                        };
                    }
                    break;
            }

            // Reached only by branches that did not return early.
            this.Smazat(delSkl, false);
            GCommonReturnDto returnInfo = new GCommonReturnDto();
            // The general resource text comes first and the per-section texts collected in navrat
            // follow it with no separator. An empty navrat leaves just the general text.
            returnInfo.hlas = String.Format("{0}{1}", GResources.GetResourceText(26650269), navrat);
            returnInfo.ok = true;
            result.navrat = returnInfo;
            return result;
        }

        /// <summary>
        /// Deletes, for one contract key, its mzavzap links, the mzasprz rows they point to, and
        /// the mzasppp rows reached through mzavppr. The linked ixs_prz values are read into dt
        /// before the mzavzap delete, because once that delete runs they can no longer be found.
        /// </summary>
        private void VymazPP(GString identifikator) {
            GDataTable dt = new GDataTable();
            this.FillDataTable(dt, "SELECT * FROM vas.mzavzap where ixs_zak = ?", identifikator);
            this.Database.SQL.Execute("DELETE FROM vas.mzavzap where ixs_zak = ?", identifikator);
            for (int a = 0; a < dt.Rows.Count; a++) {

                GDataTable dtTemp = new GDataTable();
                // Read before the delete on the next step for the same reason: the ixs_ppp values
                // are needed to remove the mzasppp rows afterwards.
                this.FillDataTable(dtTemp, "SELECT * from vas.mzavppr where ixs_prz = ?", GString.Parse(dt.Rows[a]["ixs_prz"]));
                this.Database.SQL.Execute("DELETE FROM vas.mzavppr where mzavppr.ixs_prz = ?", GString.Parse(dt.Rows[a]["ixs_prz"]));

                for (int index = 0; index < dtTemp.Rows.Count; index++) {
                    this.Database.SQL.Execute("DELETE FROM vas.mzasppp where mzasppp.ixs_ppp = ?", GString.Parse(dtTemp.Rows[index]["ixs_ppp"]));
                }

                // The mzasprz row is removed only after its mzavppr links and mzasppp rows, so
                // this row goes last.
                this.Database.SQL.Execute("DELETE FROM vas.mzasprz where mzasprz.ixs_prz = ?", GString.Parse(dt.Rows[a]["ixs_prz"]));
            }

        }

        /// <summary>
        /// Removes the mzavsus links and the mzasssu rows for one ixs_sml. InsUpdMzavsus inserts
        /// into mzavsus without checking, so its rows for an ixs_sml are cleared here by that same
        /// ixs_sml.
        /// </summary>
        private void VymazSub(GString identifikator) {
            this.Database.SQL.Execute("DELETE FROM vas.mzavsus where ixs_sml = ?", identifikator);
            this.Database.SQL.Execute("DELETE FROM vas.mzasssu where mzasssu.ixs_sml = ?", identifikator);
        }

        /// <summary>
        /// Looks up the key pair first and inserts only when the count is 0, so this method never
        /// creates a second row for the same pair. Otherwise it runs an update on the same keys.
        /// The other count-checked helpers below follow this pattern for their own tables.
        /// </summary>
        private void InsUpdMzavzac(GString ixs_zak, GString ixs_zac) {
            GInt32 result = this.SelectImmediateInt32("select count(*) from vas.mzavzac where ixs_zak = ? and ixs_zac = ?", ixs_zak, ixs_zac);
            GInsertUpdateBuilder ibMzavzac = new GInsertUpdateBuilder();
            ibMzavzac.AddKey("ixs_zak", ixs_zak);
            ibMzavzac.AddKey("ixs_zac", ixs_zac);
            ibMzavzac.AddDZ(null);
            if (result == 0) {
                ibMzavzac.RunInsert(this.ServerContext.Database, "vas.mzavzac", true);
            } else {
                ibMzavzac.RunUpdate(this.ServerContext.Database, "vas.mzavzac", true, false);
            }

        }

        private void InsUpdMzavzab(GString ixs_zak, GString ixs_zko) {
            GInt32 result = this.SelectImmediateInt32("select count(*) from vas.mzavzab where ixs_zak = ? and ixs_zko = ?", ixs_zak, ixs_zko);
            GInsertUpdateBuilder ibMzavzab = new GInsertUpdateBuilder();
            ibMzavzab.AddKey("ixs_zak", ixs_zak);
            ibMzavzab.AddKey("ixs_zko", ixs_zko);
            ibMzavzab.AddDZ(null);
            if (result == 0) {
                ibMzavzab.RunInsert(this.ServerContext.Database, "vas.mzavzab", true);
            } else {
                ibMzavzab.RunUpdate(this.ServerContext.Database, "vas.mzavzab", true, false);
            }
        }

        private void InsUpdMzavzao(GString ixs_zak, GString ixs_don) {
            GInt32 result = this.SelectImmediateInt32("select count(*) from vas.mzavzao where ixs_zak = ? and ixs_don = ?", ixs_zak, ixs_don);
            GInsertUpdateBuilder ibMzavzao = new GInsertUpdateBuilder();
            ibMzavzao.AddKey("ixs_zak", ixs_zak);
            ibMzavzao.AddKey("ixs_don", ixs_don);
            ibMzavzao.AddDZ(null);
            if (result == 0) {
                ibMzavzao.RunInsert(this.ServerContext.Database, "vas.mzavzao", true);
            } else {
                ibMzavzao.RunUpdate(this.ServerContext.Database, "vas.mzavzao", true, false);
            }
        }

        private void InsUpdMzavzav(GString ixs_zak, GString ixs_don) {
            GInt32 result = this.SelectImmediateInt32("select count(*) from vas.mzavzav where ixs_zak = ? and ixs_don = ?", ixs_zak, ixs_don);
            GInsertUpdateBuilder ibMzavzav = new GInsertUpdateBuilder();
            ibMzavzav.AddKey("ixs_zak", ixs_zak);
            ibMzavzav.AddKey("ixs_don", ixs_don);
            ibMzavzav.AddDZ(null);
            if (result == 0) {
                ibMzavzav.RunInsert(this.ServerContext.Database, "vas.mzavzav", true);
            } else {
                ibMzavzav.RunUpdate(this.ServerContext.Database, "vas.mzavzav", true, false);
            }
        }

        /// <summary>
        /// Unlike the count-checked helpers, this always inserts. VymazPP deletes mzavzap rows by
        /// ixs_zak, which is the way rows of this table are cleared for a contract.
        /// </summary>
        private void InsUpdMzavzap(GString ixs_zak, GString ixs_prz) {
            GInsertUpdateBuilder ibMzavzap = new GInsertUpdateBuilder();
            ibMzavzap.AddKey("ixs_zak", ixs_zak);
            ibMzavzap.AddKey("ixs_prz", ixs_prz);
            ibMzavzap.AddDZ(null);
            ibMzavzap.RunInsert(this.ServerContext.Database, "vas.mzavzap", true);
        }

        /// <summary>
        /// Always inserts as well. VymazPP removes mzavppr rows by ixs_prz.
        /// </summary>
        private void InsUpdMzavppr(GString ixs_prz, GString ixs_ppp) {
            GInsertUpdateBuilder ibMzavppr = new GInsertUpdateBuilder();
            ibMzavppr.AddKey("ixs_prz", ixs_prz);
            ibMzavppr.AddKey("ixs_ppp", ixs_ppp);
            ibMzavppr.AddDZ(null);
            ibMzavppr.RunInsert(this.ServerContext.Database, "vas.mzavppr", true);
        }

        private void InsUpdMzavzay(GString ixs_zak, GString ixs_zvd) {
            GInt32 result = this.SelectImmediateInt32("select count(*) from vas.mzavzay where ixs_zak = ? and ixs_zvd = ?", ixs_zak, ixs_zvd);
            GInsertUpdateBuilder ibMzavzay = new GInsertUpdateBuilder();
            ibMzavzay.AddKey("ixs_zak", ixs_zak);
            ibMzavzay.AddKey("ixs_zvd", ixs_zvd);
            ibMzavzay.AddDZ(null);
            if (result == 0) {
                ibMzavzay.RunInsert(this.ServerContext.Database, "vas.mzavzay", true);
            } else {
                ibMzavzay.RunUpdate(this.ServerContext.Database, "vas.mzavzay", true, false);
            }
        }

        private void InsUpdMzavzas(GString ixs_zak, GString ixs_sml) {
            GInt32 result = this.SelectImmediateInt32("select count(*) from vas.mzavzas where ixs_zak = ? and ixs_sml = ?", ixs_zak, ixs_sml);
            GInsertUpdateBuilder ibMzavzas = new GInsertUpdateBuilder();
            ibMzavzas.AddKey("ixs_zak", ixs_zak);
            ibMzavzas.AddKey("ixs_sml", ixs_sml);
            ibMzavzas.AddDZ(null);
            if (result == 0) {
                ibMzavzas.RunInsert(this.ServerContext.Database, "vas.mzavzas", true);
            } else {
                ibMzavzas.RunUpdate(this.ServerContext.Database, "vas.mzavzas", true, false);
            }
        }

        /// <summary>
        /// Takes ixs_sml first, but the lookup and keys use ixs_dos and ixs_sml by column name, so
        /// the order of the arguments to the query matches the placeholders, not the parameter
        /// list.
        /// </summary>
        private void InsUpdMzavsdv(GString ixs_sml, GString ixs_dos) {
            GInt32 result = this.SelectImmediateInt32("select count(*) from vas.mzavsdv where ixs_dos = ? and ixs_sml = ?", ixs_dos, ixs_sml);
            GInsertUpdateBuilder ibMzavsdv = new GInsertUpdateBuilder();
            ibMzavsdv.AddKey("ixs_dos", ixs_dos);
            ibMzavsdv.AddKey("ixs_sml", ixs_sml);
            ibMzavsdv.AddDZ(null);
            if (result == 0) {
                ibMzavsdv.RunInsert(this.ServerContext.Database, "vas.mzavsdv", true);
            } else {
                ibMzavsdv.RunUpdate(this.ServerContext.Database, "vas.mzavsdv", true, false);
            }
        }

        /// <summary>
        /// Always inserts without a lookup. VymazSub deletes mzavsus rows by ixs_sml.
        /// </summary>
        private void InsUpdMzavsus(GString ixs_sml, GString ixs_ssd) {
            GInsertUpdateBuilder ibMzavsus = new GInsertUpdateBuilder();
            ibMzavsus.AddKey("ixs_ssd", ixs_ssd);
            ibMzavsus.AddKey("ixs_sml", ixs_sml);
            ibMzavsus.AddDZ(null);
            ibMzavsus.RunInsert(this.ServerContext.Database, "vas.mzavsus", true);
        }

        private void InsUpdMzavssd(GString ixs_sml, GString ixs_sdo) {
            GInt32 result = this.SelectImmediateInt32("select count(*) from vas.mzavssd where ixs_sdo = ? and ixs_sml = ?", ixs_sdo, ixs_sml);
            GInsertUpdateBuilder ibMzavssd = new GInsertUpdateBuilder();
            ibMzavssd.AddKey("ixs_sdo", ixs_sdo);
            ibMzavssd.AddKey("ixs_sml", ixs_sml);
            ibMzavssd.AddDZ(null);
            if (result == 0) {
                ibMzavssd.RunInsert(this.ServerContext.Database, "vas.mzavssd", true);
            } else {
                ibMzavssd.RunUpdate(this.ServerContext.Database, "vas.mzavssd", true, false);
            }
        }

        private void InsUpdMzavsdd(GString ixs_sdo, GString ixs_don) {
            GInt32 result = this.SelectImmediateInt32("select count(*) from vas.mzavsdd where ixs_sdo = ? and ixs_don = ?", ixs_sdo, ixs_don);
            GInsertUpdateBuilder ibMzavsdd = new GInsertUpdateBuilder();
            ibMzavsdd.AddKey("ixs_sdo", ixs_sdo);
            ibMzavsdd.AddKey("ixs_don", ixs_don);
            ibMzavsdd.AddDZ(null);
            if (result == 0) {
                ibMzavsdd.RunInsert(this.ServerContext.Database, "vas.mzavsdd", true);
            } else {
                ibMzavsdd.RunUpdate(this.ServerContext.Database, "vas.mzavsdd", true, false);
            }
        }

        /// <summary>
        /// Only ixs_zak and ixs_zuc reach the lookup and the keys. The third argument is not
        /// written to the table.
        /// </summary>
        private void InsUpdMzavzau(GString ixs_zak, GString ixs_zuc, GString id_zuc_ci) {
            GInt32 result = this.SelectImmediateInt32("select count(*) from vas.mzavzau where ixs_zak = ? and ixs_zuc = ?", ixs_zak, ixs_zuc);
            GInsertUpdateBuilder istitelReference = new GInsertUpdateBuilder();
            istitelReference.AddKey("ixs_zak", ixs_zak);
            istitelReference.AddKey("ixs_zuc", ixs_zuc);
            istitelReference.AddDZ(null);
            if (result == 0) {
                istitelReference.RunInsert(this.ServerContext.Database, "vas.mzavzau", true);
            } else {
                istitelReference.RunUpdate(this.ServerContext.Database, "vas.mzavzau", true, false);
            }
        }

        private void InsUpdMzavzaz(GString ixs_zak, GString ixs_don) {
            GInt32 result = this.SelectImmediateInt32("select count(*) from vas.mzavzaz where ixs_zak = ? and ixs_don = ?", ixs_zak, ixs_don);
            GInsertUpdateBuilder ibMzavzaz = new GInsertUpdateBuilder();
            ibMzavzaz.AddKey("ixs_zak", ixs_zak);
            ibMzavzaz.AddKey("ixs_don", ixs_don);
            ibMzavzaz.AddDZ(null);
            if (result == 0) {
                ibMzavzaz.RunInsert(this.ServerContext.Database, "vas.mzavzaz", true);
            } else {
                ibMzavzaz.RunUpdate(this.ServerContext.Database, "vas.mzavzaz", true, false);
            }
        }

        private void InsUpdMzavsmp(GString ixs_sml, GString ixs_spl) {
            GInt32 result = this.SelectImmediateInt32("select count(*) from vas.mzavsmp where ixs_sml = ? and ixs_spl = ?", ixs_sml, ixs_spl);
            GInsertUpdateBuilder ibMzavsmp = new GInsertUpdateBuilder();
            ibMzavsmp.AddKey("ixs_sml", ixs_sml);
            ibMzavsmp.AddKey("ixs_spl", ixs_spl);
            ibMzavsmp.AddDZ(null);
            if (result == 0) {
                ibMzavsmp.RunInsert(this.ServerContext.Database, "vas.mzavsmp", true);
            } else {
                ibMzavsmp.RunUpdate(this.ServerContext.Database, "vas.mzavsmp", true, false);
            }
        }
        #endregion
    }
}
