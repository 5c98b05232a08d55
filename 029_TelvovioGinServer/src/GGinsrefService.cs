using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.Gin.Interface;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Server
{
	public class GGinsrefService : GAppLogicService<GReferentDto, GReferentFilter>, IGReferent, IGAppLogic, IGObject, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public void LinkTo( GSelectBuilder.ServiceLinkArgs link, string ixs_refCol, string tableAlias = "" )
		{
			if ( string.IsNullOrEmpty( tableAlias ) )
				tableAlias = "ginsref";
			link.SimpleLink( Select( tableAlias, "" ), tableAlias + ".ixs_ref" + "=" + ixs_refCol );
		}
		public void LinkToByOc( GSelectBuilder.ServiceLinkArgs link, string ocCol )
		{
			link.SimpleLink( Select( "ginsref", "" ), "ginsref" + ".oc" + "=" + ocCol );
		}
		private GSelectBuilder Select( string tableAlias = "", string aliasPrefix = "" )
		{
			if( string.IsNullOrWhiteSpace( tableAlias ) ) tableAlias = "ginsref";
			return new GSelectBuilder<GReferentDto>()
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.ixs_ref) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.lic) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.aktivita) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.arw) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.poznamka) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.dat_od) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.dat_do) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.dat_zmena) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.zmenu_prov) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.ixs_su) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.zkratka) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.nazev) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.jmeno) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.prijmeni) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.tit_pred) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.tit_za) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.oc) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.rc) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.pritomnost) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.login_name) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.cs_nazev) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.dat_mpd) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.mail) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.ixs_esu) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.z_int) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.typ_aut) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.poc_dni_exp) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.dat_exp) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.priz_ext) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.priz_int) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.priz_f) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.login_name_ext) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.login_name_grant) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.login_name2) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.login_name_grant2) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.typ_aut2) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.dat_exp2) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.priz_msmsesu) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.ixs_esu_pam) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.tel) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.tel_privat) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.tel_mobil) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.ixs_lpc) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.rod_prijmeni) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.fax) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.login_passwdh) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.login_salt) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.login_passwdh2) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.login_salt2) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.ico) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.login_sid) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.login_sid2) )
				.AddMemberDynamicAlias( tableAlias, nameof(GReferentDto.ixs_zap) )
				.From( "vas.ginsref" + " " + tableAlias )
				.WithPermissions( CollectPermissions<GReferentPermissions> );
		}
		private GServiceReadResponse<GReferentDto> Trans_Read( GServiceReadRequest<GReferentDto> rq )
		{
			return Select( "", "" ).Where( nameof(GReferentDto.ixs_ref), OperatorEnum.Equals, rq.Data.ixs_ref )
				.ExecuteRequest<GReferentDto>( this, rq, true );
		}
		private GServiceListResponse<GReferentDto> Trans_List( GServiceListRequest<GReferentFilter> rq )
		{
			GSelectBuilder q = Select();
			q.Where( VytvorWhere( rq.Filters ) );
			return q.ExecuteRequest<GReferentDto>( this, rq ).WithServicePermissions( CollectPermissions<GReferentPermissions>() );
		}
		private GWhereBuilder VytvorWhere( GFilter<GReferentFilter>[] filters )
		{
			GWhereBuilder qWhere = new GWhereBuilder();
			foreach( GFilter<GReferentFilter> filter in filters )
			{
				GWhere where = new GWhere( filter );
				switch( filter.FilterId )
				{
					case GReferentFilter.LoginNameEqual:
						GString login = GString.Parse( filter.Value );
						where.SetTextWhereWithQM( "(" + "ginsref" + ".login_name" + " = ?" + " OR " +
						                          "ginsref" + ".login_name2" + " = ?" + ")", login, login );							
						break;
					case GReferentFilter.CsNazevSearch:
						qWhere.AddCsExpression( "ginsref" + ".cs_nazev", filter.Value.ToString() );
						continue;
					case GReferentFilter.OnlyPerson:
						if( !where.IsEmpty && where.FirstOperatorValue.Value is GBoolean && (GBoolean)where.FirstOperatorValue.Value == true 
						    && !filters.Contains( GReferentFilter.IsBlockedPerson ) && !Configuration.GetDatabaseParameter( "gin_zastguest", false ) )
						{
							where.SetTextWhere( " (  NOT ( " + "ginsref" + ".login_name" + " Is Null OR " +
						                        Database.DBConst.TrimFrom + "ginsref" + ".login_name" + Database.DBConst.TrimTo
						                        + " " + Database.DBConst.StrConcat + " 'x'" + " = 'x'  ) " +
						                        " OR " +
						                        " NOT ( " + "ginsref" + ".login_name2 Is Null OR "
						                        + Database.DBConst.TrimFrom + "ginsref" + ".login_name2" + Database.DBConst.TrimTo
						                        + " " + Database.DBConst.StrConcat + " 'x'" + " = 'x'" +
						                        " )  ) " +
						                        " AND " + "ginsref" + ".aktivita = " + 100 +
						                        "  AND NOT ( " + "ginsref" + ".ixs_ref IN ( '0000SR00000B', '0000SR000016', '0000SR000021') OR Lower( login_name ) = 'guest' ) " );
							break;
						}
						continue;
					default:
						where.Column = "ginsref" + "." + filter.FilterId.ToString();
						break;
				}
				qWhere.Add( where );
			}
			// dle nastaveni Evidence -> Struktura zadavat struktury referentu jen vybranemu stredisku
			if( Configuration.GetDatabaseParameter( "adm_ginstre_typ", 0 ) == (int)GtrtypEnum.Pracoviste )
			{
				GGinspod tmpPod = new GGinspod();
				GString streds = tmpPod.GetIxsStrediska( SessionInfo.IxsSu, false );
				if( !streds.IsNullOrEmpty )
					qWhere.Add( "ginsref" + ".ixs_su" + " IN " + "(SELECT ixs_su FROM " + "vas.ginspod" + " WHERE ixs_tre = ? AND aktivita = " + 100 + ") ", streds );
			}
			return qWhere;
		}
		public GPermission CanCreate()
		{
			GAppLogicDto.ValidatorActionAccess( Configuration, true, null, null, GGincobjEnumShort.Ginsref );
			return GPermission.Permit;
		}
		public GPermission CanUpdate()
		{
			GAppLogicDto.ValidatorActionAccess( Configuration, false, null, null, GGincobjEnumShort.Ginsref );
			return GPermission.Permit;
		}	
		private GServiceSaveResponse<GReferentDto> Trans_Commit_Create( GServiceSaveRequest<GReferentDto> rq )
		{
			GAppLogicDto.ValidatorActionAccess( Configuration, true, nameof(GReferentDto.ixs_ref), null, GGincobjEnumShort.Ginsref );
			if( !rq.Data.ixs_ref.IsBlank( true ) ) throw new GDataInvalidException( 21000003, nameof(GReferentDto.ixs_ref) );
			SetDefaultValue( rq.Data );
			SetComputeValue( rq.Data );
			GDtoValidator.Validate( rq.Data );
			// ----- vyresit prideleni klice ixs_ref
			rq.Data.ixs_ref = GenerateIxx_NoCommit( GGincobjEnumShort.Ginsref.RTabName );
			Sql.DbInsert( rq.Data );

			DbCheckGinisLicCert();

			DbSave_ginhobj( true );

			return new GServiceSaveResponse<GReferentDto>( rq );
		}
		internal void SetDefaultValue( GReferentDto d )
		{
			if( !d.tit_pred.HasValue() ) d.tit_pred = new GString( "" );
			if( !d.tit_za.HasValue() ) d.tit_za = new GString( "" );

			d.lic = SessionInfo.LicAdr;
			if( !d.aktivita.HasValue() ) d.aktivita = GGincaktEnum.Aktivni;
			d.arw = 111;
			if( !d.poznamka.HasValue() ) d.poznamka = new GString( " " );
			if( !d.dat_od.HasValue() ) d.dat_od = (GDate)new GGinscas().GetServerDateTime( false );
			if( !d.dat_do.HasValue() ) d.dat_do = d.dat_od.BaseValue.AddYears( 100 );
			if( !d.ixs_su.HasValue() ) d.ixs_su = GGincobjEnumShort.Ginspod.IxsNeurceno;
			if( !d.zkratka.HasValue() ) d.zkratka = " ";
			if( !d.pritomnost.HasValue() ) d.pritomnost = 0;
			if( !d.z_int.HasValue() ) d.z_int = 0;
			if( !d.typ_aut.HasValue() ) d.typ_aut = 0;
			if( !d.typ_aut2.HasValue() ) d.typ_aut2 = 0;
			if( !d.priz_ext.HasValue() ) d.priz_ext = 0;
			if( !d.priz_int.HasValue() ) d.priz_int = 0;
			if( !d.priz_f.HasValue() ) d.priz_f = 0;
			if( !d.typ_aut.HasValue() ) d.typ_aut2 = 0;
			if( !d.priz_msmsesu.HasValue() ) d.priz_msmsesu = 0;
			if( !d.ico.HasValue() ) d.ico = "00000000";
			d.dat_mpd = new GDateTimeCurrent();
		}
		internal void SetComputeValue( GReferentDto d )
		{
			GReferentDto o = d;
			if( d.prijmeni != null || d.jmeno != null || d.tit_pred != null || d.tit_za != null )
			{
				string nazev = ( o.prijmeni ?? "" ).BaseValueTrimmed + " " + ( o.jmeno ?? "" ).BaseValueTrimmed + " " + ( o.tit_pred ?? "" ).BaseValueTrimmed + " " + ( o.tit_za ?? "" ).BaseValueTrimmed;
				d.nazev = nazev.Left( GDtoAccessor.Get<GReferentDto>()[ nameof(GReferentDto.nazev) ].LengthValidation.Maximum );
				if( d.nazev.HasValue() ) d.cs_nazev = MakeCs( d.nazev ).BaseValueTrimmed.Left( GDtoAccessor.Get<GReferentDto>()[ nameof(GReferentDto.cs_nazev) ].LengthValidation.Maximum );
			}
			if( d.login_name_grant != null || d.login_name_grant2 != null )
			{
				if( o.login_name_grant.HasValue() || o.login_name_grant2.HasValue() )
					d.priz_int = 1;
				else 
					d.priz_int = 0;
			}
			if( d.login_name_ext != null )
			{
				if( d.login_name_ext.HasValue() )
					d.priz_ext = 1;
				else
					d.priz_ext = 0;
			}
			if( d.typ_aut != null && d.typ_aut == GGinctauEnum.Windows )
				d.dat_exp = GDate.Null;
			if( d.typ_aut2 != null && d.typ_aut2 == GGinctauEnum.Windows )
				d.dat_exp2 = GDate.Null;
			d.dat_zmena = new GDateTimeCurrent();
			d.zmenu_prov = SessionInfo.IxsZmp;
			d.ixs_lpc = SessionInfo.IxsLpc;
		}
		private GServiceSaveResponse<GReferentDto> Trans_Commit_Update( GServiceSaveRequest<GReferentDto> rq )
		{
			GAppLogicDto.ValidatorActionAccess( Configuration, false, nameof(GReferentDto.ixs_ref), rq.Data.ixs_ref, GGincobjEnumShort.Ginsref );
			// z duvodu neexistujiciho oprav_prac_zast() pro administratorske ucty je akce zakazana
			if( rq.Data.ixs_ref == "0000SR000021" || rq.Data.ixs_ref == "0000SR000016" || rq.Data.ixs_ref == "0000SR00000B" )
				throw new GDataAccessDeniedException( 21000001 );
			GReferentDto oldData = Read( rq.Data ).Data; // nacteni stare verze
			rq.Data = (GReferentDto)oldData.MergeValues( rq.Data ); // prepsani IsChangedMap jiz zadanymi hodnotami v rq.data
			SetComputeValue( rq.Data );
			GDtoValidator.Validate( rq.Data );
			if( rq.Data.dat_od > rq.Data.dat_do ) throw new GValidationException( 21000002, nameof(GReferentDto.dat_od) );
			Sql.DbUpdate( rq.Data );

			DbCheckGinisLicCert();

			DbSave_ginhobj( false );

			return new GServiceSaveResponse<GReferentDto>( rq );
		}
		private void DbCheckGinisLicCert()
		{
		}
		private void DbSave_ginhobj( bool a_insert )
		{
		}
		private GServiceSaveResponse<GReferentDto> Trans_Commit_Upsert( GServiceSaveRequest<GReferentDto> rq )
		{
			if( rq.Data.ixs_ref.IsBlank( true ) )
				return Create( rq, false );
			return Update( rq, false );
		}
		private GServiceSaveResponse<GReferentDto> Trans_Commit_Delete( GServiceSaveRequest<GReferentDto> rq )
		{
			GAppLogicDto.ValidatorActionAccess( Configuration, false, nameof(GReferentDto.ixs_ref), rq.Data.ixs_ref, GGincobjEnumShort.Ginsref );
			( (GInsertUpdateBuilder)Sql ).AddKey( nameof(GReferentDto.ixs_ref), rq.Data.ixs_ref ).AddDZ( 900 ).RunUpdate( Database, "ginsref", true, false );
			return (GServiceSaveResponse<GReferentDto>)Read( (GServiceReadRequest<GReferentDto>)rq );
		}

		public void DbSaveNewLogin( GString ixs_ref, string new_login, string new_password )
		{
		}

		public GString IxsReferentaSLoginem(GString login)
		{
			GFilter<GReferentFilter>[] filter = new GFilter<GReferentFilter>[1];
			GServiceListRequest<GReferentFilter> filterList = new GServiceListRequest<GReferentFilter>(filter);
			filter[0] = new GFilter<GReferentFilter>(GReferentFilter.LoginNameEqual, login);
			// neni problem, u filtrovanych dotazu si muzu na servru rict, aby vratil jen nejaky pocet
			// radku (kvuli rychlosti) 
			// nekteri volajici chteji stale jen 1 radek
			filterList.RowLimit = 1;
			// staci mi jen LoginName, pokud jsou ostatni zadane, zbytecne se zvetsi velicost odpovedi a hlavne se
			// take zbytecne hleda v tabulce Gins_adtin ( velky problem )
			filterList.Fragments = new[] { GReferentDto.LoginName };
			return ((GServiceListResponse<GReferentDto>)List(filterList)).Data.Single().ixs_ref;
		}

		public GString NazevReferenta(GString ixsRef)
		{
			return ((GServiceReadResponse<GReferentDto>)Read(new GReferentDto {ixs_ref = ixsRef})).Data.nazev;
		}

		public GString LoginReferenta(GString ixsRef)
		{
			return ((GServiceReadResponse<GReferentDto>)Read(new GReferentDto {ixs_ref = ixsRef})).Data.login_name;
		}

		public GString[] FunkceReferenta(GString ixsRef)
		{
			GGinsfunService s = new GGinsfunService();
			GFilter<GFunkcniMistoFilter>[] filter = new GFilter<GFunkcniMistoFilter>[1];
			GServiceListRequest<GFunkcniMistoFilter> filterList = new GServiceListRequest<GFunkcniMistoFilter>(filter);
			filter[0] = new GFilter<GFunkcniMistoFilter>(GFunkcniMistoFilter.IxsRefEqual, ixsRef);
			IList<GFunkcniMistoDto> funkce = s.List(filterList).Data;
			return funkce.Select( fun => fun.ixs_fun ).ToArray();
		}
		
		public void Trans_Commit_ChangeAlternativeLoginOrPassword( GString ixsRef, GString loginNameGrant2, GString pwd2, GInt16 typAut, GDateTime datExp )
		{
			GAppLogicDto.ValidatorActionAccess( Configuration, false, nameof(GReferentDto.login_name2), loginNameGrant2, GGincobjEnumShort.Ginsref );
			new GGinsref().ChangeAlternativeLoginOrPassword( ixsRef, loginNameGrant2, pwd2, typAut, datExp );
		}

		[DebuggerNonUserCode]
		[GeneratedCode( "ELDENIAServerGenerator482", "488.3.0.0" )]
		GServiceReadResponse<GReferentDto> IGReferent.Read( GServiceReadRequest<GReferentDto> rq )
		{
			return Read( rq, true );
		}

		[DebuggerNonUserCode]
		[GeneratedCode( "ELDENIAServerGenerator482", "488.3.0.0" )]
		public GServiceReadResponse<GReferentDto> Read( GServiceReadRequest<GReferentDto> rq, bool newTransaction = false )
		{
			try
			{
				if( newTransaction ) ReinitServerContext();
				return Trans_Read( rq );
			}
			catch( GException )
			{
				throw;
			}
			catch( Exception ex )
			{
				throw GetUnexpectedException( ex );
			}
			finally
			{
				if( newTransaction ) CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode( "ELDENIAServerGenerator482", "488.3.0.0" )]
		GServiceListResponse<GReferentDto> IGReferent.List( GServiceListRequest<GReferentFilter> rq )
		{
			return List( rq, true );
		}

		[DebuggerNonUserCode]
		[GeneratedCode( "ELDENIAServerGenerator482", "488.3.0.0" )]
		public GServiceListResponse<GReferentDto> List( GServiceListRequest<GReferentFilter> rq, bool newTransaction = false )
		{
			try
			{
				if( newTransaction ) ReinitServerContext();
				return Trans_List( rq );
			}
			catch( GException )
			{
				throw;
			}
			catch( Exception ex )
			{
				throw GetUnexpectedException( ex );
			}
			finally
			{
				if( newTransaction ) CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode( "ELDENIAServerGenerator482", "488.3.0.0" )]
		GServiceSaveResponse<GReferentDto> IGReferent.Create( GServiceSaveRequest<GReferentDto> rq )
		{
			return Create( rq, true );
		}

		[DebuggerNonUserCode]
		[GeneratedCode( "ELDENIAServerGenerator482", "488.3.0.0" )]
		public GServiceSaveResponse<GReferentDto> Create( GServiceSaveRequest<GReferentDto> rq, bool newTransaction = false )
		{
			try
			{
				if( newTransaction ) ReinitServerContext();
				GServiceSaveResponse<GReferentDto> response = Trans_Commit_Create( rq );
				if( newTransaction ) Commit();
				return response;
			}
			catch( GException )
			{
				if( newTransaction ) Rollback();
				throw;
			}
			catch( Exception ex )
			{
				if( newTransaction ) Rollback();
				throw GetUnexpectedException( ex );
			}
			finally
			{
				if( newTransaction ) CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode( "ELDENIAServerGenerator482", "488.3.0.0" )]
		GServiceSaveResponse<GReferentDto> IGReferent.Update( GServiceSaveRequest<GReferentDto> rq )
		{
			return Update( rq, true );
		}

		[DebuggerNonUserCode]
		[GeneratedCode( "ELDENIAServerGenerator482", "488.3.0.0" )]
		public GServiceSaveResponse<GReferentDto> Update( GServiceSaveRequest<GReferentDto> rq, bool newTransaction = false )
		{
			try
			{
				if( newTransaction ) ReinitServerContext();
				GServiceSaveResponse<GReferentDto> response = Trans_Commit_Update( rq );
				if( newTransaction ) Commit();
				return response;
			}
			catch( GException )
			{
				if( newTransaction ) Rollback();
				throw;
			}
			catch( Exception ex )
			{
				if( newTransaction ) Rollback();
				throw GetUnexpectedException( ex );
			}
			finally
			{
				if( newTransaction ) CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode( "ELDENIAServerGenerator482", "488.3.0.0" )]
		GServiceSaveResponse<GReferentDto> IGReferent.Upsert( GServiceSaveRequest<GReferentDto> rq )
		{
			return Upsert( rq, true );
		}

		[DebuggerNonUserCode]
		[GeneratedCode( "ELDENIAServerGenerator482", "488.3.0.0" )]
		public GServiceSaveResponse<GReferentDto> Upsert( GServiceSaveRequest<GReferentDto> rq, bool newTransaction = false )
		{
			try
			{
				if( newTransaction ) ReinitServerContext();
				GServiceSaveResponse<GReferentDto> response = Trans_Commit_Upsert( rq );
				if( newTransaction ) Commit();
				return response;
			}
			catch( GException )
			{
				if( newTransaction ) Rollback();
				throw;
			}
			catch( Exception ex )
			{
				if( newTransaction ) Rollback();
				throw GetUnexpectedException( ex );
			}
			finally
			{
				if( newTransaction ) CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode( "ELDENIAServerGenerator482", "488.3.0.0" )]
		GServiceSaveResponse<GReferentDto> IGReferent.Delete( GServiceSaveRequest<GReferentDto> rq )
		{
			return Delete( rq, true );
		}

		[DebuggerNonUserCode]
		[GeneratedCode( "ELDENIAServerGenerator482", "488.3.0.0" )]
		public GServiceSaveResponse<GReferentDto> Delete( GServiceSaveRequest<GReferentDto> rq, bool newTransaction = false )
		{
			try
			{
				if( newTransaction ) ReinitServerContext();
				GServiceSaveResponse<GReferentDto> response = Trans_Commit_Delete( rq );
				if( newTransaction ) Commit();
				return response;
			}
			catch( GException )
			{
				if( newTransaction ) Rollback();
				throw;
			}
			catch( Exception ex )
			{
				if( newTransaction ) Rollback();
				throw GetUnexpectedException( ex );
			}
			finally
			{
				if( newTransaction ) CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode( "ELDENIAServerGenerator482", "488.3.0.0" )]
		void IGReferent.ChangeAlternativeLoginOrPassword( GString ixsRef, GString loginNameGrant2, GString pwd2, GInt16 typAut, GDateTime datExp )
		{
			ChangeAlternativeLoginOrPassword( ixsRef, loginNameGrant2, pwd2, typAut, datExp, true );
		}

		[DebuggerNonUserCode]
		[GeneratedCode( "ELDENIAServerGenerator482", "488.3.0.0" )]
		public void ChangeAlternativeLoginOrPassword( GString ixsRef, GString loginNameGrant2, GString pwd2, GInt16 typAut, GDateTime datExp, bool newTransaction = false )
		{
			try
			{
				if( newTransaction ) ReinitServerContext();
				Trans_Commit_ChangeAlternativeLoginOrPassword( ixsRef, loginNameGrant2, pwd2, typAut, datExp );
				if( newTransaction ) Commit();
			}
			catch( GException )
			{
				if( newTransaction ) Rollback();
				throw;
			}
			catch( Exception ex )
			{
				if( newTransaction ) Rollback();
				throw GetUnexpectedException( ex );
			}
			finally
			{
				if( newTransaction ) CondDbDisconnect();
			}
		}
    }
}
