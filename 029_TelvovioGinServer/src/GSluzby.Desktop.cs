/*
 * Calls any stored procedure of owner VAS by name with caller-supplied input and output lists.
 * Trans_Commit_ExecuteStoredProcedure builds a GVolaniVolaniSPIAS and runs it. The run goes
 * prepare, bind inputs, bind five error fields followed by the caller's outputs, execute, check
 * result. Failures are rethrown as a GException carrying the procedure name.
 */
using System;
using System.Collections.Generic;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Support.Database;
using System.Reflection;
//using Telvovio.Support.AdtIns;
using Telvovio.Gin.Interface;


namespace Telvovio.Gin.Server
{
	public partial class GVolaniSPIAS
		: GAppLogic
		, IGVolaniSPIAS
	{
		private void Trans_Commit_ExecuteStoredProcedure(GString procedureName, List<IGDbType> vstupniParametry, List<IGDbType> vystupniParametry)
		{
			var volani = new GVolaniVolaniSPIAS(procedureName, vstupniParametry, vystupniParametry);
			try
			{
				volani.SpustProceduru();
			}
			catch (GException ex)
			{
				// A GException from the call and any other exception get different first codes,
				// and both wrap the cause together with procedureName.
				throw new GException(30200001, 30250003, Assembly.GetExecutingAssembly(), ex, procedureName);
			}
			catch (Exception ex)
			{
				throw new GException(30200002, 30250003, Assembly.GetExecutingAssembly(), ex, procedureName);
			}
		}
	}

	public class GVolaniVolaniSPIAS : GSpgLogicGinBase
	{

		List<IGDbType> mVstupniParametry;
		List<IGDbType> mVystupniParametry;

		/// <summary>
		/// These properties pass through to the base error fields, so the values bound as outputs
		/// are the ones the base class holds.
		/// </summary>
		public GInt32 l_err_code
		{
			get { return GinErrCode; }
			set { GinErrCode = value; }
		}
		public GInt32 l_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr = value; }
		}
		public GInt32 l_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr = value; }
		}
		public GString l_txt_err
		{
			get { return GinTxtErr; }
			set { GinTxtErr = value; }
		}
		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr = value; }
		}


		public GVolaniVolaniSPIAS(GString procedureName, List<IGDbType> vstupniParametry, List<IGDbType> vystupniParametry)
			: base(null)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = procedureName;

			mVstupniParametry = vstupniParametry;
			mVystupniParametry = vystupniParametry;
		}

		public void SpustProceduru()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// An empty input list throws GArgumentException here, after SpPrepare but before
			// anything executes.
			SpDefineInParams(prevedeniParametru(mVstupniParametry));
			SpDefineOutParams(prevedeniParametruVstup(mVystupniParametry));
			SpExecute();
			CheckSpResult();
		}


		/// <summary>
		/// Despite its name, this builds the output array. For two caller outputs the array has 7
		/// slots: slots 0–4 hold the error fields in fixed order and slots 5–6 hold the caller's
		/// values.
		/// </summary>
		private IGDbType[] prevedeniParametruVstup(List<IGDbType> vstupniParametry)
		{
			IGDbType[] vstup = new IGDbType[vstupniParametry.Count + 5];

			for (int i = 0; i < vstupniParametry.Count + 5; i++)
			{
				if (i < 5)
				{
					switch (i)
					{
						case 0: vstup[i] = l_err_code; break;
						case 1: vstup[i] = l_sql_err; break;
						case 2: vstup[i] = l_isam_err; break;
						case 3: vstup[i] = l_txt_err; break;
						case 4: vstup[i] = o_lok_err; break;
					}
				}
				else
					vstup[i] = vstupniParametry[i - 5];
			}
			return vstup;

		}

		private IGDbType[] prevedeniParametru(List<IGDbType> vstupniParametry)
		{
			if (vstupniParametry.Count == 0)
			{
				throw new GArgumentException(30250001);
			}

			IGDbType[] vstup = new IGDbType[vstupniParametry.Count];
			for (int i = 0; i < vstupniParametry.Count; i++)
			{
				vstup[i] = vstupniParametry[i];
			}
			return vstup;
		}

	}
}
