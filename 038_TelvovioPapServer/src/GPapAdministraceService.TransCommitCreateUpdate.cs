/*
 * Saves records of the vas tables rzascfp, rzaskpu, rzasleg, rzavlek, evzskpu, vfpsobl, evzsaza
 * and vfpctdg, and changes the aktivita of rzaczpr through a procedure object. Each public
 * Trans_Commit_ method either changes only the aktivita column of one row by its key, or hands the
 * request DTO to a private InsUpd helper. That helper fills a GInsertUpdateBuilder with key and
 * value columns and runs an UPDATE or an INSERT against ServerContext.Database. Most Create
 * methods first count rows with the same key through SelectImmediateInt32, using SQL text built by
 * concatenation in which string keys pass through SqlText. Depending on the method, a key that
 * already exists means no write with hlas set, an update instead of an insert, or a call to
 * UpdateAktRzavlek.
 */
using Telvovio.Eko.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server.Procedures;
//using Telvovio.Report.Interface.Outputs.Subscribers;
using System;
using System.ServiceModel;

namespace Telvovio.Pap.Server
{
    public partial class GPapAdministraceService : GAppLogic, IGPapAdministrace, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Changes the aktivita of an rzaczpr record through AddressUpdateProcedure instead of the
        /// builder used by the other methods, and returns the incoming request object wrapped as
        /// the response.
        /// </summary>
        public GServiceSaveResponse<GRzaczprDto> Trans_Commit_UpdateAktRzaczpr(GServiceSaveRequest<GRzaczprDto> zaznam)
        {
            var update = new AddressUpdateProcedure( Database );
            // The parameters pass the session's LogPorCislo, the literal 0 and "rzaczpr", the
            // zpu_rea pair from the DTO, a flag, an empty GIkc and two session index values. The
            // flag is 1 only when aktivita is exactly 100: aktivita 100 sends GInt16(1), while 99
            // or 0 sends GInt16(0).
            update.SetInParams( SessionInfo.LogPorCislo, 0, "rzaczpr", zaznam.Data.zpu_rea, zaznam.Data.zpu_rea_txt, zaznam.Data.aktivita == 100 ? new GInt16( 1 ) : new GInt16( 0 ), new GIkc(), SessionInfo.IxsLpc, SessionInfo.IxsZmp );
            update.Execute();

            return new GServiceSaveResponse<GRzaczprDto>( zaznam );
        }

        /// <summary>
        /// Sets only the aktivita column of the vas.rzaskpu row keyed by kpr_urc and writes no
        /// other column. The response holds a new DTO carrying only kpr_urc, not the stored record.
        /// </summary>
        public GServiceSaveResponse<GRzaskpuDto> Trans_Commit_UpdateAktRzaskpu( GInt16 kpr_urc, GInt16 aktivita )
        {
            var builder = new GInsertUpdateBuilder();
            builder.AddKey( "kpr_urc", kpr_urc ); 
            builder.Add( "aktivita", aktivita ); 
            builder.AddDZ();

            builder.RunUpdate( ServerContext.Database, "vas.rzaskpu", true );

            return new GServiceSaveResponse<GRzaskpuDto>( new GRzaskpuDto() { kpr_urc = kpr_urc } );
        }

        /// <summary>
        /// Same aktivita-only update for vas.rzasleg, keyed by leg_usm_par; the returned DTO
        /// carries only that key.
        /// </summary>
        public GServiceSaveResponse<GRzaslegDto> Trans_Commit_UpdateAktRzasleg( GInt16 leg_usm_par, GInt16 aktivita )
        {
            var builder = new GInsertUpdateBuilder();
            builder.AddKey( "leg_usm_par", leg_usm_par ); 
            builder.Add( "aktivita", aktivita ); 
            builder.AddDZ();

            builder.RunUpdate( ServerContext.Database, "vas.rzasleg", true );

            return new GServiceSaveResponse<GRzaslegDto>( new GRzaslegDto() { leg_usm_par = leg_usm_par } );
        }

        /// <summary>
        /// Aktivita-only update for vas.rzavlek, whose key is the pair leg_usm_par and ixp_den, so
        /// both AddKey calls are needed to reach a single row. The returned DTO sets only
        /// leg_usm_par.
        /// </summary>
        public GServiceSaveResponse<GRzavlekDto> Trans_Commit_UpdateAktRzavlek( GInt16 leg_usm_par, GString ixp_den, GInt16 aktivita )
        {
            var builder = new GInsertUpdateBuilder();
            builder.AddKey( "leg_usm_par", leg_usm_par ); 
            builder.AddKey( "ixp_den", ixp_den ); 
            builder.Add( "aktivita", aktivita ); 
            builder.AddDZ();

            builder.RunUpdate( ServerContext.Database, "vas.rzavlek", true );

            return new GServiceSaveResponse<GRzavlekDto>( new GRzavlekDto() { leg_usm_par = leg_usm_par } );
        }

        /// <summary>
        /// Aktivita-only update for vas.evzskpu keyed by kat_pru, returning a DTO with only kat_pru
        /// set.
        /// </summary>
        public GServiceSaveResponse<GEvzskpuDto> Trans_Commit_UpdateAktEvzskpu( GInt16 kat_pru, GInt16 aktivita )
        {
            var builder = new GInsertUpdateBuilder();
            builder.AddKey( "kat_pru", kat_pru ); 
            builder.Add( "aktivita", aktivita ); 
            builder.AddDZ();

            builder.RunUpdate( ServerContext.Database, "vas.evzskpu", true );

            return new GServiceSaveResponse<GEvzskpuDto>( new GEvzskpuDto() { kat_pru = kat_pru } );
        }

        /// <summary>
        /// Aktivita-only update for vas.vfpsobl keyed by the string oblast_dt; the response is a
        /// RegionDto holding only that key.
        /// </summary>
        public GServiceSaveResponse<RegionDto> Trans_Commit_UpdateAktVfpsobl( GString oblast_dt, GInt16 aktivita )
        {
            var builder = new GInsertUpdateBuilder();
            builder.AddKey( "oblast_dt", oblast_dt ); 
            builder.Add( "aktivita", aktivita ); 
            builder.AddDZ();

            builder.RunUpdate( ServerContext.Database, "vas.vfpsobl", true );

            return new GServiceSaveResponse<RegionDto>( new RegionDto() { oblast_dt = oblast_dt } );
        }

        /// <summary>
        /// Aktivita-only update for vas.evzsaza keyed by ixs_aza, the key InsUpdEvzsaza generates
        /// when a record is created.
        /// </summary>
        public GServiceSaveResponse<GEvzsazaDto> Trans_Commit_UpdateAktEvzsaza( GString ixs_aza, GInt16 aktivita )
        {
            var builder = new GInsertUpdateBuilder();
            builder.AddKey( "ixs_aza", ixs_aza ); 
            builder.Add( "aktivita", aktivita ); 
            builder.AddDZ();

            builder.RunUpdate( ServerContext.Database, "vas.evzsaza", true );

            return new GServiceSaveResponse<GEvzsazaDto>( new GEvzsazaDto() { ixs_aza = ixs_aza } );
        }

        /// <summary>
        /// Aktivita-only update for vas.evzsoko keyed by ixs_oko. No full-record save for this
        /// table appears alongside it here.
        /// </summary>
        public GServiceSaveResponse<GEvzsokoDto> Trans_Commit_UpdateAktEvzsoko( GString ixs_oko, GInt16 aktivita )
        {
            var builder = new GInsertUpdateBuilder();
            builder.AddKey( "ixs_oko", ixs_oko ); 
            builder.Add( "aktivita", aktivita ); 
            builder.AddDZ();

            builder.RunUpdate( ServerContext.Database, "vas.evzsoko", true );

            return new GServiceSaveResponse<GEvzsokoDto>( new GEvzsokoDto() { ixs_oko = ixs_oko } );
        }

        /// <summary>
        /// Aktivita-only update for vas.evzskdn keyed by ixs_kdn, returning a DTO with only ixs_kdn
        /// set.
        /// </summary>
        public GServiceSaveResponse<GEvzskdnDto> Trans_Commit_UpdateAktEvzskdn( GString ixs_kdn, GInt16 aktivita )
        {
            var builder = new GInsertUpdateBuilder();
            builder.AddKey( "ixs_kdn", ixs_kdn ); 
            builder.Add( "aktivita", aktivita ); 
            builder.AddDZ();

            builder.RunUpdate( ServerContext.Database, "vas.evzskdn", true );

            return new GServiceSaveResponse<GEvzskdnDto>( new GEvzskdnDto() { ixs_kdn = ixs_kdn } );
        }

        /// <summary>
        /// Unconditional update of the rzascfp row identified by rq.Data.por_cis. The DTO is
        /// returned as received.
        /// </summary>
        public GServiceSaveResponse<GRzascfpDto> Trans_Commit_UpdateRzascfp( GServiceSaveRequest<GRzascfpDto> rq )
        {
            InsUpdRzascfp( rq.Data, true );

            return new GServiceSaveResponse<GRzascfpDto>( rq.Data );
        }

        /// <summary>
        /// Works as an insert-or-update. The count on por_cis chooses the path: 0 rows gives an
        /// INSERT, and any other count gives an UPDATE, so creating an existing por_cis overwrites
        /// it instead of reporting a duplicate.
        /// </summary>
        public GServiceSaveResponse<GRzascfpDto> Trans_Commit_CreateRzascfp( GServiceSaveRequest<GRzascfpDto> rq )
        {
            var z = rq.Data;

            bool update = true;
            // por_cis is appended unquoted, so the SQL text relies on its string form being
            // numeric. The Int32 result is widened into a long.
            long cnt = SelectImmediateInt32( "Select count(*) from vas.rzascfp where por_cis = " + z.por_cis );
            if (cnt == 0)
            {
                update = false;
            }
            InsUpdRzascfp( z, update );

            // hlas is cleared on both paths, so a create here never returns the duplicate text
            // that the other Create methods set.
            z.hlas = "";
            return new GServiceSaveResponse<GRzascfpDto>( z );
        }

        /// <summary>
        /// Writes every rzascfp column from the DTO. A null nazev or popis becomes an empty
        /// GString, null dates become a default GDateTime, and null s_cfp1 to s_cfp3 become a
        /// default GInt16. The two priz_ fields are passed as they are.
        /// </summary>
        private void InsUpdRzascfp( GRzascfpDto zaznam, bool update )
        {
            var builder = new GInsertUpdateBuilder();

            builder.AddKey( "por_cis", zaznam.por_cis );
            builder.Add( "nazev", zaznam.nazev == null ? new GString( "" ) : zaznam.nazev );
            builder.Add( "priz_ini_kni", zaznam.priz_ini_kni );
            builder.Add( "dat_dav_od", zaznam.dat_dav_od == null ? new GDateTime() : zaznam.dat_dav_od );
            builder.Add( "dat_dav_do", zaznam.dat_dav_do == null ? new GDateTime() : zaznam.dat_dav_do );
            builder.Add( "priz_kon_ivz", zaznam.priz_kon_ivz );
            builder.Add( "popis", zaznam.popis == null ? new GString( "" ) : zaznam.popis );
            builder.Add( "s_cfp1", zaznam.s_cfp1 == null ? new GInt16() : zaznam.s_cfp1 );
            builder.Add( "s_cfp2", zaznam.s_cfp2 == null ? new GInt16() : zaznam.s_cfp2 );
            builder.Add( "s_cfp3", zaznam.s_cfp3 == null ? new GInt16() : zaznam.s_cfp3 );
            builder.AddDZ();

            // The same column set serves both statements. For an update, por_cis was added with
            // AddKey, which marks it as the row key in the builder.
            if (update)
                builder.RunUpdate( ServerContext.Database, "vas.rzascfp", true );
            else
                builder.RunInsert( ServerContext.Database, "vas.rzascfp", true );
        }

        /// <summary>
        /// Inserts a new rzaskpu row only when no row has the same kpr_urc. A new row always starts
        /// with aktivita 100, whatever the client sent.
        /// </summary>
        public GServiceSaveResponse<GRzaskpuDto> Trans_Commit_CreateRzaskpu( GServiceSaveRequest<GRzaskpuDto> rq )
        {
            var zaznam = rq.Data;

            var select = "Select count(*) from vas.rzaskpu where kpr_urc = " + zaznam.kpr_urc;
            long cnt = SelectImmediateInt32( select );
            if (cnt == 0)
            {
                zaznam.aktivita = 100;
                InsUpdRzaskpu( zaznam, false );
                return new GServiceSaveResponse<GRzaskpuDto>( zaznam );
            }
            else
            {
                zaznam.hlas = GResources.GetResourceText(26650259);
                return new GServiceSaveResponse<GRzaskpuDto>( zaznam );
            }
        }

        /// <summary>
        /// Full update of an rzaskpu row, including aktivita, taken from the request as sent.
        /// </summary>
        public GServiceSaveResponse<GRzaskpuDto> Trans_Commit_UpdateRzaskpu( GServiceSaveRequest<GRzaskpuDto> rq )
        {
            InsUpdRzaskpu( rq.Data, true );

            return new GServiceSaveResponse<GRzaskpuDto>( rq.Data );
        }

        /// <summary>
        /// Shared by create and update. Only kpr_urc is used as the key; aktivita, zkratka,
        /// poznamka and nazev are written as given, including nulls.
        /// </summary>
        private void InsUpdRzaskpu( GRzaskpuDto zaznam, bool update )
        {
            var builder = new GInsertUpdateBuilder();

            builder.AddKey( "kpr_urc", zaznam.kpr_urc );
            builder.Add( "aktivita", zaznam.aktivita );
            builder.Add( "zkratka", zaznam.zkratka );
            builder.Add( "poznamka", zaznam.poznamka );
            builder.Add( "nazev", zaznam.nazev );
            builder.AddDZ();

            if (update)
                builder.RunUpdate( ServerContext.Database, "vas.rzaskpu", true );
            else
                builder.RunInsert( ServerContext.Database, "vas.rzaskpu", true );
        }

        /// <summary>
        /// Duplicate check on leg_usm_par, then an insert, or hlas set to resource text 26650259
        /// when the key exists. The aktivita assignment only changes the returned DTO, because
        /// InsUpdRzasleg adds no aktivita column.
        /// </summary>
        public GServiceSaveResponse<GRzaslegDto> Trans_Commit_CreateRzasleg( GServiceSaveRequest<GRzaslegDto> rq )
        {
            var zaznam = rq.Data;

            var select = "Select count(*) from vas.rzasleg where leg_usm_par = " + zaznam.leg_usm_par;
            long cnt = SelectImmediateInt32( select );
            if (cnt == 0)
            {
                zaznam.aktivita = 100;
                InsUpdRzasleg( zaznam, false );
                return new GServiceSaveResponse<GRzaslegDto>( zaznam );
            }
            else
            {
                zaznam.hlas = GResources.GetResourceText(26650259);
                return new GServiceSaveResponse<GRzaslegDto>( zaznam );
            }
        }

        /// <summary>
        /// The duplicate check covers both key columns, leg_usm_par unquoted and ixp_den quoted
        /// through SqlText.
        /// </summary>
        public GServiceSaveResponse<GRzavlekDto> Trans_Commit_CreateRzavlek( GServiceSaveRequest<GRzavlekDto> rq )
        {
            var zaznam = rq.Data;

            var select = "Select count(*) from vas.rzavlek where leg_usm_par = " + zaznam.leg_usm_par + " and ixp_den = '" + SqlText( zaznam.ixp_den ) + "'";
            long cnt = SelectImmediateInt32( select );
            if (cnt == 0)
            {
                zaznam.aktivita = 100;
                InsUpdRzavlek( zaznam, false );
                return new GServiceSaveResponse<GRzavlekDto>( zaznam );
            }
            else
            {
                UpdateAktRzavlek( rq.Data.leg_usm_par, rq.Data.ixp_den, 100, false );

                return new GServiceSaveResponse<GRzavlekDto>( zaznam );
            }
        }

        /// <summary>
        /// Full update of an rzasleg row keyed by leg_usm_par.
        /// </summary>
        public GServiceSaveResponse<GRzaslegDto> Trans_Commit_UpdateRzasleg( GServiceSaveRequest<GRzaslegDto> rq )
        {
            InsUpdRzasleg( rq.Data, true );

            return new GServiceSaveResponse<GRzaslegDto>( rq.Data );
        }

        /// <summary>
        /// Writes all rzasleg columns except aktivita, so neither create nor update changes that
        /// column here.
        /// </summary>
        private void InsUpdRzasleg( GRzaslegDto zaznam, bool update )
        {
            var builder = new GInsertUpdateBuilder();

            builder.AddKey( "leg_usm_par", zaznam.leg_usm_par );
            builder.Add( "zkratka", zaznam.zkratka );
            builder.Add( "nazev", zaznam.nazev );
            builder.Add( "pap_tza", zaznam.pap_tza );
            builder.Add( "pre_urc", zaznam.pre_urc );
            builder.Add( "lim_zak", zaznam.lim_zak );
            // A null k_v reference and a GInt16 whose IsNull is true both become an explicitly
            // null GInt16. A k_s that is null or empty becomes a GString built from a null string,
            // so "" is never passed for k_s.
            builder.Add( "k_v", zaznam.k_v == null || zaznam.k_v.IsNull ? new GInt16( (short?)null ) : zaznam.k_v );
            builder.Add( "k_s", zaznam.k_s == null || zaznam.k_s.IsNullOrEmpty ? new GString( (string)null ) : zaznam.k_s );
            builder.Add( "dat_od", zaznam.dat_od );
            builder.Add( "dat_do", zaznam.dat_do );
            builder.Add( "priz_edi_tp1", zaznam.priz_edi_tp1 );
            builder.Add( "priz_edi_tp2", zaznam.priz_edi_tp2 );
            builder.Add( "priz_edi_tp3", zaznam.priz_edi_tp3 );
            builder.Add( "priz_edi_tp4", zaznam.priz_edi_tp4 );
            builder.Add( "priz_edi_tp5", zaznam.priz_edi_tp5 );
            builder.Add( "priz_edi_tp6", zaznam.priz_edi_tp6 );
            builder.Add( "priz_edi_tp7", zaznam.priz_edi_tp7 );
            builder.AddDZ();

            if (update)
                builder.RunUpdate( ServerContext.Database, "vas.rzasleg", true );
            else
                builder.RunInsert( ServerContext.Database, "vas.rzasleg", true );
        }

        /// <summary>
        /// The rzavlek row consists only of the key pair and aktivita, so an update through this
        /// helper can change aktivita and nothing else.
        /// </summary>
        private void InsUpdRzavlek( GRzavlekDto zaznam, bool update )
        {
            var builder = new GInsertUpdateBuilder();

            builder.AddKey( "leg_usm_par", zaznam.leg_usm_par );
            builder.AddKey( "ixp_den", zaznam.ixp_den );
            builder.Add( "aktivita", zaznam.aktivita );
            builder.AddDZ();

            if (update)
                builder.RunUpdate( ServerContext.Database, "vas.rzavlek", true );
            else
                builder.RunInsert( ServerContext.Database, "vas.rzavlek", true );
        }

        /// <summary>
        /// Duplicate check on kat_pru, then an insert with aktivita 100, or hlas set to resource
        /// text 26650259 and no write.
        /// </summary>
        public GServiceSaveResponse<GEvzskpuDto> Trans_Commit_CreateEvzskpu( GServiceSaveRequest<GEvzskpuDto> rq )
        {
            var zaznam = rq.Data;

            var select = "Select count(*) from vas.evzskpu where kat_pru = " + zaznam.kat_pru;
            long cnt = SelectImmediateInt32( select );
            if (cnt == 0)
            {
                zaznam.aktivita = 100;
                InsUpdEvzskpu( zaznam, false );
                return new GServiceSaveResponse<GEvzskpuDto>( zaznam );
            }
            else
            {
                zaznam.hlas = GResources.GetResourceText(26650259);
                return new GServiceSaveResponse<GEvzskpuDto>( zaznam );
            }
        }

        /// <summary>
        /// Full update of an evzskpu row keyed by kat_pru.
        /// </summary>
        public GServiceSaveResponse<GEvzskpuDto> Trans_Commit_UpdateEvzskpu( GServiceSaveRequest<GEvzskpuDto> rq )
        {
            InsUpdEvzskpu( rq.Data, true );

            return new GServiceSaveResponse<GEvzskpuDto>( rq.Data );
        }

        /// <summary>
        /// Same column layout as InsUpdRzaskpu (aktivita, zkratka, poznamka, nazev) but targets
        /// vas.evzskpu, keyed by kat_pru.
        /// </summary>
        private void InsUpdEvzskpu( GEvzskpuDto zaznam, bool update )
        {
            var builder = new GInsertUpdateBuilder();

            builder.AddKey( "kat_pru", zaznam.kat_pru );
            builder.Add( "aktivita", zaznam.aktivita );
            builder.Add( "zkratka", zaznam.zkratka );
            builder.Add( "poznamka", zaznam.poznamka );
            builder.Add( "nazev", zaznam.nazev );
            builder.AddDZ();

            if (update)
                builder.RunUpdate( ServerContext.Database, "vas.evzskpu", true );
            else
                builder.RunInsert( ServerContext.Database, "vas.evzskpu", true );
        }

        /// <summary>
        /// The string key oblast_dt is quoted and escaped through SqlText before counting. A null
        /// oblast_dt gives the condition oblast_dt = ''.
        /// </summary>
        public GServiceSaveResponse<RegionDto> Trans_Commit_CreateVfpsobl( GServiceSaveRequest<RegionDto> rq )
        {
            var zaznam = rq.Data;

            var select = "Select count(*) from vas.vfpsobl where oblast_dt = '" + SqlText( zaznam.oblast_dt ) + "'";
            long cnt = SelectImmediateInt32( select );
            if (cnt == 0)
            {
                zaznam.aktivita = 100;
                InsUpdVfpsobl( zaznam, false );
                return new GServiceSaveResponse<RegionDto>( zaznam );
            }
            else
            {
                zaznam.hlas = GResources.GetResourceText(26650259);
                return new GServiceSaveResponse<RegionDto>( zaznam );
            }
        }

        public GServiceSaveResponse<RegionDto> Trans_Commit_UpdateVfpsobl( GServiceSaveRequest<RegionDto> rq )
        {
            InsUpdVfpsobl( rq.Data, true );

            return new GServiceSaveResponse<RegionDto>( rq.Data );
        }

        /// <summary>
        /// The zkratka column is filled from RegionDto.Abbreviation, because this DTO has no
        /// zkratka member of its own.
        /// </summary>
        private void InsUpdVfpsobl( RegionDto zaznam, bool update )
        {
            var builder = new GInsertUpdateBuilder();

            builder.AddKey( "oblast_dt", zaznam.oblast_dt );
            builder.Add( "aktivita", zaznam.aktivita );
            builder.Add( "zkratka", zaznam.Abbreviation );
            builder.Add( "poznamka", zaznam.poznamka );
            builder.Add( "nazev", zaznam.nazev );
            builder.AddDZ();

            if (update)
                builder.RunUpdate( ServerContext.Database, "vas.vfpsobl", true );
            else
                builder.RunInsert( ServerContext.Database, "vas.vfpsobl", true );
        }

        /// <summary>
        /// No duplicate check, because InsUpdEvzsaza replaces ixs_aza with a newly generated key on
        /// insert. The aktivita set here is also forced to 100 inside the helper.
        /// </summary>
        public GServiceSaveResponse<GEvzsazaDto> Trans_Commit_CreateEvzsaza( GServiceSaveRequest<GEvzsazaDto> rq )
        {
            var z = rq.Data;
            z.aktivita = 100;

            InsUpdEvzsaza( z, false );
            return new GServiceSaveResponse<GEvzsazaDto>( z );
        }

        public GServiceSaveResponse<GEvzsazaDto> Trans_Commit_UpdateEvzsaza( GServiceSaveRequest<GEvzsazaDto> rq )
        {
            InsUpdEvzsaza( rq.Data, true );

            return new GServiceSaveResponse<GEvzsazaDto>( rq.Data );
        }

        /// <summary>
        /// On insert, the helper overrides client values for the key, aktivita, ixs_fun and
        /// cis_real. On update, all of them come from the DTO as sent.
        /// </summary>
        private void InsUpdEvzsaza( GEvzsazaDto zaznam, bool update )
        {
            var builder = new GInsertUpdateBuilder();

            if (!update)
            {
                // GenerateIxx is asked for one value under the name "evzraza", and element 0
                // becomes the key. It is written back into the DTO, so the response shows the
                // caller the new key.
                zaznam.ixs_aza = GenerateIxx( "evzraza", 1 ) [ 0 ];
            }

            builder.AddKey( "ixs_aza", zaznam.ixs_aza );
            builder.Add( "aktivita", update ? zaznam.aktivita : new GInt16( 100 ) );
            builder.Add( "zkratka", zaznam.zkratka );
            builder.Add( "poznamka", zaznam.poznamka );
            builder.Add( "nazev", zaznam.nazev );
            builder.Add( "profil", zaznam.profil );
            builder.Add( "telefon", zaznam.telefon );
            builder.Add( "mail", zaznam.mail );
            builder.Add( "obec", zaznam.obec );
            builder.Add( "cast_obce", zaznam.cast_obce );
            builder.Add( "ulice", zaznam.ulice );
            builder.Add( "cislo_o", zaznam.cislo_o );
            builder.Add( "cislo_p", zaznam.cislo_p );
            builder.Add( "psc", zaznam.psc );
            builder.Add( "ico", zaznam.ico );
            builder.Add( "url_zadava", zaznam.url_zadava );
            builder.Add( "url_profil", zaznam.url_profil );
            builder.Add( "url_trzist", zaznam.url_trzist );
            // A null dat_od or dat_do is replaced by a default GDate so the builder never receives
            // a null reference for these columns.
            builder.Add( "dat_od", zaznam.dat_od == null ? new GDate() : zaznam.dat_od );
            builder.Add( "dat_do", zaznam.dat_do == null ? new GDate() : zaznam.dat_do );
            // On insert, the record is bound to the current session's IxsFun, and cis_real is read
            // from a newly created GPapServer's Realizator.
            builder.Add( "ixs_fun", update ? zaznam.ixs_fun : SessionInfo.IxsFun );
            builder.Add( "nazev_ref", zaznam.nazev_ref );
            builder.Add( "cis_real", update ? zaznam.cis_real : new GPapServer().Realizator );
            builder.AddDZ();

            if (update)
                builder.RunUpdate( ServerContext.Database, "vas.evzsaza", true );
            else
                builder.RunInsert( ServerContext.Database, "vas.evzsaza", true );
        }

        /// <summary>
        /// Duplicate check on typ_dgr after Trim, so "AB " and "AB" count as the same key. Unlike
        /// the other Create methods, aktivita is not set before the insert.
        /// </summary>
        public GServiceSaveResponse<DegreeTypeDto> Trans_Commit_CreateVfpctdg( GServiceSaveRequest<DegreeTypeDto> rq )
        {
            var zaznam = rq.Data;

            var select = "Select count(*) from vas.vfpctdg where typ_dgr = '" + SqlText( zaznam.typ_dgr.Trim() ) + "'";
            long cnt = SelectImmediateInt32( select );
            if (cnt == 0)
            {
                InsUpdVfpctdg( zaznam, false );
                return new GServiceSaveResponse<DegreeTypeDto>( zaznam );
            }
            else
            {
                zaznam.hlas = GResources.GetResourceText(26650259);
                return new GServiceSaveResponse<DegreeTypeDto>( zaznam );
            }
        }

        /// <summary>
        /// Turns a GString into text that can sit inside single quotes in the concatenated SQL. A
        /// null reference, or a value that casts to a null string, yields "", so callers always get
        /// a string.
        /// </summary>
        private static string SqlText( GString value )
        {
            if (ReferenceEquals( value, null ))
                return "";
            string text = (string)value;
            // Each single quote is doubled, so O'Neil becomes O''Neil and stays one literal inside
            // the quotes the caller adds.
            return text == null ? "" : text.Replace( "'", "''" );
        }
    }
}
