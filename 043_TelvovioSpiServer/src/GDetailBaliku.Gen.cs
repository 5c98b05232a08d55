/*
 * Gives every package-detail operation two entry points: an IGDetailBaliku member that forwards
 * with newTransaction true, and a public method whose flag defaults to false so it can run inside
 * a caller's transaction. Each public method hands a lambda to InTransaction. Wrappers of
 * Trans_Commit_ methods call Commit inside the lambda, after the work returns, only when the flag
 * is true. Most wrappers of plain Trans_ methods, including the bulk insert and removal, call no
 * Commit at all. Out and ref parameters pass through locals, because C# lambdas cannot capture
 * them, and are copied back after InTransaction returns.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Server
{
    // Generovana cast GDetailBaliku (v prvnim commitu chybi): cleny IGDetailBaliku v nove transakci
    // nad Trans_ metodami (Trans_Commit_ potvrdi), verejne varianty s newTransaction jako u ostatnich serveru.
    public partial class GDetailBaliku
    {
        /// <summary>
        /// Interface members always forward true; code already inside a transaction calls the
        /// public overloads instead, whose flag defaults to false.
        /// </summary>
        bool IGDetailBaliku.JeStornovanyVPriprave(GString ixsZup)
        {
            return JeStornovanyVPriprave(ixsZup, true);
        }

        GString IGDetailBaliku.NactiZnackuZup(GString ixsZup, GString ixsSpi)
        {
            return NactiZnackuZup(ixsZup, ixsSpi, true);
        }

        GInt16 IGDetailBaliku.ExistujeCisloBaliku(GString ixsZup, GString ixsSpi)
        {
            return ExistujeCisloBaliku(ixsZup, ixsSpi, true);
        }

        /// <summary>
        /// The out parameters are forwarded to the public method, which fills them through locals.
        /// </summary>
        void IGDetailBaliku.NactiNazevZkratkuSpisovny(GString ixsSpi, out GString nazevSpi, out GString zkratkaSpi)
        {
            NactiNazevZkratkuSpisovny(ixsSpi, out nazevSpi, out zkratkaSpi, true);
        }

        /// <summary>
        /// rokSkartace and rokPrevoduDoSpra are passed by ref, so the public method's write-back
        /// reaches this caller's variables as well.
        /// </summary>
        bool IGDetailBaliku.RokSkartaceASpraBaliku(GString ixsZup, GDateTime datumVzniku, GInt16 skartacniLhuta, GInt16 skartacniLhutaSpra, ref GInt16 rokSkartace, ref GInt16 rokPrevoduDoSpra)
        {
            return RokSkartaceASpraBaliku(ixsZup, datumVzniku, skartacniLhuta, skartacniLhutaSpra, ref rokSkartace, ref rokPrevoduDoSpra, true);
        }

        int IGDetailBaliku.PocetDokSpisVBaliku(GString _ixsZup, TypObsahuBaliku _typObsahuBaliku)
        {
            return PocetDokSpisVBaliku(_ixsZup, _typObsahuBaliku, true);
        }

        void IGDetailBaliku.UlozPoradiObsahuBaliku(GString _ixsZup, List<GString> _list)
        {
            UlozPoradiObsahuBaliku(_ixsZup, _list, true);
        }

        /// <summary>
        /// Forwards 38 values by position. Many neighbours share a type (GString, GInt16,
        /// GDecimal), so a swapped pair still compiles, and a new parameter has to go in at the
        /// same place in this member, the public method and its lambda.
        /// </summary>
        GString IGDetailBaliku.ZalozeniNovehoBaliku(GString ixsZup, GString ixsSpi, GString ixsFun, GString nazev, GString popis, GString poznamka, GString umisteni, GString police, GString paprsek, GDecimal bmPos, GDecimal bm, GDecimal kubatura, GDecimal vaha, GString ixsUlm, GString spisPl, GString spisZnak, GInt16 rokSkartace, GInt16 rokPredaniSpra, GInt16 prizRokSkPre, GInt16 typBal, GInt32 pocetPis, GInt32 pocetJed, GInt32 pocetListu, GDateTime datvzniku, GInt16 rokOd, GInt16 rokDo, GInt16 prizRokPrep, GInt32 pocKrabic, GString ixsSuOd, GString ixsFunOd, GInt32 pocPisFyz, GInt32 pocJedFyz, GInt16 prizPocPrep, GInt16 prizSkZnPrep, GString skZnak, GInt16 skLhuta, GInt16 skLhutaSprArchiv, GInt16 rezim)
        {
            return ZalozeniNovehoBaliku(ixsZup, ixsSpi, ixsFun, nazev, popis, poznamka, umisteni, police, paprsek, bmPos, bm, kubatura, vaha, ixsUlm, spisPl, spisZnak, rokSkartace, rokPredaniSpra, prizRokSkPre, typBal, pocetPis, pocetJed, pocetListu, datvzniku, rokOd, rokDo, prizRokPrep, pocKrabic, ixsSuOd, ixsFunOd, pocPisFyz, pocJedFyz, prizPocPrep, prizSkZnPrep, skZnak, skLhuta, skLhutaSprArchiv, rezim, true);
        }

        /// <summary>
        /// Forwards 35 values by position with the same risk; unlike ZalozeniNovehoBaliku, it takes
        /// datZmena, zmena and prizEditVnor and no document counts.
        /// </summary>
        void IGDetailBaliku.OpravaBaliku(GString ixsZup, GString ixsSpi, GString ixsFun, GString nazev, GString popis, GString poznamka, GString umisteni, GString police, GString paprsek, GDecimal bmPos, GDecimal bm, GDecimal kubatura, GDecimal vaha, GString ixsUlm, GString spisPl, GString spisZnak, GInt16 rokSkartace, GInt16 rokPredaniSpra, GInt16 prizRokSkPre, GInt16 typBal, GInt16 rokOd, GInt16 rokDo, GInt16 prizRokPrep, GInt32 pocKrabic, GDateTime datZmena, GString ixsSuOd, GString ixsFunOd, GInt16 prizPocPrep, GInt16 prizSkZnPrep, GString skZnak, GInt16 skLhuta, GInt16 skLhutaSprArchiv, GInt16 zmena, GInt16 rezim, GInt16 prizEditVnor)
        {
            OpravaBaliku(ixsZup, ixsSpi, ixsFun, nazev, popis, poznamka, umisteni, police, paprsek, bmPos, bm, kubatura, vaha, ixsUlm, spisPl, spisZnak, rokSkartace, rokPredaniSpra, prizRokSkPre, typBal, rokOd, rokDo, prizRokPrep, pocKrabic, datZmena, ixsSuOd, ixsFunOd, prizPocPrep, prizSkZnPrep, skZnak, skLhuta, skLhutaSprArchiv, zmena, rezim, prizEditVnor, true);
        }

        void IGDetailBaliku.StornovaniBaliku(GString ixsZup, GString ixsSpi, GDateTime datZmena, GInt16 konVolUlm)
        {
            StornovaniBaliku(ixsZup, ixsSpi, datZmena, konVolUlm, true);
        }

        void IGDetailBaliku.ZmenaVlastnikaBaliku(GString ixsZup, GString ixsSpi, GString ixsFun, GDateTime datZmena)
        {
            ZmenaVlastnikaBaliku(ixsZup, ixsSpi, ixsFun, datZmena, true);
        }

        void IGDetailBaliku.KontrolaPoctuEntitVBaliku(GString ixsZup, GString[] ixsVkladanych)
        {
            KontrolaPoctuEntitVBaliku(ixsZup, ixsVkladanych, true);
        }

        /// <summary>
        /// Forwards the array of ids, the pairing flag iParove and ixsSpi; the result comes back as
        /// IGGroupResult.
        /// </summary>
        IGGroupResult IGDetailBaliku.HromadneVlozeniPisemnostiDoBaliku(GString[] _ixsVkladanych, GString ixsZup, bool iParove, GString ixsSpi)
        {
            return HromadneVlozeniPisemnostiDoBaliku(_ixsVkladanych, ixsZup, iParove, ixsSpi, true);
        }

        IGGroupResult IGDetailBaliku.HromadneVyjmoutPisemnostiZBaliku(GString[] _ixps)
        {
            return HromadneVyjmoutPisemnostiZBaliku(_ixps, true);
        }

        void IGDetailBaliku.VlozeniPisemnostiDoBaliku(GString ixsZup, GString ixp, GString ixsSpi, bool _prepocitat)
        {
            VlozeniPisemnostiDoBaliku(ixsZup, ixp, ixsSpi, _prepocitat, true);
        }

        void IGDetailBaliku.ZmenaSpisovehoZnakuBaliku(GString ixsZup, GString ixsSpi, GString spisPl, GString spisZnak, GInt16 rokSkartace, GInt16 prizSkZnPrep, GString skZnak, GInt16 skLhuta, GInt16 skLhutaSprArchiv, GInt16 prizEditVnor, GDateTime datZmena)
        {
            ZmenaSpisovehoZnakuBaliku(ixsZup, ixsSpi, spisPl, spisZnak, rokSkartace, prizSkZnPrep, skZnak, skLhuta, skLhutaSprArchiv, prizEditVnor, datZmena, true);
        }

        void IGDetailBaliku.ZmenaUloznehoMistaBaliku(GString ixsZup, GString ixsSpi, GString ixsUlm, GString umisteni, GString police, GString paprsek, GDecimal bmp, GDecimal bm, GDecimal kubatura, GDecimal vaha, GDateTime datZmena, GInt16 konVolUlm)
        {
            ZmenaUloznehoMistaBaliku(ixsZup, ixsSpi, ixsUlm, umisteni, police, paprsek, bmp, bm, kubatura, vaha, datZmena, konVolUlm, true);
        }

        void IGDetailBaliku.StavyNaText(GInt16 stavSul, GInt16 prizVyp, GInt16 prizSkn, out GString stavSulTxt, out GString prizVypTxt, out GString prizSknTxt)
        {
            StavyNaText(stavSul, prizVyp, prizSkn, out stavSulTxt, out prizVypTxt, out prizSknTxt, true);
        }

        /// <summary>
        /// ixsSpiDo, uzav and pridel are forwarded unchanged, and the public method commits when
        /// the flag is true.
        /// </summary>
        void IGDetailBaliku.PrideleniBalikuVPriprave(GString ixsZup, GString ixsSpiDo, GDateTime datZmena, GInt16 uzav, GInt16 pridel)
        {
            PrideleniBalikuVPriprave(ixsZup, ixsSpiDo, datZmena, uzav, pridel, true);
        }

        GSpiszupDataSet.SeznamRow IGDetailBaliku.Detail(GString _ixs_zup)
        {
            return Detail(_ixs_zup, true);
        }

        void IGDetailBaliku.ZapisDoHistorieBaliku(GString _ixsZup, SpictyaEnum _typ, string _text)
        {
            ZapisDoHistorieBaliku(_ixsZup, _typ, _text, true);
        }

        /// <summary>
        /// Wrappers of plain Trans_ methods like this one pass the result straight out and call no
        /// Commit, even with newTransaction true.
        /// </summary>
        public bool JeStornovanyVPriprave(GString ixsZup, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_JeStornovanyVPriprave(ixsZup));
        }

        public GString NactiZnackuZup(GString ixsZup, GString ixsSpi, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_NactiZnackuZup(ixsZup, ixsSpi));
        }

        public GInt16 ExistujeCisloBaliku(GString ixsZup, GString ixsSpi, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_ExistujeCisloBaliku(ixsZup, ixsSpi));
        }

        /// <summary>
        /// Lambdas cannot capture out parameters, so the values are written to locals inside the
        /// lambda and copied to the out parameters after InTransaction returns.
        /// </summary>
        public void NactiNazevZkratkuSpisovny(GString ixsSpi, out GString nazevSpi, out GString zkratkaSpi, bool newTransaction = false)
        {
            // Initialised to default because the compiler cannot see that the lambda has run, and
            // reading the locals afterwards requires them to be definitely assigned.
            GString l_nazevSpi = default(GString);
            GString l_zkratkaSpi = default(GString);
            // The 0 returned here only gives the lambda a value for InTransaction; it is
            // discarded.
            InTransaction(newTransaction, () => { Trans_NactiNazevZkratkuSpisovny(ixsSpi, out l_nazevSpi, out l_zkratkaSpi); return 0; });
            // If InTransaction throws, these copies are skipped and the exception leaves the
            // method.
            nazevSpi = l_nazevSpi;
            zkratkaSpi = l_zkratkaSpi;
        }

        public bool RokSkartaceASpraBaliku(GString ixsZup, GDateTime datumVzniku, GInt16 skartacniLhuta, GInt16 skartacniLhutaSpra, ref GInt16 rokSkartace, ref GInt16 rokPrevoduDoSpra, bool newTransaction = false)
        {
            // ref parameters cannot be captured either; the locals start from the caller's values,
            // so Trans_Commit_RokSkartaceASpraBaliku sees rokSkartace exactly as it was passed in.
            GInt16 l_rokSkartace = rokSkartace;
            GInt16 l_rokPrevoduDoSpra = rokPrevoduDoSpra;
            // Inside the lambda the order is: compute, Commit when this call owns the transaction,
            // then return the bool. An exception skips both Commit and the write-back below,
            // leaving the caller's ref variables as they were.
            bool result = InTransaction(newTransaction, () => { var r = Trans_Commit_RokSkartaceASpraBaliku(ixsZup, datumVzniku, skartacniLhuta, skartacniLhutaSpra, ref l_rokSkartace, ref l_rokPrevoduDoSpra); if (newTransaction) Commit(); return r; });
            rokSkartace = l_rokSkartace;
            rokPrevoduDoSpra = l_rokPrevoduDoSpra;
            return result;
        }

        /// <summary>
        /// Int32 here and int in the interface member are the same type, so the forward needs no
        /// conversion.
        /// </summary>
        public Int32 PocetDokSpisVBaliku(GString _ixsZup, TypObsahuBaliku _typObsahuBaliku, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_PocetDokSpisVBaliku(_ixsZup, _typObsahuBaliku));
        }

        public void UlozPoradiObsahuBaliku(GString _ixsZup, List<GString> _list, bool newTransaction = false)
        {
            InTransaction(newTransaction, () => { Trans_Commit_UlozPoradiObsahuBaliku(_ixsZup, _list); if (newTransaction) Commit(); return 0; });
        }

        public GString ZalozeniNovehoBaliku(GString ixsZup, GString ixsSpi, GString ixsFun, GString nazev, GString popis, GString poznamka, GString umisteni, GString police, GString paprsek, GDecimal bmPos, GDecimal bm, GDecimal kubatura, GDecimal vaha, GString ixsUlm, GString spisPl, GString spisZnak, GInt16 rokSkartace, GInt16 rokPredaniSpra, GInt16 prizRokSkPre, GInt16 typBal, GInt32 pocetPis, GInt32 pocetJed, GInt32 pocetListu, GDateTime datvzniku, GInt16 rokOd, GInt16 rokDo, GInt16 prizRokPrep, GInt32 pocKrabic, GString ixsSuOd, GString ixsFunOd, GInt32 pocPisFyz, GInt32 pocJedFyz, GInt16 prizPocPrep, GInt16 prizSkZnPrep, GString skZnak, GInt16 skLhuta, GInt16 skLhutaSprArchiv, GInt16 rezim, bool newTransaction = false)
        {
            // The result is captured before Commit, so it is returned only after a requested
            // commit has gone through without throwing.
            GString result = InTransaction(newTransaction, () => { var r = Trans_Commit_ZalozeniNovehoBaliku(ixsZup, ixsSpi, ixsFun, nazev, popis, poznamka, umisteni, police, paprsek, bmPos, bm, kubatura, vaha, ixsUlm, spisPl, spisZnak, rokSkartace, rokPredaniSpra, prizRokSkPre, typBal, pocetPis, pocetJed, pocetListu, datvzniku, rokOd, rokDo, prizRokPrep, pocKrabic, ixsSuOd, ixsFunOd, pocPisFyz, pocJedFyz, prizPocPrep, prizSkZnPrep, skZnak, skLhuta, skLhutaSprArchiv, rezim); if (newTransaction) Commit(); return r; });
            return result;
        }

        public void OpravaBaliku(GString ixsZup, GString ixsSpi, GString ixsFun, GString nazev, GString popis, GString poznamka, GString umisteni, GString police, GString paprsek, GDecimal bmPos, GDecimal bm, GDecimal kubatura, GDecimal vaha, GString ixsUlm, GString spisPl, GString spisZnak, GInt16 rokSkartace, GInt16 rokPredaniSpra, GInt16 prizRokSkPre, GInt16 typBal, GInt16 rokOd, GInt16 rokDo, GInt16 prizRokPrep, GInt32 pocKrabic, GDateTime datZmena, GString ixsSuOd, GString ixsFunOd, GInt16 prizPocPrep, GInt16 prizSkZnPrep, GString skZnak, GInt16 skLhuta, GInt16 skLhutaSprArchiv, GInt16 zmena, GInt16 rezim, GInt16 prizEditVnor, bool newTransaction = false)
        {
            InTransaction(newTransaction, () => { Trans_Commit_OpravaBaliku(ixsZup, ixsSpi, ixsFun, nazev, popis, poznamka, umisteni, police, paprsek, bmPos, bm, kubatura, vaha, ixsUlm, spisPl, spisZnak, rokSkartace, rokPredaniSpra, prizRokSkPre, typBal, rokOd, rokDo, prizRokPrep, pocKrabic, datZmena, ixsSuOd, ixsFunOd, prizPocPrep, prizSkZnPrep, skZnak, skLhuta, skLhutaSprArchiv, zmena, rezim, prizEditVnor); if (newTransaction) Commit(); return 0; });
        }

        public void StornovaniBaliku(GString ixsZup, GString ixsSpi, GDateTime datZmena, GInt16 konVolUlm, bool newTransaction = false)
        {
            InTransaction(newTransaction, () => { Trans_Commit_StornovaniBaliku(ixsZup, ixsSpi, datZmena, konVolUlm); if (newTransaction) Commit(); return 0; });
        }

        public void ZmenaVlastnikaBaliku(GString ixsZup, GString ixsSpi, GString ixsFun, GDateTime datZmena, bool newTransaction = false)
        {
            // ixsFun and datZmena go unchanged to Trans_Commit_ZmenaVlastnikaBaliku, which is
            // committed only when the flag is true.
            InTransaction(newTransaction, () => { Trans_Commit_ZmenaVlastnikaBaliku(ixsZup, ixsSpi, ixsFun, datZmena); if (newTransaction) Commit(); return 0; });
        }

        public void KontrolaPoctuEntitVBaliku(GString ixsZup, GString[] ixsVkladanych, bool newTransaction = false)
        {
            // Runs the Trans_ check without Commit, whatever the flag.
            InTransaction(newTransaction, () => { Trans_KontrolaPoctuEntitVBaliku(ixsZup, ixsVkladanych); return 0; });
        }

        public bool JeMoznoVlozitHromadneDoBaliku(GString[] _PIDsVkladanych, GString ixsZup, bool iParove, bool newTransaction = false)
        {
            // Returns Trans_JeMoznoVlozitHromadneDoBaliku's bool unchanged; it takes the same
            // array and iParove flag as the bulk insert, but no ixsSpi.
            return InTransaction(newTransaction, () => Trans_JeMoznoVlozitHromadneDoBaliku(_PIDsVkladanych, ixsZup, iParove));
        }

        public IGGroupResult HromadneVlozeniPisemnostiDoBaliku(GString[] _ixsVkladanych, GString ixsZup, bool iParove, GString ixsSpi, bool newTransaction = false)
        {
            // Unlike the single-item VlozeniPisemnostiDoBaliku, the bulk insert and removal
            // wrappers call no Commit.
            return InTransaction(newTransaction, () => Trans_HromadneVlozeniPisemnostiDoBaliku(_ixsVkladanych, ixsZup, iParove, ixsSpi));
        }

        public IGGroupResult HromadneVyjmoutPisemnostiZBaliku(GString[] _ixps, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_HromadneVyjmoutPisemnostiZBaliku(_ixps));
        }

        public void VyjmutiPisemnostiZBaliku(GString ixsZup, GString ixp, GString ixsSpi, bool newTransaction = false)
        {
            // Single-item removal and insertion commit inside the lambda when the flag is true,
            // like the other Trans_Commit_ wrappers.
            InTransaction(newTransaction, () => { Trans_Commit_VyjmutiPisemnostiZBaliku(ixsZup, ixp, ixsSpi); if (newTransaction) Commit(); return 0; });
        }

        public void VlozeniPisemnostiDoBaliku(GString ixsZup, GString ixp, GString ixsSpi, bool _prepocitat, bool newTransaction = false)
        {
            InTransaction(newTransaction, () => { Trans_Commit_VlozeniPisemnostiDoBaliku(ixsZup, ixp, ixsSpi, _prepocitat); if (newTransaction) Commit(); return 0; });
        }

        public int GetPocetEntitProVlozeniDoBaliku(GString _ixp, bool _vkladatIParove, bool newTransaction = false)
        {
            // Returns the count from Trans_GetPocetEntitProVlozeniDoBaliku; _vkladatIParove is
            // passed on as is, and nothing is committed here.
            return InTransaction(newTransaction, () => Trans_GetPocetEntitProVlozeniDoBaliku(_ixp, _vkladatIParove));
        }

        public void ZmenaSpisovehoZnakuBaliku(GString ixsZup, GString ixsSpi, GString spisPl, GString spisZnak, GInt16 rokSkartace, GInt16 prizSkZnPrep, GString skZnak, GInt16 skLhuta, GInt16 skLhutaSprArchiv, GInt16 prizEditVnor, GDateTime datZmena, bool newTransaction = false)
        {
            InTransaction(newTransaction, () => { Trans_Commit_ZmenaSpisovehoZnakuBaliku(ixsZup, ixsSpi, spisPl, spisZnak, rokSkartace, prizSkZnPrep, skZnak, skLhuta, skLhutaSprArchiv, prizEditVnor, datZmena); if (newTransaction) Commit(); return 0; });
        }

        public void ZmenaUloznehoMistaBaliku(GString ixsZup, GString ixsSpi, GString ixsUlm, GString umisteni, GString police, GString paprsek, GDecimal bmp, GDecimal bm, GDecimal kubatura, GDecimal vaha, GDateTime datZmena, GInt16 konVolUlm, bool newTransaction = false)
        {
            // datZmena and konVolUlm are passed through as in StornovaniBaliku, which takes the
            // same konVolUlm flag.
            InTransaction(newTransaction, () => { Trans_Commit_ZmenaUloznehoMistaBaliku(ixsZup, ixsSpi, ixsUlm, umisteni, police, paprsek, bmp, bm, kubatura, vaha, datZmena, konVolUlm); if (newTransaction) Commit(); return 0; });
        }

        public void StavyNaText(GInt16 stavSul, GInt16 prizVyp, GInt16 prizSkn, out GString stavSulTxt, out GString prizVypTxt, out GString prizSknTxt, bool newTransaction = false)
        {
            // Three out texts need three locals, each defaulted for definite assignment and copied
            // out after the call.
            GString l_stavSulTxt = default(GString);
            GString l_prizVypTxt = default(GString);
            GString l_prizSknTxt = default(GString);
            InTransaction(newTransaction, () => { Trans_StavyNaText(stavSul, prizVyp, prizSkn, out l_stavSulTxt, out l_prizVypTxt, out l_prizSknTxt); return 0; });
            stavSulTxt = l_stavSulTxt;
            prizVypTxt = l_prizVypTxt;
            prizSknTxt = l_prizSknTxt;
        }

        public void PrideleniBalikuVPriprave(GString ixsZup, GString ixsSpiDo, GDateTime datZmena, GInt16 uzav, GInt16 pridel, bool newTransaction = false)
        {
            // Commits inside the lambda only when this call owns the transaction, as the other
            // Trans_Commit_ wrappers do.
            InTransaction(newTransaction, () => { Trans_Commit_PrideleniBalikuVPriprave(ixsZup, ixsSpiDo, datZmena, uzav, pridel); if (newTransaction) Commit(); return 0; });
        }

        /// <summary>
        /// newTransaction has no default here, so every caller must choose; the flag is also handed
        /// to Trans_VlozitIxbAipKBaliku, and when it is true, Commit follows even though the method
        /// is a plain Trans_ one.
        /// </summary>
        public void VlozitIxbAipKBaliku(GString ixsZup, GString ixbAip, bool newTransaction)
        {
            InTransaction(newTransaction, () => { Trans_VlozitIxbAipKBaliku(ixsZup, ixbAip, newTransaction); if (newTransaction) Commit(); return 0; });
        }

        public GSpiszupDataSet.SeznamRow Detail(GString _ixs_zup, bool newTransaction = false)
        {
            // Returns the GSpiszupDataSet.SeznamRow from Trans_Detail as is, with no Commit.
            return InTransaction(newTransaction, () => Trans_Detail(_ixs_zup));
        }

        public void SetTypBaliku(GString _ixs_zup, SpictyzEnum _typ, bool newTransaction = false)
        {
            // Takes a SpictyzEnum, while ZapisDoHistorieBaliku below takes a SpictyaEnum; the two
            // enum types are not interchangeable.
            InTransaction(newTransaction, () => { Trans_Commit_SetTypBaliku(_ixs_zup, _typ); if (newTransaction) Commit(); return 0; });
        }

        public void KontrolaVlastnictviProVlozeni(GString _ixp, out string _dotaz, out bool _prevzit, bool newTransaction = false)
        {
            // The out locals start as null and false, the defaults of string and bool.
            string l__dotaz = default(string);
            bool l__prevzit = default(bool);
            InTransaction(newTransaction, () => { Trans_KontrolaVlastnictviProVlozeni(_ixp, out l__dotaz, out l__prevzit); return 0; });
            _dotaz = l__dotaz;
            _prevzit = l__prevzit;
        }

        public void ZapisDoHistorieBaliku(GString _ixsZup, SpictyaEnum _typ, string _text, bool newTransaction = false)
        {
            // Passes _typ and _text unchanged and commits inside the lambda when the flag is true,
            // like the other Trans_Commit_ wrappers.
            InTransaction(newTransaction, () => { Trans_Commit_ZapisDoHistorieBaliku(_ixsZup, _typ, _text); if (newTransaction) Commit(); return 0; });
        }
    }
}
