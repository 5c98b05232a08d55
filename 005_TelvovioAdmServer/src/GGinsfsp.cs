/*
 * Maps one row of the ginsfsp table, keyed by pronom_id, onto a GGinsfspDto and writes it to the
 * database. DbSave sets the order of work: trim the strings, turn save into insert or update by
 * checking whether the row exists, fill defaults and computed stamps, validate against the rules
 * registered at construction, write the row, then save a companion record through DbSave_ginhobj.
 * SetValue, GetValue, SetValues and GetValues copy values by column name between any GGinsfspDto
 * and a GDbTypeDictionary. Parallel static arrays give each column's database type, .NET type,
 * size and mandatory flag, and SetValue and TruncateValues use them to shorten strings. The typed
 * properties read and write the current DTO, while the original DTO is loaded only on the update
 * path.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
	public class GGinsfsp : GAdmAppLogicDtoGen<GGinsfspDto>, IGDtoControler
	{
			/// <summary>
			/// All three constructors pass their arguments to the base class and then call
			/// GGinsfspInit, so the object type and validation rules are set the same way whichever
			/// constructor is used.
			/// </summary>
			public GGinsfsp() : base()
			{
				GGinsfspInit();
			}
			
			public GGinsfsp(GDatabase database)   : base(database)
			{
				GGinsfspInit();
			}
			
			public GGinsfsp(GServerContext serverContext, GDatabase database=null)  : base(serverContext, database)
			{
				GGinsfspInit();
			}
			
			private void GGinsfspInit()
			{
			// GetSxsBase reads typ_obj.IsIxsType to decide how the key string is built.
			typ_obj=GGincobjEnumShort.Ginsfsp;
			// Rules are keyed by column name, and a column can have several rules. aktivita must
			// be a member of the GGincaktEnumShort enum, and nazev must be neither null nor empty.
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
			// These not-null rules match the columns flagged true in _ColumnMandatory, except
			// pronom_id, which has no rule here.
			ValidationRules.Add("puid",       ValidatorNotNull);
			ValidationRules.Add("nazev",      ValidatorNotNull);
			ValidationRules.Add("aktivita",   ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("priz_arch_form", ValidatorNotNull);
			ValidationRules.Add("priz_migr_form", ValidatorNotNull);
			ValidationRules.Add("priz_povol_nda", ValidatorNotNull);
			ValidationRules.Add("konv_pdf_s_pri", ValidatorNotNull);
			ValidationRules.Add("povol_pri_do_pdf", ValidatorNotNull);
			ValidationRules.Add("priz_arch_mimetype", ValidatorNotNull);
			// Lookup rules: priz_povol_nda must exist in gincpna.priz_povol_nda, aktivita in
			// gincakt.aktivita, and zmenu_prov in ginszmp.ixs_zmp.
			ValidationRules.Add("priz_povol_nda", ValidatorIsInDb, "gincpna", "priz_povol_nda");
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
			}
			
			public override void DbSave(GRezimObjEnum a_rezim)
			{
				// Rezim is stored first because every later step branches on it, and a save
				// request is rewritten to insert or update before anything else runs.
				Rezim = a_rezim;
				// Trimming comes before defaults and validation, so rules such as
				// ValidatorNotNullOrEmpty on nazev see the trimmed text.
				TrimValues();
				
				if (Rezim == GRezimObjEnum.save)
				{
					  // With save mode, a missing row means insert and an existing row means
					  // update. Insert and update modes passed in directly skip this check.
					  if (!DbTestExists())
					     Rezim=GRezimObjEnum.insert;
					  else Rezim=GRezimObjEnum.update;
				}
				
				bool insert_in = false;
				
				if (Rezim==GRezimObjEnum.insert)
				{
					insert_in = true;
					// Order matters here: defaults, then computed stamps, then validation. Without
					// it, an omitted aktivita, dat_zmena or zmenu_prov would fail its not-null
					// rule.
					SetDefaultValue();
	 				SetComputeValue(insert_in); 
	 				CheckValue(insert_in);
					DbInsert();
				}
				else 
				{
					// Update needs the row to exist. If it does not, the data exception carries
					// the pronom_id value and the column name.
					if (!DbTestExists())
					{
						   throw new GAppDataException( 33000794 ,21300029,pronom_id.ToString(),"pronom_id"); 
					} 
			 
					 // Loads the stored row into the original DTO before validation and update.
					 // DbSave_ginhobj falls back on it for any field the caller left null.
					 DbLoadOrig(); 
					 SetComputeValue(insert_in); 
					 CheckValue(insert_in);
					 DbUpdate();
				}
				// Runs after both the insert and the update path, with insert_in telling the
				// companion record which case it is.
				DbSave_ginhobj(insert_in);
			  
			}
			
			public override void SetDefaultValue()
			{
				// Fills aktivita with Aktivni only when the caller gave no value. An explicit
				// value, even an inactive one, is kept.
				if (!aktivita.HasValue()) aktivita=(GInt16)GGincaktEnumShort.Aktivni;
			}
			
			public override void SetComputeValue(bool a_insert)
			{
			// Stamps the change time and the session's change author on every insert and update,
			// ignoring a_insert, so caller-supplied values for these two columns are always
			// replaced.
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
			}
			
			public override void CheckValue(bool a_insert)
			{
				// TryValidate runs first. The registered rules then check a dictionary built from
				// the current DTO's values.
				TryValidate(a_insert);
				ValidationRules.Validate(a_insert, ginsfsp.ToGDbTypeDictionary(), null);
			}
			
			public override void DbSave_ginhobj(bool a_insert)
			{
				GGinhobj oh = new GGinhobj();
				// The ?? operator falls back to the original DTO only when the property is a null
				// reference, not when it holds a GString whose IsNull is true. On insert, with no
				// DbLoadOrig call, the fallback reads whatever _dto_orig holds.
				GString cislo_jednaci = ginsfsp.nazev ?? ginsfsp_orig.nazev;
				GInt16 aktivita = ginsfsp.aktivita ?? ginsfsp_orig.aktivita;
				// The local aktivita hides the property of the same name. The name and activity go
				// to the base overload with an empty final argument.
				DbSave_ginhobj( a_insert, (short)aktivita, (string) cislo_jednaci, "" );
				
			}
			#region Properties
			
			/// <summary>
			/// Casts the base DTO on each access. If _dto is of another type, the cast throws
			/// InvalidCastException.
			/// </summary>
			GGinsfspDto ginsfsp => (GGinsfspDto)_dto;
			GGinsfspDto ginsfsp_orig => (GGinsfspDto)_dto_orig;
			
			 #region Properties generator - capabilities
			 
			/// <summary>
			/// Each getter returns the shared static array itself, not a copy, so writing to an
			/// element changes the metadata for every instance.
			/// </summary>
			public string TableName {get {return _TableName;}}
			public string[] PkColumns { get { return _PkColumn; } }
			public string[] Columns { get { return _Column; } }
			public string[] DbColumnsType { get { return _DbColumnType; } }
			public string[] ColumnsType {get{ return _ColumnType ;}}
			public int[] ColumnsSize {get{ return _ColumnSize ;}}
			public bool[] ColumnMandatory { get { return _ColumnMandatory;}}
			
			 #endregion
			
			#region DTO capabilities
			 
			/// <summary>
			/// Each property forwards to the current DTO without trimming, truncating or
			/// validating. Those steps happen only in DbSave and SetValue.
			/// </summary>
			public GInt16	pronom_id  
			{
			  get{ return ginsfsp.pronom_id; } 
			  set{ ginsfsp.pronom_id=value; } 
			}
			public GString	puid  
			{
			  get{ return ginsfsp.puid; } 
			  set{ ginsfsp.puid=value; } 
			}
			public GString	nazev  
			{
			  get{ return ginsfsp.nazev; } 
			  set{ ginsfsp.nazev=value; } 
			}
			public GString	verze  
			{
			  get{ return ginsfsp.verze; } 
			  set{ ginsfsp.verze=value; } 
			}
			public GString	mimetype  
			{
			  get{ return ginsfsp.mimetype; } 
			  set{ ginsfsp.mimetype=value; } 
			}
			public GString	koncovky  
			{
			  get{ return ginsfsp.koncovky; } 
			  set{ ginsfsp.koncovky=value; } 
			}
			public GInt16	aktivita  
			{
			  get{ return ginsfsp.aktivita; } 
			  set{ ginsfsp.aktivita=value; } 
			}
			public GDateTime	dat_zmena  
			{
			  get{ return ginsfsp.dat_zmena; } 
			  set{ ginsfsp.dat_zmena=value; } 
			}
			public GString	zmenu_prov  
			{
			  get{ return ginsfsp.zmenu_prov; } 
			  set{ ginsfsp.zmenu_prov=value; } 
			}
			public GInt16	priz_arch_form  
			{
			  get{ return ginsfsp.priz_arch_form; } 
			  set{ ginsfsp.priz_arch_form=value; } 
			}
			public GInt16	priz_migr_form  
			{
			  get{ return ginsfsp.priz_migr_form; } 
			  set{ ginsfsp.priz_migr_form=value; } 
			}
			public GInt16	priz_povol_nda  
			{
			  get{ return ginsfsp.priz_povol_nda; } 
			  set{ ginsfsp.priz_povol_nda=value; } 
			}
			public GInt16	konv_pdf_s_pri  
			{
			  get{ return ginsfsp.konv_pdf_s_pri; } 
			  set{ ginsfsp.konv_pdf_s_pri=value; } 
			}
			public GInt16	povol_pri_do_pdf  
			{
			  get{ return ginsfsp.povol_pri_do_pdf; } 
			  set{ ginsfsp.povol_pri_do_pdf=value; } 
			}
			public GInt16	priz_arch_mimetype  
			{
			  get{ return ginsfsp.priz_arch_mimetype; } 
			  set{ ginsfsp.priz_arch_mimetype=value; } 
			}
			public GString	mimetype_arch  
			{
			  get{ return ginsfsp.mimetype_arch; } 
			  set{ ginsfsp.mimetype_arch=value; } 
			}
			
			#endregion DTO capabilities
			
			protected override void SetSxsBase(string a_sxs)  => this.SetPkValuesFromSxs(a_sxs); 
			
			protected override string GetSxsBase()
			{ string out_sxs = "";
			      // For an ixs-type object the key string is the first key column's value alone.
			      // Otherwise every key column's value is followed by '#'. With the single key
			      // here, that gives the value then '#'.
			      if (typ_obj.IsIxsType)
				  { string pkey = this.PkColumns[0];
				    var pkey_val = GetValue(pkey);
				    out_sxs += Sql.ToUnlString(pkey_val);
				  }
				  else
				  {  
				  	foreach (string pkey in this.PkColumns)
				   	  {  var pkey_val = GetValue(pkey);
				  		 out_sxs += Sql.ToUnlString(pkey_val) + "#";
				  	  }
				  }
				  return out_sxs;
			}
			#region Standard Method capabilities
			
			public override void TrimValues()
			{
			// DbTrim is applied to each of the seven string columns of the current DTO only.
			// Numeric and date columns are left as they are.
			GGinsfspDto dto = (GGinsfspDto)_dto;
			
			dto.puid.DbTrim();
			dto.nazev.DbTrim();
			dto.verze.DbTrim();
			dto.mimetype.DbTrim();
			dto.koncovky.DbTrim();
			dto.zmenu_prov.DbTrim();
			dto.mimetype_arch.DbTrim();
			}
			
			public override void TruncateValues(GDbTypeDictionary a_values)
			{
				// Walks every column by index and shortens only non-null values whose runtime type
				// is exactly GString. For example, a 300-character nazev is cut to its first 254
				// characters, which changes the GString object held in the dictionary.
				for (int i=0; i<Columns.Length; i++)
				{
					if (_ColumnType[i]=="GString" && a_values.ContainsKey(_Column[i]) && 
						a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && 
						a_values[_Column[i]].GetType() == typeof(GString))
					{
						GString value = (GString)a_values[_Column[i]];
						if (!value.IsNull && _ColumnSize[i] < value.Value.Length)
						{
							value.Value = value.Value.Substring(0, _ColumnSize[i]);
						}
					}
				}
			}
			
			public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
			{
				foreach (string i in v_hodnoty.Keys)
				{
					// When a_not_null_object is true, null entries are skipped so they leave the
					// DTO's current value in place. When it is false, the null is passed on to
					// SetValue.
					if (!(v_hodnoty[i]==null && a_not_null_object))
					{
						SetValue(a_dto, i, v_hodnoty[i], a_truncate);
					}
				}
			}
			
			public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
			{
				GDbTypeDictionary hodn = new GDbTypeDictionary();
			
				// Keys are added in _Column order, so the dictionary lists columns in table order.
				// Null values are left out only when a_not_null_object is true.
				foreach (string i in Columns)
				{
					IGDbType hodnota = GetValue(a_dto, i);
					if (!(hodnota==null && a_not_null_object))
					{
						hodn.Add(i, hodnota);
					}
				}
				return hodn;
			}
			
			public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
			{		
				bool v_set = false;
				// SetValueExt is tried only when the target is this object's current DTO. If it
				// reports the value handled, the generic path below is skipped.
				if (a_dto == _dto)
				{
					v_set = SetValueExt(a_val_name, a_value);
				}
				if (!v_set)
				{
					// The check compares exact types, so a subclass of GGinsfspDto is rejected
					// here as well as any other DTO.
					if (a_dto.GetType() != typeof(GGinsfspDto))
					{
						throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsfsp", typeof(GGinsfspDto).ToString()));
					}
					// Truncation follows the same size rule as TruncateValues but for a single
					// column, and it shortens the passed GString in place before it is stored.
					if (a_value != null && !a_value.IsNull && a_truncate)
					{
						for (int i=0; i<Columns.Length; i++)
						{
							if (a_val_name == _Column[i] && _ColumnType[i]=="GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
							{
								((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
							}
						}
					}
					
					GGinsfspDto dto = (GGinsfspDto)a_dto;
			
					// Any exception in the switch, including the NotImplementedException for an
					// unknown name, is rethrown as InvalidCastException with the column name and
					// the original as its inner exception.
					try
					{
						switch (a_val_name)
						{
						case "pronom_id":
							if (a_value is GDbTypeNull)
								dto.pronom_id=GDbType.GetNull<GInt16>();
							else
							{
								// An exact GInt16 is stored as is. Any other value goes through
								// GInt16Converter, and a value it cannot convert ends in the catch
								// below.
								GInt16 typedValue0 = a_value as GInt16;
								if (typedValue0 != null)
									dto.pronom_id=typedValue0;
								else
								{
									GInt16Converter converter = new GInt16Converter();
									dto.pronom_id=(GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "puid":
							// String columns accept only GString or GDbTypeNull. Any other type
							// fails the cast and is reported through the catch.
							if (a_value is GDbTypeNull)
								dto.puid=GDbType.GetNull<GString>();
							else
								dto.puid=(GString)a_value;
							break;
						case "nazev":
							if (a_value is GDbTypeNull)
								dto.nazev=GDbType.GetNull<GString>();
							else
								dto.nazev=(GString)a_value;
							break;
						case "verze":
							if (a_value is GDbTypeNull)
								dto.verze=GDbType.GetNull<GString>();
							else
								dto.verze=(GString)a_value;
							break;
						case "mimetype":
							if (a_value is GDbTypeNull)
								dto.mimetype=GDbType.GetNull<GString>();
							else
								dto.mimetype=(GString)a_value;
							break;
						case "koncovky":
							if (a_value is GDbTypeNull)
								dto.koncovky=GDbType.GetNull<GString>();
							else
								dto.koncovky=(GString)a_value;
							break;
						case "aktivita":
							if (a_value is GDbTypeNull)
								dto.aktivita=GDbType.GetNull<GInt16>();
							else
							{
								GInt16 typedValue0 = a_value as GInt16;
								if (typedValue0 != null)
									dto.aktivita=typedValue0;
								else
								{
									GInt16Converter converter = new GInt16Converter();
									dto.aktivita=(GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "dat_zmena":
							// dat_zmena also accepts a GDate, which is widened to a GDateTime
							// through DateTime.
							if (a_value is GDbTypeNull)
								dto.dat_zmena=GDbType.GetNull<GDateTime>();
							else if (a_value is GDate)
								dto.dat_zmena=new GDateTime((DateTime)((GDate)a_value));
							else
								dto.dat_zmena=(GDateTime)a_value;
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull)
								dto.zmenu_prov=GDbType.GetNull<GString>();
							else
								dto.zmenu_prov=(GString)a_value;
							break;
						case "priz_arch_form":
							if (a_value is GDbTypeNull)
								dto.priz_arch_form=GDbType.GetNull<GInt16>();
							else
							{
								GInt16 typedValue0 = a_value as GInt16;
								if (typedValue0 != null)
									dto.priz_arch_form=typedValue0;
								else
								{
									GInt16Converter converter = new GInt16Converter();
									dto.priz_arch_form=(GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "priz_migr_form":
							if (a_value is GDbTypeNull)
								dto.priz_migr_form=GDbType.GetNull<GInt16>();
							else
							{
								GInt16 typedValue0 = a_value as GInt16;
								if (typedValue0 != null)
									dto.priz_migr_form=typedValue0;
								else
								{
									GInt16Converter converter = new GInt16Converter();
									dto.priz_migr_form=(GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "priz_povol_nda":
							if (a_value is GDbTypeNull)
								dto.priz_povol_nda=GDbType.GetNull<GInt16>();
							else
							{
								GInt16 typedValue0 = a_value as GInt16;
								if (typedValue0 != null)
									dto.priz_povol_nda=typedValue0;
								else
								{
									GInt16Converter converter = new GInt16Converter();
									dto.priz_povol_nda=(GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "konv_pdf_s_pri":
							if (a_value is GDbTypeNull)
								dto.konv_pdf_s_pri=GDbType.GetNull<GInt16>();
							else
							{
								GInt16 typedValue0 = a_value as GInt16;
								if (typedValue0 != null)
									dto.konv_pdf_s_pri=typedValue0;
								else
								{
									GInt16Converter converter = new GInt16Converter();
									dto.konv_pdf_s_pri=(GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "povol_pri_do_pdf":
							if (a_value is GDbTypeNull)
								dto.povol_pri_do_pdf=GDbType.GetNull<GInt16>();
							else
							{
								GInt16 typedValue0 = a_value as GInt16;
								if (typedValue0 != null)
									dto.povol_pri_do_pdf=typedValue0;
								else
								{
									GInt16Converter converter = new GInt16Converter();
									dto.povol_pri_do_pdf=(GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "priz_arch_mimetype":
							if (a_value is GDbTypeNull)
								dto.priz_arch_mimetype=GDbType.GetNull<GInt16>();
							else
							{
								GInt16 typedValue0 = a_value as GInt16;
								if (typedValue0 != null)
									dto.priz_arch_mimetype=typedValue0;
								else
								{
									GInt16Converter converter = new GInt16Converter();
									dto.priz_arch_mimetype=(GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "mimetype_arch":
							if (a_value is GDbTypeNull)
								dto.mimetype_arch=GDbType.GetNull<GString>();
							else
								dto.mimetype_arch=(GString)a_value;
							break;
						default:
							throw new System.NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",  a_val_name, "GGinsfspDto"));
						}
					}
					catch (Exception ex)
					{
					   throw new System.InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",  a_val_name, "GGinsfspDto"), ex);
					}
				}
			}
			
			public override IGDbType GetValue(IGDto a_dto, string a_val_name)
			{
				// Uses the same exact-type check as SetValue. Here an unknown column name throws
				// InvalidOperationException directly rather than being wrapped.
				if (a_dto.GetType() != typeof(GGinsfspDto))
				{
					throw new GArgumentException(String.Format("Interní chyba aplikace." +
						"Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsfsp", typeof(GGinsfspDto).ToString()));
				}
				GGinsfspDto dto = (GGinsfspDto)a_dto;
				IGDbType v_value = null;
			
				switch (a_val_name)
				{
				case "pronom_id":
					v_value = dto.pronom_id;
					break;
				case "puid":
					v_value = dto.puid;
					break;
				case "nazev":
					v_value = dto.nazev;
					break;
				case "verze":
					v_value = dto.verze;
					break;
				case "mimetype":
					v_value = dto.mimetype;
					break;
				case "koncovky":
					v_value = dto.koncovky;
					break;
				case "aktivita":
					v_value = dto.aktivita;
					break;
				case "dat_zmena":
					v_value = dto.dat_zmena;
					break;
				case "zmenu_prov":
					v_value = dto.zmenu_prov;
					break;
				case "priz_arch_form":
					v_value = dto.priz_arch_form;
					break;
				case "priz_migr_form":
					v_value = dto.priz_migr_form;
					break;
				case "priz_povol_nda":
					v_value = dto.priz_povol_nda;
					break;
				case "konv_pdf_s_pri":
					v_value = dto.konv_pdf_s_pri;
					break;
				case "povol_pri_do_pdf":
					v_value = dto.povol_pri_do_pdf;
					break;
				case "priz_arch_mimetype":
					v_value = dto.priz_arch_mimetype;
					break;
				case "mimetype_arch":
					v_value = dto.mimetype_arch;
					break;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
				}
				return v_value;
			}
			
			#endregion Standard Method capabilities 
			
			#region const
			  private const  string _TableName="ginsfsp";
			  
			  /// <summary>
			  /// Single-column key. SetSxsBase and GetSxsBase read this array to turn the key into
			  /// a string and back.
			  /// </summary>
			  private static readonly string[] _PkColumn = new string[] {"pronom_id"};
			  
			  /// <summary>
			  /// This array and the four that follow are parallel, 16 entries each. The same index
			  /// in each describes one column, and the Column enum values are those indexes.
			  /// </summary>
			  private static readonly string[] _Column =
			   new string[] {"pronom_id","puid","nazev","verze","mimetype","koncovky","aktivita","dat_zmena","zmenu_prov","priz_arch_form","priz_migr_form","priz_povol_nda","konv_pdf_s_pri","povol_pri_do_pdf","priz_arch_mimetype","mimetype_arch"};
			  
			  private static readonly string[] _DbColumnType =
			  new string[]   {"SMALLINT" , "CHAR(15)" , "VARCHAR(254)" , "VARCHAR(150)" , "VARCHAR(254)" , "VARCHAR(100)" , "SMALLINT" , "DATETIME YEAR TO FRACTION(3)" , "CHAR(12)" , "SMALLINT" , "SMALLINT" , "SMALLINT" , "SMALLINT" , "SMALLINT" , "SMALLINT" , "VARCHAR(254)" };
			  
			  private static readonly string[] _ColumnType =
			  new string[]   {"GInt16" , "GString" , "GString" , "GString" , "GString" , "GString" , "GInt16" , "GDateTime" , "GString" , "GInt16" , "GInt16" , "GInt16" , "GInt16" , "GInt16" , "GInt16" , "GString" };
			  
			  /// <summary>
			  /// String sizes match the lengths in the database types, for example 15 for CHAR(15).
			  /// Entries for non-string columns are never used for truncation, because only GString
			  /// columns are shortened.
			  /// </summary>
			  private static readonly int[] _ColumnSize =
			  new int[]      {2,15,254,150,254,100,2,3,12,2,2,2,2,2,2,254};
			  
			  private static readonly bool[] _ColumnMandatory =
			  new bool[]     {true,true,true,false,false,false,true,true,true,true,true,true,true,true,true,false};
			#endregion
			
			#region Enums
			/// <summary>
			/// Public copies of the string and other sizes in _ColumnSize. The fields are static
			/// but not readonly, so writes to them do not change _ColumnSize.
			/// </summary>
			public static class ColumnSize
			{
				public static ushort pronom_id = 2;
				public static ushort puid = 15;
				public static ushort nazev = 254;
				public static ushort verze = 150;
				public static ushort mimetype = 254;
				public static ushort koncovky = 100;
				public static ushort aktivita = 2;
				public static ushort dat_zmena = 3;
				public static ushort zmenu_prov = 12;
				public static ushort priz_arch_form = 2;
				public static ushort priz_migr_form = 2;
				public static ushort priz_povol_nda = 2;
				public static ushort konv_pdf_s_pri = 2;
				public static ushort povol_pri_do_pdf = 2;
				public static ushort priz_arch_mimetype = 2;
				public static ushort mimetype_arch = 254;
			}
			
			/// <summary>
			/// Each value indexes the parallel arrays. For example, Column.nazev is 2, which
			/// selects "nazev", "VARCHAR(254)", "GString", 254 and true.
			/// </summary>
			public enum Column
			{
				pronom_id=0,
				puid=1,
				nazev=2,
				verze=3,
				mimetype=4,
				koncovky=5,
				aktivita=6,
				dat_zmena=7,
				zmenu_prov=8,
				priz_arch_form=9,
				priz_migr_form=10,
				priz_povol_nda=11,
				konv_pdf_s_pri=12,
				povol_pri_do_pdf=13,
				priz_arch_mimetype=14,
				mimetype_arch=15}
			
			#endregion
			#endregion 
	}
}
