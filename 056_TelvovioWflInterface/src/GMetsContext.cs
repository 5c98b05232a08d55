/*
 * Builds an in-memory index of an NsesssV3 entity hierarchy so later code can look up parent–child
 * pairs and hand out identifiers that do not clash. NacistMetsContext picks the start type (Dil,
 * Spis or Dokument), then the private NacistMetsContextOd* methods recurse: downward into a Dil's
 * or Spis's Dokumenty, and upward through MaterskaEntita, MaterskeEntity and Trideni.Item chains
 * to the top VecnaSkupina and its tSpisovyPlan. Each visited ID lands in
 * PouziteIdentifikatoryDmdid, and each pair lands in the matching Vazby* list, with
 * VazbaJizExistuje keeping pairs unique. GenerateUniqueId skips IDs already recorded, so the
 * hierarchy should be loaded before identifiers are generated. SmazatVsechnyVazby later prunes the
 * pairs for one ID.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Telvovio.Wfl.Interface
{

    public class GMetsContext
    {
        /// <summary>
        /// Records which of the three accepted root kinds NacistMetsContext started from; it stays
        /// at the enum default when the argument matched none of them.
        /// </summary>
        public TypZakladniEntity ZakladniEntita = default;
        /// <summary>
        /// Prefix for generated dmdid values; GenerateUniqueId appends a decimal counter to it.
        /// </summary>
        private const string ZakladNsesssIdentifikatoru = "nsesss_";

        /// <summary>
        /// Holds both the IDs read from the loaded entities and the IDs issued by GenerateUniqueId,
        /// so a generated dmdid never repeats either kind. Within this class, the fileid list is
        /// filled only by GenerateUniqueId.
        /// </summary>
        public List<String> PouziteIdentifikatoryDmdid = new List<string>();
        public List<String> PouziteIdentifikatoryFileid = new List<string>();
        /// <summary>
        /// ID of the tSpisovyPlan reached while climbing VecnaSkupina ancestors. It stays empty
        /// when no chain ends in a plan, and if several plans are met the last one visited wins.
        /// </summary>
        public string SpisovyPlanId = "";

        /// <summary>
        /// Each list holds parent–child ID pairs of one kind, with the parent side in the first
        /// field. The loaders check VazbaJizExistuje before every Add, which keeps duplicates out.
        /// </summary>
        public List<VazbaSpisovyPlanVecnaSkupina> VazbySpisovyPlanVecnaSkupina = new List<VazbaSpisovyPlanVecnaSkupina>();
        public List<VazbaVecnaSkupinaVecnaSkupina> VazbyVecnaSkupinaVecnaSkupina = new List<VazbaVecnaSkupinaVecnaSkupina>();
        public List<VazbaVecnaSkupinaDokument> VazbyVecnaSkupinaDokument = new List<VazbaVecnaSkupinaDokument>();
        public List<VazbaVecnaSkupinaSpis> VazbyVecnaSkupinaSpis = new List<VazbaVecnaSkupinaSpis>();
        public List<VazbaVecnaSkupinaTypovySpis> VazbyVecnaSkupinaTypovySpis = new List<VazbaVecnaSkupinaTypovySpis>();
        public List<VazbaTypovySpisSoucast> VazbyTypovySpisSoucast = new List<VazbaTypovySpisSoucast>();
        public List<VazbaSpisDokument> VazbySpisDokument = new List<VazbaSpisDokument>();
        public List<VazbaSoucastDil> VazbySoucastDil = new List<VazbaSoucastDil>();
        public List<VazbaSoucastDokument> VazbySoucastDokument = new List<VazbaSoucastDokument>();
        public List<VazbaDilDokument> VazbyDilDokument = new List<VazbaDilDokument>();

        /// <summary>
        /// Pairs a parent ID with a file entry. Lookups compare the child side through
        /// Soubor.FileType.ID, so FileType must be set on every stored entry.
        /// </summary>
        public List<VazbaRodicSoubor> VazbyRodicSoubor = new List<VazbaRodicSoubor>();
        public List<SouborFileType> Soubory = new List<SouborFileType>();

        /// <summary>
        /// Dispatches on the runtime type of o, and the branches are exclusive. Null or any other
        /// type leaves all state untouched. Calling it again with another root adds to the existing
        /// lists rather than replacing them.
        /// </summary>
        public void NacistMetsContext(object o)
        {
            if (o is NsesssV3.Dil)
            {
                ZakladniEntita = TypZakladniEntity.Dil;
                NacistMetsContextOdDil(o as NsesssV3.Dil);
            }
            else if (o is NsesssV3.Spis)
            {
                ZakladniEntita = TypZakladniEntity.Spis;
                NacistMetsContextOdSpis(o as NsesssV3.Spis);
            }
            else if (o is NsesssV3.Dokument)
            {
                ZakladniEntita = TypZakladniEntity.Dokument;
                NacistMetsContextOdDokument(o as NsesssV3.Dokument);
            }
        }

        /// <summary>
        /// Searches the list chosen by typSeznamu linearly for a pair with exactly these parent and
        /// child IDs, using ordinal string equality. Each call can scan the whole list.
        /// </summary>
        public bool VazbaJizExistuje(TypyVazeb typSeznamu, string rodic, string potomek)
        {
            bool result = false;

            switch (typSeznamu)
            {
                case TypyVazeb.VazbyDilDokument:
                    return VazbyDilDokument.Find(v => v.DilId == rodic && v.DokumentId == potomek) != null;
                case TypyVazeb.VazbyRodicSoubor:
                    return VazbyRodicSoubor.Find(v => v.Rodic == rodic && v.Soubor.FileType.ID == potomek) != null;
                case TypyVazeb.VazbySoucastDil:
                    return VazbySoucastDil.Find(v => v.SoucastId == rodic && v.DilId == potomek) != null;
                case TypyVazeb.VazbySoucastDokument:
                    return VazbySoucastDokument.Find(v => v.SoucastId == rodic && v.DokumentId == potomek) != null;
                case TypyVazeb.VazbySpisDokument:
                    return VazbySpisDokument.Find(v => v.SpisId == rodic && v.DokumentId == potomek) != null;
                case TypyVazeb.VazbySpisovyPlanVecnaSkupina:
                    return VazbySpisovyPlanVecnaSkupina.Find(v => v.SpisovyPlanId == rodic && v.VecnaSkupinaId == potomek) != null;
                case TypyVazeb.VazbyTypovySpisSoucast:
                    return VazbyTypovySpisSoucast.Find(v => v.TypovySpisId == rodic && v.SoucastId == potomek) != null;
                case TypyVazeb.VazbyVecnaSkupinaDokument:
                    return VazbyVecnaSkupinaDokument.Find(v => v.VecnaSkupinaId == rodic && v.DokumentId == potomek) != null;
                case TypyVazeb.VazbyVecnaSkupinaSpis:
                    return VazbyVecnaSkupinaSpis.Find(v => v.VecnaSkupinaId == rodic && v.SpisId == potomek) != null;
                case TypyVazeb.VazbyVecnaSkupinaTypovySpis:
                    return VazbyVecnaSkupinaTypovySpis.Find(v => v.VecnaSkupinaId == rodic && v.TypovySpisId == potomek) != null;
                case TypyVazeb.VazbyVecnaSkupinaVecnaSkupina:
                    return VazbyVecnaSkupinaVecnaSkupina.Find(v => v.VecnaSkupinaRodicId == rodic && v.VecnaSkupinaPotomekId == potomek) != null;
            }

            // Reached only for a TypyVazeb value that has no case above, which reports no pair.
            return result;
        }

        /// <summary>
        /// Removes every pair in which dmdid appears on either side, parent or child, in each list
        /// handled below. It leaves PouziteIdentifikatoryDmdid alone, so the ID stays reserved and
        /// GenerateUniqueId will not hand it out again.
        /// </summary>
        public void SmazatVsechnyVazby(string dmdid)
        {
            // FindAll first copies the matches into a separate list, because removing from
            // VazbyDilDokument while enumerating it directly with foreach would throw
            // InvalidOperationException. The same pattern repeats for each list below.
            List<VazbaDilDokument> vazbyDilDokument = VazbyDilDokument.FindAll(v => v.DilId == dmdid || v.DokumentId == dmdid);

            foreach (VazbaDilDokument v in vazbyDilDokument)
            {
                // Remove locates the element through Equals. The pair classes do not override it,
                // so the exact instance collected by FindAll is the one removed.
                VazbyDilDokument.Remove(v);
            }

            // A file pair matches when dmdid is the parent or equals the file's FileType.ID.
            List<VazbaRodicSoubor> vazbyRodicSoubor = VazbyRodicSoubor.FindAll(v => v.Rodic == dmdid || v.Soubor.FileType.ID == dmdid);

            foreach (VazbaRodicSoubor v in vazbyRodicSoubor)
            {
                VazbyRodicSoubor.Remove(v);
            }

            List<VazbaSoucastDil> vazbySoucastDil = VazbySoucastDil.FindAll(v => v.SoucastId == dmdid || v.DilId == dmdid);

            foreach (VazbaSoucastDil v in vazbySoucastDil)
            {
                VazbySoucastDil.Remove(v);
            }

            List<VazbaSoucastDokument> vazbySoucastDokument = VazbySoucastDokument.FindAll(v => v.SoucastId == dmdid || v.DokumentId == dmdid);

            foreach (VazbaSoucastDokument v in vazbySoucastDokument)
            {
                VazbySoucastDokument.Remove(v);
            }

            List<VazbaSpisDokument> vazbySpisDokument = VazbySpisDokument.FindAll(v => v.SpisId == dmdid || v.DokumentId == dmdid);

            foreach (VazbaSpisDokument v in vazbySpisDokument)
            {
                VazbySpisDokument.Remove(v);
            }

            List<VazbaSpisovyPlanVecnaSkupina> vazbySpisovyPlanVecnaSkupina = VazbySpisovyPlanVecnaSkupina.FindAll(v => v.SpisovyPlanId == dmdid || v.VecnaSkupinaId == dmdid);

            foreach (VazbaSpisovyPlanVecnaSkupina v in vazbySpisovyPlanVecnaSkupina)
            {
                VazbySpisovyPlanVecnaSkupina.Remove(v);
            }

            List<VazbaTypovySpisSoucast> vazbyTypovySpisSoucast = VazbyTypovySpisSoucast.FindAll(v => v.TypovySpisId == dmdid || v.SoucastId == dmdid);

            foreach (VazbaTypovySpisSoucast v in vazbyTypovySpisSoucast)
            {
                VazbyTypovySpisSoucast.Remove(v);
            }

            List<VazbaVecnaSkupinaDokument> vazbyVecnaSkupinaDokument = VazbyVecnaSkupinaDokument.FindAll(v => v.VecnaSkupinaId == dmdid || v.DokumentId == dmdid);

            foreach (VazbaVecnaSkupinaDokument v in vazbyVecnaSkupinaDokument)
            {
                VazbyVecnaSkupinaDokument.Remove(v);
            }

            List<VazbaVecnaSkupinaSpis> vazbyVecnaSkupinaSpis = VazbyVecnaSkupinaSpis.FindAll(v => v.VecnaSkupinaId == dmdid || v.SpisId == dmdid);

            foreach (VazbaVecnaSkupinaSpis v in vazbyVecnaSkupinaSpis)
            {
                VazbyVecnaSkupinaSpis.Remove(v);
            }

            List<VazbaVecnaSkupinaVecnaSkupina> vazbyVecnaSkupinaVecnaSkupina = VazbyVecnaSkupinaVecnaSkupina.FindAll(v => v.VecnaSkupinaRodicId == dmdid || v.VecnaSkupinaPotomekId == dmdid);

            foreach (VazbaVecnaSkupinaVecnaSkupina v in vazbyVecnaSkupinaVecnaSkupina)
            {
                VazbyVecnaSkupinaVecnaSkupina.Remove(v);
            }
        }

        /// <summary>
        /// Returns a fresh identifier of the requested kind and registers it at once, so two calls
        /// in a row never return the same value. Any TypIdentifikatoru value outside the two cases
        /// yields an empty string and registers nothing.
        /// </summary>
        public string GenerateUniqueId(TypIdentifikatoru typIdentifikatoru)
        {
            string result = "";

            switch (typIdentifikatoru)
            {
                case TypIdentifikatoru.dmdid:

                    // Searches upward from 1 for the first free suffix, so gaps get reused. For
                    // example, with nsesss_1 and nsesss_3 taken, the loop stops at 2 and returns
                    // nsesss_2. IDs loaded from input that use the same prefix are skipped in the
                    // same way.
                    int pocitadlo = 1;
                    while (PouziteIdentifikatoryDmdid.Contains(ZakladNsesssIdentifikatoru + pocitadlo.ToString()))
                        pocitadlo++;

                    result = ZakladNsesssIdentifikatoru + pocitadlo.ToString();
                    PouziteIdentifikatoryDmdid.Add(result);
                    break;
                case TypIdentifikatoru.fileid:

                    int pocitadloFileId = 1;
                    // The 0000 custom format pads to at least four digits without truncating:
                    // counter 7 gives file_0007, and 12345 gives file_12345.
                    string fileId = String.Format("file_{0:0000}", pocitadloFileId);

                    while (PouziteIdentifikatoryFileid.Contains(fileId))
                    {
                        pocitadloFileId++;
                        fileId = String.Format("file_{0:0000}", pocitadloFileId);
                    }

                    result = fileId;
                    PouziteIdentifikatoryFileid.Add(fileId);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Registers the Dil's ID, links the Dil under its parent Soucast and climbs from there,
        /// then links and loads each child Dokument. EvidencniUdaje and Trideni are read without a
        /// null test, so they must be present.
        /// </summary>
        private void NacistMetsContextOdDil(NsesssV3.Dil dil)
        {
            if (dil == null)
                return;

            if (!PouziteIdentifikatoryDmdid.Contains(dil.ID))
                PouziteIdentifikatoryDmdid.Add(dil.ID);


            if (dil.EvidencniUdaje.Trideni.MaterskaEntita != null && dil.EvidencniUdaje.Trideni.MaterskaEntita.Soucast != null)
            {
                NsesssV3.tSoucast soucast = dil.EvidencniUdaje.Trideni.MaterskaEntita.Soucast;

                // This guard keeps the pair unique when the same Dil is loaded more than once.
                if (!VazbaJizExistuje(TypyVazeb.VazbySoucastDil, soucast.ID, dil.ID))
                {
                    VazbaSoucastDil vazbaSoucastDil = new VazbaSoucastDil(soucast.ID, dil.ID);
                    VazbySoucastDil.Add(vazbaSoucastDil);
                }

                // Climbing continues even when the pair already existed, so shared ancestors are
                // revisited. The Contains and VazbaJizExistuje guards make such a repeat visit add
                // nothing.
                NacistMetsContextOdSoucast(soucast);
            }

            if (dil.Dokumenty != null)
            {
                foreach (NsesssV3.Dokument dokument in dil.Dokumenty)
                {
                    if (!VazbaJizExistuje(TypyVazeb.VazbyDilDokument, dil.ID, dokument.ID))
                    {
                        VazbaDilDokument vazbaDilDokument = new VazbaDilDokument(dil.ID, dokument.ID);
                        VazbyDilDokument.Add(vazbaDilDokument);
                    }

                    // Loading a Dokument only climbs to its VecnaSkupina; it does not descend any
                    // further.
                    NacistMetsContextOdDokument(dokument);
                }
            }
        }


        /// <summary>
        /// Follows the same shape as the Dil loader, but a Spis hangs directly under a
        /// VecnaSkupina, and its Dokumenty become VazbySpisDokument pairs.
        /// </summary>
        private void NacistMetsContextOdSpis(NsesssV3.Spis spis)
        {
            if (spis == null)
                return;

            if (!PouziteIdentifikatoryDmdid.Contains(spis.ID))
                PouziteIdentifikatoryDmdid.Add(spis.ID);


            if (spis.EvidencniUdaje.Trideni.MaterskaEntita != null)
            {
                NsesssV3.tVecnaSkupina vecnaSkupina = spis.EvidencniUdaje.Trideni.MaterskaEntita.VecnaSkupina;

                if (!VazbaJizExistuje(TypyVazeb.VazbyVecnaSkupinaSpis, vecnaSkupina.ID, spis.ID))
                {
                    VazbaVecnaSkupinaSpis vazbaVecnaSkupinaSpis = new VazbaVecnaSkupinaSpis(vecnaSkupina.ID, spis.ID);
                    VazbyVecnaSkupinaSpis.Add(vazbaVecnaSkupinaSpis);
                }

                NacistMetsContextOdVecnaSkupina(vecnaSkupina);
            }

            foreach (NsesssV3.Dokument dokument in spis.Dokumenty)
            {
                if (!VazbaJizExistuje(TypyVazeb.VazbySpisDokument, spis.ID, dokument.ID))
                {
                    VazbaSpisDokument vazbaSpisDokument = new VazbaSpisDokument(spis.ID, dokument.ID);
                    VazbySpisDokument.Add(vazbaSpisDokument);
                }

                NacistMetsContextOdDokument(dokument);
            }
        }

        /// <summary>
        /// Reached only from NacistMetsContextOdSoucast. It registers the ID and links the
        /// TypovySpis under its VecnaSkupina before continuing upward.
        /// </summary>
        private void NacistMetsContextOdTypovySpis(NsesssV3.tTypovySpis typovySpis)
        {
            if (typovySpis == null)
                return;

            if (!PouziteIdentifikatoryDmdid.Contains(typovySpis.ID))
                PouziteIdentifikatoryDmdid.Add(typovySpis.ID);


            if (typovySpis.EvidencniUdaje.Trideni.MaterskaEntita != null && typovySpis.EvidencniUdaje.Trideni.MaterskaEntita.VecnaSkupina != null)
            {
                NsesssV3.tVecnaSkupina vecnaSkupina = typovySpis.EvidencniUdaje.Trideni.MaterskaEntita.VecnaSkupina;

                if (!VazbaJizExistuje(TypyVazeb.VazbyVecnaSkupinaTypovySpis, vecnaSkupina.ID, typovySpis.ID))
                {
                    VazbaVecnaSkupinaTypovySpis vazbaVecnaSkupinaTypovySpis = new VazbaVecnaSkupinaTypovySpis(vecnaSkupina.ID, typovySpis.ID);
                    VazbyVecnaSkupinaTypovySpis.Add(vazbaVecnaSkupinaTypovySpis);
                }

                NacistMetsContextOdVecnaSkupina(vecnaSkupina);
            }
        }

        /// <summary>
        /// Serves as the entry point both for a Dokument root and for each child Dokument of a Dil
        /// or Spis. Its parent is read from MaterskeEntity rather than MaterskaEntita.
        /// </summary>
        private void NacistMetsContextOdDokument(NsesssV3.Dokument dokument)
        {
            if (dokument == null)
                return;

            if (!PouziteIdentifikatoryDmdid.Contains(dokument.ID))
                PouziteIdentifikatoryDmdid.Add(dokument.ID);


            if (dokument.EvidencniUdaje.Trideni.MaterskeEntity != null && dokument.EvidencniUdaje.Trideni.MaterskeEntity.VecnaSkupina != null)
            {
                NsesssV3.tVecnaSkupina vecnaSkupina = dokument.EvidencniUdaje.Trideni.MaterskeEntity.VecnaSkupina;

                if (!VazbaJizExistuje(TypyVazeb.VazbyVecnaSkupinaDokument, vecnaSkupina.ID, dokument.ID))
                {
                    VazbaVecnaSkupinaDokument vazbaVecnaSkupinaDokument = new VazbaVecnaSkupinaDokument(vecnaSkupina.ID, dokument.ID);
                    VazbyVecnaSkupinaDokument.Add(vazbaVecnaSkupinaDokument);
                }

                NacistMetsContextOdVecnaSkupina(vecnaSkupina);
            }
        }

        /// <summary>
        /// Reached only from the Dil loader. It links the Soucast under its TypovySpis, so the
        /// climb runs from Dil to Soucast to TypovySpis to VecnaSkupina.
        /// </summary>
        private void NacistMetsContextOdSoucast(NsesssV3.tSoucast soucast)
        {
            if (soucast == null)
                return;

            if (!PouziteIdentifikatoryDmdid.Contains(soucast.ID))
                PouziteIdentifikatoryDmdid.Add(soucast.ID);


            if (soucast.EvidencniUdaje.Trideni.MaterskaEntita != null && soucast.EvidencniUdaje.Trideni.MaterskaEntita.TypovySpis != null)
            {
                NsesssV3.tTypovySpis typovySpis = soucast.EvidencniUdaje.Trideni.MaterskaEntita.TypovySpis;

                if (!VazbaJizExistuje(TypyVazeb.VazbyTypovySpisSoucast, typovySpis.ID, soucast.ID))
                {
                    VazbaTypovySpisSoucast vazbaTypovySpisSoucast = new VazbaTypovySpisSoucast(typovySpis.ID, soucast.ID);
                    VazbyTypovySpisSoucast.Add(vazbaTypovySpisSoucast);
                }

                NacistMetsContextOdTypovySpis(typovySpis);
            }
        }

        /// <summary>
        /// Forms the top of every upward climb. Trideni.Item holds either a tSpisovyPlan, which
        /// ends the climb, or a tMaterskaEntitaVecneSkupiny, whose VecnaSkupina is linked as parent
        /// and visited recursively; any other non-null Item is ignored. Example: Dokument D under
        /// VecnaSkupina B, under A, under plan P yields the pairs (B,D), (A,B) and (P,A), and
        /// SpisovyPlanId becomes P.
        /// </summary>
        private void NacistMetsContextOdVecnaSkupina(NsesssV3.tVecnaSkupina vecnaSkupina)
        {
            if (vecnaSkupina == null)
                return;

            if (!PouziteIdentifikatoryDmdid.Contains(vecnaSkupina.ID))
                PouziteIdentifikatoryDmdid.Add(vecnaSkupina.ID);


            if (vecnaSkupina.EvidencniUdaje.Trideni.Item != null)
            {
                if (vecnaSkupina.EvidencniUdaje.Trideni.Item is NsesssV3.tSpisovyPlan)
                {
                    NsesssV3.tSpisovyPlan spisovyPlan = vecnaSkupina.EvidencniUdaje.Trideni.Item as NsesssV3.tSpisovyPlan;

                    SpisovyPlanId = spisovyPlan.ID;

                    if (!VazbaJizExistuje(TypyVazeb.VazbySpisovyPlanVecnaSkupina, spisovyPlan.ID, vecnaSkupina.ID))
                    {
                        VazbaSpisovyPlanVecnaSkupina vazbaSpisovyPlanVecnaSkupina = new VazbaSpisovyPlanVecnaSkupina(spisovyPlan.ID, vecnaSkupina.ID);
                        VazbySpisovyPlanVecnaSkupina.Add(vazbaSpisovyPlanVecnaSkupina);
                    }
                }
                else if (vecnaSkupina.EvidencniUdaje.Trideni.Item is NsesssV3.tMaterskaEntitaVecneSkupiny)
                {
                    NsesssV3.tMaterskaEntitaVecneSkupiny materskaEntitaVecneSkupiny = vecnaSkupina.EvidencniUdaje.Trideni.Item as NsesssV3.tMaterskaEntitaVecneSkupiny;

                    if (!VazbaJizExistuje(TypyVazeb.VazbyVecnaSkupinaVecnaSkupina, materskaEntitaVecneSkupiny.VecnaSkupina.ID, vecnaSkupina.ID))
                    {
                        VazbaVecnaSkupinaVecnaSkupina vazbaVecnaSkupinaVecnaSkupina = new VazbaVecnaSkupinaVecnaSkupina(materskaEntitaVecneSkupiny.VecnaSkupina.ID, vecnaSkupina.ID);
                        VazbyVecnaSkupinaVecnaSkupina.Add(vazbaVecnaSkupinaVecnaSkupina);
                    }

                    NacistMetsContextOdVecnaSkupina(materskaEntitaVecneSkupiny.VecnaSkupina);
                }
            }
        }
    }

    /// <summary>
    /// Pair type for files. Unlike the other pairs, its child side is a whole SouborFileType object
    /// rather than an ID string.
    /// </summary>
    public class VazbaRodicSoubor
    {
        public string Rodic;
        public SouborFileType Soubor;

        public VazbaRodicSoubor(string rodic, SouborFileType soubor)
        {
            Rodic = rodic;
            Soubor = soubor;
        }
    }

    /// <summary>
    /// Describes one file entry. FileType is the tag passed to the constructor and File holds the
    /// content stream. File and CisloVerze keep their defaults, null and 0, until the caller sets
    /// them, and the string fields start empty rather than null.
    /// </summary>
    public class SouborFileType
    {
        public fileType FileType;
        public Stream File;
        public bool JeOriginal;
        public int CisloVerze;
        public bool JeObraz;
        public bool JeNavazany = false;
        public string ParentFileId = "";
        public string CestaKSouboru = "";

        public SouborFileType(bool jeObraz, bool jeOriginal, fileType fileTypeTag)
        {
            JeObraz = jeObraz;
            JeOriginal = jeOriginal;
            FileType = fileTypeTag;
        }
    }

    /// <summary>
    /// From here on, each class is a plain pair of IDs set by its constructor, parent first.
    /// VazbaJizExistuje and SmazatVsechnyVazby match on both fields.
    /// </summary>
    public class VazbaSpisovyPlanVecnaSkupina
    {
        public string SpisovyPlanId;
        public string VecnaSkupinaId;

        public VazbaSpisovyPlanVecnaSkupina(string spisovyPlanId, string vecnaSkupinaId)
        {
            SpisovyPlanId = spisovyPlanId;
            VecnaSkupinaId = vecnaSkupinaId;
        }
    }

    /// <summary>
    /// Links two VecnaSkupina entries; NacistMetsContextOdVecnaSkupina builds it from a
    /// tMaterskaEntitaVecneSkupiny parent.
    /// </summary>
    public class VazbaVecnaSkupinaVecnaSkupina
    {
        public string VecnaSkupinaRodicId;
        public string VecnaSkupinaPotomekId;

        public VazbaVecnaSkupinaVecnaSkupina(string vecnaSkupinaRodicId, string vecnaSkupinaPotomekId)
        {
            VecnaSkupinaRodicId = vecnaSkupinaRodicId;
            VecnaSkupinaPotomekId = vecnaSkupinaPotomekId;
        }
    }

    /// <summary>
    /// Created by NacistMetsContextOdSpis for a Spis and its VecnaSkupina.
    /// </summary>
    public class VazbaVecnaSkupinaSpis
    {
        public string VecnaSkupinaId;
        public string SpisId;

        public VazbaVecnaSkupinaSpis(string vecnaSkupinaId, string spisId)
        {
            VecnaSkupinaId = vecnaSkupinaId;
            SpisId = spisId;
        }
    }

    /// <summary>
    /// Created by NacistMetsContextOdTypovySpis for a TypovySpis and its parent VecnaSkupina.
    /// </summary>
    public class VazbaVecnaSkupinaTypovySpis
    {
        public string VecnaSkupinaId;
        public string TypovySpisId;

        public VazbaVecnaSkupinaTypovySpis(string vecnaSkupinaId, string typovySpisId)
        {
            VecnaSkupinaId = vecnaSkupinaId;
            TypovySpisId = typovySpisId;
        }
    }

    /// <summary>
    /// Created by NacistMetsContextOdDokument when the Dokument's MaterskeEntity carries a
    /// VecnaSkupina.
    /// </summary>
    public class VazbaVecnaSkupinaDokument
    {
        public string VecnaSkupinaId;
        public string DokumentId;

        public VazbaVecnaSkupinaDokument(string vecnaSkupinaId, string dokumentId)
        {
            VecnaSkupinaId = vecnaSkupinaId;
            DokumentId = dokumentId;
        }
    }

    /// <summary>
    /// Created by NacistMetsContextOdSoucast for a Soucast and its parent TypovySpis.
    /// </summary>
    public class VazbaTypovySpisSoucast
    {
        public string TypovySpisId;
        public string SoucastId;

        public VazbaTypovySpisSoucast(string typovySpisId, string soucastId)
        {
            TypovySpisId = typovySpisId;
            SoucastId = soucastId;
        }
    }

    /// <summary>
    /// Created by NacistMetsContextOdSpis for each Dokument in the Spis.
    /// </summary>
    public class VazbaSpisDokument
    {
        public string SpisId;
        public string DokumentId;

        public VazbaSpisDokument(string spisId, string dokumentId)
        {
            SpisId = spisId;
            DokumentId = dokumentId;
        }
    }

    /// <summary>
    /// Created by NacistMetsContextOdDil from the Dil's MaterskaEntita.Soucast.
    /// </summary>
    public class VazbaSoucastDil
    {
        public string SoucastId;
        public string DilId;

        public VazbaSoucastDil(string soucastId, string dilId)
        {
            SoucastId = soucastId;
            DilId = dilId;
        }
    }

    public class VazbaSoucastDokument
    {
        public string SoucastId;
        public string DokumentId;

        public VazbaSoucastDokument(string soucastId, string dokumentId)
        {
            SoucastId = soucastId;
            DokumentId = dokumentId;
        }
    }

    /// <summary>
    /// Created for each child Dokument of a Dil.
    /// </summary>
    public class VazbaDilDokument
    {
        public string DilId;
        public string DokumentId;

        public VazbaDilDokument(string dilId, string dokumentId)
        {
            DilId = dilId;
            DokumentId = dokumentId;
        }
    }
}
