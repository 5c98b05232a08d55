/*
 * Implements IGUctsreg by running each call through InTransaction(true, ...) and delegating to the
 * matching Trans_ method. The Trans_Commit_ variants are followed by an explicit Commit inside the
 * same lambda, so that work is committed before the lambda returns.
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    // Generovana cast GUctsreg (v prvnim commitu chybi): volani IGUctsreg v nove transakci nad Trans_ metodami;
    // Trans_Commit_ metody transakci na konci potvrdi (chyba ji pri odpojeni vrati).
    partial class GUctsreg
    {
        GUctsregDataSet IGUctsreg.Load(GString ico, GString ucs, GString ueaReg, GString uebReg, GString uexReg)
        {
            return InTransaction(true, () => Trans_Load(ico, ucs, ueaReg, uebReg, uexReg));
        }

        void IGUctsreg.Save(GUctsregDataSet zp)
        {
            // Save has no result of its own, so the lambda returns true only to fit
            // InTransaction's value-returning form. If Trans_Commit_Save throws, Commit is not
            // reached.
            InTransaction(true, () => { Trans_Commit_Save(zp); Commit(); return true; });
        }

        bool IGUctsreg.ZjistiKumulaci(GString ueaReg)
        {
            return InTransaction(true, () => Trans_ZjistiKumulaci(ueaReg));
        }

        string IGUctsreg.TvorbaRegistru(GString ico, GString ucs, GInt16 rok, GInt16 mesic, GString ixp,
            GString uea, GString ueb, GString uec, GString ued, GString uee, GString uef, GString ueg, GString ueh, GString uei, GString uej,
            GString te0, GString te1, GString te2, GString te3, GString te4, GDecimal c0, GDecimal c1, GInt16 typ_ag, GInt16 drd, GString zmenu_prov)
        {
            return InTransaction(true, () =>
            {
                // Commit runs whatever text chyba holds, and that text is returned afterwards. A
                // reported message therefore does not stop the commit.
                string chyba = Trans_Commit_TvorbaRegistru(ico, ucs, rok, mesic, ixp, uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej,
                    te0, te1, te2, te3, te4, c0, c1, typ_ag, drd, zmenu_prov);
                Commit();
                return chyba;
            });
        }
    }
}
