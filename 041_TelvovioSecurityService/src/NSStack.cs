/*
 * Keeps an ordered list of GNSTrio entries and tracks the highest level among them, or -1 when the
 * list is empty. Push appends entries. PushNew appends only those whose name and value are not
 * present yet, and returns just the added ones. PopLevel removes from the end as many entries as
 * the given level has anywhere in the list, so it relies on that level's entries sitting together
 * at the top. LexiSort reorders the whole list with NSSLexiSorter: names containing "xmlns" come
 * first, then the rest by name and value.
 */
using System;
using System.Collections;

namespace Telvovio.Security.Service
{
  internal class NSStack
  {
        #region ATRIBUTY
        ArrayList m_stack = new ArrayList();
        /// <summary>
        /// -1 means no entries. FindMaxLevel restores it after each removal.
        /// </summary>
        int m_maxLvl = -1;
        #endregion

        #region VLASTNOSTI
        public int Count 
        {
          get { return m_stack.Count; }
        }

        public int MaxLevel 
        {
          get { return m_maxLvl; }
        }

        public ArrayList Stack 
        {
          get { return m_stack; }
        }
        #endregion
        
        #region METODY PRO PRACI S 'NSStack'
        
        #region VYHODNOCENI PRITOMNOSTI NST
        /// <summary>
        /// Matches on name and value only and ignores level. The same pair pushed at another level
        /// is treated as present.
        /// </summary>
        public bool NSExists(GNSTrio nstFind)
        {
          foreach(object obj in m_stack)
            if (((GNSTrio)obj).Ns.CompareTo(nstFind.Ns) == 0) return true;

          return false;
        }
        #endregion
        
        #region PUSH METODY
        public void Push(GNSTrio nst)
        {
          m_stack.Add(nst);
          if (m_maxLvl < nst.Level) m_maxLvl = nst.Level;
        }

        public void Push(NSStack nss)
        {
          m_stack.AddRange(nss.Stack);
          // Appends the other stack's entries in their order and keeps the larger of the two
          // maximum levels.
          if (m_maxLvl < nss.MaxLevel) m_maxLvl = nss.MaxLevel;
        }

        /// <summary>
        /// Each newly added entry goes into both this stack and the returned one. Duplicates within
        /// nss are also caught, because NSExists sees entries pushed earlier in the loop.
        /// </summary>
        public NSStack PushNew(NSStack nss)
        {
          NSStack retVal = new NSStack();

          //prochazeni impotovaneho stacku z parametru
          foreach(GNSTrio nst in nss.Stack)
          {
            //overeni pritomnosti jmen v aktualnim stacku
            if (!NSExists(nst))
            {
              //neni tam >>  priadat
              Push(nst);
              //priadat i do noveho stacku (to je navratova hodnota)
              retVal.Push(nst);
            }
          }

          return retVal;
        }
        #endregion
        
        #region POP METODY
        public GNSTrio Pop()
        {
          if (m_stack.Count > 0)
          {
            GNSTrio retVal = m_stack[m_stack.Count-1] as GNSTrio;
            m_stack.RemoveAt(m_stack.Count-1);
            // After a removal the maximum is recomputed by a full scan, because the removed entry
            // may have held it.
            FindMaxLevel();
            return retVal;
          }

          return null;
        }

        public int CountLevel(int nLevel)
        {
          int nCount = 0;
          foreach(GNSTrio nst in m_stack)
            if (nst.Level == nLevel) nCount++;

          return nCount;
        }

        public int CountMaxLevel()
        {
          return CountLevel(m_maxLvl);
        }

        public void PopLevel(int nLevel)
        {
          int nRemoveCount = CountLevel(nLevel);
          // Example: levels [0, 1, 1] and PopLevel(1) give a count of 2, so the last two entries
          // are removed. If that level is not grouped at the end, other levels' entries are
          // removed instead.
          m_stack.RemoveRange(m_stack.Count-nRemoveCount, nRemoveCount);
          FindMaxLevel();
        }

        public void PopMaxLevel()
        {
          PopLevel(m_maxLvl);
        }
        #endregion

        #region RAZENI STACKU (LEXIKALNE)
        /// <summary>
        /// Sorting only happens with two or more entries. Afterwards the list order no longer
        /// follows push order, which PopLevel's removal from the end depends on.
        /// </summary>
        public void LexiSort()
        {
          if (m_stack.Count > 1)
          {
            NSSLexiSorter nsslexiSorter = new NSSLexiSorter();
            m_stack.Sort(nsslexiSorter);
          }
        }
        #endregion

        #region POMOCNE METODY
        private void FindMaxLevel()
        {
          m_maxLvl = -1;

          foreach(GNSTrio nst in m_stack)
            if (nst.Level > m_maxLvl) m_maxLvl = nst.Level;
        }
        #endregion
        #endregion
  }
}
