using System;
using System.Collections;
using Telvovio.General;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// The class to build Where SQL statement
	/// </summary>
    /// <remarks>
    /// Building of a statement corresponds with order of calls of adding methodes:
    /// <code>
    /// AddWhereString
    /// AddWherePart
    /// AddWherePrm
    /// </code>
    /// "Where" keyword is not included into result statement.
    /// E. g., where final string of condition is ' ID = ? ' is required, the following calls are made: <br/>
    /// <code>
    /// AddWhereString("ID", " = "); <br/>
    /// AddWherePrm (null, "?", new GInt32()); <br/>
    /// </code>
    /// </remarks>
	public class GSQLWhere : IGObject
	{
		// AND
		public const string AND = "AND";
		// OR
		public const string OR = "OR";
		// NOT
		public const string NOT = "NOT";
		// IN
		public const string IN = "IN";
		
        protected const string C_SPACE     = " ";
        protected const string C_WHERE     = "WHERE";

        protected string msWhereString     = "";
        protected Hashtable moWhereParams;

        public GSQLWhere()
        {
            ClearWhere();
        }


		/// <summary>
		/// Cleans WHERE statament
		/// </summary>
		public void ClearWhere()
        {
			if(moWhereParams == null)
			{
				moWhereParams = new Hashtable();
			}
			else
			{
				moWhereParams.Clear();
			}

			msWhereString = "";
        }

        /// <summary>
        /// Every part is joined with one space, so callers must not add their own leading space to
        /// avoid doubles.
        /// </summary>
        private void Add(string strToAdd)
        {
            if (msWhereString.Length > 0)
            {
                msWhereString = msWhereString + C_SPACE;
            }
            msWhereString = msWhereString + strToAdd;
        }

		/// <summary>
		/// Adds an operator and a part of the where statement</summary>
		/// <param name="sOpterator">
		/// Operator or null
		/// </param>
		/// <param name="sWherePart">
		/// Part of the where statement
		/// </param>
		public void AddWhereString(string sOpterator, string sWherePart)
        {
            if (sOpterator != null)
            {
                Add(sOpterator);
            }
            Add(sWherePart);
        }
		
		/// <summary>
		/// Adds an operator, a part of the where statement and its parameter
		/// </summary>
        public void AddWherePrm(string sOpterator, string sWhereStr, IGDbType GType)
        {
            AddWhereString(sOpterator, sWhereStr);
            // The parameter index is the order of the call, not the position of the '?' in the
            // text. Mixing AddWherePrm with string-only '?' parts breaks the pairing.
            moWhereParams.Add(moWhereParams.Count, GType);
        }
		
		/// <summary>
		/// Adds a part of the where statement and its parameter
		/// </summary>
        public void AddWherePrm(string sWhereStr, IGDbType GType)
        {
            AddWhereString(null, sWhereStr);
            moWhereParams.Add(moWhereParams.Count, GType);
        }
		
		/// <summary>
		/// Adds an operator and a part of the where statement
		/// </summary>
        public void AddWhereStr(string sOpterator, string sWhereStr)
        {
            AddWhereString(sOpterator, sWhereStr);
        }

		/// <summary>
		/// This method adds string and save it as an clause.
		///</summary>
		/// <param name="sOpterator">
		/// AND, OR, NOT NOT, IN or null
		/// </param>
		/// <param name="sWhereStr">
		/// String to add (is ignored the operator if Where statement is empty
		/// </param>
        public void AddWhere(string sOpterator, string sWhereStr)
        {
            // The operator is dropped for the first clause, so a loop can pass AND every time
            // without producing a leading "AND".
            if (msWhereString.Length > 0)
            {
                AddWhereString(sOpterator, sWhereStr);
            }
            else
            {
                AddWhereString(null, sWhereStr);
            }
        }

        /// <summary>
        /// Adds the item and constant to Where statement
        /// </summary>
        public void AddWhereItemCon(string sWhereExtendOpterator, string sItemStr, string sConstValue)
        {
            if (msWhereString.Length > 0)
            {
                // The constant goes into the text as is, with no quoting or escaping.
                AddWhereString(sWhereExtendOpterator, sItemStr + " = " + sConstValue);
            }
            else
            {
                AddWhereString(null, sItemStr + " = " + sConstValue);
            }
        }

        /// <summary>
        /// Appends a clause to the where statement without an operator.
        /// </summary>
        /// <param name="sWhereStr">
        /// Where clause
        /// </param>
        public void AddWhereStr(string sWhereStr)
        {
            AddWhereString(null, sWhereStr);
        }

        /// <summary>
        /// Returns a where parameter at the given position.
        /// </summary>
        /// <param name="nParamPos">
        /// Index of param to search, <br />
        /// 0 for the first parameter.
        /// </param>
        /// <returns>Database - type object or null</returns>
        /// <snippet language="C#">
        /// void ReturnsOne() 
        /// {
        ///    GInt32 MyInt16;
        ///    MyInt16 = (GInt32)moSQLCommand.GetWherePram(1);
        /// }
        /// </snippet>
        /// <seealso cref="AddWherePrm(string, IGDbType)"/>
        /// <seealso cref="AddWhereItemCon"/>
        /// <seealso cref="GetWherePrmsAfter"/>
        /// <seealso cref="GetWherePrmsAfterA"/>
        public IGDbType GetWherePram(int nParamPos)
		{
			if(moWhereParams == null)
			{
				return null;
			}
			else
			{				
                // The single '&' evaluates both sides, which is harmless here since both are plain
                // comparisons.
                if (nParamPos < moWhereParams.Count & nParamPos > -1)
                {
                    object o = moWhereParams[nParamPos];

                    if (o == null)
                    {
                        return null;
                    }

                    return (IGDbType)o;
                }                               
			}

            return null;
        }

		/// <summary>
		/// Creates the output array of database-type parameters of the last prepared WHERE statament.
		/// Is used for input parameters. Constructed in order beforeParams[0] ... beforeParams[n] parameter 
		/// of the SQLStatement
		/// </summary>
		/// <param name="prmBeforeParams">
		/// Input parameters variable count forvided in the method input.
		/// </param>
		/// <returns>
		/// Returns complete input parameter array
		/// </returns>
        public IGDbType[] GetWherePrmsAfter(params IGDbType[] prmBeforeParams)
        { 
            IGDbType[] o = null;

            // An empty params list gives null here, which GetWherePrmsAfterA treats as "only where
            // parameters".
            if (prmBeforeParams.Length > 0)
            {
                o = new IGDbType[prmBeforeParams.Length];
                for (int i = 0; i < prmBeforeParams.Length; i++)
                {
                    o[i] = prmBeforeParams[i];
                }
            }

            return GetWherePrmsAfterA(o);
        }

        /// <summary>
        /// Creates the output array of database-type parameters of the last prepared WHERE statament.
        /// Is used for input parameters. Constructed in order beforeParams[0] ... beforeParams[n] parameter 
        /// of the SQLStatement
        /// </summary>
        /// <param name="prmBefore">Database type Array</param>
        /// <returns>Complet imput parameter Array</returns>
		/// <snippet language="C#">
        /// using Telvovio.General;
        ///
        /// void MakeArray() 
		/// {
        ///      GInt32 oPriznakStatus;    // Integer 32, in SQL INT - Database type variable
        ///      GString oItemName;        // String, in SQL CHAR
        ///
        ///      GString oNameParam;       // Input param for a method
        ///      GInt32 oStatusPriznak;    // Input param for a method
        ///
        ///      //...
        ///      oStatusPriznak = new GInt32();
        ///      oItemName = new GString();
        ///      oNameParam = new GString();
        ///      
        ///      //..
        ///      
        ///      oPriznakStatus = new GInt32("FLAG_STATUS");
        ///      oItemName.Value = "NAZEV_P";
        ///
        ///      IGDbType[] prm;
        ///
        ///      GSQLCommand oCommand = new GSQLCommand(GSQLCommand.CmdType.Insert);
        ///      oCommand.AddTable("ITEM");
        ///      oCommand.AddItemPrm("PRIZNAK_STATU", oStatusPriznak);
        ///      oCommand.AddItemPrm("ITEM_NAME", oItemName);
        ///
        ///      prm = oCommand.GetWherePrmsAfterA( new IGDbType[] { oNameParam,
        ///                                                        oPriznakStatus });
        ///
        /// }
        /// </snippet>
        /// <seealso cref="GetWherePram"/>
        /// <seealso cref="AddWherePrm(string, IGDbType)"/>
        /// <seealso cref="AddWhereItemCon"/>
        /// <seealso cref="GetWherePrmsAfter"/>
        public IGDbType[] GetWherePrmsAfterA(IGDbType[] prmBefore)
        {
            IGDbType[] prm;
            int n = 0;

            if (prmBefore != null)
            {
                if (WhereParamCount > 0)
                {
                    IGDbType[] oPrm = GetWhereParams();

                    // The given parameters come first, then the where parameters, in line with
                    // their '?' order in the full statement.
                    if (prmBefore.Length > 0)
                    {
                        prm = new IGDbType[this.WhereParamCount + prmBefore.Length];

                        for (int i = 0; i < prmBefore.Length; i++)
                        {
                            prm[n] = prmBefore[i];
                            n++;
                        }

                        for (int i = 0; i < oPrm.Length; i++)
                        {
                            prm[n] = oPrm[i];
                            n++;
                        }

                        // The combined size counts all where entries, but GetWhereParams drops
                        // nulls, so the trailing slots may stay null.
                        return prm;
                    }
                    else
                    {
                        // An empty input array returns the where parameters, or null when all of
                        // them are null.
                        return oPrm;                    
                    }
                }
                else
                {
                    // The caller's own array is returned, not a copy.
                    return prmBefore;
                }
            }
            else
            {
                return GetWhereParams();
            }
        }

        public IGDbType[] GetWhereParams()
        {
            IGDbType[] Arr = null;
            IGDbType[] ArW = null;
            IGDbType o;
            int n = 0;

            if (WhereParamCount > 0)
            {
                Arr = new IGDbType[WhereParamCount];
                for (int i = 0; i < this.WhereParamCount; i++)
                {
                    o = GetWherePram(i);
                    if (o != null)
                    {
                        Arr[n] = o;
                        n++;
                    }
                }
                // Null entries are removed, so later parameters shift forward. If every entry is
                // null, the result is null.
                if (n > 0)
                {
                    ArW = new IGDbType[n];
                    for (int i = 0; i < n; i++)
                    {
                        ArW[i] = Arr[i];
                    }
                }

                return ArW;
            }
            return null;
        }

        /// <summary>
        /// Returns the parameters of the where statement
        /// </summary>
        public IGDbType[] WhereParams
        {
            get
            {
                return GetWhereParams();
            }
        }

        /// <summary>
        /// Gets a SQL statement clauses .
        /// Contains variables if the clause is prepared stament, but does not contain WHERE keyword.
        /// </summary>
        /// <remarks>
        /// WHERE CLAUSE. Array of IGDbType variables pointers containing the parameters is retured by GetWhereParams call
        /// </remarks>
        public string Value
        {
            get
            {
                return msWhereString;
            }
        }
		
		/// <summary>
		/// A SQL statement Where clause with extended where keyword,
		/// For parameterised SQL commands variables wcontaining parameters are not included 
		/// </summary>
        public string WhereValue
        {
            get
            {                
                // When no where part exists this still returns "WHERE " with nothing after it, so
                // check Value first.
                return C_WHERE + " " + msWhereString;
            }
        }
		
		/// <summary>
		/// A SQL statement Where clause with extended where keyword.
		/// For parameterised SQL commands variables wcontaining parameters are not included 
		/// </summary>
        public string SpaceWhereValue
        {
            get
            {                
                return " " + C_WHERE + " " + msWhereString;
            }
        }
        /// <summary>
        /// Returns a Where clause params count
        /// </summary>
        /// <seealso cref="GetWherePram"/>
        public int WhereParamCount
        {
            get
            {
                if (moWhereParams == null)
                {
                    return 0;
                }
                else
                {
                    return moWhereParams.Count;
                }
            }
        }
	}
}
