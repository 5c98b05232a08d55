/*
 * Keeps an ordered list of GNSTrio entries and tracks the highest Level among them, with -1
 * meaning empty. Entries are added at the end and removed from the end, and every removal rescans
 * the list to recompute MaxLevel. PushNew merges another stack but skips names already present.
 * LexiSort reorders the entries with NSSLexiSorter.
 */
using System;
using System.Collections;
using Telvovio.Security.Service;

namespace Telvovio.Support.Security
{
    internal class NSStack
    {
        #region Data

        private ArrayList m_stack = new ArrayList();
        /// <summary>
        /// Starts at -1 so that the first Push of any level zero or above becomes the maximum.
        /// </summary>
        private int m_maxLvl = -1;

        #endregion

        #region Properties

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

        #region Construction/Destruction

        /// <summary>
        /// konstruktor
        /// </summary>
        public NSStack()
        {
        }

        #endregion

        #region Methods

        public bool NSExists(GNSTrio nstFind)
        {
            foreach (GNSTrio nstCheck in m_stack)
            {
                if (nstCheck.Ns.CompareTo(nstFind.Ns) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        public void Push(GNSTrio nst)
        {
            m_stack.Add(nst);

            if (m_maxLvl < nst.Level)
            {
                m_maxLvl = nst.Level;
            }
        }

        /// <summary>
        /// Appends every entry of nss with no duplicate check, and takes the larger of the two
        /// MaxLevel values.
        /// </summary>
        public void Push(NSStack nss)
        {
            m_stack.AddRange(nss.Stack);
          
            if (m_maxLvl < nss.MaxLevel)
            {
                m_maxLvl = nss.MaxLevel;
            }
        }

        /// <summary>
        /// Because each accepted entry is pushed here before the next one is checked, a repeated Ns
        /// inside nss is added only once. The returned stack holds just the entries that were
        /// actually added.
        /// </summary>
        public NSStack PushNew(NSStack nss)
        {
            NSStack nssNew = new NSStack();

            foreach (GNSTrio nstElement in nss.Stack)
            {
                if (NSExists(nstElement) == false)
                {
                    Push(nstElement);
                    nssNew.Push(nstElement);
                }
            }
            return nssNew;
        }

        public GNSTrio Pop()
        {
            if (m_stack.Count > 0)
            {
                GNSTrio nst = m_stack[m_stack.Count - 1] as GNSTrio;
                m_stack.RemoveAt(m_stack.Count - 1);
                FindMaxLevel();
                return nst;
            }
            else
                return null;
        }

        public int CountLevel(int nLevel)
        {
            int nCount = 0;

            foreach (GNSTrio nst in m_stack)
            {
                if (nst.Level == nLevel)
                    nCount++;
            }

            return nCount;
        }

        public int CountMaxLevel()
        {
            return CountLevel(m_maxLvl);
        }
        
        /// <summary>
        /// Removes as many entries from the end as there are entries at nLevel, so this works only
        /// when all entries of that level sit on top. For example, levels [0,1,1] with PopLevel(1)
        /// drop the last two entries, and MaxLevel becomes 0.
        /// </summary>
        public void PopLevel(int nLevel)
        {
            int nCount = CountLevel(nLevel);

            m_stack.RemoveRange(m_stack.Count - nCount, nCount);
            FindMaxLevel();
        }

        public void PopMaxLevel()
        {
            PopLevel(m_maxLvl);
        }

        public void LexiSort()
        {
            if (m_stack.Count > 1)
            {
                NSSLexiSorter cuSorter = new NSSLexiSorter();

                m_stack.Sort(cuSorter);
            }
        }

        /// <summary>
        /// Needed after every removal because the removed entry may have held the maximum; an empty
        /// stack resets it to -1.
        /// </summary>
        private void FindMaxLevel()
        {
            m_maxLvl = -1;
            foreach (GNSTrio nst in m_stack)
            {
                if (nst.Level > m_maxLvl)
                {
                    m_maxLvl = nst.Level;
                }
            }
        }

        #endregion
    }
}
