/*
 * Compares GFileInfoDto objects by guid alone and hashes that guid, using 0 for a null guid, so
 * equal entries hash alike.
 */
using System.Collections.Generic;

namespace Telvovio.General. ApplicationInterface
{    
    public class GFileInfoEqualityComparer: IEqualityComparer<GFileInfoDto>
    {
        public bool Equals(GFileInfoDto x, GFileInfoDto y)
        {
            return x.guid == y.guid;
        }

        public int GetHashCode(GFileInfoDto obj)
        {
            return obj.guid?.GetHashCode() ?? 0;
        }
    }
}
