/*
 * Read-request data object keyed by two parts, the string ixb and the integer ser_cislo. Callers
 * either set the public fields after using the parameterless constructor or pass both values to
 * the two-argument one.
 */
using Telvovio.General;
//using Telvovio.General.AccessRules; // namespace declared by no part
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
   public class GElektronickySouborHistorieReadRequestDto : IGDto
   {
      #region properties
      
      [GKey]
      [GIxs(0)]
      public GString ixb;

      [GKey(Order = 1)]
      public GInt32 ser_cislo;
      
      #endregion
      
      
      #region constructor and clone
        
        public GElektronickySouborHistorieReadRequestDto()
        {
            // do not remove this constructor
        }
        
        /// <summary>
        /// Chains to the parameterless constructor first, so both construction paths run its body.
        /// </summary>
        public GElektronickySouborHistorieReadRequestDto(GString ixb, GInt32 ser_cislo) : this()
        {
            this.ixb = ixb;
            this.ser_cislo = ser_cislo;
        }
        
        #endregion
   }
}
