/*
 * Splits a text into its non-blank words on the separators listed at the bottom, for full-text
 * use.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Client
{
	public class GTransformaceTextu : IGObject
	{
		#region Statické metody

		#region Veřejné 

        public static string[] PrevodTextuProFullText( GString zdrojovyText )
        {
            // Null, empty or whitespace input yields an empty array rather than null.
            if( zdrojovyText == null || zdrojovyText.IsNullOrWhiteSpace ) 
                return new string[0];

            GString[] slova = zdrojovyText.Split( oddelovace );
            List<string> slovaKRetezeni = new List<string>();

            for( int index = 0; slova.Length > index; index++ )
            {
                // Adjacent separators produce empty pieces, e.g. "a, b" splits into "a", "", "b";
                // the blank middle one is skipped.
                if( slova[index].Trim() == "" ) continue;
                slovaKRetezeni.Add( (string)slova[index] );
            }
           
            return slovaKRetezeni.ToArray();
        }
		#endregion
		#endregion

		#region Statické proměnné

        private static readonly char[] oddelovace = new[] { ',', '|', ':', '.', '\t', ' ', ';' };

        #endregion
	}
}
