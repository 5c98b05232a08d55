namespace Telvovio.Support.Database
{
    using System;
    using System.Data;
    using Microsoft.AnalysisServices.AdomdClient;

    using Telvovio.General;
    using System.Xml.Serialization;

    /// <summary>
    /// Trida uzivatelskeho rozhrani pro Microsoft Analysis Services
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(GDataTable))]
    public class GMSAServices
    {
        /// <summary>
        /// pole vystupnich parametru
        /// </summary>
        protected IGDbType[] moOutputParams = null;
        /// <summary>
        /// connect string
        /// </summary>
        protected IPasswordSecret msConnectString = null;
        /// <summary>
        /// connection
        /// </summary>
        protected AdomdConnection moConnection = null;
        /// <summary>
        /// data reader
        /// </summary>
        protected AdomdDataReader moDataReader = null;
        /// <summary>
        /// command
        /// </summary>
        protected AdomdCommand moCommand = null;
        /// <summary>
        /// data adapter
        /// </summary>
        protected AdomdDataAdapter moDataAdapter = null;
       
        /// <summary>
        /// timeout na lock
        /// </summary>
        protected int miLockTimeout = 0;
        /// <summary>
        /// command timeout
        /// </summary>
        protected int miCommandTimeout = 3600;

        /// <summary>
        /// kostruktor
        /// </summary>
        public GMSAServices()
        	: base()
        {
            msConnectString = null;
        }

        /// <summary>
        /// vytvoreni spojeni
        /// </summary>
        /// <param name="ConnectString">parametrs pro vytvoreni spojeni</param>
        public void Connect(IPasswordSecret ConnectString)
        {
            if (ConnectString == null)
            {
                throw new GArgumentNullException(24200033, "ConnectString");
            }
            try
            {
                // The connect string is stored before Disconnect, which does not touch it.
                msConnectString = ConnectString;
                // Any earlier reader, command and connection are released first, so calling
                // Connect again does not leave the old connection open.
                Disconnect();
                moConnection = new AdomdConnection(msConnectString.Secret);
                moConnection.Open();
                moCommand = new AdomdCommand();
                // A new command takes the stored timeout, which is 3600 seconds unless it was
                // changed earlier through SetCommandTimeout or CommandTimeout.
                moCommand.CommandTimeout = miCommandTimeout;
                moCommand.Connection = moConnection;
                moDataAdapter = new AdomdDataAdapter();
                // The adapter is created once per connection and reused by every FillDataTable
                // call.
                moDataReader = null;
            }
            catch (System.Exception ex)
            {
                // Every failure in connecting, including a null Secret or a failed Open, is
                // wrapped under one error code.
                throw new GException(24200047, 24200047, ex);
            }
        }

        /// <summary>
        /// rozpojeni spojeni
        /// </summary>
        public void Disconnect()
        {
            try
            {
                // Teardown goes reader, adapter, command, connection. The reader is closed before
                // the connection it reads from.
                if (moDataReader != null)
                {
                    if (!moDataReader.IsClosed)
                    {
                        try
                        {
                            // Errors while closing the reader are ignored so the command and
                            // connection are still released.
                            moDataReader.Close();
                        }
                        catch
                        {
                        }
                    }
                    moDataReader = null;
                }
                if (moDataAdapter != null)
                {
                    moDataAdapter = null;
                }
                if (moCommand != null)
                {
                    moCommand.Dispose();
                    moCommand = null;
                }
                if (moConnection != null)
                {
                    if (moConnection.State == ConnectionState.Open)
                    {
                        moConnection.Close();
                    }
                    moConnection.Dispose();
                    moConnection = null;
                }
            }
            catch (System.Exception ex)
            {
                throw new GException(24200046, 24200046, ex);
            }
        }

        /// <summary>
        /// Nastavení při vytvoření property "CommandTimeout".
        /// </summary>
        /// <param name="sec">Zaporné číslo znamená, že bude zvolena výchozí hodnota;
        /// 0 znamená, že žádná doba nevypršela.</param>
        public void SetCommandTimeout(int sec)
        {
            // The value is stored so a later Connect applies it, and it is pushed to the live
            // command if there is one. Negative and zero keep the meaning given in the doc
            // comment.
            miCommandTimeout = sec;
            if (moCommand != null)
            {
                moCommand.CommandTimeout = sec;
            }
        }

        /// <summary>
        /// vrati table s vysdedky z vybrane procedury
        /// </summary>
        /// <param name="sMDX">prikaz SQL</param>
        /// <returns>table s vysdedky z vybrane procedury</returns>
        public DataTable GetDataTable(string sMDX)
        {
            // A whitespace-only query counts as missing, the same as null.
            if ((sMDX == null) || (sMDX.Trim().Length == 0))
            {
                throw new GArgumentNullException(24200036, "sMDX");
            }
            try
            {
                DataTable DTable = new DataTable();
                FillDataTable(DTable, sMDX);
                return DTable;
            }
            catch (Exception ex)
            {
                throw new GException(24200037, 24200037, ex);
            }
        }

        /// <summary>
        /// get Gor data table
        /// </summary>
        /// <param name="sMDX">prikaz SQL</param>
        /// <returns>GORICi dataset z vybrane procedury</returns>
        public GDataTable GetGorDataTable(string sMDX)
        {
            if ((sMDX == null) || (sMDX.Trim().Length == 0))
            {
                throw new GArgumentNullException(24200038, "sMDX");
            }
            try
            {
                GDataTable DTable = new GDataTable();
                FillDataTable(DTable, sMDX);
                return DTable;
            }
            catch (Exception ex)
            {
                throw new GException(24200039, 24200039, ex);
            }
        }

        /// <summary>
        /// naplni table z vybrane procedury
        /// </summary>
        /// <param name="DTable">table</param>
        /// <param name="sMDX">prikaz SQL</param>
        public void FillDataTable(DataTable DTable, string sMDX)
        {
            if ((sMDX == null) || (sMDX.Trim().Length == 0))
            {
                throw new GArgumentNullException(24200042, "sMDX");
            }
            if (Connected)
            {
                try
                {
                    // An open reader is closed first, because the command is reused on the same
                    // connection.
                    CloseReader();
                    // Parameters left over from earlier use of the shared command are removed
                    // before the query text is set.
                    moCommand.Parameters.Clear();
                    moCommand.CommandType = CommandType.Text;
                    moCommand.CommandText = sMDX;
                    moDataAdapter.SelectCommand = moCommand;
                    if (DTable == null)
                    {
                        DTable = new DataTable();
                    }
                    moDataAdapter.Fill(DTable);
                }
                catch (Exception ex)
                {
                    throw new GException(24200041, 24200041, ex);
                }
            }
            else
            {
                throw new GException(24200040, 24200040);
            }
        }

        /// <summary>
        /// prvni cast na prochazeni vysledku
        /// </summary>
        /// <param name="sMDX">prikaz SQL</param>
        /// <param name="GorOutParamsSet">typy vystupnich parametru"</param>
        /// <returns>pokud existuji jeste nejake dalsi vysledky vraci true, v opacnem pripade false</returns>
        public bool FetchFirst(string sMDX, params IGDbType[] GorOutParamsSet)
        {
            // Closes any reader from an earlier fetch. Then it copies the output slots that each
            // row will be written into.
            CloseReader();
            SetLocalOutputs(GorOutParamsSet);
            moCommand.CommandType = CommandType.Text;
            moCommand.CommandText = sMDX;
            // The reader stays open between FetchNext calls until the next FetchFirst,
            // FillDataTable or Disconnect closes it.
            moDataReader = moCommand.ExecuteReader();
            return FetchNext();
        }

        /// <summary>
        /// dalsi cast na prochazeni vysledku
        /// </summary>
        /// <returns>pokud existuji jeste nejake dalsi vysledky vraci true, v opacnem pripade false</returns>
        public bool FetchNext()
        {
            // Returns false once the rows run out. Each row read is written straight into the
            // output objects passed to FetchFirst.
            if (moDataReader.Read())
            {
                ReadOutputSQLValues();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// staticka funkce, ktera vrati data table s vysledky z vybrane procedury
        /// </summary>
        /// <param name="ConnectString">pripojovaci retezec</param>
        /// <param name="sMDX">prikaz SQL</param>
        /// <returns>data table s vysledky z vybrane procedury</returns>
        public static DataTable GetDataTableStatic(IPasswordSecret ConnectString, string sMDX)
        {
            DataTable DTable = new DataTable();
            // A separate instance is used, so this call shares no connection or reader with other
            // GMSAServices objects.
            GMSAServices MSA = new GMSAServices();
            try
            {
                MSA.Connect(ConnectString);
                DTable = MSA.GetDataTable(sMDX);
            }
            finally
            {
                MSA.Disconnect();
            }
            return DTable;
        }

        /// <summary>
        /// staticka funkce vracejici GorDataTable
        /// </summary>
        /// <param name="ConnectString">pripojovaci retezec</param>
        /// <param name="sMDX">prikaz SQL</param>
        /// <returns>datova tabulka s vysledky z vybrane procedury</returns>
        public static GDataTable GetGorDataTableStatic(string ConnectString, string sMDX)
        {
            if ((sMDX == null) || (sMDX.Trim().Length == 0))
            {
                throw new GArgumentNullException(24200043, "sMDX");
            }
            GDataTable GDTable = null;
            GMSAServices MSA = null;
            try
            {
                GDTable = new GDataTable();
                MSA = new GMSAServices();
                MSA.Connect(new GSecureString(ConnectString));
                GDTable = MSA.GetGorDataTable(sMDX);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                MSA.Disconnect();
            }
            return GDTable;
        }

        /// <summary>
        /// close reader
        /// </summary>
        protected void CloseReader()
        {
            if (moDataReader != null)
            {
                if (!moDataReader.IsClosed)
                {
                    try
                    {
                        moDataReader.Close();
                    }
                    catch
                    {
                    }
                }
                moDataReader = null;
            }
        }

        /// <summary>
        /// set local outputs
        /// </summary>
        /// <param name="GorTypesSet">typy vystupnich parametru"</param>
        protected void SetLocalOutputs(IGDbType[] GorTypesSet)
        {
            moOutputParams = null;
            // Only the array is copied. Its elements are the caller's own objects, so reading a
            // row changes the values the caller holds.
            moOutputParams = new IGDbType[GorTypesSet.Length];
            for (int i = 0; i < GorTypesSet.Length; i++)
            {
                moOutputParams[i] = GorTypesSet[i];
            }
        }

        /// <summary>
        /// precte vysledne hodnoty
        /// </summary>
        protected void ReadOutputSQLValues()
        {
            if (moOutputParams != null)
            {
                for (int i = 0; i < moOutputParams.Length; i++)
                {
                    // Column i goes to output i. Columns beyond the number of outputs are not
                    // read.
                    moOutputParams[i].DbValue = moDataReader.GetValue(i);
                }
            }
        }

        /// <summary>
        /// connected flag
        /// </summary>
        public bool Connected
        {
            // This reports only that a connection object exists, not the state of that connection.
            get { return (moConnection != null); }
        }
        /// <summary>
        /// command timeout
        /// </summary>
        public int CommandTimeout
        {
            get { return miCommandTimeout; }
            set
            {
                miCommandTimeout = value;
                // Goes through SetCommandTimeout so an existing command picks up the new value at
                // once.
                SetCommandTimeout(miCommandTimeout);
            }
        }


    }
}
