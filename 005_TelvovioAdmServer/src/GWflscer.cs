/*
 * Maps one row of the vas.wflscer table onto a GWflscerDto and saves it together with two side
 * tables: a stored file copy in vas.wfldcer and a role link in vas.wflvcer. Parallel static arrays
 * describe the columns by position, and SetValue/GetValue switch on column names to move values
 * between value dictionaries and the DTO. Three extra values that are not columns (ixs_ref,
 * content, typ_souboru_cert) live in private fields; SetValueExt handles them first and GetValues
 * adds them. DbLoad reads the row through the base class and then reads the stored file as base64.
 * On insert, DbSave hands the decoded file bytes to ZaevidujCertifikat and takes ixs_cer from its
 * result, then stores the file copy; it writes the role link when ixs_ref is set, and the object
 * header last.
 */
using System;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Security.Service;
using Telvovio.Gin.Server;

namespace Telvovio.Adm.Server {
	public class GWflscer : GAdmAppLogicDtoGen<GWflscerDto>, Telvovio.General.ApplicationInterface.IGDtoControler {

		#region GenClass

		/// <summary>
		/// Typed view of the base class DTO; every column property below reads and writes through
		/// it, so the values live in the DTO and not in this object.
		/// </summary>
		private GWflscerDto wflscer { get => (GWflscerDto)base._dto; }
		/// <summary>
		/// Typed view of the original-values DTO, which DbSave_ginhobj falls back to when a current
		/// value reference is null.
		/// </summary>
		private GWflscerDto wflscer_orig { get => (GWflscerDto)base._dto_orig; }

		// *** DB informace o tabulce ***
		private static readonly string _TableName = "wflscer";
		/// <summary>
		/// The single key column; GetSxsBase reads PkColumns[0] from here when the object type is
		/// an ixs type.
		/// </summary>
		private static readonly string[] _PkColumn = { "ixs_cer" };
		/// <summary>
		/// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel
		/// arrays and must keep the same order as the Column enum. For example, index 12 is dat_od,
		/// with DB type DATETIME YEAR TO FRACTION(3), type GDateTime, size 3 and mandatory true.
		/// </summary>
		private static readonly string[] _Column = {"ixs_cer","jmeno","stat","ulice","obec","firma","utvar","email","id_cert","otisk","ixs_cau","poznamka","dat_od","dat_do","aktivita","dat_zmena","zmenu_prov","adresa","tel","bio","typ_cer","alg_h","stav_revok","dat_revok","dat_mpd","ixs_cer_next","priz_int","nazev","cau_nazev","cau_otisk","cau_id_klice","priz_wsl",};

		private static readonly string[] _DbColumnType = {"CHAR(12)","VARCHAR(254)","VARCHAR(254)","VARCHAR(254)","VARCHAR(254)","VARCHAR(254)","VARCHAR(254)","VARCHAR(254)","VARCHAR(254)","VARCHAR(254)","CHAR(12)","VARCHAR(254)","DATETIME YEAR TO FRACTION(3)","DATETIME YEAR TO FRACTION(3)","SMALLINT","DATETIME YEAR TO FRACTION(3)","CHAR(12)","VARCHAR(254)","VARCHAR(254)","DECIMAL(10,0)","SMALLINT","VARCHAR(100)","SMALLINT","DATETIME YEAR TO FRACTION(3)","DATETIME YEAR TO FRACTION(3)","CHAR(12)","SMALLINT","VARCHAR(254)","VARCHAR(254)","VARCHAR(254)","VARCHAR(254)","SMALLINT",};

		private static readonly string[] _ColumnType = {"GString","GString","GString","GString","GString","GString","GString","GString","GString","GString","GString","GString","GDateTime","GDateTime","GInt16","GDateTime","GString","GString","GString","GDecimal","GInt16","GString","GInt16","GDateTime","GDateTime","GString","GInt16","GString","GString","GString","GString","GInt16",};

		/// <summary>
		/// Sizes only limit values of columns typed "GString": TruncateValues and SetValue skip
		/// every other type, so the 3, 2 and 0 entries of date, short and decimal columns never cut
		/// anything. The public ColumnSize class repeats these numbers as separate fields, so a
		/// change to one is not seen by the other.
		/// </summary>
		private static readonly int[] _ColumnSize = { 12,254,254,254,254,254,254,254,254,254,12,254,3,3,2,3,12,254,254,0,2,100,2,3,3,12,2,254,254,254,254,2,};

		/// <summary>Rozměry sloupců v databázi</summary>
		public static class ColumnSize {
			public static ushort ixs_cer=12;
			public static ushort jmeno=254;
			public static ushort stat=254;
			public static ushort ulice=254;
			public static ushort obec=254;
			public static ushort firma=254;
			public static ushort utvar=254;
			public static ushort email=254;
			public static ushort id_cert=254;
			public static ushort otisk=254;
			public static ushort ixs_cau=12;
			public static ushort poznamka=254;
			public static ushort dat_od=3;
			public static ushort dat_do=3;
			public static ushort aktivita=2;
			public static ushort dat_zmena=3;
			public static ushort zmenu_prov=12;
			public static ushort adresa=254;
			public static ushort tel=254;
			public static ushort bio=0;
			public static ushort typ_cer=2;
			public static ushort alg_h=100;
			public static ushort stav_revok=2;
			public static ushort dat_revok=3;
			public static ushort dat_mpd=3;
			public static ushort ixs_cer_next=12;
			public static ushort priz_int=2;
			public static ushort nazev=254;
			public static ushort cau_nazev=254;
			public static ushort cau_otisk=254;
			public static ushort cau_id_klice=254;
			public static ushort priz_wsl=2;
		}

		// Povinnost položek tabulky
		private static readonly bool[] _ColumnMandatory = {true,true,false,false,false,false,false,false,true,true,false,false,true,true,true,true,true,false,false,false,true,false,true,false,true,false,true,false,false,false,false,true,};
		/// <summary>
		/// These properties expose the static arrays themselves, not copies, so a caller that
		/// writes into one changes the metadata for every instance.
		/// </summary>
		public string TableName { get { return _TableName; } }
		public string[] PkColumns { get { return _PkColumn; } }
		public string[] Columns { get { return _Column; } }
		public string[] DbColumnsType { get { return _DbColumnType; } }
		public string[] ColumnsType { get { return _ColumnType; } }
		public int[] ColumnsSize { get { return _ColumnSize; } }
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

		// Popisovače sloupců pro volání z tila
		public enum Column {
			/// <summary>
			/// Each enum value equals the column's index in the parallel arrays, so
			/// (int)Column.dat_od is 12 and _Column[12] is "dat_od".
			/// </summary>
			ixs_cer=0,
			jmeno=1,
			stat=2,
			ulice=3,
			obec=4,
			firma=5,
			utvar=6,
			email=7,
			id_cert=8,
			otisk=9,
			ixs_cau=10,
			poznamka=11,
			dat_od=12,
			dat_do=13,
			aktivita=14,
			dat_zmena=15,
			zmenu_prov=16,
			adresa=17,
			tel=18,
			bio=19,
			typ_cer=20,
			alg_h=21,
			stav_revok=22,
			dat_revok=23,
			dat_mpd=24,
			ixs_cer_next=25,
			priz_int=26,
			nazev=27,
			cau_nazev=28,
			cau_otisk=29,
			cau_id_klice=30,
			priz_wsl=31,
		}

		public GString ixs_cer { get => wflscer.ixs_cer; set => wflscer.ixs_cer = value;}
		public GString jmeno { get => wflscer.jmeno; set => wflscer.jmeno = value;}
		public GString stat { get => wflscer.stat; set => wflscer.stat = value;}
		public GString ulice { get => wflscer.ulice; set => wflscer.ulice = value;}
		public GString obec { get => wflscer.obec; set => wflscer.obec = value;}
		public GString firma { get => wflscer.firma; set => wflscer.firma = value;}
		public GString utvar { get => wflscer.utvar; set => wflscer.utvar = value;}
		public GString email { get => wflscer.email; set => wflscer.email = value;}
		public GString id_cert { get => wflscer.id_cert; set => wflscer.id_cert = value;}
		public GString otisk { get => wflscer.otisk; set => wflscer.otisk = value;}
		public GString ixs_cau { get => wflscer.ixs_cau; set => wflscer.ixs_cau = value;}
		public GString poznamka { get => wflscer.poznamka; set => wflscer.poznamka = value;}
		public GDateTime dat_od { get => wflscer.dat_od; set => wflscer.dat_od = value;}
		public GDateTime dat_do { get => wflscer.dat_do; set => wflscer.dat_do = value;}
		public GInt16 aktivita { get => wflscer.aktivita; set => wflscer.aktivita = value;}
		public GDateTime dat_zmena { get => wflscer.dat_zmena; set => wflscer.dat_zmena = value;}
		public GString zmenu_prov { get => wflscer.zmenu_prov; set => wflscer.zmenu_prov = value;}
		public GString adresa { get => wflscer.adresa; set => wflscer.adresa = value;}
		public GString tel { get => wflscer.tel; set => wflscer.tel = value;}
		public GDecimal bio { get => wflscer.bio; set => wflscer.bio = value;}
		public GInt16 typ_cer { get => wflscer.typ_cer; set => wflscer.typ_cer = value;}
		public GString alg_h { get => wflscer.alg_h; set => wflscer.alg_h = value;}
		public GInt16 stav_revok { get => wflscer.stav_revok; set => wflscer.stav_revok = value;}
		public GDateTime dat_revok { get => wflscer.dat_revok; set => wflscer.dat_revok = value;}
		public GDateTime dat_mpd { get => wflscer.dat_mpd; set => wflscer.dat_mpd = value;}
		public GString ixs_cer_next { get => wflscer.ixs_cer_next; set => wflscer.ixs_cer_next = value;}
		public GInt16 priz_int { get => wflscer.priz_int; set => wflscer.priz_int = value;}
		public GString nazev { get => wflscer.nazev; set => wflscer.nazev = value;}
		public GString cau_nazev { get => wflscer.cau_nazev; set => wflscer.cau_nazev = value;}
		public GString cau_otisk { get => wflscer.cau_otisk; set => wflscer.cau_otisk = value;}
		public GString cau_id_klice { get => wflscer.cau_id_klice; set => wflscer.cau_id_klice = value;}
		public GInt16 priz_wsl { get => wflscer.priz_wsl; set => wflscer.priz_wsl = value;}
		#endregion

		/// <summary>
		/// Base64 text of the stored file. CheckValue requires it on insert, DbSaveWithSp decodes
		/// it into the bytes it passes on, and DbSave_Wfldcer writes it to vas.wfldcer.kopie. It is
		/// exposed under the value name "content".
		/// </summary>
		private GString _file_content;
		/// <summary>
		/// File type stored next to the file copy; DbLoad reads it into a 3-character GString, and
		/// DbSave_Wfldcer writes it only when it creates the vas.wfldcer row.
		/// </summary>
		private GString _typ_souboru_cert;

		/// <summary>
		/// Key of the role to link the certificate to; DbSave runs DbSave_wflvcer only when this
		/// has a value. The setter does not assign the field itself; SetValueExt writes it for the
		/// name "ixs_ref".
		/// </summary>
		private GString _ixs_ref;
		public GString ixs_ref {
			get {return _ixs_ref;}
			set {base.SetValue(nameof(ixs_ref), value); }
		}

		/// <summary>
		/// The column priz_wsl is disabled when neither of the two database version checks passes.
		/// The two validation rules added here are what CheckValue later runs through
		/// ValidationRules.Validate.
		/// </summary>
		public GWflscer() : base(new GWflscerDto()) {

			// Pokud neni k dispozici CSCER model, tak tento sloupec neobsluhujem
			if(!ServerContext.TestMinDbVersion(390,4,57, 390,5,12) && !ServerContext.TestMinDbVersion(524,1,29, 524,2,13)) {
				AddDisabledColumn("priz_wsl");
			}

			// *** Nastaveni informaci ke GINHOBJ
			typ_obj = GGincobjEnumShort.Wflscer;

			ValidationRules.Add("ixs_cer", ValidatorActionAccess, typ_obj);
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
		}

		/// <summary>
		/// The base class loads the row first. The two extra fields are then cleared, so a record
		/// without a single matching vas.wfldcer row ends with both of them null rather than
		/// keeping values from a previous load.
		/// </summary>
		public override void DbLoad() {
			base.DbLoad();
			_file_content = null;
			_typ_souboru_cert = null;

			// The file copy is read only when exactly one vas.wfldcer row exists for this ixs_cer;
			// with zero rows, or more than one, both extra fields stay null.
			if(Sql.DbSelectCount(21300486, 
				@"SELECT Count(*) 
                        FROM vas.wfldcer
                        WHERE ixs_cer = :ixs_cer"
				,wflscer) == 1 ) {

				// This read goes through the positional '?' parameter API, unlike the named
				// ':ixs_cer' queries around it, and passes ixs_cer as the only parameter.
				byte[] temp = Database.SQL.SelectBlob("SELECT kopie FROM vas.wfldcer WHERE ixs_cer = ? "
					, new IGDbType[] { ixs_cer });
				// An empty blob leaves _file_content null instead of setting an empty string, so
				// CheckValue and DbSave_Wfldcer treat it as no file.
				if(temp.Length > 0) {
                    _file_content = (GString)Convert.ToBase64String(temp);
				}
				// The buffer is sized to 3 characters, and DbSelect fills it through the anonymous
				// object's typ_souboru_cert member.
				GString v_typ_souboru_cert = new GString(3);
				Sql.DbSelect(21300487,
					@"SELECT typ_souboru_cert
                        FROM vas.wfldcer
                        WHERE ixs_cer = :ixs_cer"
					,wflscer
					,new { typ_souboru_cert = v_typ_souboru_cert });

                _typ_souboru_cert = v_typ_souboru_cert;
			}
		}

		/// <summary>
		/// The save mode is resolved first: save becomes insert when DbTestExists finds no row and
		/// update otherwise. v_ins then carries the chosen path into CheckValue, DbSave_wflvcer and
		/// DbSave_ginhobj.
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim) {

			Rezim=a_rezim;

			// Trimming runs before validation and before any write, so both the rules and the
			// database see trimmed strings.
			TrimValues();
			if(Rezim == GRezimObjEnum.save) {
				 // nebudu kontrolovat aktivitu...

				if(!DbTestExists()) { Rezim=GRezimObjEnum.insert; }
				else { Rezim=GRezimObjEnum.update; }
			}

			bool v_ins = false;
			if(Rezim == GRezimObjEnum.insert) {
				v_ins = true;
				// On the insert path the values are checked, the certificate is registered, the
				// file copy is stored, and then the record is reloaded by the base class so later
				// steps see the stored values.
				CheckValue(v_ins);
				// This must come before DbSave_Wfldcer because it replaces ixs_cer with the key
				// returned by the registration, and the file copy, the reload and the role link
				// are all keyed by that value.
				DbSaveWithSp(true);
                DbSave_Wfldcer();
                // This calls base.DbLoad and not the override, so the refreshed row does not clear
                // _file_content and _typ_souboru_cert, which the override would do; the base class
                // cannot reach these private fields.
                base.DbLoad();
            }
			else {
				// On the update path the original row is loaded before the computed values are set
				// and checked, so the change stamps and the validation run against the current
				// database state.
				DbLoadOrig();
				SetComputeValue(v_ins);
				CheckValue(v_ins);
				DbUpdate();
			}

			// On both paths the link is written only after ixs_cer is final, so on insert it uses
			// the key returned by the registration.
			if(ixs_ref.HasValue()) {
				DbSave_wflvcer(v_ins);
			}

			// The header goes last, after all row changes, and receives the same v_ins flag.
			DbSave_ginhobj(v_ins);
		}
        /// <summary>
        /// Does nothing unless this is an insert and a file is present. A _file_content that is not
        /// valid base64 makes Convert.FromBase64String throw a FormatException before anything is
        /// registered.
        /// </summary>
        private void DbSaveWithSp( bool a_insert) {

            if (a_insert && _file_content.HasValue()) {  // nema specialni hodnotu = NULL
                byte[] x = Convert.FromBase64String(_file_content);

                  // pokus o novou ingetaci
                GCertificate v_inpCert = new GCertificate();
                v_inpCert.RawData = x;
                Telvovio.Gin.Server.GWflscer v_gw = new Telvovio.Gin.Server.GWflscer();
                // The result of ZaevidujCertifikat overwrites ixs_cer in the DTO. The remaining
                // arguments are the fixed values null, a single space and false.
                ixs_cer = v_gw.ZaevidujCertifikat(v_inpCert, null, " ", false);
                                  
                // When priz_int is 1, the flag is written back to the newly registered row
                // together with a fresh change time and the session's IxsZmp as the changing user,
                // keyed by the ixs_cer just returned.
                if ( priz_int == (Int16)1) { // jsem admin ... zaevidoval certifikat ... budu evidovat ziskani
                   Database.DbCommand(33000828,
                       "UPDATE vas.wflscer SET priz_int = :priz_int, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov WHERE ixs_cer = :ixs_cer"
                       , new { priz_int, ixs_cer, dat_zmena = new GDateTimeCurrent() ,zmenu_prov = ServerContext.GetSessionInfo().IxsZmp });                 }  

                                                    
            }
        }
        /// <summary>
        /// Public, and safe to call again. The vas.wfldcer row is inserted with the key and file
        /// type only when none exists; the blob is then always written by a separate update, so a
        /// repeated call replaces the stored bytes and keeps the original file type.
        /// </summary>
        public void DbSave_Wfldcer( ) {

			if(_file_content.HasValue()) { // nema specialni hodnotu = NULL
			// The decoded bytes are wrapped in a MemoryStream because UpdateBlob takes a Stream
			// rather than a byte array.
			Stream v_file = new MemoryStream(Convert.FromBase64String(_file_content));

				if(Sql.DbSelectCount(21300494, 
					@"SELECT count(*) 
					  FROM vas.wfldcer
					 WHERE ixs_cer = :ixs_cer",
				wflscer) == 0 ) {
					Sql.DbCommand(33000341, 
						@"INSERT INTO vas.wfldcer ( ixs_cer, typ_souboru_cert ) 
                            VALUES ( :ixs_cer, :typ_souboru_cert )",
					new {ixs_cer, typ_souboru_cert = _typ_souboru_cert }
					);
				}
				// This runs whether the row was just inserted or already existed; with '?'
				// parameters, the stream fills the first placeholder and ixs_cer the second.
				Database.SQL.UpdateBlob("UPDATE vas.wfldcer SET kopie = ? WHERE ixs_cer = ? ",v_file, new IGDbType[] { ixs_cer });

			}
		}

		#region GenMethod
		/// <summary>
		/// Handles the three values that are not columns before the DTO switch in SetValue is
		/// reached. It returns true when the name was one of them, so SetValue skips the DTO. A
		/// GDbTypeNull becomes GString.Null, and any type other than GString throws
		/// GNotImplementedException.
		/// </summary>
		public override bool SetValueExt(string a_var_name, IGDbType a_value) {
			bool vh;
			vh=false;
			#region ixs_ref
			if(a_var_name == "ixs_ref") {
				    if(a_value is GDbTypeNull) _ixs_ref = GString.Null;
				else if(a_value is GString)    _ixs_ref = (GString)a_value;
				else throw new GNotImplementedException(21300472, 21300152, a_value.GetType().ToString());
				vh=true;
			}
			#endregion
			#region file_content
			// The external name "content" maps to _file_content. GetValues uses the same name, so
			// a value read with GetValues can be set back through SetValue.
			if(a_var_name == "content") {
				    if(a_value is GDbTypeNull) _file_content = GString.Null;
				else if(a_value is GString)    _file_content = (GString)a_value;
				else throw new GNotImplementedException(21300495, 21300152, a_value.GetType().ToString());
				vh=true;
			}
			#endregion
			#region typ_souboru_cert

			if(a_var_name == "typ_souboru_cert") {
				vh=true;
				    if(a_value is GDbTypeNull) _typ_souboru_cert = GString.Null;
				else if(a_value is GString)    _typ_souboru_cert = (GString)a_value;
				else throw new GNotImplementedException(21300496, 21300152, a_value.GetType().ToString());
			}
			#endregion
			// False for every column name, so the caller goes on to assign the value into the DTO.
			return vh;
		}
		/// <summary>
		/// Extends the base dictionary with the three extra values under the names SetValueExt
		/// accepts; null fields are added as they are.
		/// </summary>
		public override GDbTypeDictionary GetValues() {
			GDbTypeDictionary v_hodnoty = base.GetValues();
			v_hodnoty.Set("ixs_ref", _ixs_ref);
			v_hodnoty.Set("typ_souboru_cert", _typ_souboru_cert);
			v_hodnoty.Set("content", _file_content);

			return v_hodnoty;
		}
		/// <summary>
		/// Fills only missing values and never overwrites one already set. dat_od and dat_do come
		/// from two separate GetServerDateTime calls, with dat_do moved 100 years on; for example,
		/// a server year of N gives a dat_do in year N+100 on the same day.
		/// </summary>
		public override void SetDefaultValue() {
			GGinscas v_Gscas = new GGinscas();
			if(!aktivita.HasValue()) {
				aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}
			if(!poznamka.HasValue()) {
				poznamka=" ";
			}

			if(!dat_od.HasValue()) {
				dat_od = v_Gscas.GetServerDateTime(false);
			}
			if(!dat_do.HasValue()) {
				dat_do=(GDateTime)v_Gscas.GetServerDateTime(false).BaseValue.AddYears(100);
			}
			if(!wflscer.aktivita.HasValue()) {
				aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}
			if(!priz_wsl.HasValue()) {
				priz_wsl =0;
			}
		}
		/// <summary>
		/// Stamps the change time and the session's IxsZmp as the changing user. DbSave calls this
		/// only on the update path, and a_insert is not read.
		/// </summary>
		public override void SetComputeValue(bool a_insert) {
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}
		/// <summary>
		/// Runs TryValidate, then the rules added in the constructor against the DTO's values as a
		/// dictionary. On insert it also requires a file, since DbSaveWithSp and DbSave_Wfldcer get
		/// the certificate and its stored copy from _file_content; without one it throws
		/// GAppDataException.
		/// </summary>
		public override void CheckValue(bool a_insert) {
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, wflscer.ToGDbTypeDictionary(), null);
			if(a_insert && !_file_content.HasValue()) {
				throw new GAppDataException(21300485, 21300223);
			}
		}
		/// <summary>
		/// Name and activity for the header come from the current DTO, and fall back to the
		/// original DTO only when the current reference is null. The activity is narrowed to short,
		/// and an empty string is passed as the last argument.
		/// </summary>
		public override void DbSave_ginhobj(bool a_insert) {
			GGinhobj v_obj = new GGinhobj();
			string v_jmeno;
			GInt16 v_aktivita;
			v_jmeno=(string)(wflscer.jmeno??wflscer_orig.jmeno);
			v_aktivita=wflscer.aktivita??wflscer_orig.aktivita;
			DbSave_ginhobj(a_insert, (short)v_aktivita, v_jmeno, "");
		}
		/// <summary>
		/// Vazba mezi certifikatem a autorizacni roli
		/// </summary>
		private void DbSave_wflvcer(bool a_insert) {
			// When exactly one active link (aktivita 100) already joins this certificate to this
			// role, the method returns at once, which also skips the vas.wflvcex step at the end.
			if(Sql.DbSelectCount(21300478,
                    @"SELECT Count(*) 
                        FROM vas.wflvcer
                       WHERE ixs_cer = :ixs_cer 
                         AND ixs = :ixs_ref 
                         AND aktivita = 100 ",
               new {wflscer.ixs_cer, ixs_ref}) == 1)
                return;

			int v_exists= 0;
			// Only on update: other active links of the same link type (ix from GetTypVazby) that
			// point to a different role are set to aktivita 900, with the fixed end date and a
			// change stamp. The code then counts links to this role whatever their activity. On
			// insert v_exists stays 0, so a new link row is always inserted.
			if (!a_insert) {
                // v DB projit vazby aktivni a ne na aktualni roli => vypnout
                Sql.DbCommand(21300474, 
                        @"UPDATE vas.wflvcer
                         SET aktivita = 900,
                             dat_do = :dat_do,
                             dat_zmena = :dat_zmena,
                             zmenu_prov = :zmenu_prov
                       WHERE ixs_cer = :ixs_cer 
                         AND aktivita = 100
                         AND ix = :ix
                         AND NOT ixs = :ixs_ref ",
                    new { wflscer.ixs_cer, ixs_ref, ix = (GString)GetTypVazby(), dat_do = (GDateTime)new DateTime(2099, 1, 1), dat_zmena = new GDateTimeCurrent(), zmenu_prov = ServerContext.GetSessionInfo().IxsZmp });

                // existuje vazba a je neaktivni ... vzit ji zpracovat
                v_exists = Sql.DbSelectCount(21300475,
                        @"SELECT Count(*) 
                        FROM vas.wflvcer
                       WHERE ixs_cer = :ixs_cer 
                         AND ixs = :ixs_ref ",
                    new { wflscer.ixs_cer, ixs_ref });
            }
			// Exactly one existing link to this role is reactivated in place, with dat_od set to
			// now and the same fixed dat_do. Any other count leads to the insert below.
			if(v_exists == 1) {
                Sql.DbCommand(21300476, 
                        @"UPDATE vas.wflvcer
                         SET aktivita = 100,
                             dat_od = :dat_od,
                             dat_do = :dat_do,
                             dat_zmena = :dat_zmena,
                             zmenu_prov = :zmenu_prov
                       WHERE ixs_cer = :ixs_cer 
                         AND ixs = :ixs_ref ",
                    new { wflscer.ixs_cer, ixs_ref, dat_od= new GDateTimeCurrent(), dat_do = (GDateTime)new DateTime(2099, 1, 1), dat_zmena = new GDateTimeCurrent(), zmenu_prov = ServerContext.GetSessionInfo().IxsZmp } );
            }
			else {
                // The new link takes the licence from the session's LicAdr, por_zast 0, a
                // single-space note and aktivita 100; ixb and the three request and approval dates
                // are null.
                Sql.DbCommand(21300477, 
                        @"INSERT INTO vas.wflvcer ( ixs_cer, ixs, lic, por_zast, ix, poznamka, dat_od, dat_do, aktivita, dat_zmena, zmenu_prov, ixb, dat_zadost, dat_schval, dat_zam ) 
                        VALUES ( :ixs_cer, :ixs_ref, :lic, 0, :ix, ' ', :dat_od, :dat_do, 100, :dat_zmena, :zmenu_prov, null, null, null, null ) ",
                    new
					{	ixs_cer = wflscer.ixs_cer, 
						ixs_ref,
						lic = ServerContext.GetSessionInfo().LicAdr, 
						ix = (GString)GetTypVazby(),
						dat_od = new GDateTimeCurrent(),
						dat_do = (GDateTime)new DateTime(2099, 1, 1), 
						dat_zmena = new GDateTimeCurrent(),
						zmenu_prov = ServerContext.GetSessionInfo().IxsZmp
					});
            }
            // Only for this one role key, an extra vas.wflvcex row keyed by ixs_cer is inserted or
            // updated with that same key in ixs_ext.
            if (ixs_ref == "0000AIE00006") { 
			    new GInsertUpdateBuilder()
                             .AddKey("ixs_cer", wflscer.ixs_cer)
		                     .Add("ixs_ext", new GString("0000AIE00006"))
		                     .Add("poznamka", new GString(""))
		                     .AddDZ(100)
                             .RunInsertOrUpdate(Database, "wflvcex", true); 
            }

		}

		/// <summary>
		/// Reads characters 4 to 6 of ixs_ref and maps "SF0" to "SF" and "SR0" to "SR"; any other
		/// triple is returned unchanged. For example, "0000SF012345" gives "SF". ixs_ref needs at
		/// least 7 characters, otherwise Substring throws ArgumentOutOfRangeException.
		/// </summary>
		private string GetTypVazby() {
			int v_baze_ux = 4;
			string v_typ_vazby = ixs_ref.BaseValue.Substring(v_baze_ux, 3);
			switch(v_typ_vazby) {
				case "SF0" : return "SF";
				case "SR0" : return "SR";
				default    : return v_typ_vazby;
			}
		}

		/// <summary>
		/// The object identifier is the ixs_cer value converted to string.
		/// </summary>
		public override string GetSxs() {
			return ixs_cer;
		}
		#region PK CompareTo
		protected override void SetSxsBase(string a_sxs) {
			this.SetPkValuesFromSxs(a_sxs);
		}
		/// <summary>
		/// For ixs types only the first key column is used, with no separator. Otherwise each key
		/// value is followed by "#". With the single key "X", the two branches give "X" and "X#".
		/// </summary>
		protected override string GetSxsBase() {
			string v_result = "";
			if(typ_obj.IsIxsType) {
				string v_ixs_column = PkColumns[0];
				IGDbType v_ixs_prop = GetValue(v_ixs_column);
				v_result += Sql.ToUnlString(v_ixs_prop);
			}
			else {
				foreach(string v_column in PkColumns) {
					IGDbType v_prop = GetValue(v_column);
					v_result = v_result +Sql.ToUnlString(v_prop) + "#";
				}
			}
			return v_result;
		}
		#endregion
		/// <summary>
		/// DbTrim is called on each of the 21 GString columns and on none of the GDateTime, GInt16
		/// or GDecimal ones. The extra fields ixs_ref, _file_content and _typ_souboru_cert are not
		/// trimmed.
		/// </summary>
		public override void TrimValues() {
			GWflscerDto wflscerDto = (GWflscerDto)base._dto;
			wflscerDto.ixs_cer.DbTrim();
			wflscerDto.jmeno.DbTrim();
			wflscerDto.stat.DbTrim();
			wflscerDto.ulice.DbTrim();
			wflscerDto.obec.DbTrim();
			wflscerDto.firma.DbTrim();
			wflscerDto.utvar.DbTrim();
			wflscerDto.email.DbTrim();
			wflscerDto.id_cert.DbTrim();
			wflscerDto.otisk.DbTrim();
			wflscerDto.ixs_cau.DbTrim();
			wflscerDto.poznamka.DbTrim();
			wflscerDto.zmenu_prov.DbTrim();
			wflscerDto.adresa.DbTrim();
			wflscerDto.tel.DbTrim();
			wflscerDto.alg_h.DbTrim();
			wflscerDto.ixs_cer_next.DbTrim();
			wflscerDto.nazev.DbTrim();
			wflscerDto.cau_nazev.DbTrim();
			wflscerDto.cau_otisk.DbTrim();
			wflscerDto.cau_id_klice.DbTrim();
		}

		// ukol 6169958: aplikace online-admin / kontrola GString 
		public override void TruncateValues(GDbTypeDictionary a_values) {
			// Only GString columns present in the dictionary with a non-null value of exactly the
			// GString type are checked. A longer value is cut in place to the column size; for
			// example, a 300-character jmeno becomes its first 254 characters and a 15-character
			// ixs_cer its first 12.
			for(int i=0; i<Columns.Length; i++)  {
				if(_ColumnType[i] != "GString") continue;
				if(!a_values.ContainsKey(_Column[i])) continue;
				if(a_values[_Column[i]] == null) continue;
				if(a_values[_Column[i]].IsNull) continue;
				if(a_values[_Column[i]].GetType() != typeof(GString)) continue;

				if(((GString)a_values[_Column[i]]).IsNull) continue;
				if(_ColumnSize[i] >= ((GString)a_values[_Column[i]]).Value.Length) continue;
				((GString)a_values[_Column[i]]).Value = 
					((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
			}
		}
		/// <summary>
		/// Each key is passed to SetValue with the truncate flag. A null entry is skipped only when
		/// a_not_null_object is true; otherwise it is passed on.
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach(string i in v_hodnoty.Keys)
			{
				if(v_hodnoty[i] == null && a_not_null_object)
					continue;

				SetValue(a_dto, i, v_hodnoty[i], a_truncate);
			}
		}

		/// <summary>
		/// Collects only the 32 table columns, in _Column order, and not the extra values that the
		/// parameterless GetValues adds; null values are left out when a_not_null_object is true.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
			foreach(string v_column_name in Columns)
			{
				IGDbType v_prop = GetValue(a_dto, v_column_name);
				if(v_prop == null && a_not_null_object)
					continue;
				v_hodnoty.Add(v_column_name, v_prop);
			}
			return v_hodnoty;
		}

		/// <summary>
		/// SetValueExt is consulted only when a_dto is this object's own DTO, so extra names sent
		/// with any other DTO fall through to the switch and fail there. After that, the DTO must
		/// be exactly GWflscerDto.
		/// </summary>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool v_ok = false;
			if(a_dto == _dto)
			{
				v_ok = SetValueExt(a_val_name, a_value);
			}

			if(!v_ok)
			{
				if(a_dto.GetType() != typeof(GWflscerDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflscer", typeof(GWflscerDto).ToString()));
				}
				// ukol 6169958: aplikace online-admin / kontrola GString
				if(a_value != null && !a_value.IsNull && a_truncate) {
					// The same rule as TruncateValues, applied to the single named value. It runs
					// only when a_truncate is set and the value is not null, and it changes the
					// GString passed in.
					for(int i=0; i<Columns.Length; i++)  {
						if(a_val_name != _Column[i]) continue;
						if(_ColumnType[i] != "GString") continue;
						if(a_value.GetType() != typeof(GString)) continue;

						if(((GString)a_value).IsNull) continue;
						if(_ColumnSize[i] >= ((GString)a_value).Value.Length) continue;
						((GString)a_value).Value = 
							((GString)a_value).Value.Substring(0, _ColumnSize[i]);
					}
				}
				// Universalne volani pres IGDbType vs. Gxxx, nutne kvuli LO    
				GWflscerDto v_dto = (GWflscerDto)a_dto;
				// Any exception raised in the switch, whether from a failed cast or from the
				// default case's NotImplementedException, is rethrown as InvalidCastException with
				// the original as the inner exception.
				try
				{
					switch(a_val_name)
					{
						case "ixs_cer":
							if(a_value is GDbTypeNull) v_dto.ixs_cer = GDbType.GetNull<GString>();
							else	v_dto.ixs_cer = (GString)a_value ;
							break;
						case "jmeno":
							if(a_value is GDbTypeNull) v_dto.jmeno = GDbType.GetNull<GString>();
							else	v_dto.jmeno = (GString)a_value ;
							break;
						case "stat":
							if(a_value is GDbTypeNull) v_dto.stat = GDbType.GetNull<GString>();
							else	v_dto.stat = (GString)a_value ;
							break;
						case "ulice":
							if(a_value is GDbTypeNull) v_dto.ulice = GDbType.GetNull<GString>();
							else	v_dto.ulice = (GString)a_value ;
							break;
						case "obec":
							if(a_value is GDbTypeNull) v_dto.obec = GDbType.GetNull<GString>();
							else	v_dto.obec = (GString)a_value ;
							break;
						case "firma":
							if(a_value is GDbTypeNull) v_dto.firma = GDbType.GetNull<GString>();
							else	v_dto.firma = (GString)a_value ;
							break;
						case "utvar":
							if(a_value is GDbTypeNull) v_dto.utvar = GDbType.GetNull<GString>();
							else	v_dto.utvar = (GString)a_value ;
							break;
						case "email":
							if(a_value is GDbTypeNull) v_dto.email = GDbType.GetNull<GString>();
							else	v_dto.email = (GString)a_value ;
							break;
						case "id_cert":
							if(a_value is GDbTypeNull) v_dto.id_cert = GDbType.GetNull<GString>();
							else	v_dto.id_cert = (GString)a_value ;
							break;
						case "otisk":
							if(a_value is GDbTypeNull) v_dto.otisk = GDbType.GetNull<GString>();
							else	v_dto.otisk = (GString)a_value ;
							break;
						case "ixs_cau":
							if(a_value is GDbTypeNull) v_dto.ixs_cau = GDbType.GetNull<GString>();
							else	v_dto.ixs_cau = (GString)a_value ;
							break;
						case "poznamka":
							if(a_value is GDbTypeNull) v_dto.poznamka = GDbType.GetNull<GString>();
							else	v_dto.poznamka = (GString)a_value ;
							break;
						case "dat_od":
							if(a_value is GDbTypeNull) v_dto.dat_od = GDbType.GetNull<GDateTime>();
							else	{
									// A GDate is widened to GDateTime through DateTime; any other
									// non-null value is cast directly, and a cast failure ends in
									// the catch below.
									if (a_value is GDate) { 
											v_dto.dat_od = new GDateTime((DateTime)(GDate)a_value);
									}
									else {
											v_dto.dat_od = (GDateTime)a_value ;
									}
							}
							break;
						case "dat_do":
							if(a_value is GDbTypeNull) v_dto.dat_do = GDbType.GetNull<GDateTime>();
							else	{
									if (a_value is GDate) { 
											v_dto.dat_do = new GDateTime((DateTime)(GDate)a_value);
									}
									else {
											v_dto.dat_do = (GDateTime)a_value ;
									}
							}
							break;
						case "aktivita":
							if(a_value is GDbTypeNull) v_dto.aktivita = GDbType.GetNull<GInt16>();
							else	{
											// A GInt16 is stored as it is; any other type goes
											// through GInt16Converter.ConvertFrom, so a value of
											// another type can still be stored.
											GInt16 a_keyname = a_value as GInt16;
											if(a_keyname != null) {
													v_dto.aktivita = (GInt16)a_keyname;
											}
											else
											{
													GInt16Converter v_converter = new GInt16Converter();
													v_dto.aktivita = (GInt16)v_converter.ConvertFrom(a_value);
											}
									}
							break;
						case "dat_zmena":
							if(a_value is GDbTypeNull) v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
							else	{
									if (a_value is GDate) { 
											v_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
									}
									else {
											v_dto.dat_zmena = (GDateTime)a_value ;
									}
							}
							break;
						case "zmenu_prov":
							if(a_value is GDbTypeNull) v_dto.zmenu_prov = GDbType.GetNull<GString>();
							else	v_dto.zmenu_prov = (GString)a_value ;
							break;
						case "adresa":
							if(a_value is GDbTypeNull) v_dto.adresa = GDbType.GetNull<GString>();
							else	v_dto.adresa = (GString)a_value ;
							break;
						case "tel":
							if(a_value is GDbTypeNull) v_dto.tel = GDbType.GetNull<GString>();
							else	v_dto.tel = (GString)a_value ;
							break;
						case "bio":
							if(a_value is GDbTypeNull) v_dto.bio = GDbType.GetNull<GDecimal>();
							else	{
											GDecimal a_keyname = a_value as GDecimal;
											if(a_keyname != null) {
													v_dto.bio = (GDecimal)a_keyname;
											}
											else
											{
													GDecimalConverter v_converter = new GDecimalConverter();
													v_dto.bio = (GDecimal)v_converter.ConvertFrom(a_value);
											}
									}
							break;
						case "typ_cer":
							if(a_value is GDbTypeNull) v_dto.typ_cer = GDbType.GetNull<GInt16>();
							else	{
											GInt16 a_keyname = a_value as GInt16;
											if(a_keyname != null) {
													v_dto.typ_cer = (GInt16)a_keyname;
											}
											else
											{
													GInt16Converter v_converter = new GInt16Converter();
													v_dto.typ_cer = (GInt16)v_converter.ConvertFrom(a_value);
											}
									}
							break;
						case "alg_h":
							if(a_value is GDbTypeNull) v_dto.alg_h = GDbType.GetNull<GString>();
							else	v_dto.alg_h = (GString)a_value ;
							break;
						case "stav_revok":
							if(a_value is GDbTypeNull) v_dto.stav_revok = GDbType.GetNull<GInt16>();
							else	{
											GInt16 a_keyname = a_value as GInt16;
											if(a_keyname != null) {
													v_dto.stav_revok = (GInt16)a_keyname;
											}
											else
											{
													GInt16Converter v_converter = new GInt16Converter();
													v_dto.stav_revok = (GInt16)v_converter.ConvertFrom(a_value);
											}
									}
							break;
						case "dat_revok":
							if(a_value is GDbTypeNull) v_dto.dat_revok = GDbType.GetNull<GDateTime>();
							else	{
									if (a_value is GDate) { 
											v_dto.dat_revok = new GDateTime((DateTime)(GDate)a_value);
									}
									else {
											v_dto.dat_revok = (GDateTime)a_value ;
									}
							}
							break;
						case "dat_mpd":
							if(a_value is GDbTypeNull) v_dto.dat_mpd = GDbType.GetNull<GDateTime>();
							else	{
									if (a_value is GDate) { 
											v_dto.dat_mpd = new GDateTime((DateTime)(GDate)a_value);
									}
									else {
											v_dto.dat_mpd = (GDateTime)a_value ;
									}
							}
							break;
						case "ixs_cer_next":
							if(a_value is GDbTypeNull) v_dto.ixs_cer_next = GDbType.GetNull<GString>();
							else	v_dto.ixs_cer_next = (GString)a_value ;
							break;
						case "priz_int":
							if(a_value is GDbTypeNull) v_dto.priz_int = GDbType.GetNull<GInt16>();
							else	{
											GInt16 a_keyname = a_value as GInt16;
											if(a_keyname != null) {
													v_dto.priz_int = (GInt16)a_keyname;
											}
											else
											{
													GInt16Converter v_converter = new GInt16Converter();
													v_dto.priz_int = (GInt16)v_converter.ConvertFrom(a_value);
											}
									}
							break;
						case "nazev":
							if(a_value is GDbTypeNull) v_dto.nazev = GDbType.GetNull<GString>();
							else	v_dto.nazev = (GString)a_value ;
							break;
						case "cau_nazev":
							if(a_value is GDbTypeNull) v_dto.cau_nazev = GDbType.GetNull<GString>();
							else	v_dto.cau_nazev = (GString)a_value ;
							break;
						case "cau_otisk":
							if(a_value is GDbTypeNull) v_dto.cau_otisk = GDbType.GetNull<GString>();
							else	v_dto.cau_otisk = (GString)a_value ;
							break;
						case "cau_id_klice":
							if(a_value is GDbTypeNull) v_dto.cau_id_klice = GDbType.GetNull<GString>();
							else	v_dto.cau_id_klice = (GString)a_value ;
							break;
						case "priz_wsl":
							if(a_value is GDbTypeNull) v_dto.priz_wsl = GDbType.GetNull<GInt16>();
							else	{
											GInt16 a_keyname = a_value as GInt16;
											if(a_keyname != null) {
													v_dto.priz_wsl = (GInt16)a_keyname;
											}
											else
											{
													GInt16Converter v_converter = new GInt16Converter();
													v_dto.priz_wsl = (GInt16)v_converter.ConvertFrom(a_value);
											}
									}
							break;
						// Names outside the 32 columns land here, including the extra names when
						// the DTO is not this object's own.
						default:
							throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflscerDto"));
					}
				}
				catch(Exception eax )
				{
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name,"GWflscerDto"),eax);
				}
			}

		}

		/// <summary>
		/// The DTO type is checked exactly, as in SetValue. Only the 32 column names are served;
		/// ixs_ref, content and typ_souboru_cert are not.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if(a_dto.GetType() != typeof(GWflscerDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflscer", typeof(GWflscerDto).ToString()));
			}

			GWflscerDto v_dto = (GWflscerDto)a_dto;
			IGDbType v_value = null;
			switch (a_val_name)
			{
				case "ixs_cer":
					v_value = v_dto.ixs_cer;
					break;
				case "jmeno":
					v_value = v_dto.jmeno;
					break;
				case "stat":
					v_value = v_dto.stat;
					break;
				case "ulice":
					v_value = v_dto.ulice;
					break;
				case "obec":
					v_value = v_dto.obec;
					break;
				case "firma":
					v_value = v_dto.firma;
					break;
				case "utvar":
					v_value = v_dto.utvar;
					break;
				case "email":
					v_value = v_dto.email;
					break;
				case "id_cert":
					v_value = v_dto.id_cert;
					break;
				case "otisk":
					v_value = v_dto.otisk;
					break;
				case "ixs_cau":
					v_value = v_dto.ixs_cau;
					break;
				case "poznamka":
					v_value = v_dto.poznamka;
					break;
				case "dat_od":
					v_value = v_dto.dat_od;
					break;
				case "dat_do":
					v_value = v_dto.dat_do;
					break;
				case "aktivita":
					v_value = v_dto.aktivita;
					break;
				case "dat_zmena":
					v_value = v_dto.dat_zmena;
					break;
				case "zmenu_prov":
					v_value = v_dto.zmenu_prov;
					break;
				case "adresa":
					v_value = v_dto.adresa;
					break;
				case "tel":
					v_value = v_dto.tel;
					break;
				case "bio":
					v_value = v_dto.bio;
					break;
				case "typ_cer":
					v_value = v_dto.typ_cer;
					break;
				case "alg_h":
					v_value = v_dto.alg_h;
					break;
				case "stav_revok":
					v_value = v_dto.stav_revok;
					break;
				case "dat_revok":
					v_value = v_dto.dat_revok;
					break;
				case "dat_mpd":
					v_value = v_dto.dat_mpd;
					break;
				case "ixs_cer_next":
					v_value = v_dto.ixs_cer_next;
					break;
				case "priz_int":
					v_value = v_dto.priz_int;
					break;
				case "nazev":
					v_value = v_dto.nazev;
					break;
				case "cau_nazev":
					v_value = v_dto.cau_nazev;
					break;
				case "cau_otisk":
					v_value = v_dto.cau_otisk;
					break;
				case "cau_id_klice":
					v_value = v_dto.cau_id_klice;
					break;
				case "priz_wsl":
					v_value = v_dto.priz_wsl;
					break;
				default:
					// An unknown name, including any of the three extra value names, throws
					// instead of returning null.
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return v_value;
		}
		#endregion
	}
}
