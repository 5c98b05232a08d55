/*
 * Holds one name/value pair (an inner GNS object) together with a nesting level, and orders such
 * entries by name, then value, then level. IsNs flags any entry whose name contains "xmlns" in any
 * letter case, so both "xmlns" and "XMLNS:ds" count.
 */
using System;

namespace Telvovio.Security.Service
{
  internal class GNSTrio : IComparable
  {
        #region ATRIBUTY
        GNS m_oNs = new GNS();
        #endregion

        #region VLASTNOSTI
        public GNS Ns 
        {
          get { return m_oNs; }
          set { m_oNs = value; }
        }

        /// <summary>
        /// Level starts at -1 and stays there when the two-argument constructor is used.
        /// </summary>
        int m_nLevel = -1;
        public int Level 
        {
          get { return m_nLevel; }
          set { m_nLevel = value; }
        }

        public bool IsNs 
        {
          // This is a substring test on the lower-cased name. A null Name throws
          // NullReferenceException here.
          get { return Ns.Name.ToLower().IndexOf("xmlns") != -1; }
        }
        #endregion

        #region METODY INTERFACE IComparable
        public int CompareTo(object obj)
        {
          if (obj is GNSTrio)
          {
            GNSTrio nst = (GNSTrio)obj;
            // Level only breaks ties when name and value are equal. For example, two entries a="1"
            // at levels 2 and 0 compare as greater than zero.
            int retVal = Ns.CompareTo(nst.Ns);
            if (retVal == 0)
              return Level.CompareTo(nst.Level);

            return retVal;
          }

          // Any object that is not a GNSTrio, including null, makes this instance compare as
          // smaller.
          return -1;
        }
        #endregion

        #region KOSTRUKTOR
        public GNSTrio(string name, string val)
        {
          Ns.Name = name;
          Ns.Value = val;
        }

        public GNSTrio(string name, string val, int level)
        {
          Ns.Name = name;
          Ns.Value = val;
          Level = level;
        }
        #endregion

        public override string ToString()
        {
          return String.Format("{0}=\"{1}\"", Ns.Name, Ns.Value);
        }

        #region TRIDA NS
        internal class GNS : IComparable
        {
          #region ATRIBUTY
          string m_sName;
          string m_sValue;
          #endregion

          #region VLASTNOSTI
          public string Name 
          {
            get { return m_sName; }
            set { m_sName = value; }
          }

          public string Value 
          {
            get { return m_sValue; }
            set { m_sValue = value; }
          }
          #endregion

          #region METODY INTERFACE IComparable
          public int CompareTo(object obj)
          {
            if (obj is GNS)
            {
              GNS ns = (GNS)obj;
              
              // String.Compare is culture-sensitive and orders null before any string. A null Name
              // therefore sorts first.
              int retVal = String.Compare(Name, ns.Name);
              if (retVal == 0)
                return String.Compare(Value, ns.Value);

              return retVal;
            }

            return -1;
          }
          #endregion
        }
        #endregion
  }
}
