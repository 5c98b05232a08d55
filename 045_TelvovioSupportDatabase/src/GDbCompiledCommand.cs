/*
 * Prepares one SQL command once, when the object is built, through the GSqlBase it is given, and
 * then runs it as a non-query as often as needed. Each run writes parameter values into that same
 * prepared command, attaches the current transaction and executes it. The parameter array given at
 * construction fixes how many values every later run must supply. Disposing releases the
 * underlying command.
 */
using System;
using System.Dynamic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Support.Database
{
    public class GDbCompiledCommand : IDisposable
    {
		protected GSqlBase _sqlBase;
        protected IDbCommand _dbCommand;
        protected IGDbType[] moInputParams;
        protected string msSqlCommandStrOriginal;
        protected string msSqlCommandStr;
        protected Int32 _error_location_code;
        #region Konstruktory
        public GDbCompiledCommand(GDatabase database, Int32 a_error_location_code, string sqlCommandStr, IGDbType[] inParams)
            : this(database.SqlBase, a_error_location_code, sqlCommandStr, inParams) 
        { 
        }
        public GDbCompiledCommand(GSqlBase sqlBase, Int32 a_error_location_code, string sqlCommandStr, IGDbType[] inParams)
        {
            _sqlBase = sqlBase;
            _error_location_code = a_error_location_code;
            msSqlCommandStrOriginal = sqlCommandStr;
            moInputParams = null;
            if (inParams != null)
            {
                // The array is copied so that later changes to the caller's array don't alter the
                // stored parameters, but the elements themselves are shared.
                moInputParams = new IGDbType[inParams.Length];
                for (int i = 0; i < inParams.Length; i++)
                {
                    moInputParams[i] = inParams[i];
                }
            }
            // The command is created and prepared only here, and every _Execute call reuses it.
            _dbCommand = _sqlBase.GetNewDbCommand(msSqlCommandStrOriginal, moInputParams, false, true);
			_sqlBase.CommandPrepare(_dbCommand);
        }
        #endregion
        public void Execute()
        {
            _Execute(moInputParams);
        }
        public void Execute(params IGDbType[] inParams)
        {
            _Execute(inParams);
        }
        public void _Execute(IGDbType[] inParams)
        {
            // A null array counts as zero parameters. With two stored parameters, Execute(x)
            // throws, while a command built with null and run with null passes.
            if ((moInputParams == null ? 0 : moInputParams.Length) != (inParams == null ? 0 : inParams.Length))
            {
                throw new GArgumentException(21370279, 21300114);
            }
			// The values and the transaction are set on the command before ExecuteNonQuery, which
			// runs with whatever the command holds at that moment.
			_sqlBase.WriteInputSQLParamValues(_dbCommand, inParams, false);
			_sqlBase.SetCommandTransaction(_dbCommand);
            _sqlBase.ExecuteNonQuery(_dbCommand);
        }
		public GSqlBase SqlBase
		{
			get
			{ 
				return _sqlBase;
			}
		}
		#region IDisposable Support
		private bool disposedValue = false;

		protected virtual void Dispose(bool disposing)
		{
			// disposedValue makes repeat calls do nothing, and the command is released only when
			// disposing is true.
			if (!disposedValue)
			{
				if (disposing)
				{
					if (_dbCommand != null)
					{
						_dbCommand.Dispose();
						_dbCommand = null;
					}
				}

				disposedValue = true;
			}
		}

		#endregion
		#region IDisposable Members
		void IDisposable.Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
