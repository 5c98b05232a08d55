/*
 * Derives from GFileUtils and adds only a parameterless constructor.
 */
using Ionic.Zip;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
    public class GAdtUtils : GFileUtils
    {
        public GAdtUtils() : base()
        {
            
        }



        
    }
}
