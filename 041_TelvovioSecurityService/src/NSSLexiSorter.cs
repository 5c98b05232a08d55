using System;
using System.Collections;

namespace Telvovio.Security.Service
{
  /// <summary>
  /// Puts namespace declarations before ordinary attributes, sorts each group by name and then
  /// value, and puts null entries first. The level is not part of this ordering.
  /// </summary>
  internal class NSSLexiSorter : IComparer
  {
        #region METODY INTERFACE IComparer
        public int Compare(object x, object y)
        {
          GNSTrio nsLeft = x as GNSTrio;
          GNSTrio nsRight = y as GNSTrio;

          if (nsLeft == null)
          {
            //left null
            if (nsRight != null)
              //right not null
              return -1;
            else
              //left null == right null
              return 0;
          }
          
          //left not null
          
          if (nsRight == null)
            //right null
            return 1;
          
          //right not null

          //left ns sx  >>  right ns dx
          if (nsLeft.IsNs)
          {
            if (nsRight.IsNs) return nsLeft.Ns.CompareTo(nsRight.Ns);
            else return -1;
          }
          else if (nsRight.IsNs) return 1;
          
          return nsLeft.Ns.CompareTo(nsRight.Ns);
        }
        #endregion
  }
}
