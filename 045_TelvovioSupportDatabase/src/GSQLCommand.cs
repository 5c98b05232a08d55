using System;
using System.Data.Common;
using System.Collections;
using Telvovio.General;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// Class to prepare SQL Command
	/// </summary>
    /// <remarks>
    /// Command building starts with Init(). SQL command structure is:
    /// {SQL-Command; Input Items} [WHERE {SQL - items (with parametres if reqired n queris}]
    /// </remarks>
	public class GSQLCommand : GSQLWhere, IGObject
	{

		public enum CmdType
		{
			/// <summary>
			/// Selects rows and fill the dataset table
			/// </summary>
			Select = 0,

			/// <summary>
			/// Updates a row in dataset table
			/// </summary>
			Update = 1,

			/// <summary>
			/// Inserts a row into dataset table
			/// </summary>
			Insert = 2,
		}

        private const string C_EOL     = "\n";
		private const string C_INSERT  = "INSERT";
		private const string C_UPDATE  = "UPDATE";
		private const string C_SELECT  = "SELECT";
		private const string C_INTO    = "INTO";
		private const string C_SET     = "SET";
		private const string C_FROM    = "FROM";
		private const string C_VALUES  = "VALUES";
		private const string C_EQUAL   = "=";
		private const string C_ZFROM   = "(";
        private const string C_ZTO     = ")";
		private const string C_COMA    = ","; 
        private const string C_QMARK   = "?";
        private const string cEmptyParam = "cEmptyParam";

        private CmdType meCmdType;

        private string msCaption;

        private System.Collections.Hashtable moInputStrings;

        private System.Collections.Hashtable moInputParams;

        private Hashtable moTables;

        /// <summary>
        /// Initializes a new instance of the GSQLCommand class.
        /// </summary>
        /// <param name="CmdTypeParam">Command type given by CmdType enum</param>
        /// <param name="sCaption">Command caption</param>
        public GSQLCommand(CmdType CmdTypeParam, string sCaption)        
        {
            Init(CmdTypeParam, sCaption);
        }

        public GSQLCommand(CmdType CmdTypeParam)
        {
            Init(CmdTypeParam, "");
        }

        public void Init(CmdType CmdTypeParam, string sCaption)
        {
            meCmdType = CmdTypeParam;
            msCaption = sCaption;
            ClearBody();
            ClearWhere();
        }

        /// <summary>
        /// Add table to command body
        /// </summary>
        /// <param name="sTableName"></param>
        /// <remarks>
        /// For Insert and Update treats the first added table as target table
        /// </remarks>
        public void AddTable(string sTableName)
        {
            if (sTableName != null && sTableName.Length > 0)
            {
                // Insert and Update write to a single table, so only the first name is kept and
                // later ones are silently dropped. Select joins all names into its FROM list.
                if (meCmdType == CmdType.Insert  || meCmdType == CmdType.Update)
                {
                    if (moTables.Count == 0)
                    {
                        // The keys are 0..Count-1 in call order. GetTable and the generators walk
                        // them by index, so entries must never be removed one by one.
                        moTables.Add(moTables.Count, sTableName);
                    }
                }
                else
                {
                    moTables.Add(moTables.Count, sTableName);
                }
            }
        }

        /// <summary>
        /// Add Input item command body with parameter
        /// </summary>
        /// <param name="sItemStr">
        /// Item which will be inserted or updated
        /// </param>
        /// <param name="GType">
        /// Parameter value of database type to be passed to command
        /// </param>
        /// <remarks>
        /// E.g. :
        /// <code>AddItemPrm("POCET_INDITEL", new GInt16("pocet_inditel"));</code>
        /// is equal to statemenr "POCET_INDITEL=?"
        /// </remarks>
        public void AddItemPrm(string sItemStr, IGDbType GType)
        {
            // Names and values are stored under the same index, and that pairing is what links
            // each name to its value. Every AddItem method must add to both tables together.
            moInputStrings.Add(moInputStrings.Count, sItemStr);
            moInputParams.Add(moInputParams.Count, GType);
        }

        /// <summary>
        /// Add item asociated with constant data to command body
        /// </summary>
        /// <param name="sItemStr">
        /// Item which will be inserted or updated
        /// </param>
        /// <param name="sConstValue">
        /// Constant value to be purt to statement
        /// </param>
        /// <remarks>
        /// E. g.:
        /// <code>AddItemCon("FLAG_SPEC", "'S'");</code> <br/>
        /// Is equal to statement "FLAG_SPEC='S'"
        /// </remarks>
        public void AddItemCon(string sItemStr, string sConstValue)
        {
            moInputStrings.Add(moInputStrings.Count, sItemStr);
            // A string entry is written into the SQL text exactly as given, so quoting and
            // escaping are the caller's job here, unlike AddItemStr.
            moInputParams.Add(moInputParams.Count, sConstValue);
        }

        /// <summary>
        /// Adds item asociated with string to command body in update
        /// </summary>
        /// <param name="sItemStr">Item which will be updated</param>
        /// <param name="sString">String valiue toi be passed to cintent</param>
        /// <remarks>
        /// e. g. <br/>
        /// <code>AddItemStr("NAZEV_S", "STUDENT");</code>RETURNS <br/> "NAZEV_S='STUDENT'"
        /// </remarks>
        public void AddItemStr(string sItemStr, string sString)
        {
            moInputStrings.Add(moInputStrings.Count, sItemStr);
            // Doubling single quotes keeps the value inside one SQL literal. For O'Neil the text
            // becomes 'O''Neil', and a null value becomes ''.
            moInputParams.Add(moInputParams.Count, "'" + (sString == null ? "" : sString.Replace("'", "''")) + "'");
        }

        /// <summary>
        /// Adds item with integer value to command body
        /// </summary>
        /// <param name="sItemStr">Name of item to be inseted/updatede</param>
        /// <param name="nValue">Integer value to be passed to statement</param>
        /// <remarks>
        ///  <code>AddItemInt("POCET_INDITEL", 16);</code> returns <br/>
        /// "POCET_INDITEL=16"
        /// </remarks>
        public void AddItemInt(string sItemStr, int nValue)
        {
            moInputStrings.Add(moInputStrings.Count, sItemStr);
            // ToString uses the current culture, which for an int only affects the sign of a
            // negative number.
            moInputParams.Add(moInputParams.Count, nValue.ToString());
        }

        /// <summary>
        /// Removes all items form command body
        /// </summary>
        public void ClearBody()
        {
            if (moInputStrings == null)
            { 
                moInputStrings = new Hashtable();
            }
            else
            {
                moInputStrings.Clear();
            }

            if (moInputParams == null)
            {
                moInputParams = new Hashtable();
            }
            else
            {
                moInputParams.Clear();
            }

            if (moTables == null)
            {
                moTables = new Hashtable();
            }
            else
            {
                moTables.Clear();
            }
        }

        /// <summary>
        /// Returns input parameters form the command body
        /// </summary>
        /// <param name="nParamPos">Parameters</param>
        /// <returns>Database-Type object or null</returns>
        public IGDbType GetItemPram(int nParamPos)
        {
            if (moInputParams == null)
            {
                return null;
            }
            else
            {
                // A string entry is a constant that is already in the SQL text and takes no '?'
                // placeholder, so it is reported as null here. GetAllParams relies on this to skip
                // it.
                if (nParamPos < moInputParams.Count & nParamPos > -1)
                {
                    object o = moInputParams[nParamPos];

                    if (o == null)
                    {
                        return null;
                    }
                    
                    if (o is string )
                    {
                        return null;
                    }
                    else
                    {
                        return (IGDbType)o;
                    }
                }
            }
            
            return null;
        }
        /// <summary>
        /// Returns string input parameter form the command body
        /// </summary>
        /// <param name="nParamPos">Parameter position</param>
        /// <returns>Object string or nulll</returns>
        public string GetItemPramStr(int nParamPos)
        {
            if (moInputParams == null)
            {
                return null;
            }
            else
            {
                if (nParamPos < moInputParams.Count & nParamPos > -1)
                {
                    object o = moInputParams[nParamPos];

                    if (o == null)
                    {
                        return null;
                    }

                    if (o is string)
                    {
                        return (string)o;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// Returns input string form the command body
        /// </summary>
        /// <param name="nParamPos">Position</param>
        /// <returns>Return string of null</returns>
        public string GetItemStr(int nParamPos)
        {
            if (moInputStrings == null)
            {
                return null;
            }
            else
            {
                if (nParamPos < moInputStrings.Count & nParamPos > -1)
                {
                    object o = moInputStrings[nParamPos];

                    if (o == null)
                    {
                        return null;
                    }

                    return (string)o;
                }
            }

            return null;
        }
        /// <summary>
        /// Returns the table name at the given position
        /// </summary>
        /// <param name="nPos">Position</param>
        /// <returns>Table name or null</returns>
        public string GetTable(int nPos)
        {
            // A missing table list returns "" here, but an index out of range returns null.
            if (moTables == null)
            {
                return "";
            }
            else
            {
                if (nPos < moTables.Count & nPos > -1)
                {
                    object o = moTables[nPos];

                    if (o == null)
                    {
                        return null;
                    }

                    return (string)o;
                }
            }

            return null;
        }
        /// <summary>
        /// Special method to return command body with input params in order of ooccurence
        /// </summary>
        /// <returns>Array of database type parameters</returns>
        public IGDbType[] GetAllParams()
        {           
            IGDbType[] ArPort = null;
            IGDbType[] ArWPort = null;
            IGDbType o;
            int n = 0;
            // The array is sized for the worst case. Constant items and null entries are skipped,
            // and the array is then trimmed to n.
            int nCount = ItemParamCount + WhereParamCount;
            if (nCount > 0)
            {
                ArPort = new IGDbType[nCount];
                for (int i = 0; i < ItemParamCount; i++)
                {
                    o = GetItemPram(i);
                    if (o != null)
                    {
                        ArPort[n] = o;
                        n++;
                    }
                }
                // Insert has no WHERE clause in SQLString, so its where parameters are left out to
                // keep the count in line with the '?' marks.
                if (meCmdType != CmdType.Insert)
                {
                    for (int i1 = 0; i1 < WhereParamCount; i1++)
                    {
                        o = GetWherePram(i1);
                        if (o != null)
                        {
                            ArPort[n] = o;
                            n++;
                        }
                    }
                }

            }

            // When no parameter exists this returns null, not an empty array, so callers must
            // check for null.
            if (n > 0) 
            {
                ArWPort = new IGDbType[n];
                for (int i = 0; i < n; i++)
                {
                    ArWPort[i] = ArPort[i];
                }
            }

            return ArWPort;
        }

        /// <summary>
        /// Build an Insert command statement
        /// </summary>
        /// <returns>Insert command</returns>
        private string GenerateInsert()
        {
            string s = "";
            string sa = "";
            string sb = "";

            if (TablesCount > 0)
            {
                s = GetTable(0);
            }

            string sBasicParam;
            for (int i = 0; i < ItemParamCount; i++)
            {
                if (sa.Length > 0)
                {
                    sa = sa + ", ";
                }

                if (sb.Length > 0)
                {
                    sb = sb + ", ";
                }

                sa = sa + GetItemStr(i);

                sBasicParam = GetItemPramStr(i);

                // A null string means the entry holds a typed value and gets a '?' placeholder,
                // while a null entry is written as NULL. Its position must match its place in GetAllParams.
                if (sBasicParam == null)
                {
                    sb = sb + (moInputParams[i] == null ? "NULL" : C_QMARK);
                }
                else
                {
                    sb = sb + sBasicParam;
                }
            }

            // INSERT INTO TEMA (Stom) VALUES (?); 
            // INSERT | INTO | TEMA | (Stom) | VALUES | (?)
            return C_INSERT + " " + C_INTO + " " + s + " " + "(" + sa + ") " + C_EOL + C_VALUES + " (" + sb + ")";
        }
        /// <summary>
        /// Builds an update statement
        /// </summary>
        /// <returns>Update statement</returns>
        private string GenerateUpdate()
        {
            string s = "";
            string sb = "";
            string sx = "";
            string sz = "";
            string sParam = "";

            if (this.TablesCount > 0)
            {
                s = GetTable(0);
            }

            //UPDATE item SET ima=1, itb=3 [WHERE].

            for (int i = 0; i < ItemParamCount; i++)
            {
                sb = GetItemStr(i);
                sz = GetItemPramStr(i);

                if (sz == null)
                {
                    sx = moInputParams[i] == null ? "NULL" : C_QMARK;
                }
                else
                {
                    sx = sz;
                }

                if (sParam.Length > 0)
                {
                    sParam = sParam + ", ";
                }

                sParam = sParam + sb + C_EQUAL + sx;
            }

            // With no items this yields "UPDATE t SET " followed by nothing.
            return C_UPDATE + " " + s + " " + C_SET + " " + sParam;
        }

        /// <summary>
        /// Builds  a select statement
        /// </summary>
        /// <returns>The select command</returns>
        private string GenerateSelect()
        {
            string sTabelName = "";
            string sParam = "";
            for (int i = 0; i < this.TablesCount; i++)
            {                 
                if (sTabelName.Length > 0)
                {
                    sTabelName = sTabelName + ", ";
                }
                sTabelName = sTabelName + GetTable(i);
            }
            // For Select the items are only column names. Any value added with them is never used
            // in the text, but a typed value still goes into GetAllParams.
            for (int i = 0; i < ItemParamCount; i++)
            {
                if (sParam.Length > 0)
                {
                    sParam = sParam + ", ";
                }
                sParam = sParam + GetItemStr(i);
            }
            //SELECT A from B where c
            return C_SELECT + " " + sParam + " " + C_EOL + C_FROM + " " + sTabelName;
        }

        /// <summary>
        /// Based on types build a suitable sql command statement
        /// </summary>
        /// <returns>The SQL command statement</returns>
        private string GenerateSQLString()
        {
            if (meCmdType == CmdType.Insert)
            {
                return GenerateInsert();
            }
            else
            {
                if (meCmdType == CmdType.Update)
                {
                    return GenerateUpdate();
                }
                else
                {
                    if (meCmdType == CmdType.Select)
                    {
                        return GenerateSelect();
                    }
                    else
                    {
                        return "";
                    }
                }
            }
        }

        /// <summary>
        /// Returns a full SQL command statement
        /// </summary>
        public string SQLString
        {
            get
            {
                if (meCmdType == CmdType.Insert)
                {
                    return GenerateSQLString();
                }
                else
                {
                    // Insert never gets a WHERE clause, even when where parts were added.
                    if (msWhereString.Length > 0)
                    {
                        return GenerateSQLString() + " " + C_WHERE + " " + this.msWhereString;
                    }
                    else
                    {
                        return GenerateSQLString();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the command input data statements
        /// </summary>
        public string SQLBody
        {
            get
            {
                // Gives only the body without WHERE, for every command type.
                return GenerateSQLString();
            }
        }

        /// <summary>
        /// Returns thy count of input params included in command
        /// </summary>
        public int ItemParamCount
        {
            get
            {
			    if (moInputParams == null)
			    {
				    return 0;
			    }
			    else
			    {
				    return moInputParams.Count;
			    }
            }		
        }

        public int TablesCount
        {
            get
            {
			    if (moTables == null)
			    {
				    return 0;
			    }
			    else
			    {
				    return moTables.Count;
			    }
            }
        }
		
		public CmdType CommandType
		{
			get
			{
				return meCmdType;
			}
		}
	}
}
