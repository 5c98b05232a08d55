using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Support.Database;
using Telvovio.Support.ExtData;
using Telvovio.Support.Sign;

namespace Telvovio.Gin.Server
{
	/// <summary>
	/// Implements services appropriate to mailbox.
	/// </summary>
	public class GGinsmbx: GAbstractMailbox, ELDENIAServerGenerator482, IGGinsmbx
	{		
		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NadrizeneGinsmbx/*' />
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		[GTransactionExceptionAttribute(23900006, 23920004, typeof(GException))]
		DataTable IGGinsmbx.NadrizeneGinsmbx(String[] IxsSuArray, GString IxsTre, TypMailboxu TypSchranky)
		{
			return NadrizeneGinsmbx(IxsSuArray, IxsTre, TypSchranky, true);
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NadrizeneGinsmbx/*' />
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		[GTransactionExceptionAttribute(23900006, 23920004, typeof(GException))]
		public DataTable NadrizeneGinsmbx(String[] IxsSuArray, GString IxsTre, TypMailboxu TypSchranky, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				DataTable retVal = Trans_Commit_NadrizeneGinsmbx(IxsSuArray, IxsTre, TypSchranky);
				
				if (newTransaction)
				{
					Commit();
				}
				return retVal;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}

				throw;
			}
			catch (System.Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw new GException(23900006, 23920004, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Načte informace o mailboxu.
		/// </summary>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		[GTransactionExceptionAttribute(23900004, 23920004, typeof(GException))]
		public GGindmbxDto GetInfoLoginCertifikatu(GString mailbox, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				var retVal = Trans_GetInfoLoginCertifikatu(mailbox);

				return retVal;
			}
			catch (GException)
			{
				throw;
			}
			catch (System.Exception e)
			{
				throw new GException(23900004, 23920004, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NajdiMailboxPrizFindDbx/*' />
		public GString NajdiMailboxPrizFindDbx(GInt16 typ_mbx)
		{
			return NajdiMailboxPrizFindDbx(typ_mbx, true);
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NajdiMailboxPrizFindDbx/*' />
		public GString NajdiMailboxPrizFindDbx(GInt16 typ_mbx, bool newTransaction)
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			GString mailbox = new GString(100);

			Log.Debug("Gin.S.GGinsmbx:NajdiMailboxPrizFindDbx ");

			string PodminkaTre = " ginsmbx.typ_mbx = " + typ_mbx + " ";
			GGinspod Pod = new GGinspod();
			GString Tre = (GString)Configuration.IxsTre;
			if (!Tre.IsNullOrEmpty && Configuration.GetDatabaseParameter("adm_ginstre_typ", 0) == 10)
			{
				PodminkaTre += " AND ginsmbx.ixs_su IN (SELECT ixs_su FROM vas.ginspod WHERE ixs_tre = '" + Tre.ToString().Replace("'", "''") + "'"
					+ " AND aktivita=100) ";
			}

			try
			{
				Database.SQL.SelectImmediate("SELECT Max(ginsmbx.mailbox) "
					+ "FROM vas.ginsmbx ginsmbx WHERE ginsmbx.priz_findbx = 1 AND ginsmbx.aktivita = 100 "
					+ " AND " + PodminkaTre,
					new IGDbType[]{},
					new IGDbType[]{mailbox}
					);
			}
			catch (System.Exception ex)
			{
				throw new GGinDataException(23200403, 23230026, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}

			return mailbox;
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NajdiMailboxUzlu/*' />
		public GString NajdiMailboxUzlu(GString ixs_su, TypMailboxu typ_mbx, TypAutentifikaceMailboxu typ_autent)
		{
			return NajdiMailboxUzlu(ixs_su, typ_mbx, typ_autent, true);
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NajdiMailboxUzlu/*' />
		public GString NajdiMailboxUzlu(GString ixs_su, TypMailboxu typ_mbx, TypAutentifikaceMailboxu typ_autent, bool newTransaction)
		{		
			if (newTransaction)
			{
				ReinitServerContext();
			}
			GString mailbox = new GString(4096);
			
			if (ixs_su == null || ixs_su.IsNullOrEmpty)
			{
				ixs_su = new GString((string)SessionInfo.IxsSu);
			}

			Log.Debug("Gin.S.GGinsmbx:NajdiMailboxUzlu {0} typ: {1}", ixs_su, typ_mbx);
			GWhereBuilder builder = new GWhereBuilder();
			builder.Add("ginsmbx.ixs_su", OperatorEnum.Equals, ixs_su);
			if (typ_mbx != TypMailboxu.neurceno)
			{
				builder.Add("ginsmbx.typ_mbx", OperatorEnum.Equals, new GInt16((int) typ_mbx));
			}
			if (typ_autent != TypAutentifikaceMailboxu.neurceno)
			{
				builder.Add("ginsmbx.typ_aute", OperatorEnum.Equals, new GInt16((int) typ_autent));
			}
			
			try
			{
				if (Database.SQL.SelectImmediate("SELECT Max(ginsmbx.mailbox) "
					+ "FROM vas.ginsmbx ginsmbx WHERE ginsmbx.aktivita = 100 AND " + builder.Where,
					new IGDbType[]{}, //no input
					new IGDbType[]{mailbox}))
				{		
					Log.Debug("Gin.S.GGinsmbx:Nalezen.");
				}
				else
				{
					Log.Debug("Gin.S.GGinsmbx:Nebyl nalezen.");
				}
			}
			catch (System.Exception ex)
			{
				//nastal nějaký problém při hledání na mailboxu
				Log.Debug("Gin.S.GGinsmbx:CHYBA: Nepodařilo se najít mailbox.");
				throw new GGinDataException(23200431, 23230026, ex);
			}			
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}

			return mailbox;
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NajdiMailboxUzlu/*' />
		/// <param name="datumExpirace">Vyplní aktuální hodnotu data expirace hesla na schránce, pokud byla schránka nalezena; jinak je nastavena na NULL.</param>
		/// <remarks>Metoda vyplní aktuální hodnotu data expirace hesla na schránce</remarks>
		public GString NajdiMailboxUzlu(GString ixs_su, TypMailboxu typ_mbx, TypAutentifikaceMailboxu typ_autent, out GDateTime datumExpirace)
		{
			return NajdiMailboxUzlu(ixs_su, typ_mbx, typ_autent, out datumExpirace, true);
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NajdiMailboxUzlu/*' />
		/// <param name="datumExpirace">Vyplní aktuální hodnotu data expirace hesla na schránce, pokud byla schránka nalezena; jinak je nastavena na NULL.</param>
		/// <remarks>Metoda vyplní aktuální hodnotu data expirace hesla na schránce</remarks>
		public GString NajdiMailboxUzlu(GString ixs_su, TypMailboxu typ_mbx, TypAutentifikaceMailboxu typ_autent, out GDateTime datumExpirace, bool newTransaction)
		{
			datumExpirace = new GDateTime();

			GString mailbox = NajdiMailboxUzlu(ixs_su, typ_mbx, typ_autent, newTransaction);

			if (!mailbox.IsNullOrEmpty)
			{
				this.GetDatumExpiraceHesla(mailbox, out datumExpirace, newTransaction);
			}
			
			return mailbox;
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NastavMailboxuJmenoAHeslo/*' />
		public bool NastavMailboxuJmenoAHeslo(GString mailbox, GString jmeno, GString heslo)
		{
			return NastavMailboxuJmenoAHeslo(mailbox, jmeno, heslo, GetServerDateTime().AddDays(90), true);
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NastavMailboxuJmenoAHeslo/*' />
		public bool NastavMailboxuJmenoAHeslo(GString mailbox, GString jmeno, GString heslo, DateTime datExpirace)
		{
			return NastavMailboxuJmenoAHeslo(mailbox, jmeno, heslo, datExpirace, true);
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NastavMailboxuJmenoAHeslo/*' />
		public bool NastavMailboxuJmenoAHeslo(GString mailbox, GString jmeno, GString heslo, DateTime datExpirace, bool newTransaction)
		{
			bool retVal = false;
			if (mailbox == null || mailbox.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23200424, "mailbox");
			}
			if (jmeno == null || jmeno.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23200425, "jmeno");
			}
			if (heslo == null || heslo.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23200426, "heslo");
			}

			// Receives the authentication type read with the data; it is not a validity flag.
			GInt16 validita = new GInt16();
			GString jmenoDB = new GString(4096);

			GString ldb = new GString("");
			GString pdb = new GString("");
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				GInt16 typDbx = this.GetTypDbx(mailbox, false);

				bool nacteno = this.NactiAutorizacniUdaje(mailbox, typDbx, out jmenoDB, out ldb, out pdb, out validita, false);

				if (!nacteno)
				{
					//nevalidni data byly nactena z db
					throw new GGinDataException(23200450, 23230026);
				}

                GWin32 win32 = new GWin32();
				//zkonvertujeme uzivatele a heslo
                GString jmenoNoveHeslo=new GString(win32.F15(jmeno.ToString()));
                GString hesloNoveHeslo = new GString(win32.F15(heslo.ToString()));

				if (!jmenoNoveHeslo.Trim().Equals(jmenoDB.Trim()))
				{
					//jmeno se neshoduje s jmenem v DB
					throw new GGinDataException(23200453, 23230043);
				}

				DateTime reqTime = GetServerDateTime();
				GDateTime datExpirace_warn1 = new GDateTime(datExpirace.AddDays(-14));
				GDateTime datExpirace_warn2 = new GDateTime(datExpirace.AddDays(-7));

				if (datExpirace == DateTime.Parse("2999-12-31 23:59:59"))
				{
					datExpirace_warn1 = new GDateTime(datExpirace);
					datExpirace_warn2 = new GDateTime(datExpirace);
				}

				if (Configuration.GetDatabaseParameter("gin_isds_moreus", 0) == 0)
				{
					GInsertUpdateBuilder set = new GInsertUpdateBuilder();
					set.Add("pdb", hesloNoveHeslo);
					set.Add("dat_zmena", new GDateTime(reqTime));
					set.Add("dat_chpasswd", new GDateTime(reqTime));
					set.Add("dat_exp", new GDateTime(datExpirace));			// data vyprseni 
					set.Add("dat_exp_warn1", datExpirace_warn1);	// data varovani 1
					set.Add("dat_exp_warn2", datExpirace_warn2);	// data varovani 2

					GWhereBuilder builder = new GWhereBuilder();
					builder.Add("mailbox", OperatorEnum.Equals, mailbox);

					//update sluzby
					Database.SQL.Execute("UPDATE vas.ginsmbx SET " + set.UpdateSet +
						" WHERE " + builder.Where,
						set.InParams);
				}
				else
                {
                    GWhereBuilder builderLdb = new GWhereBuilder();
                    builderLdb.Add("gindmbr.mailbox", OperatorEnum.Equals, mailbox);
                    builderLdb.Add("gindmbr.ixs_ref", OperatorEnum.Equals, SessionInfo.IxsRef);
                    builderLdb.Add("gindmbr.aktivita", OperatorEnum.Equals, new GInt16(100));
                    if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
                    {
                        builderLdb.Add("NOT (gindmbr.ldb is Null or gindmbr.ldb = ' ')");
                    }
                    else
                    {
                        builderLdb.Add("NOT (gindmbr.ldb is Null or gindmbr.ldb = '' or gindmbr.ldb = ' ')");
                    }

                    if(Database.SQL.SelectImmediate("SELECT ldb" +
						" FROM vas.gindmbr gindmbr WHERE " + builderLdb.Where,
						new IGDbType[] { },
						new IGDbType[] { jmenoDB }) == false || jmenoDB.Trim().IsNullOrEmpty)
                    {
                        throw new GGinDataException(23200452, 23230042, mailbox.ToString());
                    }

                    if (!jmenoNoveHeslo.Trim().Equals(jmenoDB.Trim()))
                    {
                        throw new GGinDataException(23200454, 23230043);
                    }

                    GInsertUpdateBuilder set = new GInsertUpdateBuilder();
                    set.Add("pdb", hesloNoveHeslo);
                    set.Add("dat_zmena", new GDateTime(reqTime));
                    set.Add("dat_chpasswd", new GDateTime(reqTime));
                    set.Add("dat_exp", new GDateTime(datExpirace));			// data vyprseni 
                    set.Add("dat_exp_warn1", datExpirace_warn1);	// data varovani 1
                    set.Add("dat_exp_warn2", datExpirace_warn2);	// data varovani 2

                    GWhereBuilder builder = new GWhereBuilder();
                    builder.Add("mailbox", OperatorEnum.Equals, mailbox);
                    builder.Add("ixs_ref", OperatorEnum.Equals, SessionInfo.IxsRef);
                    builder.Add("aktivita", OperatorEnum.Equals, new GInt16(100));
                    builder.Add("ldb", OperatorEnum.Equals, jmenoDB);

                    //update sluzby
                    Database.SQL.Execute("UPDATE vas.gindmbr SET " + set.UpdateSet +
						" WHERE " + builder.Where,
						set.InParams);


                }

				if (newTransaction)
				{
					Database.Commit();
				}
				retVal=true;
			}
			catch (GGinDataException)
			{
				if (newTransaction)
				{
					Database.Rollback();
				}
				throw;
			}
			catch (System.Exception e)
			{
				if (newTransaction)
				{
					Database.Rollback();
				}
				throw new GException(23200428, 23230026, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return retVal;
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/GetTypDbx/*' />
		public GInt16 GetTypDbx(GString mailbox)
		{
			return GetTypDbx(mailbox, true);
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/GetTypDbx/*' />
		public GInt16 GetTypDbx(GString mailbox, bool newTransaction)
		{
			GInt16 typ_DBX = new GInt16();
			if(mailbox != null && !mailbox.IsNullOrEmpty)
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				try
				{
					if (Database.SQL.SelectImmediate("SELECT ginsmbx.typ_mbx FROM vas.ginsmbx ginsmbx WHERE ginsmbx.mailbox = ? ",
						new IGDbType[]{mailbox},
						new IGDbType[]{typ_DBX}
						) == false)
					{
						throw new GGinDataException(23200435, 23230015, mailbox);
					}
				}
				catch (System.Exception e)
				{
					throw new GGinDataException(23200405, 23230015, e, mailbox);
				}
				finally
				{
					if (newTransaction)
					{
						CondDbDisconnect();
					}
				}

			}
			return typ_DBX;
		}

		
		
		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/ExistMailbox/*' />
		public bool ExistMailbox(GString mailbox)
		{			
			return ExistMailbox(mailbox, true);
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/ExistMailbox/*' />
		public override bool ExistMailbox(GString mailbox, bool newTransaction)
		{
			bool retVal = false;
			if(mailbox != null && !mailbox.IsNullOrEmpty)
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				try
				{
					if(Database.SQL.SelectCount("SELECT Count(*) FROM vas.ginsmbx ginsmbx WHERE ginsmbx.mailbox = ? AND ginsmbx.aktivita = 100", 
						new IGDbType[] {mailbox}
						) == 1)
					{
						retVal = true;
					}
				}
				catch(System.Exception e)
				{
					retVal = false;
					throw new GGinDataException(23200434, 23230034, e, mailbox);
				}
				finally
				{
					if (newTransaction)
					{
						CondDbDisconnect();
					}
				}
			}
			return retVal;
		}
				
		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NactiAutorizacniUdajeNekryptovane/*' />
		public bool NactiAutorizacniUdajeNekryptovane(GString mailbox, GInt16 typ_mbx, out string jmeno, out string heslo, out String otisk, out int typAut)
		{
			GString jmenoEno;
            GString hesloEno;
			GString otiskEno;
			GInt16 typAutEno;

			//nactu autorizacni udaje
			bool retVal = this.NactiAutorizacniUdaje(mailbox, typ_mbx, out jmenoEno, out hesloEno, out otiskEno, out typAutEno, true);

            //desivrizace
            GWin32 win32 = new GWin32();

			if(jmenoEno==null || jmenoEno.IsNullOrEmpty)
			{			
				jmeno="";
			}
			else
			{
				jmeno = win32.Uncover(jmenoEno.Value);
			}

            if (hesloEno == null || hesloEno.IsNullOrEmpty)
			{			
				heslo="";
			}
			else
			{
				heslo = hesloEno.Value;
			}            

			if(otiskEno==null || otiskEno.IsNullOrEmpty)
			{			
				otisk="";
			}
			else
			{
				otisk=otiskEno.Value;
			}                        
			
			typAut = typAutEno.Value;

			return retVal;
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NactiAutorizacniUdaje/*' />
		public bool NactiAutorizacniUdaje(GString mailbox, GInt16 typ_mbx, out GString jmeno, out GString heslo, out GString otisk, out GInt16 typAut)
		{
			return NactiAutorizacniUdaje(mailbox, typ_mbx, out jmeno, out heslo, out otisk, out typAut, true);
		}
		
		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NactiAutorizacniUdaje/*' />
        public bool NactiAutorizacniUdaje(GString mailbox, GInt16 typ_mbx, out GString jmeno, out GString heslo, out GString otisk, out GInt16 typAut, bool newTransaction)
		{
            GWflscer wflscer = new GWflscer();
			if (newTransaction)
			{
				ReinitServerContext();
			}
			jmeno = new GString(254, true);
			heslo = new GString(254, true);
			GString pdb = new GString(12, true);
			typAut = new GInt16(0);

			Log.Debug("Gin.S.GGinsmbx:NactiAutorizacniUdaje ");

			bool retVal = false;
			try
			{
				//načte potřebné údaje			
				retVal = Database.SQL.SelectImmediate(
					"SELECT ginsmbx.ldb, ginsmbx.pdb, ginsmbx.ixs_cer, ginsmbx.typ_aute" +
					" FROM vas.ginsmbx ginsmbx WHERE ginsmbx.mailbox = ? AND ginsmbx.typ_mbx = ? ",
					new IGDbType[]{new GString((string)mailbox, 100),typ_mbx},
					new IGDbType[]{jmeno,heslo,pdb,typAut}
					);

				if (Configuration.GetDatabaseParameter("gin_isds_moreus", 0) == 1)
				{
					//pokud nejsou načteny autorizační údaje nebo je jména prázdné,
					//zkusíme autorizační údaje načíst z glocdmbr
					Log.Debug("Gin.S.GGinsmbx:gin_isds_moreus = 1 - [001]");

					bool DMBR_bExists = false;
					GWhereBuilder builderDmbr = new GWhereBuilder();
					builderDmbr.Add("gindmbr.mailbox", OperatorEnum.Equals, mailbox);
					builderDmbr.Add("gindmbr.ixs_ref", OperatorEnum.Equals, SessionInfo.IxsRef);
					builderDmbr.Add("gindmbr.aktivita", OperatorEnum.Equals, new GInt16(100));
					if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
					{
						builderDmbr.Add("NOT (gindmbr.ldb is Null or gindmbr.ldb = ' ')");
                        builderDmbr.Add("NOT (gindmbr.pdb is Null or gindmbr.pdb = ' ')");
					}
                    else
                    {
                        builderDmbr.Add("NOT (gindmbr.ldb is Null or gindmbr.ldb = '' or gindmbr.ldb = ' ')");
                        builderDmbr.Add("NOT (gindmbr.pdb is Null or gindmbr.pdb = '' or gindmbr.pdb = ' ')");
                    }
					jmeno = new GString(254, true);
					heslo = new GString(254, true);

					DMBR_bExists = Database.SQL.SelectImmediate("SELECT ldb, pdb FROM vas.gindmbr gindmbr WHERE " + builderDmbr.Where,
						new IGDbType[] { },
						new IGDbType[] { jmeno, heslo });

					Log.Debug("Gin.S.GGinsmbx:l_bExists = {0} - [004]", DMBR_bExists ? "true" : "false");
					Log.Debug("Gin.S.GGinsmbx:jmeno = {0} - [002]", jmeno.Trim().IsNullOrEmpty ? "" : jmeno.BaseValue.Trim());
                    Log.Debug("Gin.S.GGinsmbx:heslo = {0} - [003]", heslo.Trim().IsNullOrEmpty ? "" : "***");

					if (DMBR_bExists && !jmeno.Trim().IsNullOrEmpty)
					{
						Log.Debug("Gin.S.GGinsmbx:NactiAutorizacniUdaje - [005]");
					
						retVal = true;                        
					}
					else
					{
						Log.Debug("Gin.S.GGinsmbx:NactiAutorizacniUdaje - [006]");
						
						builderDmbr = new GWhereBuilder();
						builderDmbr.Add("gindmbr.mailbox", OperatorEnum.Equals, mailbox);
						builderDmbr.Add("gindmbr.aktivita", OperatorEnum.Equals, new GInt16(100));
						builderDmbr.Add("gindmbr.priz_findbx", OperatorEnum.Equals, new GInt16(1));
						if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
						{
							builderDmbr.Add("NOT (gindmbr.ldb is Null or gindmbr.ldb = ' ')");
						}
                        else
                        {
                            builderDmbr.Add("NOT (gindmbr.ldb is Null or gindmbr.ldb = '' or gindmbr.ldb = ' ')");
                        }

						jmeno = new GString(254, true);
						heslo = new GString(254, true);

						DMBR_bExists = Database.SQL.SelectImmediate("SELECT ldb, pdb FROM vas.gindmbr gindmbr WHERE " + builderDmbr.Where,
							new IGDbType[] { },
							new IGDbType[] { jmeno, heslo });

						Log.Debug("Gin.S.GGinsmbx:l_bExists = {0} - [007]", DMBR_bExists ? "true" : "false");
						Log.Debug("Gin.S.GGinsmbx:jmeno = {0} - [008]", jmeno.Trim().IsNullOrEmpty ? "" : jmeno.BaseValue.Trim());
						Log.Debug("Gin.S.GGinsmbx:heslo = {0} - [009]", heslo.Trim().IsNullOrEmpty ? "" : "***");

						if (DMBR_bExists && !jmeno.Trim().IsNullOrEmpty )
						{
							Log.Debug("Gin.S.GGinsmbx:NactiAutorizacniUdaje - [010]");

							retVal = true;
						}
						else
						{
							throw new GGinDataException(23200455, 23230044, mailbox);
						}
					}
				}

				IPasswordSecret secret = Vault.GetPasswordSecret(GSecretNameBuilder.Mailbox.Server(mailbox.Value));
				string password = secret.Exists ? secret.Secret : "";

				heslo = new GString(password, true);

				//vysledky podle typu autentizace
				if (pdb != null && !pdb.IsNullOrEmpty
					&& (typAut == (GInt16)(short)TypAutentifikaceMailboxu.systemovymCertifikatemSJmenemAHeslem || typAut == (GInt16)(short)TypAutentifikaceMailboxu.systemovymCertifikatem || typAut == (GInt16)(short)TypAutentifikaceMailboxu.osobnimCertifikatem))
				{
					otisk = wflscer.NajdiOtisk(pdb, false);
				}
				else
				{
					otisk = new GString(4096, true);
				}
			}			
			catch (System.Exception ex)
			{
				throw new GGinDataException(23200404, 23230014, ex, mailbox);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return retVal;
		}



		/// <summary>
		/// Naplni DataTable zaznamy nadrizenych schranek
		/// </summary>
		/// <param name="IxsSuArray">Pole ixs'ecek splnujicich vyber</param>		
		/// <param name="TypSchranky">Typ schranky, ktery ma byt vybran.</param>				
		[GTransactionExceptionAttribute(23900006, 23920004, typeof(GException))]
        private DataTable Trans_Commit_NadrizeneGinsmbx(String[] IxsSuArray, GString IxsTre, TypMailboxu TypSchranky)
		{
			Log.Debug("Gin.S.GGinsmbx:NadrizeneGinsmbx ");
			DataTable retVal = new DataTable();

			try
			{
				String Condition = "";
				foreach (string p in IxsSuArray)
				{
					Condition += "'" + (p ?? "").Replace("'", "''") + "', ";
				}
				if (IxsSuArray.Length > 0)
				{
					Condition = Condition.Substring(0, Condition.Length - 2);
				}


                String From = " FROM vas.ginsmbx ginsmbx";
				GWhereBuilder builder = new GWhereBuilder();
                builder.Add("ginsmbx.aktivita", OperatorEnum.Equals, new GInt16(100));
				if(TypSchranky == TypMailboxu.datovaSchrankaNeboTelvovioExchange)
					builder.Add("ginsmbx.typ_mbx", OperatorEnum.In, GString.Parse("30,40"));
				else if(TypSchranky != TypMailboxu.vsechny)
					builder.Add("ginsmbx.typ_mbx", OperatorEnum.Equals, new GInt16((int) TypSchranky));
				if (!Condition.Equals(""))
				{
					builder.Add("ginsmbx.ixs_su IN (" + Condition + ")");
				}
				if (!IxsTre.IsNullOrEmpty)
				{
					From += ", vas.ginspod ginspod";
					builder.Add("ginsmbx.ixs_su = ginspod.ixs_su ");					
					builder.Add("ginspod.ixs_tre", OperatorEnum.Equals, IxsTre);
				}

                String Sql = "SELECT ginsmbx.mailbox, ginsmbx.nazev, (SELECT nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = ginsmbx.ixs_su) AS nazev_su, ginsmbx.ixs_su, 0" + " as prvni " + From + " WHERE";

				// naplni DataTable pro zobrazeni v propertybrowseru
				FillDataTable(retVal, Sql , builder);

			}
			catch (System.Exception e)
			{
				//nastal nejaky problem v metode commit komponenty
				throw new GGinDataException(23200406, 23230016, e);
			}
			return retVal;
		}

					
		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NactiDetailGinsmbx/*' />
		public GGinsmbxDataSet.SeznamRow NactiDetailGinsmbx(GString mailbox)
		{
			return NactiDetailGinsmbx(mailbox, true);
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/NactiDetailGinsmbx/*' />
		public GGinsmbxDataSet.SeznamRow NactiDetailGinsmbx(GString mailbox, bool newTransaction)
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			GGinsmbxDataSet retVal = new GGinsmbxDataSet();
			try
			{
                String Sql = "SELECT * " +
                    " FROM vas.ginsmbx ginsmbx WHERE";
				GWhereBuilder builder = new GWhereBuilder();
                builder.Add("ginsmbx.mailbox", OperatorEnum.Equals, mailbox); 
				FillDataTable(retVal.Seznam, Sql, builder);
			}
			catch (System.Exception e)
			{
				throw new GGinDataException(23200445, 23230038, e, mailbox);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			if(retVal.Seznam.Rows.Count == 0)
			{
				//nenasel se zadny zaznam
				throw new GGinDataException(23200456, 23230045, mailbox.ToString());
			}

			return retVal.Seznam[0];
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/GetDatumExpiraceHesla/*' />
		public bool GetDatumExpiraceHesla(GString mailbox, out GDateTime datumExpirace)
		{
			return GetDatumExpiraceHesla(mailbox, out datumExpirace, true);
		}

		/// <include file='..\..\Ginterfaces\Gin.sb\IGGinsmbx.cs.xmldoc' path='IGGinsmbx/GetDatumExpiraceHesla/*' />
		public bool GetDatumExpiraceHesla(GString mailbox, out GDateTime datumExpirace, bool newTransaction)
		{
			bool retVal = false;
			datumExpirace = new GDateTime();
			GWflscer wflscer = new GWflscer();

			if (newTransaction)
			{
				ReinitServerContext();
			}
			
			Log.Debug("Gin.S.GGinsmbx:GetDatumExpiraceHesla ");
			
			try
			{
				if (Configuration.GetDatabaseParameter("gin_isds_moreus", 0) == 0)
				{
					retVal = Database.SQL.SelectImmediate(
						"SELECT ginsmbx.dat_exp FROM vas.ginsmbx ginsmbx WHERE ginsmbx.mailbox = ? AND aktivita = 100 ",
						new IGDbType[] { mailbox },
						new IGDbType[] { datumExpirace }
						);
				}
				else
				{
					GWhereBuilder builder = new GWhereBuilder();
					builder.Add("gindmbr.mailbox", OperatorEnum.Equals, mailbox);
					builder.Add("gindmbr.ixs_ref", OperatorEnum.Equals, SessionInfo.IxsRef);
                    builder.Add("gindmbr.aktivita", OperatorEnum.Equals, new GInt16(100));
					if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
					{
						builder.Add("NOT (gindmbr.ldb is Null or gindmbr.ldb = ' ')");
                        builder.Add("NOT (gindmbr.pdb is Null or gindmbr.pdb = ' ')");
					}
                    else
                    {
                        builder.Add("NOT (gindmbr.ldb is Null or gindmbr.ldb = '' or gindmbr.ldb = ' ')");
                        builder.Add("NOT (gindmbr.pdb is Null or gindmbr.pdb = '' or gindmbr.pdb = ' ')");
                    }


					retVal = Database.SQL.SelectImmediate(
						"SELECT gindmbr.dat_exp FROM vas.gindmbr gindmbr " +
						"WHERE " + builder.Where,
						new IGDbType[] { },
						new IGDbType[] { datumExpirace }
						);
				}
			}
			catch (System.Exception ex)
			{
				throw new GGinDataException(23200461, 23230014, ex, mailbox);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		
			return retVal;
		}


		/// <summary>
		/// Načte datum expirace pro mailbox.
		/// </summary>
		[GTransactionExceptionAttribute(23900003, 23920004, typeof(GException))]
		private bool GetDatumExpiraceLoginCertifikatu(GString mailbox, out GDateTime datumExpirace)
		{
			bool retVal = false;
			datumExpirace = new GDateTime();
            GWflscer wflscer = new GWflscer();		
			
			Log.Debug("Gin.S.GGinsmbx:GetDatumExpiraceHesla ");
			
			if (Configuration.GetDatabaseParameter("gin_isds_moreus", 0) == 0)
			{
				retVal = Database.SQL.SelectImmediate(
					"SELECT ginsmbx.dat_exp FROM vas.ginsmbx ginsmbx WHERE ginsmbx.mailbox = ? AND aktivita = 100 ",
					new IGDbType[] { mailbox },
					new IGDbType[] { datumExpirace }
					);
			}
			else
			{
				GWhereBuilder builder = new GWhereBuilder();
				builder.Add("gindmbr.mailbox", OperatorEnum.Equals, mailbox);
				builder.Add("gindmbr.ixs_ref", OperatorEnum.Equals, SessionInfo.IxsRef);
                builder.Add("gindmbr.aktivita", OperatorEnum.Equals, new GInt16(100));
				if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
				{
					builder.Add("NOT (gindmbr.ldb is Null or gindmbr.ldb = ' ')");
                    builder.Add("NOT (gindmbr.pdb is Null or gindmbr.pdb = ' ')");
				}
                else
                {
                    builder.Add("NOT (gindmbr.ldb is Null or gindmbr.ldb = '' or gindmbr.ldb = ' ')");
                    builder.Add("NOT (gindmbr.pdb is Null or gindmbr.pdb = '' or gindmbr.pdb = ' ')");
                }


				retVal = Database.SQL.SelectImmediate(
					"SELECT gindmbr.dat_exp FROM vas.gindmbr gindmbr " +
					"WHERE " + builder.Where,
					new IGDbType[] { },
					new IGDbType[] { datumExpirace }
					);
			}
			
            return retVal;
		}



		/// <summary>
		/// Načte informace o mailboxu.
		/// </summary>
		[GTransactionExceptionAttribute(23900004, 23920004, typeof(GException))]
		private GGindmbxDto Trans_GetInfoLoginCertifikatu(GString mailbox)
		{
			var dto = new GGindmbxDto();
			dto.mailbox = mailbox;

			var service = CreateServer<GGindmbxService>(null);

			var request = (GServiceReadRequest<GGindmbxDto>)dto;

			return service.Read(request, false).Data;
		}
		
	}
}
