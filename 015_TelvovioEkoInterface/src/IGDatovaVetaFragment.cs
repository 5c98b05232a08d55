/*
 * Declares one server-bound call that checks and offers help for a single account row at a given
 * level and month. It takes the full uea to uen and te0 to te9 field set.
 */
using System;
using Telvovio.General;
//using Telvovio.Kis.Standard.General.Filter; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using System.Data;
//using Telvovio.Wfl.Interface.Print; // namespace declared by no part

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GDatovaVetaFragment")]
    public interface IGDatovaVetaFragment : IGAppLogic
    {
        /// <summary>
        /// Unlike IGDatovaVeta, the mode here is a Rezim value rather than a GInt16. Results come
        /// back as a DataTable plus three outputs: an error text in a plain String, a
        /// StavAdministrace state and a GString short code.
        /// </summary>
        DataTable NapovedaKontrolaDatoveVety(GString val, GString ico, GString ucs, GInt16 typ_ag, GInt16 rok, GInt16 mesic,
                               GInt16 uroven_num, Rezim rezim, GString uea, GString ueb, GString uec, GString ued, GString uee, GString uef, GString ueg, GString ueh, GString uei, GString uej
                               , GString te0, GString te1, GString te2, GString te3, GString te4
                                , GString uek, GString uel, GString uem, GString uen
                                , GString te5, GString te6, GString te7, GString te8, GString te9,
                               out String txtErr, out StavAdministrace stav, out GString zkratka);
    }
}
