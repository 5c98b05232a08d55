/*
 * Lets callers foreach over the Seznam table and get typed SeznamRow items directly.
 */
using System.Collections.Generic;

namespace Telvovio.Spi.Interface
{
   public partial class GArchivniKnihaDataSet
   {
      partial class SeznamDataTable: IEnumerable<SeznamRow>
      {
         public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator()
         {
            // Each Rows access builds a new typed wrapper over the table's base rows.
            return Rows.GetEnumerator();
         }
      }
   }
}
