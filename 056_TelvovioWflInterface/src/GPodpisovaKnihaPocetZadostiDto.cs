/*
 * Counters by certificate kind, processing state and requested action, all starting at zero, with
 * SumValues totalling the action counters.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GPodpisovaKnihaPocetZadostiDto : IGDto
    {
        public GInt32 personalCert = new GInt32(0);
        public GInt32 seal = new GInt32(0);
        public GInt32 indetermined = new GInt32(0);
        public GInt32 nevyrizeno = new GInt32(0);
        public GInt32 vyrizeno = new GInt32(0);
        public GInt32 vraceno = new GInt32(0);
        public GInt32 vse = new GInt32(0);
        public GInt32 podepsat = new GInt32(0);
        public GInt32 podepsatschvalit = new GInt32(0);
        public GInt32 schvalit = new GInt32(0);
        public GInt32 posoudit = new GInt32(0);
        public GInt32 vzitnavedomi = new GInt32(0);
        public GInt32 splnit = new GInt32(0);
        public GInt32 rozhodnout = new GInt32(0);
        public GInt32 pridelit = new GInt32(0);
        public GInt32 predat = new GInt32(0);
        public GInt32 schvalitVyrizeniSpisu = new GInt32(0);

        /// <summary>
        /// Adds only the ten counters from podepsat to schvalitVyrizeniSpisu using GInt32
        /// arithmetic, then casts the total to int. personalCert, seal, indetermined, nevyrizeno,
        /// vyrizeno, vraceno and vse are left out, so with podepsat 3, schvalit 2 and vse 9 it
        /// returns 5.
        /// </summary>
        public int SumValues()
        {
            return (int)(podepsat + podepsatschvalit + schvalit + posoudit + vzitnavedomi + splnit + rozhodnout + pridelit + predat + schvalitVyrizeniSpisu);
        }
    }
}
