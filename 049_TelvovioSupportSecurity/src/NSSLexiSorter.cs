/*
 * Orders GNSTrio items for sorting: nulls come first, then items whose IsNs is true, then the
 * rest, with ties inside each group broken by comparing their Ns values.
 */
using System;
using System.Collections;
using Telvovio.Security.Service;

namespace Telvovio.Support.Security
{
	internal class NSSLexiSorter : IComparer
	{
		#region IComparer Members

		public int Compare(object x, object y)
		{
			GNSTrio nstX = x as GNSTrio;
			GNSTrio nstY = y as GNSTrio;
			
			if (nstX == null)
			{
				if (nstY == null)
				{
					return 0;
				}
				else
				{
					return -1;
				}
			}
			else
			{
				if (nstY == null)
                {
 					return 1;
				}
				else
				{
					// Two items of the same IsNs kind compare by Ns; mixed kinds put the IsNs item
					// first.
					if (nstX.IsNs == true)
					{
						if (nstY.IsNs == true)
						{
							return nstX.Ns.CompareTo(nstY.Ns);
						}
						else
						{
							return -1;
						}
					}
					else
					{
						if (nstY.IsNs == true)
						{
							return 1;
						}
						else
						{
							return nstX.Ns.CompareTo(nstY.Ns);
						}
					}
				}
			}
		}

		#endregion
	}
}
