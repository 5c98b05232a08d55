using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Business logic for the Spisulm
	/// </summary>
	public class GDetSpisulm : GAppLogic, Telvovio.Spi.Interface.IGDetSpisulm 
	{
		/// <summary>
		/// Read select fields from the specified record of SPISULM 
		/// </summary>
		/// <param name="ixsUlm">ixjs_ulm</param>
		/// <param name="aktivita">aktivita</param>
		/// <param name="mistnostKod">mistnost_kod</param>
		/// <param name="budovaKod">budova_kod</param>
		/// <param name="kodTyu">kod_tyu</param>
		/// <param name="ixsUlmNad2">ixs_ulm_nad_2</param>
		/// <param name="ixsUlmNad3">ixs_ulm_nad_3</param>
		/// <param name="ixsUlmNad4">ixs_ulm_nad_4</param>
		/// <param name="ixsUlmNad5">ixs_ulm_nad_5</param>
		/// <param name="uroven">uroven</param>
		/// <param name="urovenPod">uroven_pod</param>
		/// <param name="prizNad">priz_nad</param>
		/// <param name="paprsek">paprsek</param>
		/// <param name="police">police</param>
		/// <param name="bm">bm</param>
		/// <param name="kubatura">kubatura</param>
		/// <param name="nosnost">nosnost</param>
		/// <param name="vlhkost">vlhkost</param>
		/// <param name="bmPlne">bm_plne</param>
		/// <param name="kubaturaPlne">kubatura_plne</param>
		/// <param name="ixsSpi">ixs_spi</param>
		/// <param name="ixsFun">ixs_fun</param>
		/// <param name="popis">popis</param>
		/// <param name="datZmena">dat_zmena</param>
		/// <param name="zmenuProv">zmenu_prov</param>
		/// <param name="nosnostPlne">nosnost_plne</param>
		/// <param name="bmC">bm_c</param>
		/// <param name="kubaturaC">kubatura_c</param>
		/// <param name="nosnostC">nosnost_c</param>
		/// <param name="bmPlneC">bm_plne_c</param>
		/// <param name="kubaturaPlneC">kubatura_plne_c</param>
		/// <param name="nosnostPlneC">nosnost_plne_c</param>
		/// <param name="bmP">bm_p</param>
		/// <param name="kubaturaP">kubatura_p</param>
		/// <param name="nosnostP">nosnost_p</param>
		/// <param name="bmPlneP">bm_plne_p</param>
		/// <param name="kubaturaPlneP">kubatura_plne_p</param>
		/// <param name="nosnostPlneP">nosnost_plne_p</param>
		/// <param name="ico">ico</param>
		/// <param name="segmentKod">segment_kod</param>
		public void ReadSpisulmDetail(GString ixsUlm, ref GInt16 aktivita, ref GString mistnostKod, ref GString budovaKod, ref GInt16 kodTyu, 
									  ref GString ixsUlmNad2, ref GString ixsUlmNad3, ref GString ixsUlmNad4, ref GString ixsUlmNad5, 
									  ref GInt32 uroven, ref GInt32 urovenPod, ref GInt16 prizNad, ref GString paprsek, ref GString police, ref GDecimal bm, 
									  ref GDecimal kubatura, ref GDecimal nosnost, ref GDecimal vlhkost, ref GDecimal bmPlne, ref GDecimal kubaturaPlne, 
									  ref GString ixsSpi, ref GString ixsFun, ref GString popis, ref GDateTime datZmena,
									  ref GString zmenuProv, ref GDecimal nosnostPlne, ref GDecimal bmC, ref GDecimal kubaturaC, ref GDecimal nosnostC, 
									  ref GDecimal bmPlneC, ref GDecimal kubaturaPlneC, ref GDecimal nosnostPlneC, ref GDecimal bmP, ref GDecimal kubaturaP, 
									  ref GDecimal nosnostP, ref GDecimal bmPlneP, ref GDecimal kubaturaPlneP, ref GDecimal nosnostPlneP, ref GString ico, ref GString segmentKod)
		{
			// Passes true, so this overload always runs the read in its own server context and
			// releases the connection afterwards.
			ReadSpisulmDetail(ixsUlm, ref aktivita, ref mistnostKod, ref budovaKod, ref kodTyu, ref ixsUlmNad2, ref ixsUlmNad3, ref ixsUlmNad4, ref ixsUlmNad5, ref uroven, ref urovenPod, ref prizNad,
			                  ref paprsek, ref police, ref bm, ref kubatura, ref nosnost, ref vlhkost, ref bmPlne, ref kubaturaPlne, ref ixsSpi, ref ixsFun, ref popis, ref datZmena, ref zmenuProv,
			                  ref nosnostPlne, ref bmC, ref kubaturaC, ref nosnostC, ref bmPlneC, ref kubaturaPlneC, ref nosnostPlneC, ref bmP, ref kubaturaP, ref nosnostP, ref bmPlneP, ref kubaturaPlneP,
			                  ref nosnostPlneP, ref ico, ref segmentKod, true);
		}



		/// <summary>
		/// Read select fields from the specified record of SPISULM 
		/// </summary>
		/// <param name="ixsUlm">ixjs_ulm</param>
		/// <param name="aktivita">aktivita</param>
		/// <param name="mistnostKod">mistnost_kod</param>
		/// <param name="budovaKod">budova_kod</param>
		/// <param name="kodTyu">kod_tyu</param>
		/// <param name="ixsUlmNad2">ixs_ulm_nad_2</param>
		/// <param name="ixsUlmNad3">ixs_ulm_nad_3</param>
		/// <param name="ixsUlmNad4">ixs_ulm_nad_4</param>
		/// <param name="ixsUlmNad5">ixs_ulm_nad_5</param>
		/// <param name="uroven">uroven</param>
		/// <param name="urovenPod">uroven_pod</param>
		/// <param name="prizNad">priz_nad</param>
		/// <param name="paprsek">paprsek</param>
		/// <param name="police">police</param>
		/// <param name="bm">bm</param>
		/// <param name="kubatura">kubatura</param>
		/// <param name="nosnost">nosnost</param>
		/// <param name="vlhkost">vlhkost</param>
		/// <param name="bmPlne">bm_plne</param>
		/// <param name="kubaturaPlne">kubatura_plne</param>
		/// <param name="ixsSpi">ixs_spi</param>
		/// <param name="ixsFun">ixs_fun</param>
		/// <param name="popis">popis</param>
		/// <param name="datZmena">dat_zmena</param>
		/// <param name="zmenuProv">zmenu_prov</param>
		/// <param name="nosnostPlne">nosnost_plne</param>
		/// <param name="bmC">bm_c</param>
		/// <param name="kubaturaC">kubatura_c</param>
		/// <param name="nosnostC">nosnost_c</param>
		/// <param name="bmPlneC">bm_plne_c</param>
		/// <param name="kubaturaPlneC">kubatura_plne_c</param>
		/// <param name="nosnostPlneC">nosnost_plne_c</param>
		/// <param name="bmP">bm_p</param>
		/// <param name="kubaturaP">kubatura_p</param>
		/// <param name="nosnostP">nosnost_p</param>
		/// <param name="bmPlneP">bm_plne_p</param>
		/// <param name="kubaturaPlneP">kubatura_plne_p</param>
		/// <param name="nosnostPlneP">nosnost_plne_p</param>
		/// <param name="ico">ico</param>
		/// <param name="segmentKod">segment_kod</param>
		/// <param name="newTransaction"><see langword="true"/> starts new transaction</param> 
		public void ReadSpisulmDetail(GString ixsUlm, ref GInt16 aktivita, ref GString mistnostKod, ref GString budovaKod, ref GInt16 kodTyu, 
									  ref GString ixsUlmNad2, ref GString ixsUlmNad3, ref GString ixsUlmNad4, ref GString ixsUlmNad5, 
									  ref GInt32 uroven, ref GInt32 urovenPod, ref GInt16 prizNad, ref GString paprsek, ref GString police, ref GDecimal bm, 
									  ref GDecimal kubatura, ref GDecimal nosnost, ref GDecimal vlhkost, ref GDecimal bmPlne, ref GDecimal kubaturaPlne, 
									  ref GString ixsSpi, ref GString ixsFun, ref GString popis, ref GDateTime datZmena,
									  ref GString zmenuProv, ref GDecimal nosnostPlne, ref GDecimal bmC, ref GDecimal kubaturaC, ref GDecimal nosnostC, 
									  ref GDecimal bmPlneC, ref GDecimal kubaturaPlneC, ref GDecimal nosnostPlneC, ref GDecimal bmP, ref GDecimal kubaturaP, 
									  ref GDecimal nosnostP, ref GDecimal bmPlneP, ref GDecimal kubaturaPlneP, ref GDecimal nosnostPlneP, ref GString ico, ref GString segmentKod, bool newTransaction)
		{
			#region Input args check
			// A null or empty key is rejected before any server context is opened, so no
			// connection is touched on bad input.
			if(ixsUlm == null || ixsUlm.IsNullOrEmpty)
				throw new GArgumentNullException(23400001);
			#endregion
			
			// Only with newTransaction does the method set up its own context. With false it runs
			// inside the caller's transaction and leaves the connection open for the caller.
			if(newTransaction)
				ReinitServerContext();
			const string sqlText = "SELECT ixs_ulm,aktivita,mistnost_kod,budova_kod,kod_tyu,ixs_ulm_nad_2,ixs_ulm_nad_3,ixs_ulm_nad_4,ixs_ulm_nad_5,uroven,uroven_pod,priz_nad,paprsek,police,bm "+
								   ",kubatura,nosnost "+
								   ",vlhkost,bm_plne,kubatura_plne,ixs_spi,ixs_fun,popis,dat_zmena,zmenu_prov,nosnost_plne,bm_c,kubatura_c,nosnost_c,bm_plne_c,kubatura_plne_c,nosnost_plne_c,bm_p,kubatura_p,nosnost_p "+
								   ",bm_plne_p,kubatura_plne_p,nosnost_plne_p,ico,segment_kod "+
								   " FROM vas.spisulm "+		// SPISULM
								   " WHERE\tixs_ulm = ?";		//SE.KEY_EQ
			// This receives the key column that the SELECT returns first, so the output list stays
			// aligned with the column list. The caller's ixsUlm is not overwritten.
			GString ixs_ulm = new GString(12, true); 
			bool cont;
			try
			{
				// Outputs are bound by position, so this array must list the SELECT columns in the
				// same order and count. A false result means no row matched the key.
				cont = Database.SQL.SelectImmediate(sqlText,
                                                    new IGDbType[] { ixsUlm  } ,
                                                    new IGDbType[] { 
								   ixs_ulm, aktivita, mistnostKod, budovaKod, kodTyu, 
								   ixsUlmNad2, ixsUlmNad3, ixsUlmNad4, ixsUlmNad5, 
								   uroven, urovenPod, prizNad, paprsek, police, bm, kubatura, 
                                   nosnost, vlhkost, bmPlne, kubaturaPlne, ixsSpi, ixsFun, 
								   popis, datZmena, zmenuProv, 
								   nosnostPlne, bmC, kubaturaC, nosnostC, 
								   bmPlneC, kubaturaPlneC, nosnostPlneC, bmP, kubaturaP, 
								   nosnostP, bmPlneP, kubaturaPlneP, nosnostPlneP, ico, segmentKod
				});
			}
			catch(Exception exc)
			{
				// Any failure in the select is rethrown under one error code, with the original
				// exception kept as the inner exception.
				throw new GException(23400044, 23410001, exc, "ReadSpisulmDetail");
			}
			finally
			{
				// This runs on both success and failure, so the connection opened at the start is
				// released even when the select throws.
				if(newTransaction)
					CondDbDisconnect();
			}
			// The not-found check sits outside the try, so it is not rewrapped by the catch above,
			// and the connection is already released when it throws.
			if(!cont)				
				throw new GException(23400045, 23400003);
			// output args trim
			ixsUlm = ixsUlm.Trimmed;
			// String outputs are trimmed so callers get values without trailing padding. Numeric
			// and date outputs are returned as read.
			mistnostKod = mistnostKod.Trimmed;
			budovaKod = budovaKod.Trimmed;
			ixsUlmNad2 = ixsUlmNad2.Trimmed;
			ixsUlmNad3 = ixsUlmNad3.Trimmed;
			ixsUlmNad4 = ixsUlmNad4.Trimmed;
			ixsUlmNad5 = ixsUlmNad5.Trimmed;
			paprsek = paprsek.Trimmed;
			police = police.Trimmed;
			ixsSpi = ixsSpi.Trimmed;
			ixsFun = ixsFun.Trimmed;
			popis = popis.Trimmed;
			zmenuProv = zmenuProv.Trimmed;
			ico = ico.Trimmed;
			segmentKod = segmentKod.Trimmed;
		}



		/// <summary>
		/// Read tha basic attributies of <b>SPISULM</b> (without locking of transaction)
		/// </summary>
		/// <param name="ixsUlm">index of file unit instance (PK)</param>
		/// <param name="mistnostKod">location code (PK)</param>
		/// <param name="segmentKod">segment code</param>
		/// <param name="budovaKod">building code</param>
		/// <param name="popis">description of file unit instance</param>
		/// <param name="kodTyu">type of file unit instance code</param>
		/// <param name="aktivita">file unit instance active/archived</param>
		public void NactiInfoUlm(GString ixsUlm, out GString mistnostKod, out GString segmentKod, out GString budovaKod, 
						out GString popis, out GInt16 kodTyu, out GInt16 aktivita)
		{
			// Passes true, so this overload always opens and closes its own server context.
			NactiInfoUlm(ixsUlm, out mistnostKod, out segmentKod, out budovaKod, out popis, out kodTyu, out aktivita, true);
		}



		/// <summary>
		/// Read tha basic attributies of <b>SPISULM</b>
		/// </summary>
		/// <param name="ixsUlm">index of file unit instance (PK)</param>
		/// <param name="mistnostKod">location code (PK)</param>
		/// <param name="segmentKod">segment code</param>
		/// <param name="budovaKod">building code</param>
		/// <param name="popis">description of file unit instance</param>
		/// <param name="kodTyu">type of file unit instance code</param>
		/// <param name="aktivita">file unit instance active/archived</param>
		/// <param name="newTransaction">start new transaction</param>
		public void NactiInfoUlm(GString ixsUlm, out GString mistnostKod, out GString segmentKod, out GString budovaKod, 
						out GString popis, out GInt16 kodTyu, out GInt16 aktivita, bool newTransaction)
		{
			#region Input args check
			// Rejects a null or empty key before the out parameters are assigned. This is allowed
			// because the method throws instead of returning.
			if(ixsUlm == null || ixsUlm.IsNullOrEmpty)
	 			throw new GArgumentNullException();
			#endregion

			// The buffers are allocated before the select, which fills them by position. Their
			// widths set the size of each value read back.
			mistnostKod = new GString(8, true);
			budovaKod = new GString(8, true);
			segmentKod = new GString(8, true);
			popis = new GString(50, true);
			kodTyu = new GInt16();
			aktivita = new GInt16();
			if(newTransaction)
				ReinitServerContext();
			// Unlike ReadSpisulmDetail, this method does not trim its string outputs, so callers
			// get them exactly as the buffers hold them.
			const string sqlText = "SELECT mistnost_kod,segment_kod,budova_kod,popis,kod_tyu,aktivita FROM vas.spisulm WHERE ixs_ulm = ?";
			try 
			{
				// The output array must follow the column order of the SELECT: mistnost_kod,
				// segment_kod, budova_kod, popis, kod_tyu, aktivita.
				if(!Database.SQL.SelectImmediate(sqlText,  new IGDbType[] {ixsUlm},  new IGDbType[] {mistnostKod, segmentKod, budovaKod, popis, kodTyu, aktivita}))							
					throw new GException(23400072, 23410003);
			}
			catch 
			{
				// The bare catch also catches the not-found exception thrown just above. Callers
				// therefore always see this code, whether no row matched or the select itself
				// failed.
				throw new GException(23400013, 23410001, "NactiInfoUlm");
			}
			finally 
			{
				// Runs on every exit path, so a context opened for this call is always closed,
				// including after the not-found case.
				if(newTransaction)
					CondDbDisconnect();
			}
		}
	}
}
