using System;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using System.CodeDom.Compiler;

using System.Data;
using Telvovio.General.ApplicationServer;
using System.Text;
using System.Text.RegularExpressions;

using Telvovio.Support.Database;
using Telvovio.Eko.Interface;
					


namespace Telvovio.Eko.Server {
	/// <summary>
	/// Logika aplikace pro pohledy: GPopisDokladu
	/// </summary>
	public class GPopisDokladu :
		GAppLogic,
        Telvovio.General.GeneratedBy.ELDENIAServerGenerator482,
		IGPopisDokladu {
	    
	    
	    
            #region  GetSeznamPopisu
		
            [DebuggerNonUserCode()]
			[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]   
			System.Data.DataTable  
			IGPopisDokladu.GetSeznamPopisu(   
			   Telvovio.General.GString ixp			)
			{
				return GetSeznamPopisu(
				ixp,
				true);
			}


            [DebuggerNonUserCode()]
			[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]   
			public System.Data.DataTable  
			GetSeznamPopisu(   
			   Telvovio.General.GString ixp			,   
			   bool newTransaction = false)
			{                 
				try            
				{              
					if(newTransaction)
					{          
						ReinitServerContext();                
					}          
	         
					return Trans_GetSeznamPopisu(
				ixp);
				}            
				catch(Telvovio.General.GException)
				{              
					throw;     
				}              
				catch(Exception e)
				{              
					throw base.GetUnexpectedException(e);                 
				}              
				finally        
				{              
					if(newTransaction)                    
					{          
						CondDbDisconnect();                   
					}          
				}              
			}
			
            #endregion // GetSeznamPopisu
			
            #region  GetPopisDokladu
		
            [DebuggerNonUserCode()]
			[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]   
			Telvovio.Eko.Interface.GPopisDokladuDO  
			IGPopisDokladu.GetPopisDokladu(   
			   Telvovio.General.GString ixp			,
			   Telvovio.General.GString faze			,
			   Telvovio.General.GInt16 por_cislo			)
			{
				return GetPopisDokladu(
				ixp			,
				faze			,
				por_cislo			,
				true);
			}


            /// <summary>
            /// ELDENIA: Načtení popisu dokladu
            /// </summary>

            [DebuggerNonUserCode()]
			[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]   
			public Telvovio.Eko.Interface.GPopisDokladuDO  
			GetPopisDokladu(   
			   Telvovio.General.GString ixp			,   
			   Telvovio.General.GString faze			,   
			   Telvovio.General.GInt16 por_cislo			,   
			   bool newTransaction = false)
			{                 
				try            
				{              
					if(newTransaction)
					{          
						ReinitServerContext();                
					}          
	         
					return Trans_GetPopisDokladu(
				ixp,
				faze,
				por_cislo			);
				}            
				catch(Telvovio.General.GException)
				{              
					throw;     
				}              
				catch(Exception e)
				{              
					throw base.GetUnexpectedException(e);                 
				}              
				finally        
				{              
					if(newTransaction)                    
					{          
						CondDbDisconnect();                   
					}          
				}              
			}
			
            #endregion // GetPopisDokladu
			
            #region  UlozPopisDokladu
		
            [DebuggerNonUserCode()]
			[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]   
			bool  
			IGPopisDokladu.UlozPopisDokladu(   
			   Telvovio.Eko.Interface.GPopisDokladuDO data			)
			{
				return UlozPopisDokladu(
				data,
				true);
			}


            /// <summary>
            /// ELDENIA: Uložení popisu dokladu
            /// </summary>

            [DebuggerNonUserCode()]
			[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]   
			public bool  
			UlozPopisDokladu(   
			   Telvovio.Eko.Interface.GPopisDokladuDO data			,   
			   bool newTransaction = false)
			{                 
				try            
				{              
					if(newTransaction)
					{          
						ReinitServerContext();                
					}          
	         
					bool retval = Trans_Commit_UlozPopisDokladu(
				data			);
					
					 if(newTransaction)
					 {
						Commit();
					 }
					return retval;
				}            
				catch(Telvovio.General.GException)
				{              
					
					if(newTransaction)
					{
						Rollback();
					}
					throw;     
				}              
				catch(Exception e)
				{              
					
					if(newTransaction)
					{
						Rollback();
					}
					throw base.GetUnexpectedException(e);                 
				}              
				finally        
				{              
					if(newTransaction)                    
					{          
						CondDbDisconnect();                   
					}          
				}              
			}
			
            #endregion // UlozPopisDokladu
			
            #region  NactiPopisZAgendy
		
            [DebuggerNonUserCode()]
			[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]   
			Telvovio.General.GString  
			IGPopisDokladu.NactiPopisZAgendy(   
			   Telvovio.General.GString ixp			)
			{
				return NactiPopisZAgendy(
				ixp,
				true);
			}


            /// <summary>
            /// ELDENIA: Nahrávání textu s dokladu z příslušné agendy
            /// </summary>

            [DebuggerNonUserCode()]
			[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]   
			public Telvovio.General.GString  
			NactiPopisZAgendy(   
			   Telvovio.General.GString ixp			,   
			   bool newTransaction = false)
			{                 
				try            
				{              
					if(newTransaction)
					{          
						ReinitServerContext();                
					}          
	         
					return Trans_NactiPopisZAgendy(
				ixp);
				}            
				catch(Telvovio.General.GException)
				{              
					throw;     
				}              
				catch(Exception e)
				{              
					throw base.GetUnexpectedException(e);                 
				}              
				finally        
				{              
					if(newTransaction)                    
					{          
						CondDbDisconnect();                   
					}          
				}              
			}
			
            #endregion // NactiPopisZAgendy
			
            #region  GetPocetZmenenych
		
            [DebuggerNonUserCode()]
			[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]   
			int  
			IGPopisDokladu.GetPocetZmenenych(   
			   Telvovio.General.GDateTime from			,
			   Telvovio.General.GDateTime to			,
			   Telvovio.Eko.Interface.GSynchronizacePopisuEnum zpusob			,
			   Telvovio.General.GString faze			,
			   Telvovio.General.GString agendaTable			,
			   Telvovio.General.GString ixsFun			)
			{
				return GetPocetZmenenych(
				from			,
				to			,
				zpusob			,
				faze			,
				agendaTable			,
				ixsFun			,
				true);
			}


            [DebuggerNonUserCode()]
			[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]   
			public int  
			GetPocetZmenenych(   
			   Telvovio.General.GDateTime from			,   
			   Telvovio.General.GDateTime to			,   
			   Telvovio.Eko.Interface.GSynchronizacePopisuEnum zpusob			,   
			   Telvovio.General.GString faze			,   
			   Telvovio.General.GString agendaTable			,   
			   Telvovio.General.GString ixsFun			,   
			   bool newTransaction = false)
			{                 
				try            
				{              
					if(newTransaction)
					{          
						ReinitServerContext();                
					}          
	         
					return Trans_GetPocetZmenenych(
				from			,
				to			,
				zpusob			,
				faze			,
				agendaTable			,
				ixsFun			);
				}            
				catch(Telvovio.General.GException)
				{              
					throw;     
				}              
				catch(Exception e)
				{              
					throw base.GetUnexpectedException(e);                 
				}              
				finally        
				{              
					if(newTransaction)                    
					{          
						CondDbDisconnect();                   
					}          
				}              
			}
			
            #endregion // GetPocetZmenenych
			
            #region  GetTableProSynchronizaciPopisu
		
            [DebuggerNonUserCode()]
			[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]   
			System.Data.DataTable  
			IGPopisDokladu.GetTableProSynchronizaciPopisu(   
			   Telvovio.General.GDateTime from			,
			   Telvovio.General.GDateTime to			,
			   Telvovio.Eko.Interface.GSynchronizacePopisuEnum zpusob			,
			   Telvovio.General.GString faze			,
			   Telvovio.General.GString agendaTable			,
			   Telvovio.General.GString sloupecPopisu			,
			   Telvovio.General.GString ixsFun			)
			{
				return GetTableProSynchronizaciPopisu(
				from			,
				to			,
				zpusob			,
				faze			,
				agendaTable			,
				sloupecPopisu			,
				ixsFun			,
				true);
			}


            [DebuggerNonUserCode()]
			[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]   
			public System.Data.DataTable  
			GetTableProSynchronizaciPopisu(   
			   Telvovio.General.GDateTime from			,   
			   Telvovio.General.GDateTime to			,   
			   Telvovio.Eko.Interface.GSynchronizacePopisuEnum zpusob			,   
			   Telvovio.General.GString faze			,   
			   Telvovio.General.GString agendaTable			,   
			   Telvovio.General.GString sloupecPopisu			,   
			   Telvovio.General.GString ixsFun			,   
			   bool newTransaction = false)
			{                 
				try            
				{              
					if(newTransaction)
					{          
						ReinitServerContext();                
					}          
	         
					return Trans_GetTableProSynchronizaciPopisu(
				from			,
				to			,
				zpusob			,
				faze			,
				agendaTable			,
				sloupecPopisu			,
				ixsFun			);
				}            
				catch(Telvovio.General.GException)
				{              
					throw;     
				}              
				catch(Exception e)
				{              
					throw base.GetUnexpectedException(e);                 
				}              
				finally        
				{              
					if(newTransaction)                    
					{          
						CondDbDisconnect();                   
					}          
				}              
			}
			
            #endregion // GetTableProSynchronizaciPopisu
			
             #region Transakce
		
			        public  System.Data.DataTable  
			Trans_GetSeznamPopisu(   
			   Telvovio.General.GString ixp			)
			{
			string SQLQ= "SELECT s.ixp,s.faze,s.por_cislo,s.aktivita,p.typ_pop_txt as typ,f.format_pop_txt as format,s.dat_zmena, s.zmenu_prov, z.nazev_rf FROM vas.wflspop s, vas.wflcfop f, vas.wflcpop p, vas.ginszmp z";
			Telvovio.General.ApplicationServer.GWhereBuilder WhereBld = new Telvovio.General.ApplicationServer.GWhereBuilder();
			WhereBld.Add("s.ixp = ?",ixp);
			WhereBld.Add("s.zmenu_prov = z.ixs_zmp");
			WhereBld.Add("f.format_pop = s.format_pop");
			WhereBld.Add("s.typ_pop = p.typ_pop");
			WhereBld.Add(" EXISTS (SELECT 1 FROM vas.wfldpop d WHERE d.ixp=s.ixp and s.por_cislo = d.por_cislo)");
			System.Data.DataTable tblPomoc=new System.Data.DataTable();
			FillDataTable(tblPomoc,SQLQ, WhereBld," ORDER BY s.por_cislo, s.dat_zmena, z.nazev_rf, s.faze");
			return tblPomoc;
		

			}
		
			        public  Telvovio.Eko.Interface.GPopisDokladuDO  
			Trans_GetPopisDokladu(   
			   Telvovio.General.GString ixp			,
			   Telvovio.General.GString faze			,
			   Telvovio.General.GInt16 por_cislo			)
			{
			Telvovio.General.GInt16 vPorCislo=null;
			
			//Kontrola jestli je zadano por cislo -> pokud ne hledame posledni revizi
			Telvovio.General.ApplicationServer.GWhereBuilder WhereBld = new Telvovio.General.ApplicationServer.GWhereBuilder();
			if(por_cislo==null||por_cislo.IsNull)
			{
				Telvovio.General.GString strPom="SELECT MAX(s.por_cislo) from vas.wflspop s";
				WhereBld.Add("s.ixp = ?",ixp);
				WhereBld.Add("s.faze = ?",faze);
				vPorCislo=base.SelectImmediateInt16(strPom, WhereBld);
				if(vPorCislo==null||vPorCislo.IsNull)
				{
				    return null;	
				}
			}
			else
			{
				vPorCislo=por_cislo;
			}

			Telvovio.General.GString SQLQ= "SELECT d.ixp, d.por_cislo, d.radek, d.popis,s.aktivita,s.format_pop, s.typ_pop, s.dat_zmena, s.faze FROM vas.wfldpop d, vas.wflspop s ";
			WhereBld = new Telvovio.General.ApplicationServer.GWhereBuilder();
			WhereBld.Add("s.ixp = ?", ixp);
			WhereBld.Add("d.ixp = s.ixp");
			WhereBld.Add("d.por_cislo = s.por_cislo");
			WhereBld.Add("s.por_cislo = ?",vPorCislo);
			
			System.Data.DataTable tblPomoc=new System.Data.DataTable();
			FillDataTable(tblPomoc,SQLQ,WhereBld," order by d.radek");
			if(tblPomoc.Rows.Count==0)
				return null;
			return ParseTable(tblPomoc);
		

			}
		
		///<summary>Převede načtený popis do přehledně strukturované podoby - seskupení do jednoho pole;
		///je potřeba, protože jedna položka textu může být maximálně 254 znaků a větší text je nutné dělit do více položek.
		///</summary>
		private Telvovio.Eko.Interface.GPopisDokladuDO ParseTable(System.Data.DataTable tbl)
	    {
			Telvovio.Eko.Interface.GPopisDokladuDO vPopisDokladu=new Telvovio.Eko.Interface.GPopisDokladuDO();
			StringBuilder vObsah=new StringBuilder(tbl.Rows.Count*254);
			
			//Musí zde být for pro pořadí, nemůžeme se pořadí spolehnout na Select
			for(int vPoradi=1;vPoradi<=tbl.Rows.Count;vPoradi++)
			{
				foreach(System.Data.DataRow row in tbl.Rows)
				{
					if(Telvovio.General.GInt16.Parse(row["radek"])==vPoradi)
						vObsah.Append(row["popis"].ToString());
				}
			}
		
		
		    Telvovio.General.GString vText=vObsah.ToString();
			vText=vText.DecodeEOL();

			Telvovio.General.GInt16 typPopisu=Telvovio.General.GInt16.Parse(tbl.Rows[0]["typ_pop"]);
			Telvovio.General.GInt16 typFormatu=Telvovio.General.GInt16.Parse(tbl.Rows[0]["format_pop"]);

			vPopisDokladu.text=vText;
			vPopisDokladu.typPopisu=(Telvovio.Eko.Interface.TypPopisuDokladu)(int)typPopisu;
			vPopisDokladu.format=(Telvovio.Eko.Interface.TypFormatuDokladu)(int)typFormatu;
			vPopisDokladu.por_cislo=Telvovio.General.GInt16.Parse(tbl.Rows[0]["por_cislo"]);
			vPopisDokladu.ixp=tbl.Rows[0]["ixp"].ToString().Trim();
			vPopisDokladu.aktivita=Telvovio.General.GInt16.Parse(tbl.Rows[0]["aktivita"]);
			vPopisDokladu.dat_zmena=Telvovio.General.GDateTime.Parse(tbl.Rows[0]["dat_zmena"]);
			vPopisDokladu.faze=tbl.Rows[0]["faze"].ToString().Trim();
			
			return vPopisDokladu;
		}
		private static void KontrolaIdentifikatoru(Telvovio.General.GString nazev, string paramName)
		{
			string vNazev = (nazev == null || nazev.IsNull) ? null : nazev.Value.Trim();
			if (vNazev == null || !Regex.IsMatch(vNazev, @"^[A-Za-z_][A-Za-z0-9_$#]*$"))
				throw new ArgumentException("Neplatný název tabulky nebo sloupce.", paramName);
		}
		private int vratPoziciSlova(string text)
		{
			int vVratIndex= -1;
			foreach(string odd in m_lstOddelovaceSlov)
			{
				vVratIndex= text.LastIndexOf(odd);
				if(vVratIndex >0)
				{
					break;
				}
			}
			if(vVratIndex<=0)
				return text.Length;
			return vVratIndex;
		}
	
			        public  bool  
			Trans_Commit_UlozPopisDokladu(   
			   Telvovio.Eko.Interface.GPopisDokladuDO data			)
			{
			if(data.ixp==string.Empty)
				throw new Telvovio.General.GException(23400149,21);
			if(data.faze==string.Empty)
				throw new Telvovio.General.GException(23400150,22);
			
			System.Collections.Generic.List<string> lst=new System.Collections.Generic.List<string>();
			int vPocetZnaku=0;
			
			
			Telvovio.General.GString pom=data.text.EncodeEOL();
			if(pom.IsNullOrEmpty)
				pom="";
			data.text=pom;

            int vPozice=0;
			int vPoziceAktualni=0;
            vPocetZnaku=data.text.Value.Length;

			if(vPocetZnaku>254)
			{
				do
				{
				    if((vPocetZnaku-vPoziceAktualni)>254)
				    {
					
					    //kontrola zda přeplněný text neobsahuje na konci mezery nebo čárky a pokud ano odřízne je, nemá to velký význam. Jen záloha
					    vPozice=vratPoziciSlova(data.text.Value.Substring(vPoziceAktualni,254));
					    lst.Add(data.text.Value.Substring(vPoziceAktualni,vPozice));
				    }
				    else
				    {
					    lst.Add(data.text.Value.Substring(vPoziceAktualni));
					    break;
				    }
				    vPoziceAktualni=vPoziceAktualni+vPozice;
				}
				while(true);
			}
			else
			{
				lst.Add((string)data.text);
			}
			
			if(data.por_cislo==-1)
			{
				Telvovio.General.GString tmpQ="SELECT MAX(por_cislo) FROM vas.wflspop ";
				Telvovio.General.ApplicationServer.GWhereBuilder WhereBld = new Telvovio.General.ApplicationServer.GWhereBuilder();
				WhereBld.Add("ixp = ?",data.ixp);
				WhereBld.Add("faze=?",data.faze);
				Telvovio.General.GInt16 vPorCislo =base.SelectImmediateInt16(tmpQ,WhereBld);
				if(vPorCislo==null||vPorCislo.IsNull)
				{
					vPorCislo=0;
					Telvovio.General.GString strQ="SELECT MAX(por_cislo) FROM vas.wflspop ";
					Telvovio.General.ApplicationServer.GWhereBuilder WhereBldIxp = new Telvovio.General.ApplicationServer.GWhereBuilder();
					WhereBldIxp.Add("ixp = ?",data.ixp);
					Telvovio.General.GInt16  iMax=base.SelectImmediateInt16(strQ,WhereBldIxp);
					return UlozNewPopis(data,lst,(Telvovio.General.GInt16)iMax.BaseValue+1);
				}
				data.por_cislo=vPorCislo;
				return UpdatePopis(data,lst);
			}
			else
			{
				if(data.faze!=ApplicationInfo.Faze)
					throw new Telvovio.General.GException(23400155,26);
				return UpdatePopis(data,lst);
			}
		

			}
		

		private bool UpdatePopis(Telvovio.Eko.Interface.GPopisDokladuDO data,System.Collections.Generic.List<string> lst)
		{
			Telvovio.General.ApplicationServer.GInsertUpdateBuilder ib = new Telvovio.General.ApplicationServer.GInsertUpdateBuilder();
			//Zápis údajů o popisu
			ib.Add("aktivita",data.aktivita);
			ib.Add("typ_pop",(Telvovio.General.GInt16) (int) data.typPopisu);
			ib.Add("format_pop",(Telvovio.General.GInt16) (int) data.format);
			ib.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			ib.Add("zmenu_prov",SessionInfo.IxsZmp);

			//předání podmínek do where buildru
			Telvovio.General.ApplicationServer.GWhereBuilder WhereBld = new Telvovio.General.ApplicationServer.GWhereBuilder();
			WhereBld.Add("ixp = ?",data.ixp);
			WhereBld.Add("por_cislo=?",data.por_cislo);

			Telvovio.General.GString strQ="UPDATE vas.wflspop SET "+ib.UpdateSet+" WHERE "+WhereBld.Where;
			if(Database.SQL.ExecuteGetRowsA(strQ,ib.InParams)<1)
				throw new Telvovio.General.GException(23400156,27);

			OdstranRadkyPopisu(data.ixp,data.por_cislo);
			UlozRadkyPopisu(data.ixp,data.por_cislo,lst);
			return true;
        }
		private void OdstranRadkyPopisu(Telvovio.General.GString ixp,Telvovio.General.GInt16 por_cislo)
		{
			//Při každé aktualizaci popisu dojde ke smazání všech řádků popisu
			Telvovio.General.GString strQ="DELETE FROM vas.wfldpop ";
			Telvovio.General.ApplicationServer.GWhereBuilder WhereBld = new Telvovio.General.ApplicationServer.GWhereBuilder();
			WhereBld.Add("ixp=?",ixp);
			WhereBld.Add("por_cislo=?",por_cislo);

			strQ=strQ+" WHERE "+WhereBld.Where;
			Database.SQL.ExecuteGetRowsA(strQ);
		}
		private bool UlozNewPopis(Telvovio.Eko.Interface.GPopisDokladuDO data,System.Collections.Generic.List<string> lst, Telvovio.General.GInt16 por_cislo)
		{
					Telvovio.General.ApplicationServer.GInsertUpdateBuilder ib = new Telvovio.General.ApplicationServer.GInsertUpdateBuilder();
					//Zápis údajů o popisu
					ib.Add("ixp",data.ixp);
					ib.Add("por_cislo",por_cislo);
					ib.Add("faze", data.faze.IsNullOrEmptyOrWhiteSpaceValue() ? ApplicationInfo.Faze : data.faze);
					ib.Add("typ_pop",(Telvovio.General.GInt16) (int) data.typPopisu);
					ib.Add("format_pop",(Telvovio.General.GInt16) (int) data.format);
					ib.Add("aktivita",new Telvovio.General.GInt16(100));
					ib.AddDirect("dat_zmena",Database.DBConst.Sysdate);
					ib.Add("zmenu_prov",SessionInfo.IxsZmp);

					Telvovio.General.GString strQ="INSERT INTO vas.wflspop "+ib.Insert+" VALUES "+ib.Values;
					if(Database.SQL.ExecuteGetRowsA(strQ,ib.InParams)==0)
						throw new Telvovio.General.GException(23400152,23);

					UlozRadkyPopisu(data.ixp,por_cislo,lst);
			
					return true;
		}
		private void UlozRadkyPopisu(Telvovio.General.GString ixp,Telvovio.General.GInt16 por_cislo,System.Collections.Generic.List<string> lst)
		{
			//Vložení řádků do tabulky
			Telvovio.General.GInt32 radek=0;
			foreach(string text in lst)
			{
				string vPomText="";
				if(text=="")
					vPomText=" ";			//Jinak  by se to mohlo nahrát do prázdného řádku jako null
				else
					vPomText=text;
				
				radek++;
				Telvovio.General.ApplicationServer.GInsertUpdateBuilder vIB = new Telvovio.General.ApplicationServer.GInsertUpdateBuilder();
				vIB.Add("ixp",ixp);
				vIB.Add("por_cislo",por_cislo);
				vIB.Add("radek",radek);
				vIB.Add("popis",(Telvovio.General.GString) vPomText);
			
				string vDMLText="INSERT INTO vas.wfldpop "+vIB.Insert+" VALUES "+vIB.Values;
				if(Database.SQL.ExecuteGetRowsA(vDMLText,vIB.InParams)<1)
					throw new Telvovio.General.GException(23400153,24);
			}
			
		}
	
			        public  Telvovio.General.GString  
			Trans_NactiPopisZAgendy(   
			   Telvovio.General.GString ixp			)
			{
			Telvovio.General.GString strPom= "";
			if(EkoParams.AktDenArchivovano)
				strPom= "xx";
			Telvovio.General.GString vIxp=ixp.Value.ToUpperInvariant().Trim();
			// Nalezení tabulky, v níž je uložen popis
			Telvovio.General.ApplicationServer.GWhereBuilder WhereBld = new Telvovio.General.ApplicationServer.GWhereBuilder();
			WhereBld.Add("w.ixp = ?",vIxp);
			WhereBld.Add("w.typ_ag=g.typ_ag");
			Telvovio.General.GString strQ="SELECT g.zkr_ag FROM vas.ginctag g, vas.wflspid"+strPom+" w WHERE "+WhereBld.Where;
			Telvovio.General.GString vTabName = base.SelectImmediateString(strQ);
			if(vTabName==null||vTabName.IsNull)
				return "";// vyjímku nevyhazujeme, ale vracíme prázdný popisek, jelikož se jedna o speciální případ
			// Načíst popis z patřičné tabulky
			Telvovio.General.ApplicationServer.GWhereBuilder WhereBldPopis = new Telvovio.General.ApplicationServer.GWhereBuilder();
			WhereBldPopis.Add("t.ixp = ?",vIxp);
			Telvovio.General.GString q="SELECT t.popis FROM vas."+vTabName+"spid"+strPom+" t WHERE "+WhereBldPopis.Where;
			try
			{
				return base.SelectImmediateString(q);
			}
			catch
			{
				return "";
			}
		

			}
		

		private System.Collections.Generic.List<string> m_lstOddelovaceSlov = new System.Collections.Generic.List<string>()
		{  
			" ", ",", ";", ".", "\\n", ":"  
		};
	
			        public  int  
			Trans_GetPocetZmenenych(   
			   Telvovio.General.GDateTime from			,
			   Telvovio.General.GDateTime to			,
			   Telvovio.Eko.Interface.GSynchronizacePopisuEnum zpusob			,
			   Telvovio.General.GString faze			,
			   Telvovio.General.GString agendaTable			,
			   Telvovio.General.GString ixsFun			)
			{
			KontrolaIdentifikatoru(agendaTable, "agendaTable");
			string q = "SELECT COUNT(*) ";
			
			string q1 = " FROM vas."+agendaTable+" spid,vas.wflspid wfl";
			
			Telvovio.General.ApplicationServer.GWhereBuilder wb=new Telvovio.General.ApplicationServer.GWhereBuilder();
			wb.Add("wfl.ixp = spid.ixp");
			if(ixsFun!=null && !ixsFun.IsNullOrEmpty)
			{
				wb.Add("wfl.ixs_fun_akt = ?", ixsFun);
			}
			if(zpusob==Telvovio.Eko.Interface.GSynchronizacePopisuEnum.zAgendyDoObecnychVcetneExistujicich || zpusob==Telvovio.Eko.Interface.GSynchronizacePopisuEnum.zAgendyDoObecnychVyjmaExistujicich)
			{
                if(from!=null && !from.IsNull)
				    wb.Add("spid.dat_zmena>=?",from);
                if(to!=null && !to.IsNull)
				    wb.Add("spid.dat_zmena<=?",to);
				
				if(zpusob==Telvovio.Eko.Interface.GSynchronizacePopisuEnum.zAgendyDoObecnychVyjmaExistujicich)
					wb.Add(" NOT exists (select 1 from vas.wflspop pop where spid.ixp=pop.ixp AND pop.faze=?)", faze);
			}
			if(zpusob==Telvovio.Eko.Interface.GSynchronizacePopisuEnum.zObecnychDoAgendyVcetneExistujicich) //Následný popis
			{
				q1+=",vas.wflspop pop";
				wb.Add("pop.ixp=wfl.ixp");
				if(to!=null && !to.IsNull)
                	wb.Add("pop.dat_zmena<=?", to);
				if(from !=null && !from.IsNull)
					wb.Add("pop.dat_zmena>=?", from); // Pokud nahrazuji, tak bych chtěl jenom popisy, které se udělaly v rozsahu od-do!!
				wb.Add("pop.faze=?", faze);
				wb.Add("pop.ixp=spid.ixp");
			}
			try
			{
				return (int) base.SelectImmediateInt32(q + q1 + " WHERE", wb);
			}
			catch (Exception vEx)
			{
				if(!ServerContext.DebugMode)
					throw new Telvovio.General.GException(2670010, 2675079);
				else
					throw new Telvovio.General.GException(2670011, 2675080,vEx.Message, vEx.StackTrace);

			}
		

			}
		
			        public  System.Data.DataTable  
			Trans_GetTableProSynchronizaciPopisu(   
			   Telvovio.General.GDateTime from			,
			   Telvovio.General.GDateTime to			,
			   Telvovio.Eko.Interface.GSynchronizacePopisuEnum zpusob			,
			   Telvovio.General.GString faze			,
			   Telvovio.General.GString agendaTable			,
			   Telvovio.General.GString sloupecPopisu			,
			   Telvovio.General.GString ixsFun			)
			{
            faze=faze.Trim().BaseValue.ToUpperInvariant();
			agendaTable=agendaTable.Trim();
			sloupecPopisu=sloupecPopisu.Trim();
			KontrolaIdentifikatoru(agendaTable, "agendaTable");
			KontrolaIdentifikatoru(sloupecPopisu, "sloupecPopisu");
			string q = (string)"SELECT spid."+sloupecPopisu +
				" popis, spid.dat_zmena dat_zmena, spid.ixp ixp, ssl.nazev typDokladu,wfl.akt_znacka ag_cislo ";
			string q1 = " FROM vas."+agendaTable+" spid,vas.wflspid wfl, vas.sslstyp ssl ";
			
			Telvovio.General.ApplicationServer.GWhereBuilder wb=new Telvovio.General.ApplicationServer.GWhereBuilder();
			wb.Add("wfl.ixp = spid.ixp");
			wb.Add("ssl.ixs_typ = wfl.ixs_typ");
			if(ixsFun!=null && !ixsFun.IsNullOrEmpty)
			{
				wb.Add("wfl.ixs_fun_akt = ?", ixsFun);
			}
			if(zpusob==Telvovio.Eko.Interface.GSynchronizacePopisuEnum.zAgendyDoObecnychVcetneExistujicich || zpusob==Telvovio.Eko.Interface.GSynchronizacePopisuEnum.zAgendyDoObecnychVyjmaExistujicich)
			{
                if(to!=null && !to.IsNull)
				    wb.Add("spid.dat_zmena<=?",to);
                if(from!=null && !from.IsNull)
				    wb.Add("spid.dat_zmena>=?",from);
				if(zpusob==Telvovio.Eko.Interface.GSynchronizacePopisuEnum.zAgendyDoObecnychVyjmaExistujicich)
					wb.Add(" NOT exists (select 1 from vas.wflspop pop where spid.ixp=pop.ixp AND pop.faze=?)", faze);
			}
			if(zpusob==Telvovio.Eko.Interface.GSynchronizacePopisuEnum.zObecnychDoAgendyVcetneExistujicich) //Následný popis
			{
				q1+=",vas.wflspop pop";
				wb.Add("pop.ixp=wfl.ixp");
				if(to!=null && !to.IsNull)
                	wb.Add("pop.dat_zmena<=?", to);
				if(from !=null && !from.IsNull)
					wb.Add("pop.dat_zmena>=?", from); // Pokud nahrazuji, tak bych chtěl jenom popisy, které se udělaly v rozsahu od-do!!
				wb.Add("pop.faze=?", faze);
				wb.Add("pop.ixp=spid.ixp");
			}

			System.Data.DataTable tbl = new System.Data.DataTable();
			base.FillDataTable(tbl, q + q1 + " WHERE", wb);

			return tbl;
		

			}
		
			
            #endregion // Transakce

	

		#region  Synchronizuj
		
            [DebuggerNonUserCode()]
			bool  
			IGPopisDokladu.Synchronizuj(   
			   Telvovio.Eko.Interface.GSynchronizacePopisuEnum zpusob			,
			   Telvovio.General.GString ixp			,
			   Telvovio.General.GString faze			,
			   Telvovio.General.GString agendovaTable			,
			   Telvovio.General.GString sloupecPopis			)
			{
				return Synchronizuj(
				zpusob			,
				ixp			,
				faze			,
				agendovaTable			,
				sloupecPopis			,
				true);
			}


            [DebuggerNonUserCode()]
			[GeneratedCode("ELDENIAServerGenerator470", "472.1.0.0")]   
			public bool  
			Synchronizuj(   
			   Telvovio.Eko.Interface.GSynchronizacePopisuEnum zpusob			,   
			   Telvovio.General.GString ixp			,   
			   Telvovio.General.GString faze			,   
			   Telvovio.General.GString agendovaTable			,   
			   Telvovio.General.GString sloupecPopis			,   
			   bool newTransaction = false)
			{                 
				try            
				{              
					if(newTransaction)
					{          
						ReinitServerContext();                
					}          
	         
					bool retval = x_Synchronizuj(
				zpusob			,
				ixp			,
				faze			,
				agendovaTable			,
				sloupecPopis			);
					
					 if(newTransaction)
					 {
						Commit();
					 }
					return retval;
				}            
				catch(Telvovio.General.GException)
				{              
					
					if(newTransaction)
					{
						Rollback();
					}
					throw;     
				}              
				catch(Exception e)
				{              
					
					if(newTransaction)
					{
						Rollback();
					}
					throw base.GetUnexpectedException(e);                 
				}              
				finally        
				{              
					if(newTransaction)                    
					{          
						CondDbDisconnect();                   
					}          
				}              
			}
			
		#endregion // Synchronizuj
		private bool  
		x_Synchronizuj(   
		   Telvovio.Eko.Interface.GSynchronizacePopisuEnum zpusob			,
		   Telvovio.General.GString ixp			,
		   Telvovio.General.GString faze			,
		   Telvovio.General.GString agendovaTable			,
		   Telvovio.General.GString sloupecPopis			)
		{
			string q_tmp="";
			KontrolaIdentifikatoru(agendovaTable, "agendovaTable");
			KontrolaIdentifikatoru(sloupecPopis, "sloupecPopis");
	        if(zpusob==GSynchronizacePopisuEnum.zObecnychDoAgendyVcetneExistujicich)// Vynutit popis ve vsech identitach
	        {

	            Telvovio.Eko.Interface.GPopisDokladuDO PopisDokladu = GetPopisDokladu(ixp, faze, null, false);
	            if (PopisDokladu == null)
	            {
	                if (ServerContext.DebugMode)
	                    throw new GException(2670014, 2675082);
	                else
	                    throw new GException(2670015, 2675083, ixp);
	            }
				Telvovio.General.GString vText = PopisDokladu.text.BaseValue.Substring(0,PopisDokladu.text.BaseValue.Length < 254 ? PopisDokladu.text.BaseValue.Length : 254);
				Telvovio.General.ApplicationServer.GInsertUpdateBuilder ib = new Telvovio.General.ApplicationServer.GInsertUpdateBuilder();
				ib.Add(sloupecPopis.Value, vText);
				Telvovio.General.ApplicationServer.GWhereBuilder wb = new Telvovio.General.ApplicationServer.GWhereBuilder();
				wb.Add("ixp = ?", ixp);
	            q_tmp = "UPDATE vas."+agendovaTable+" SET "+ib.UpdateSet+" WHERE "+wb.Where;
				
	            try
	            {
	                return Database.SQL.ExecuteGetRowsA(q_tmp, ib.InParams) == 1;
	            }
	            catch (Exception e)
	            {
	                if (ServerContext.DebugMode)
	                    throw new GException(2670016, 2675084,ixp,faze,agendovaTable,sloupecPopis,e.Message,e.StackTrace);
	                else
	                    return false;
	            }
	        }
	        else
	        {
	            GPopisDokladuDO data=new GPopisDokladuDO();
	            data.ixp = ixp;
	            data.format = TypFormatuDokladu.plainText;
	            data.faze = faze;
	            data.aktivita = 100;
	            data.dat_zmena = DateTime.Now;
	            data.por_cislo = -1;
	            data.typPopisu = TypPopisuDokladu.zakladniLimitovany;

				Telvovio.General.ApplicationServer.GWhereBuilder wb = new Telvovio.General.ApplicationServer.GWhereBuilder();
				wb.Add("ixp = ?", ixp);
	            q_tmp = "SELECT "+sloupecPopis+" FROM vas."+agendovaTable+" WHERE "+wb.Where;
	            string pomPopis = "";
	            try
	            {
	                pomPopis = (string)SelectImmediateString(q_tmp);
	            }
	            catch (Exception e)
	            {
	                if (ServerContext.DebugMode)
	                    throw new GException(2670012, 2675081,ixp,faze,agendovaTable,sloupecPopis,e.Message,e.StackTrace);
	                else
	                    return false;
	            }

	            data.text=pomPopis;
	            return UlozPopisDokladu(data,false);
 	        }
		}
	}
}
