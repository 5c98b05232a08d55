/*
 * Decides which detail fields and publication actions a user may edit or see for contract
 * publication requests, and checks a request's attachments before it is processed.
 * PermissionsFields works from the request DTO alone. PermissionsPlan also loads the plan's
 * requests through SeznamZverejneniSmluv and combines them with ExistsZZ and ExistsZadostStoSta.
 * Attachment checking is split in two: KontrolaPovolenePrilohy2 checks type, count and size and
 * raises a hard error, and then the PDF text-layer check can either return a question or be
 * written to history. The remaining members compare dates and guard operations by licence,
 * simplified mode or a database parameter.
 */
using Telvovio.Diagnostics;
using Telvovio.Esu.Interface;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
//using Microsoft.ML.Data; // namespace declared by no part
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Aplikační logika zveřejňování smluv 
    /// </summary>
    public partial class GZverejneniSmluvService : GAppLogicService<GZverejneniSmluvSeznamDto, FilterSeznamZs>, IGZverejneniSmluvIsl
    {
        /// <summary>
        /// Builds the detail-form field permissions. Every field starts denied, and each section
        /// below then sets a field to Permit or Deny from the request state (stav_zadosti), the
        /// operation code (operace), ownership, the read-only flag and the UDE/EPK switches.
        /// </summary>
        private GZverejneniSmluvDetailFieldsPermissionDto PermissionsFields(GZverejneniSmluvSeznamDto dto)
        {
            var permissions = new GZverejneniSmluvDetailFieldsPermissionDto
            {
                LzeVec = GPermission.Deny,
                LzePopis = GPermission.Deny,
                LzeSlozka = GPermission.Deny,
                LzeDatumVyveseni = GPermission.Deny,
                LzeDatumSejmuti = GPermission.Deny,
                LzeDuvod = GPermission.Deny,
                LzeSablona = GPermission.Deny,
                LzeEditovatRole = GPermission.Deny
            };

            // True when the form is read-only, the user is not the owner, or a request state is
            // filled in other than 0 or 5. An empty state counts as editable.
            bool neupravovatelna = (dto.ReadOnlyForm ||
                                    (!dto.stav_zadosti.IsNullOrEmptyOrWhiteSpaceValue() && !(dto.stav_zadosti == GInt16.Parse(0) || dto.stav_zadosti == GInt16.Parse(5))) ||
                                    !dto.Vlastnik);

            // Starts out equal to neupravovatelna and is also set by the Vec/Popis lock below.
            // While it is true, the folder and the two date fields are denied.
            bool povol_upravu = neupravovatelna;
            if (!dto.ReadOnlyForm && dto.Vlastnik && (
                 dto.stav_zadosti.IsNullOrEmptyOrWhiteSpaceValue() || dto.stav_zadosti == GInt16.Parse(5)))
            {
                permissions.LzeVec = GPermission.Permit;
                permissions.LzePopis = GPermission.Permit;
            }
            else
            {
                permissions.LzeVec = GPermission.Deny;
                permissions.LzePopis = GPermission.Deny;
            }
            // Because && binds tighter than ||, this reduces to: locked, or operace is 30 or 40.
            // For example, operace 30 with state 0 on the owner's editable form denies Vec/Popis
            // and the folder and dates, but LzeDuvod below is still permitted.
            if (neupravovatelna || (
                    !dto.stav_zadosti.IsNullOrEmptyOrWhiteSpaceValue() && dto.stav_zadosti > GInt16.Parse(5) ||
                    (dto.operace == GInt16.Parse(10) || dto.operace == GInt16.Parse(30) || dto.operace == GInt16.Parse(40))) && (dto.operace == GInt16.Parse(30) || dto.operace == GInt16.Parse(40)))
            {
                permissions.LzeVec = GPermission.Deny;
                permissions.LzePopis = GPermission.Deny;
                povol_upravu = true;
            }
            else
            {
                permissions.LzeVec = GPermission.Permit;
                permissions.LzePopis = GPermission.Permit;
            }

            // The folder and dates are also denied when UDE is disabled. The dates further need a
            // current publication method whose ktg_zve is not 10.
            if (povol_upravu || !dto.EnabledUDE)
            {
                permissions.LzeSlozka = GPermission.Deny;
                permissions.LzeDatumVyveseni = GPermission.Deny;
                permissions.LzeDatumSejmuti = GPermission.Deny;
            }
            else
            {
                permissions.LzeSlozka = GPermission.Permit;
                if (dto.CurrentZZ != null && dto.CurrentZZ.ktg_zve != GInt16.Parse(10))
                {
                    permissions.LzeDatumVyveseni = GPermission.Permit;
                    permissions.LzeDatumSejmuti = GPermission.Permit;
                }
                else
                {
                    permissions.LzeDatumVyveseni = GPermission.Deny;
                    permissions.LzeDatumSejmuti = GPermission.Deny;
                }
            }
            // Visibility is set separately from permission. For example, with UDE on and ktg_zve
            // 10, the folder is visible and editable while the dates are hidden and denied.
            permissions.LzeSlozka.Visible = dto.EnabledUDE;
            permissions.LzeDatumVyveseni.Visible = dto.EnabledUDE && dto.CurrentZZ != null && dto.CurrentZZ.ktg_zve != GInt16.Parse(10);
            permissions.LzeDatumSejmuti.Visible = dto.EnabledUDE && dto.CurrentZZ != null && dto.CurrentZZ.ktg_zve != GInt16.Parse(10);

            // A reason can only be entered for operations 30 and 40, and only on an editable form.
            // It is shown for those operations even when it cannot be edited.
            if (!neupravovatelna && (dto.operace == GInt16.Parse(30) || dto.operace == GInt16.Parse(40)))
                permissions.LzeDuvod = GPermission.Permit;
            else
                permissions.LzeDuvod = GPermission.Deny;
            permissions.LzeDuvod.Visible = dto.operace == GInt16.Parse(30) || dto.operace == GInt16.Parse(40);

            // The template is denied for states above 25 or equal to 10 or 20. It is also denied
            // without an active publication method, on a read-only form, with EPK off, or when
            // priz_epk is 0.
            if ((dto.stav_zadosti > GInt16.Parse(25)) ||
                 (dto.stav_zadosti == GInt16.Parse(10) ||
                  dto.stav_zadosti == GInt16.Parse(20)) ||
                  !dto.ExistsAktivniZZ ||
                  dto.ReadOnlyForm ||
                  !dto.EnabledEPK ||
                  dto.priz_epk == GInt16.Parse(0))
            {
                permissions.LzeSablona = GPermission.Deny;
            }
            else
            {
                permissions.LzeSablona = GPermission.Permit;
            }

            // The template field is shown only when priz_epk is exactly 1. Any other value hides
            // it.
            permissions.LzeSablona.Visible = dto.priz_epk == GInt16.Parse(1) ? true : false;

            // EPK p role
            var vazbaProces = dto.SchvalProces != null && dto.SchvalProces.Count > 0 && !dto.ixs_spd.IsNullOrEmptyOrWhiteSpaceValue() ? false : true;
            // vazbaProces is true when there is no approval process or ixs_spd is empty. Otherwise
            // the first entry of SchvalProces decides, and it must have aktivita 600 for roles to
            // be editable.
            var schvalovaciProces = dto.SchvalProces == null || dto.SchvalProces.Count == 0 ? null : dto.SchvalProces[0]; // nemuze byt rozpracovany

            // Roles are editable only for the owner on a writable form, with state empty, 0 or 5,
            // and with EPK enabled. Every other path falls through to Deny.
            if (((!vazbaProces && schvalovaciProces != null && schvalovaciProces.aktivita == GInt16.Parse(600)) || vazbaProces) && !dto.ReadOnlyForm && dto.Vlastnik)
            {
                if (dto.stav_zadosti.IsNullOrEmptyOrWhiteSpaceValue() || dto.stav_zadosti == 0 || dto.stav_zadosti == 5)
                {
                    if (dto.EnabledEPK)    // pokud je k dispozici epk, bude mozna modifikovat text
                    {
                        permissions.LzeEditovatRole = GPermission.Permit;
                        return permissions;
                    }
                }
            }
            permissions.LzeEditovatRole = GPermission.Deny;
            return permissions;
        }

        /// <summary>
        /// Builds the list-level action permissions for one plan. tableZZ holds publication-method
        /// rows, and each action needs a matching active row found through ExistsZZ.
        /// </summary>
        private GZverejneniSmluvSeznamPermissionsDto PermissionsPlan(GZverejneniSmluvPlanDto dto, List<GZpusobZverejneniDto> tableZZ)
        {
            var filterZS = new GServiceListRequest<FilterSeznamZs>();
            filterZS.Filters = new GFilter<FilterSeznamZs>[] {
                FilterSeznamZs.ixp_orig.FilterEqual(dto.ixp_orig),
                FilterSeznamZs.ixs_zpv.FilterEqual(dto.ixs_zpv)
            };
            // Loads every request that shares the plan's ixp_orig and ixs_zpv. These rows feed
            // both the pending-request test and the cancelled-request scan below.
            var requestZS = SeznamZverejneniSmluv(filterZS);
            var tableZS = requestZS.Data.ToList();
            var existsZadostStoSta = ExistsZadostStoSta(tableZS);

            // All actions start denied. Each section below sets both the permission and its
            // visibility.
            var permissions = new GZverejneniSmluvSeznamPermissionsDto
            {
                LzePlanovat = GPermission.Deny,
                LzeZverejnenoProtiStranou = GPermission.Deny,
                LzePodat = GPermission.Deny,
                LzePridatPrilohu = GPermission.Deny,
                LzeOdebratPrilohu = GPermission.Deny,
                LzeAktualizace = GPermission.Deny,
                LzeStornoZverejneni = GPermission.Deny,
                LzeStahnoutZverejneni = GPermission.Deny
            };

            // planovat
            if (dto.stav_zpv == GInt16.Parse(0) ||
                dto.stav_zpv == GInt16.Parse(30) ||
                (dto.stav_zpv == GInt16.Parse(20) && dto.plan_zve == GInt16.Parse(30))) // jiz zverejnene lze stahnout 
                permissions.LzePlanovat = GPermission.Permit;
            else
                permissions.LzePlanovat = GPermission.Deny;
            // Planning and publishing by the counterparty are always visible. They are permitted
            // for plan state 0 or 30, or for state 20 when plan_zve is 30.
            permissions.LzePlanovat.Visible = true;

            // zverejnit protistranou
            if (dto.stav_zpv == GInt16.Parse(0) ||
                dto.stav_zpv == GInt16.Parse(30) ||
                (dto.stav_zpv == GInt16.Parse(20) && dto.plan_zve == GInt16.Parse(30))) // jiz zverejnene lze stahnout 
                permissions.LzeZverejnenoProtiStranou = GPermission.Permit;
            else
                permissions.LzeZverejnenoProtiStranou = GPermission.Deny;
            permissions.LzeZverejnenoProtiStranou.Visible = true;

            // podat žádost
            var existsZZPodatZadost = ExistsZZ(tableZZ, dto.ixs_zpv, 0);
            // Any request in state 25 among the loaded rows blocks submitting a new request. The
            // loop stops at the first one found.
            var zadostZverejneniStornovana = false;
            foreach (var row in tableZS)
            {
                if (row.stav_zadosti == GInt16.Parse(25))
                {
                    zadostZverejneniStornovana = true;
                    break;
                }
            }
            if (existsZZPodatZadost && (dto.stav_zpv == GInt16.Parse(0) || dto.stav_zpv == GInt16.Parse(30)) && dto.plan_zve != GInt16.Parse(20) && !zadostZverejneniStornovana)   // žádost lze podat jen, když již k dispozici nelze mít žádost o tento dokument se stavem rozpracováno
                permissions.LzePodat = GPermission.Permit;
            else
                permissions.LzePodat = GPermission.Deny;
            // The submit action is shown only if an active publication method exists for operation
            // 0, whatever the plan state.
            permissions.LzePodat.Visible = existsZZPodatZadost;

            // přidat přílohu YZ = 10
            var existsZZPridatPriloha = ExistsZZ(tableZZ, dto.ixs_zpv, 10);
            // Attachment add/remove (operation 10), update (50), cancel (30) and withdraw (40) all
            // follow one rule. Each is permitted only when its method row exists, the plan state
            // is 20 and no pending request from ExistsZadostStoSta is found. Each is visible
            // whenever its method row exists.
            var existZadost = existsZZPridatPriloha && dto.stav_zpv == GInt16.Parse(20) && !existsZadostStoSta ? true : false;
            if (existsZZPridatPriloha && existZadost)
                permissions.LzePridatPrilohu = GPermission.Permit;
            else
                permissions.LzePridatPrilohu = GPermission.Deny;
            permissions.LzePridatPrilohu.Visible = existsZZPridatPriloha;

            // odebrat přílohu YZ = 10
            if (existsZZPridatPriloha && existZadost)
                permissions.LzeOdebratPrilohu = GPermission.Permit;
            else
                permissions.LzeOdebratPrilohu = GPermission.Deny;
            permissions.LzeOdebratPrilohu.Visible = existsZZPridatPriloha;

            // aktualizace ZUM = 50
            var existsZZAktualizace = ExistsZZ(tableZZ, dto.ixs_zpv, 50);
            var existZadostAktualizace = existsZZAktualizace && dto.stav_zpv == GInt16.Parse(20) && !existsZadostStoSta ? true : false;
            if (existsZZAktualizace && existZadostAktualizace)
                permissions.LzeAktualizace = GPermission.Permit;
            else
                permissions.LzeAktualizace = GPermission.Deny;
            permissions.LzeAktualizace.Visible = existsZZAktualizace;

            // stornovat zveřejnění STZ = 30
            var existsZZStornovat = ExistsZZ(tableZZ, dto.ixs_zpv, 30);
            var existZadostStornovat = existsZZStornovat && dto.stav_zpv == GInt16.Parse(20) && !existsZadostStoSta ? true : false;
            if (existsZZStornovat && existZadostStornovat)
                permissions.LzeStornoZverejneni = GPermission.Permit;
            else
                permissions.LzeStornoZverejneni = GPermission.Deny;
            permissions.LzeStornoZverejneni.Visible = existsZZStornovat;

            // stáhnout zveřejnění = 40
            var existsZZStah = ExistsZZ(tableZZ, dto.ixs_zpv, 40);
            var existZadostStah = existsZZStah && dto.stav_zpv == GInt16.Parse(20) && !existsZadostStoSta ? true : false;
            if (existsZZStah && existZadostStah)
                permissions.LzeStahnoutZverejneni = GPermission.Permit;
            else
                permissions.LzeStahnoutZverejneni = GPermission.Deny;
            permissions.LzeStahnoutZverejneni.Visible = existsZZStah;

            return permissions;
        }

        /// <summary>
        /// Looks for a publication-method row matching ixs_zpv and operace whose three aktivita
        /// fields all equal 100. Returns false without scanning when ixs_zpv is blank or operace is
        /// empty.
        /// </summary>
        private bool ExistsZZ(List<GZpusobZverejneniDto> tableZZ, GString ixs_zpv, GInt16 operace)
        {
            var vysl = false;

            if (!ixs_zpv.IsNullOrEmptyOrWhiteSpaceValue() && !operace.IsNullOrEmptyValue())
            {
                foreach (var row in tableZZ)
                {
                    // Matching stops at the first row that passes. Duplicate rows therefore do not
                    // change the result.
                    if (row.ixs_zpv == ixs_zpv &&
                        row.operace == operace &&
                        row.aktivita_wflvszv == GInt16.Parse(100) &&
                        row.aktivita == GInt16.Parse(100) &&
                        row.aktivita_wflsozv == GInt16.Parse(100))
                    {
                        vysl = true;
                        break;
                    }
                }
            }
            return vysl;
        }

        /// <summary>
        /// True if any request has operation 30 or 40, a request state below 40, and a publication
        /// state of 0, 10 or 40. For example, operation 40 with state 30 and stav_zve 10 gives
        /// true.
        /// </summary>
        private bool ExistsZadostStoSta(List<GZverejneniSmluvSeznamDto> tableZS)
        {
            var vysl = false;
            foreach (var row in tableZS)
            {
                // pokud existuje žádost o [SS] všechny událostí krom událostí se stavem [STA],
                // nelze zveřejnit protistranou, nelze mít k dispozici další žádost o zveřejnění, nelze již provést operaci SS,
                // lze přidávat a odebírat přílohu správcem, nelze provést aktualizaci, stornování zveřejnění smlouvy a stažení zveřejněné verze
                if (row.operace == GInt16.Parse(40) || row.operace == GInt16.Parse(30))
                {
                    if (row.stav_zadosti < GInt16.Parse(40))
                    {
                        if (row.stav_zve == GInt16.Parse(0) || row.stav_zve == GInt16.Parse(10) || row.stav_zve == GInt16.Parse(40))
                        {
                            vysl = true;
                            break;
                        }
                    }
                }
            }
            return vysl;
        }

        /// <summary>
        /// Metoda, která provede kontrolu povolených příloh (typ, počet, velikost) a textové vrstvy PDF
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        private bool KontrolaPovolenePrilohy(GZverejneniSmluvSeznamDto dto, GBoolean stopOnQuestions, out GString hlaska)
        {
            // The out message stays null unless the PDF check fails while questions are being
            // stopped on.
            hlaska = null;
            // při změně operace nemusíme testovat společně s přílohami
            if (dto.operace == GInt16.Parse(30) || dto.operace == GInt16.Parse(40) ||
                dto.operace == GInt16.Parse(20))
            {
                return true;
            }

            // Type, count and size problems are not questions. Any message from this step is
            // thrown as GDataInvalidException before the PDF check runs.
            var l_Message = this.KontrolaPovolenePrilohy2(dto);

            if (l_Message != "")
            {
                throw new GDataInvalidException(l_Message);
            }

            // Copies the selected attachments into a typed data table because
            // KontrolaTextoveVrstvyPDF takes a table rather than DTOs.
            SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tabulkaPrilohKontrola = new SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable();
            foreach (GSeznamPrilohPisemnostiDto rowPrilohy in dto.elPrilohyVybrane)
            {
                SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow rowPriloha = tabulkaPrilohKontrola.AddSeznamPrilohPisemnostiRow();
                GDtoConverter.CopyToRow(rowPrilohy, rowPriloha);
            }

            if (!CreateServer<GZverejneniSmluv>().KontrolaTextoveVrstvyPDF(tabulkaPrilohKontrola, ref l_Message, false))
            {
                // The history text has its line breaks removed. The text shown to the user gets an
                // extra resource line appended.
                var l_MessageHistorie = l_Message.Replace(Environment.NewLine, "");
                l_Message = l_Message + Environment.NewLine + GResources.GetResourceText(33600048);

                // na poprvé se vrací hláška, na podruhé se zaloguje
                if (stopOnQuestions)
                {
                    hlaska = l_Message;
                    return false;
                }
                else
                {
                    GWflhpis Hpis = new GWflhpis();
                    GInt16 iOperace = new GInt16(459);
                    // On the second pass the failure is recorded in history under operation 459
                    // for ixp_zve, cut to its first 254 characters. The message is then cleared,
                    // so the method returns true.
                    Hpis.PridejZmenuDoHistorie(dto.ixp_zve, iOperace, iOperace, GResources.GetResourceText(33600056), GString.Left(l_MessageHistorie, 254));
                    l_Message = "";
                }
            }
            // Returns true only if the message is still empty after the PDF check.
            return l_Message == "";
        }

        /// <summary>
        /// Collects attachment problems into one string; an empty string means everything passed.
        /// Only attachments with a filled ixb are checked, counted and summed.
        /// </summary>
        private string KontrolaPovolenePrilohy2(GZverejneniSmluvSeznamDto dto)
        {
            string l_Message = "";
            GInt64 iVelikostPriloh = new GInt32(0);
            GInt32 iPocetPriloh = new GInt32(0);

            // kontrola rozšíření příloh
            foreach (var l_Row in dto.elPrilohyVybrane)
            {
                if (!l_Row.ixb.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    // An empty PovolenePrilohy list disables the extension check. Each failing
                    // file sets the same message rather than adding to it, so the message appears
                    // at most once.
                    if (dto.PovolenePrilohy.Count != 0 && !this.ZjistiPovoleni(dto.PovolenePrilohy, l_Row.soubor_pri) && !l_Row.ixb.IsNullOrEmptyOrWhiteSpaceValue())
                    {
                        l_Message = GResources.GetResourceText(33600049);
                    }
                    // Sizes are added as GInt64, so the total of many large files does not
                    // overflow the 32-bit counter type.
                    iVelikostPriloh += l_Row.velikost;
                    iPocetPriloh = (int)iPocetPriloh + 1;
                }
            }
            this.KontrolaPocetVelikost(dto, ref l_Message, iPocetPriloh, iVelikostPriloh);
            return l_Message;
        }

        /// <summary>
        /// Requires dto.CurrentZZ to be set. Each limit applies only when its field is filled. For
        /// example, 3 files against max_pocet_soub 2 adds message 33600050 with 3 and 2.
        /// </summary>
        private void KontrolaPocetVelikost(GZverejneniSmluvSeznamDto dto, ref string l_Message, GInt32 l_pocet, GInt64 l_velikost)
        {
            if (!dto.CurrentZZ.max_pocet_soub.IsNullOrEmptyOrWhiteSpaceValue()
                && l_pocet > (GInt32)dto.CurrentZZ.max_pocet_soub)
            {
                PridejHlasku(ref l_Message, GResources.GetResourceText(33600050, l_pocet.ToString(), dto.CurrentZZ.max_pocet_soub));
            }
            if (!dto.CurrentZZ.max_velikost_soub.IsNullOrEmptyOrWhiteSpaceValue()
                && l_velikost > (GInt64)dto.CurrentZZ.max_velikost_soub)
            {
                PridejHlasku(ref l_Message, GResources.GetResourceText(33600051, l_velikost, dto.CurrentZZ.max_velikost_soub));
            }
        }

        /// <summary>
        /// Pridani hlasky
        /// </summary>
        /// <param name="l_Message"></param>
        /// <param name="l_PridejHlasku"></param>
        private void PridejHlasku(ref string l_Message, string l_PridejHlasku)
        {
            // Separates messages with "\n" only when something is already there. For example,
            // adding A then B gives "A\nB" with no leading break.
            if (l_Message != "")
                l_Message = l_Message + "\n";
            l_Message = l_Message + l_PridejHlasku;
        }

        /// <summary>
        /// Porovná, zda datum1 je větší (kladný) nebo menší (záporný) nebo stejný (0) než datum
        /// </summary>
        /// <param name="datum1"></param>
        /// <param name="datum2"></param>
        /// <returns></returns>
        private GInt16 PorovnejDatum(GDateTime datum1, GDateTime datum2)
        {
            // Compares only year, then month, then day, so times of day are ignored. For example,
            // with equal years and months, day 10 against day 9 gives 1.
            GInt16 vysl = Porovnej((short)datum1.Year, (short)datum2.Year);
            if (vysl == GInt16.Parse(0))
            {
                vysl = vysl = Porovnej((short)datum1.Month, (short)datum2.Month);
                if (vysl == GInt16.Parse(0))
                {
                    vysl = vysl = Porovnej((short)datum1.Day, (short)datum2.Day);
                }
            }

            return vysl;
        }

        /// <summary>
        /// Porovná hodnoty. 
        /// </summary>
        /// <param name="hodn1"></param>
        /// <param name="hodn2"></param>
        /// <returns></returns>
        private GInt16 Porovnej(short hodn1, short hodn2)
        {
            // The subtraction is done in int, so even the extreme short values cannot overflow.
            // For example, 3 minus 7 is -4, which returns -1.
            int hodn = hodn1 - hodn2;

            if (hodn == 0)
            {
                return 0;
            }
            if (hodn < 0)
            {
                return -1;
            }
            return 1;
        }

        /// <summary>
        /// Replaces dto.PovolenePrilohy with extensions from the current method's povol_typ_soub.
        /// With no current method the list ends up empty, which turns off the extension check.
        /// </summary>
        private void ZiskaniPovolenychTypuPriloh(GZverejneniSmluvSeznamDto dto)
        {
            var povolene = new List<GString>();

            // fill povolene prilohy
            if (dto.CurrentZZ != null)
            {
                // Splits on ';' and trims and upper-cases each part, so " pdf;;Docx" gives PDF and
                // DOCX. The empty test runs before trimming, so a part made only of spaces is
                // added as an empty entry.
                var parts = dto.CurrentZZ.povol_typ_soub.ToString().Split(';');
                for (int i = 0; i < parts.Length; i++)
                {
                    var part = parts[i];
                    if (part != "")
                    {
                        povolene.Add(GString.Parse(part.Trim().ToUpper()));
                    }
                }
            }

            dto.PovolenePrilohy = povolene;
        }

        /// <summary>
        /// Metoda zkontroluje zda je k dispozici platná licence pro modul workflow
        /// </summary>
        private void CheckLicense()
        {
            // Throws a non-fatal error carrying two resource ids when the licence certificate for
            // these two codes is absent.
            if (!SharedLogic.LicencniCertifikatExists((GString)"1100", (GString)"310", false))
            {
                throw new GNonFatalException(33605073, 33600063);
            }
        }

        private void CheckEasy()
        {
            // Rejects the operation unless the gin_zve_easy field equals exactly 1.
            if (this.gin_zve_easy != 1)
            {
                throw new GDataInvalidException("Operace zamítnuta. Tuto operaci lze provést pouze ve zjednodušeném režimu práce se zveřejněním (gin_zve_easy)");
            }
        }

        /// <summary>
        /// Decides whether the current session may cancel the entry, based on database parameter
        /// gin_epk_schvzru (default 0).
        /// </summary>
        private bool LzeZrusitPredpis2(string ixsFunAkt, string ixsSuAkt, GString ixsSpd, GString ixsFunOd)
        {
            bool lze;
            var param = Configuration.GetDatabaseParameter("gin_epk_schvzru", 0);
            // Mode 0 allows only the function that created it (ixsFunOd). Mode 1 also allows the
            // current function ixsFunAkt.
            lze = param == 0 && ixsFunOd == SessionInfo.IxsFun ? true : false;
            lze = lze || (param == 1 && (ixsFunOd == SessionInfo.IxsFun || SessionInfo.IxsFun == ixsFunAkt) ? true : false);
            // Mode 2 allows the creating function, and otherwise allows a session whose IxsSu
            // equals ixsSuAkt. Mode 3 allows everyone, and any other value allows no one.
            lze = lze || (param == 2 && (ixsFunOd == SessionInfo.IxsFun ? true : SessionInfo.IxsSu == ixsSuAkt) ? true : false);
            lze = lze || param == 3;

            // Whatever the mode, a missing, null or empty ixsSpd always yields false.
            return (!(ixsSpd == null || ixsSpd.IsNull || ixsSpd == "") && lze && ixsSpd != "");
        }
    }
}
