/*
 * Declares operations on notes keyed by ixp, with porCis picking one note. They cover adding,
 * changing the text, type, colour and activity, and reading a single note. Lists come back as a
 * DataTable and the latest note as a string. The ZmenPoznamku overloads differ only in whether
 * they take the note type.
 */
namespace Telvovio.Wfl.Interface
{
    using System;
    using System.Data;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    [ActivatedObject("Telvovio.Wfl.Server.GWfldpoz")]
    public interface IGWfldpoz : IGAppLogic
    {

        void ZmenitBarvuPoznamky(GString ixp, GInt32 porCis, GString uzo);

        void PridejPoznamku(GString ixp, GString poznamka, TypPoznamky typPoz);

        void PridejPoznamku2(GString ixp, GString poznamka, TypPoznamky typPoz, GInt16 zInt, GInt32 porCisloPuv, GInt16 ktgPozn);

        void ZmenPoznamku(GString ixp, GInt32 porCis, GString poznamka, TypPoznamky typPoz);

        /// <summary>
        /// All six fields come back through out parameters, so a caller must declare every variable
        /// even if it needs only the text.
        /// </summary>
        void NactiPoznamku(GString ixp, GInt32 porCis, out GString poznamka,out TypPoznamky typPoz, out GInt16 aktivita, out GString ixsZmp, out GDateTime datZmena, out GString ixsFun);

        void ZmenPoznamku(GString ixp, GInt32 porCis, GString poznamka);

        void ZmenPoznamku2(GString ixp, GInt32 porCis, GString poznamka, TypPoznamky typPoz, GInt32 porCisloPuv, GInt16 ktgPozn);

        void ZmenAktivituPoznamky(GString ixp, GInt32 porCis, GInt16 aktivita);

        GString PosledniPoznamkaDokumentu(GString ixp);

        DataTable SeznamPoznamek(GString ixp);

        DataTable SeznamPoznamek(GString ixp, Boolean jenAktivni);

        bool ExistujePoznamka(GString ixp, GString ixsFun);


    }

}
