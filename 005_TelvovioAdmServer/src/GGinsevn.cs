/*
 * Records events in the ginsevn table, each carrying a list of GGindevn detail rows, and maps the
 * table's columns onto a GGinsevnDto. DbSaveNewEventByDataListDiff compares an old and a new
 * GDataList by primary key. It builds one event per inserted, changed or deleted row, using this
 * instance's column values as a template, and saves each event through DbSave in insert mode. That
 * save runs defaults, computed values and validation. It then takes evn_por_cislo from a counter
 * table, inserts the header and then inserts the numbered details. The parallel metadata arrays
 * share one column order, which SetValue and TruncateValues index together.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Security.Service;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Business object over one ginsevn row. Every property reads or writes the DTO held in _dto,
	/// so the generic Get/SetValue paths and the typed properties see the same data.
	/// </summary>
	public class GGinsevn : GAdmAppLogicDtoGen<GGinsevnDto>, IGDtoControler
	{
		/// <summary>
		/// Each enum value equals the position of its column in _Column and in the parallel type,
		/// size and mandatory arrays.
		/// </summary>
		public enum Column
		{
			evn_por_cislo=0
			,log_por_cislo=1
			,iud_por_od=2
			,iud_por_do=3
			,dat_evn=4
			,ktg_evn=5
			,typ_evn=6
			,res_evn=7
			,proces_id=8
			,proces_txt=9
			,typ_subj=10
			,sxs_subj=11
			,tab_name=12
			,proces_src=13
			,klas_evn=14
			,ixs_aus=15
			,priz_zobr=16
			,zmenu_prov=17
		}

		/// <summary>
		/// These public values repeat the numbers in _ColumnSize, but truncation reads only
		/// _ColumnSize, so changing a value here does not change how long stored strings may be.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort evn_por_cislo=4;
			public static ushort log_por_cislo=4;
			public static ushort iud_por_od=4;
			public static ushort iud_por_do=4;
			public static ushort dat_evn=3;
			public static ushort ktg_evn=4;
			public static ushort typ_evn=2;
			public static ushort res_evn=2;
			public static ushort proces_id=254;
			public static ushort proces_txt=254;
			public static ushort typ_subj=2;
			public static ushort sxs_subj=254;
			public static ushort tab_name=10;
			public static ushort proces_src=254;
			public static ushort klas_evn=4;
			public static ushort ixs_aus=12;
			public static ushort priz_zobr=2;
			public static ushort zmenu_prov=12;
		}

		/// <summary>
		/// Table name returned through TableName.
		/// </summary>
		private static readonly string _TableName="ginsevn";
		private static readonly string[] _PkColumn = new string[] { "evn_por_cislo" };
		/// <summary>
		/// Column order must stay aligned with the Column enum and with the arrays below, because
		/// TruncateValues and SetValue use one index i for all of them.
		/// </summary>
		private static readonly string[] _Column = new string[] { "evn_por_cislo","log_por_cislo","iud_por_od","iud_por_do","dat_evn","ktg_evn","typ_evn","res_evn","proces_id","proces_txt","typ_subj","sxs_subj","tab_name","proces_src","klas_evn","ixs_aus","priz_zobr","zmenu_prov" };
		/// <summary>
		/// Database type for each column in the same order; the GString columns here are
		/// VARCHAR(254) or CHAR of 10 or 12.
		/// </summary>
		private static readonly string[] _DbColumnType = new string[] { "INTEGER","INTEGER","INTEGER","INTEGER","DATETIME YEAR TO FRACTION(3)","INTEGER","SMALLINT","SMALLINT","VARCHAR(254)","VARCHAR(254)","SMALLINT","VARCHAR(254)","CHAR(10)","VARCHAR(254)","INTEGER","CHAR(12)","SMALLINT","CHAR(12)" };
		/// <summary>
		/// Runtime type per column; only entries equal to "GString" are considered for truncation.
		/// </summary>
		private static readonly string[] _ColumnType = new string[] { "GInt32","GInt32","GInt32","GInt32","GDateTime","GInt32","GInt16","GInt16","GString","GString","GInt16","GString","GString","GString","GInt32","GString","GInt16","GString" };
		/// <summary>
		/// For GString columns this is the maximum kept length; for example a 15-character tab_name
		/// is cut to its first 10 characters when truncation is requested.
		/// </summary>
		private static readonly int[] _ColumnSize = new int[] { 4,4,4,4,3,4,2,2,254,254,2,254,10,254,4,12,2,12 };
		/// <summary>
		/// True at evn_por_cislo, dat_evn, ktg_evn, typ_evn, res_evn, klas_evn and priz_zobr. Six
		/// of these get ValidatorNotNull in GGinsevnInit; evn_por_cislo is instead filled during
		/// insert.
		/// </summary>
		private static readonly bool[] _ColumnMandatory = new bool[] { true,false,false,false,true,true,true,true,false,false,false,false,false,false,true,false,true,false };
		/// <summary>
		/// Detail rows inserted after the header by DbInsertEvnParams, which enumerates this list,
		/// so it must be assigned before DbSave runs in insert mode.
		/// </summary>
		public System.Collections.Generic.List<GGindevn> gindevnList;
		#region Section of user implemntation of functions

		/// <summary>
		/// Turns the difference between two data lists into audit events: one per new row, one per
		/// changed row with at least one changed value, and one per removed row, all written with
		/// DbSave in insert mode.
		/// </summary>
		public void DbSaveNewEventByDataListDiff(GDataList oldValues, GDataList newValues)
		{
			var oldLista = new List<GDbTypeDictionary>();
			var newLista = new List<GDbTypeDictionary>();
			// A null list_data contributes no rows, so the comparison treats that side as empty.
			if (oldValues.list_data != null){
				foreach (var row in oldValues.list_data){
					var rowdb = new GDbTypeDictionary(row);
					oldLista.Add(rowdb);
				}
			}

			if (newValues.list_data != null){
				foreach (var row in newValues.list_data){
					var rowdb = new GDbTypeDictionary(row);
					newLista.Add(rowdb);
				}
			}
			// Primary key names come from the new list's description; GetEvnSxs uses the same list
			// and throws when a row lacks one of these keys.
			var pkcolumns = newValues.list_description.list_pk_fields.ToArray();
			var processTxt = "";

			// The result is split into inserted rows, deleted rows and updated pairs; each updated
			// pair holds the old row as Key and the new row as Value.
			oldLista.GetDifferences(newLista, pkcolumns, out var ins, out var del, out var upd);

			//seskupeni dat do modeu pro vstup do funkce

			List<KeyValuePair<GDbTypeDictionary, GDbTypeDictionary>> InsertRows2 = new List<KeyValuePair<GDbTypeDictionary, GDbTypeDictionary>>();
			// Each update is reduced to its changed values, and the pair stored for the event
			// keeps the full old row next to only those changed values.
			foreach (var stepUpdate in upd){
				var rowOld = stepUpdate.Key;
				var rowNew = stepUpdate.Value;
				var diffValues = rowOld.ChangedValues(rowNew);
				// An update whose rows compare equal produces no event.
				if (diffValues.Count > 0){
					InsertRows2.Add(new KeyValuePair<GDbTypeDictionary, GDbTypeDictionary>(rowOld, diffValues));
				}
			}

			// Column values of this instance serve as the template copied into every generated
			// event.
			var svazujici = GetValues();
			List<GGinsevn> insertList = new List<GGinsevn>();
			// This instance's proces_txt is used as a format string whose {0} receives a resource
			// text. The template keeps its own proces_txt, so each block formats from the same
			// original pattern.
			processTxt = string.Format( proces_txt, GResources.GetResourceText(21300260));
			foreach (var row in ins){
				GGinsevn evn = new GGinsevn(this.ServerContext, this.Database);
				evn.SetValues(svazujici);
				// The subject key comes from the inserted row's primary key values.
				evn.sxs_subj = this.GetEvnSxs(newValues, row);
				evn.proces_txt = processTxt;
				// With onlySignificant true, only fields listed as significant become detail rows.
				evn.gindevnList = GetEvnParams(newValues, row,true);
				insertList.Add(evn);
			}

			processTxt = string.Format(proces_txt, GResources.GetResourceText(21300261));
			foreach (var pair in InsertRows2){
				GGinsevn evn = new GGinsevn(this.ServerContext, this.Database);
				var rowOld = pair.Key;
				var rowNew = pair.Value;
				evn.SetValues(svazujici);
				// The key is read from the old row because the changed-value dictionary in
				// pair.Value holds only changed columns and may lack the primary key, which would
				// make GetEvnSxs throw.
				evn.sxs_subj = this.GetEvnSxs(newValues, rowOld);
				evn.proces_txt = processTxt;
				// This overload receives the changed values and the full old row and emits old/new
				// detail pairs.
				evn.gindevnList = GetEvnParams(newValues, rowNew, rowOld);
				insertList.Add(evn);
			}

			processTxt = string.Format(proces_txt, GResources.GetResourceText(21300262));
			// Deleted rows are described with the field descriptions of the new list.
			foreach (var row in del){
				GGinsevn evn = new GGinsevn(this.ServerContext, this.Database);
				evn.SetValues(svazujici);
				evn.sxs_subj = this.GetEvnSxs(newValues,row);
				evn.proces_txt = processTxt;
				evn.gindevnList = GetEvnParams(newValues, row,true);
				insertList.Add(evn);
			}

			// Saving starts only after every event is built, in the order inserts, updates,
			// deletes; an exception from one save stops the remaining ones from being attempted.
			foreach (var row in insertList){
				row.DbSave(GRezimObjEnum.insert, this.AusContext);
			}
 		}


		//Format v ntice muze byt spojit do jednoho stringu "#" nebo to ncht array. .
		private string GetEvnSxs(GDataList newValues, GDbTypeDictionary row)
		{
			// Joins the row's primary key values with "#" and appends a trailing "#" unless there
			// is exactly one key. For example, key 42 gives "42", keys 42 and 7 give "42#7#", and
			// no key fields give "#".
			string sxs = "";
			List<string> pkValues = new List<string>();
			foreach (var pkField in newValues.list_description.list_pk_fields){
				if (!row.ContainsKey(pkField)){
					// A row missing any declared key column aborts the whole diff save before
					// anything is written.
					throw new GInternalException(21300658, 21300259,typeof(GGinsevn).Assembly, pkField);
				}
				var itemPkValue = row[pkField];
				pkValues.Add(GDbTypeInterfaceExtensions.ToUnlString(itemPkValue));
			}
			sxs = String.Join("#", pkValues);
			if (pkValues.Count != 1){
				sxs += "#";
			}
			return sxs;
		}


		/// <summary>
		/// Builds detail rows from a single row. A field needs a description; it is taken when it
		/// is significant, or when onlySignificant is false and it is visible. So with true, a
		/// significant field is included even if hidden.
		/// </summary>
		private List<GGindevn> GetEvnParams(GDataList newValues, GDbTypeDictionary row, bool onlySignificant)
		{
			var lista = new List<GGindevn>();
			foreach (var key in row.Keys)
			{
				if (newValues.TryGetFieldDescription(key, out var fdescription))
				{
					if ((!onlySignificant && fdescription.field_visible) || (newValues.list_description.list_significant_fields.Contains(key))){
						GGindevn gevnd = new GGindevn( this.ServerContext, this.Database);
						gevnd.var_name_txt = fdescription.field_caption;
						gevnd.var_name = key;
						// The display value and the stored value start out identical, both as the
						// field value's ToString().
						gevnd.var_value_txt = row[ key].ToString() ;
						gevnd.var_value = gevnd.var_value_txt;

						// The field type is mapped to the numeric code stored in dat_typ.
						gevnd.dat_typ = (short)GGincdatEnum.GetFieldTypeCode(fdescription.field_type);

						// When a field names source columns, var_name becomes that comma list and
						// var_value joins the source values with "#". For example, source "a,b"
						// with a=1 and b=2 gives "1#2".
						if (!string.IsNullOrWhiteSpace(fdescription.field_name_source)){
							List<string> valueList = new List<string>();
							var fields = fdescription.field_name_source.Split(',');
							foreach (var field in fields){
								// Source columns absent from the row are skipped silently;
								// Split(',') does not trim, so a name written with a space will
								// not match.
								if (row.ContainsKey(field)){
									valueList.Add(row[field].ToUnlString());
								}
							}

							gevnd.var_name = fdescription.field_name_source;
							gevnd.var_value = String.Join("#", valueList);
						}
						lista.Add(gevnd);

					}
					
				}
			}
			return lista;
		}


		/// <summary>
		/// Builds detail rows for a changed row. Only visible fields are taken, when they are
		/// significant or changed. For each, an entry with the old value comes first, if the old
		/// row has the field, then an entry with the current value.
		/// </summary>
		private List<GGindevn> GetEvnParams(GDataList newValues, GDbTypeDictionary newRow, GDbTypeDictionary oldRow)
		{
			var lista = new List<GGindevn>();
			// The printed current value comes from the merged row, so significant columns that did
			// not change still get a value.
			var mergedRow = oldRow.MergeValues(newRow);
			foreach (var key in mergedRow.Keys)
			{
				if (newValues.TryGetFieldDescription(key, out var fdescription))
				{
					if (fdescription.field_visible)
					{
						if ((newValues.list_description.list_significant_fields.Contains(key) || (newRow.ContainsKey(key)))){
							// For example, a visible field changed from 10 to 12 yields the old
							// entry with 10 and then the current entry with 12.
							if (oldRow.ContainsKey( key)) {
								GGindevn gevnd = new GGindevn(this.ServerContext, this.Database);
								// The caption gets a suffix that marks this entry as the old
								// value.
								gevnd.var_name_txt = fdescription.field_caption + " [původní]";
								gevnd.var_name = key;
								gevnd.var_value_txt = oldRow[key].ToString();
								gevnd.var_value = gevnd.var_value_txt;

								gevnd.dat_typ = (short)GGincdatEnum.GetFieldTypeCode(fdescription.field_type);

								if (!string.IsNullOrWhiteSpace(fdescription.field_name_source)){
									List<string> valueList = new List<string>();
									var fields = fdescription.field_name_source.Split(',');
									foreach (var field in fields){
										if (oldRow.ContainsKey(field)){
											valueList.Add(oldRow[field].ToUnlString());
										}
									}

									// The ".old" suffix on the source list keeps the old entry's
									// var_name apart from the current entry's var_name.
									gevnd.var_name = fdescription.field_name_source+".old";
									gevnd.var_value = String.Join("#", valueList);
								}
								lista.Add(gevnd);
							}
							if (newRow.ContainsKey(key) || newValues.list_description.list_significant_fields.Contains( key)){
								GGindevn gevnd = new GGindevn(this.ServerContext, this.Database);
								gevnd.var_name_txt = fdescription.field_caption;
								gevnd.var_name = key;
								// The value comes from the merged row rather than newRow, because
								// a significant unchanged column is missing from newRow.
								gevnd.var_value_txt = mergedRow[key].ToString();
								gevnd.var_value = gevnd.var_value_txt;
								gevnd.dat_typ = (short)GGincdatEnum.GetFieldTypeCode( fdescription.field_type);


								if (!string.IsNullOrWhiteSpace(fdescription.field_name_source)){
									List<string> valueList = new List<string>();
									var fields = fdescription.field_name_source.Split(',');
									foreach (var field in fields){
										if (mergedRow.ContainsKey(field)){
											valueList.Add(mergedRow[field].ToUnlString());
										}
									}

									gevnd.var_name = fdescription.field_name_source;
									gevnd.var_value = String.Join("#", valueList);
								}
								lista.Add(gevnd);
							}

						}
					}
				}
			}
			return lista;
		}

		/// <summary>Probehne prepocet tabulky ginsevn a jejich potomku</summary>
		/// <remarks>
		/// <para>Pokud dojte k chybe je akce ukoncena</para>
		/// </remarks>
		public GString DbMake()
		{	gspg_make_ginsevn sql = new gspg_make_ginsevn(Database);
			// Both date bounds of the procedure are passed as null values before it runs.
			sql.a_dat_do = new GDateTime(null);
			sql.a_dat_od = new GDateTime(null);
			sql.Execute();
			// The result is the fixed text "OK" whenever Execute returns; an exception from the
			// procedure propagates to the caller instead.
			GString hlaska= new GString("OK");
			return hlaska;
		}


		#endregion

		public GGinsevn() :base()																				
		{																												
			// Every constructor runs the same initialisation, so the object type and the not-null
			// rules are set whichever constructor is used.
			GGinsevnInit();																									
		}																												

		/// <summary>																									
		/// Constructor																									
		/// </summary>																									
		public GGinsevn(GDatabase database) : base(database)																	
		{																												
			GGinsevnInit();																									
		}																												

		/// <summary>																									
		/// Constructor																									
		/// </summary>																									
		public GGinsevn(GServerContext serverContext, GDatabase database = null) : base(serverContext,database)					
		{																												
			GGinsevnInit();																									
		}																												
		
		private void GGinsevnInit()																             
		{																												
			// GetSxsBase branches on typ_obj.IsIxsType, so this assignment decides the key string
			// format.
			typ_obj = GGincobjEnumShort.Ginsevn;																		
			//Provedeni defaultni registrace ruznych validacnich pravidel.
			ValidationRules.Add(nameof(dat_evn),ValidatorNotNull);
			ValidationRules.Add(nameof(ktg_evn),ValidatorNotNull);
			ValidationRules.Add(nameof(typ_evn),ValidatorNotNull);
			ValidationRules.Add(nameof(res_evn),ValidatorNotNull);
			ValidationRules.Add(nameof(klas_evn),ValidatorNotNull);
			ValidationRules.Add(nameof(priz_zobr),ValidatorNotNull);																
			
		}																												
		/// <summary>
		/// Metoda obsluzi ulozeni dat v DTO objektu
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			// The mode is stored before trimming and the switch reads it back from Rezim.
			this.Rezim = a_rezim;
			TrimValues();
			switch (Rezim)
			{
				case GRezimObjEnum.save:
				{
					// Only insert is supported: events are never updated through the save mode.
					throw new GInternalException(21300652,33000113,new object[]{"GGinsevn"});
				}

				case GRezimObjEnum.insert:
				{	bool toCheck = true;
					{
						// Order matters: defaults clear the key and fill blanks, computed values
						// follow, and validation runs last on the completed DTO.
						SetDefaultValue();
						SetComputeValue(toCheck);
						CheckValue(toCheck);
						// The counter is consulted only when no event number is present, as is the
						// case after SetDefaultValue clears the key.
						if(!evn_por_cislo.HasValue()){
							evn_por_cislo = DbGetEvnPorCisloMax();
						}
						// The header is inserted first because each detail copies this header's
						// evn_por_cislo.
						DbInsert();
						DbInsertEvnParams();
					}
				}
				break;

				default:
				{
					throw new GInternalException(21300651,33000113,new object[]{"GGinsevn"});
				}
				
			}
			
		}

		 public override void SetDefaultValue()
		{
			// The primary key is cleared, so an event built from a template's values does not
			// reuse the template's number.
			ClearValues(this.PkColumns);
			
			// dat_evn is filled with the current date when it is null or an object holding no
			// value.
			if (dat_evn == null || !dat_evn.HasValue()) { dat_evn = new GDateTimeCurrent();}
			// Missing category, type, result and class values default to 0, which also satisfies
			// the not-null rules registered in GGinsevnInit.
			if (!ktg_evn.HasValue()) { ktg_evn = 0;}
			if (!typ_evn.HasValue()) { typ_evn = 0;}
			if (!iud_por_od.HasValue()) { iud_por_od = new GInt32((int?)null);}
			if (!iud_por_do.HasValue()) { iud_por_do = new GInt32((int?)null);}
			// The log number is taken from the current session when not supplied.
			if (!log_por_cislo.HasValue()) { log_por_cislo = this.SessionInfo.LogPorCislo;}
			if (!res_evn.HasValue()) { res_evn = 0;}
			if (!klas_evn.HasValue()) { klas_evn = 0;}
			// The display flag defaults to 1, unlike the other numeric defaults.
			if (!priz_zobr.HasValue()) { priz_zobr = 1;}
		}

		/// <summary>																								
		/// Metoda obsluzi nastaveni hodnot polozek pro vypocet nekterych nazvu polozek. Jde napriklad o sestaveni
		/// fulltextoveho nazvu polozky nebo zjisteni nazvu akce v uzivatelske rezii uzivatele a nastaveni.
		/// </summary>																								
		/// <param name="a_insert"><c>TRUE</c> pro operaci INSERT, <c>FALSE</c> pro operaci UPDATE</param>					
		public override void SetComputeValue(bool a_insert)
		{
			// zmenu_prov is overwritten from the session on every call, whatever a_insert is.
			zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
		}

		public override void CheckValue(bool a_insert)
		{
			// Both the base validation and the registered rules run, the rules against a
			// dictionary built from the DTO.
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, this.ginsevn.ToGDbTypeDictionary(), null);

		}

		
		
		/// <summary>																									
		/// Metoda pro ziskani dalsiho nejvetsiho radkoveho cisla.													
		/// </summary>																									
		 private GInt32 DbGetEvnPorCisloMax()
		{
				// Increments the counter in vas.ginrevn and then reads it back, so the number
				// returned is the incremented value. For example, a stored 41 becomes 42 and 42 is
				// returned.
				GInt32 evn_por_cislo_max = new GInt32();
			Sql.DbCommand(21300653,"UPDATE vas.ginrevn SET evn_por_cislo_max = evn_por_cislo_max + 1");
			Sql.DbSelect(21300654,"SELECT evn_por_cislo_max "
								+ " FROM vas.ginrevn"
								,new { },
				new GOutput<GInt32>(evn_por_cislo_max));

			return evn_por_cislo_max;
		}

		/// <summary>
		/// Vlozeni detailu. 
		/// </summary>
		/// <remarks>Jen pouzita varianta, kdy se vkladaji povinne detaily</remarks>
		private void DbInsertEvnParams()
		{
			// Details are numbered from 1 in list order; for example, three details get radek 1, 2
			// and 3, all with the header's event number.
			int radek = 0;
			foreach (var evnd in this.gindevnList)
			{
				radek++;
				evnd.evn_por_cislo = this.evn_por_cislo;
				evnd.radek = radek;
				evnd.DbSave(GRezimObjEnum.insert, this.AusContext);
			}
		}

		public override string GetSxs()
		{
			// Returns the event number as text, for example "42".
			return this.evn_por_cislo.ToString();
		}	

		/// <summary>
		/// Typed view of the DTO; the property accessors below all read and write through it.
		/// </summary>
		private GGinsevnDto ginsevn { get { return (GGinsevnDto)_dto;}}
		private GGinsevnDto ginsevn_orig { get { return (GGinsevnDto)_dto_orig;}}

		public string TableName{get{return _TableName;}}
		public string[] PkColumns{get{return _PkColumn;}}
		public string[] Columns { get { return _Column; } }
		public string[] DbColumnsType { get { return _DbColumnType; }}
		public string[] ColumnsType { get { return _ColumnType; } }
		public int[] ColumnsSize { get { return _ColumnSize; } }
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

		/// <summary>
		/// Each column property is a plain pass-through to the DTO field of the same name.
		/// </summary>
		public GInt32 evn_por_cislo
		{
			get { return ginsevn.evn_por_cislo; }
			set
			{
				ginsevn.evn_por_cislo = value;
			}
		}
		public GInt32 log_por_cislo
		{
			get { return ginsevn.log_por_cislo; }
			set
			{
				ginsevn.log_por_cislo = value;
			}
		}
		public GInt32 iud_por_od
		{
			get { return ginsevn.iud_por_od; }
			set
			{
				ginsevn.iud_por_od = value;
			}
		}
		public GInt32 iud_por_do
		{
			get { return ginsevn.iud_por_do; }
			set
			{
				ginsevn.iud_por_do = value;
			}
		}
		public GDateTime dat_evn
		{
			get { return ginsevn.dat_evn; }
			set
			{
				ginsevn.dat_evn = value;
			}
		}
		public GInt32 ktg_evn
		{
			get { return ginsevn.ktg_evn; }
			set
			{
				ginsevn.ktg_evn = value;
			}
		}
		public GInt16 typ_evn
		{
			get { return ginsevn.typ_evn; }
			set
			{
				ginsevn.typ_evn = value;
			}
		}
		public GInt16 res_evn
		{
			get { return ginsevn.res_evn; }
			set
			{
				ginsevn.res_evn = value;
			}
		}
		public GString proces_id
		{
			get { return ginsevn.proces_id; }
			set
			{
				ginsevn.proces_id = value;
			}
		}
		public GString proces_txt
		{
			get { return ginsevn.proces_txt; }
			set
			{
				ginsevn.proces_txt = value;
			}
		}
		public GInt16 typ_subj
		{
			get { return ginsevn.typ_subj; }
			set
			{
				ginsevn.typ_subj = value;
			}
		}
		public GString sxs_subj
		{
			get { return ginsevn.sxs_subj; }
			set
			{
				ginsevn.sxs_subj = value;
			}
		}
		public GString tab_name
		{
			get { return ginsevn.tab_name; }
			set
			{
				ginsevn.tab_name = value;
			}
		}
		public GString proces_src
		{
			get { return ginsevn.proces_src; }
			set
			{
				ginsevn.proces_src = value;
			}
		}
		public GInt32 klas_evn
		{
			get { return ginsevn.klas_evn; }
			set
			{
				ginsevn.klas_evn = value;
			}
		}
		public GString ixs_aus
		{
			get { return ginsevn.ixs_aus; }
			set
			{
				ginsevn.ixs_aus = value;
			}
		}
		public GInt16 priz_zobr
		{
			get { return ginsevn.priz_zobr; }
			set
			{
				ginsevn.priz_zobr = value;
			}
		}
		public GString zmenu_prov
		{
			get { return ginsevn.zmenu_prov; }
			set
			{
				ginsevn.zmenu_prov = value;
			}
		}



        protected override void SetSxsBase(string a_sxs)
        {
	        // Key values are parsed back from a key string by the base helper.
	        this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// For an IXS-type object only the first key column is used, with no separator. Otherwise
        /// each key value is followed by "#", so a single key 42 gives "42#", unlike GetEvnSxs
        /// which gives "42".
        /// </summary>
        protected override string GetSxsBase()
		{	
			string sxs = "";
			if (typ_obj.IsIxsType){
				string pkName = this.PkColumns[0];
				IGDbType value = GetValue(pkName);
				sxs+= Sql.ToUnlString(value);

			}
			else{
				foreach (var pkName in this.PkColumns){
					IGDbType value = GetValue(pkName);
					sxs += Sql.ToUnlString(value) + '#';
				}
			}
			return sxs;		
		}
        
        /// <summary>
        /// Trims every string column of the DTO in place; DbSave calls it before the defaults and
        /// validation.
        /// </summary>
        public override void TrimValues()
        {
	       GGinsevnDto dto = (GGinsevnDto)_dto;
	       dto.proces_id.DbTrim();
	       dto.proces_txt.DbTrim();
	       dto.sxs_subj.DbTrim();
	       dto.tab_name.DbTrim();
	       dto.proces_src.DbTrim();
	       dto.ixs_aus.DbTrim();
	       dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Cuts overlong strings in the given dictionary in place. Only entries whose runtime type
        /// is exactly GString, that are not null and that exceed the column's _ColumnSize entry are
        /// affected.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
			for (int i=0; i<Columns.Length;i++){
				if (_ColumnType[i] == "GString" && (a_values.ContainsKey(_Column[i]) 
				                                    && a_values[_Column[i]] != null 
				                                    && a_values[_Column[i]].GetType() == typeof(GString) 
				                                    && !((GString)a_values[_Column[i]]).IsNull 
				                                    && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)){
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
        }
        
        /// <summary>
        /// Copies each dictionary entry through SetValue; with a_not_null_object true, entries
        /// whose value is null are skipped rather than assigned.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
						{
			foreach( string key in v_hodnoty.Keys)
			{
				if(!(v_hodnoty[key] == null && a_not_null_object))
				{
					SetValue(a_dto, key, v_hodnoty[key], a_truncate);
				}
			}
		}

		/// <summary>
		/// Reads every column in _Column order; with a_not_null_object true, null values are left
		/// out of the result.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary lv_hodnoty= new GDbTypeDictionary();
			
			foreach( string key in Columns)
			{
				IGDbType lv_attr_value = this.GetValue(a_dto, key);
				if(!(lv_attr_value == null && a_not_null_object))
				{
					lv_hodnoty.Add(key, lv_attr_value);
				}
			}
			return lv_hodnoty;
		}

 		/// <summary>
 		/// Sets one column on a DTO. When the target is this object's own DTO, SetValueExt gets the
 		/// first chance, and a true result ends the call. Otherwise the value is type-checked,
 		/// optionally truncated, converted to the column's width and assigned.
 		/// </summary>
 		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
						 {
			bool isSet = false;
			// The cast to object makes this a reference comparison with the held DTO.
			if ((object)a_dto == _dto)
			{
				isSet = this.SetValueExt(a_val_name, a_value);
			}

			if (!isSet)
			{
				//neni objekt vlastniho typu
				if (a_dto.GetType() != typeof(GGinsevnDto))
				{
					// Any DTO other than GGinsevnDto is rejected before any value is touched.
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsevn", typeof(GGinsevnDto).ToString()));
				}
				//Truncate value
				if (a_value != null && a_truncate)
				{
					// Truncation edits the passed GString object itself, so the caller's value is
					// shortened too.
					for (int i = 0; i < Columns.Length; i++)
					{
						if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}

				GGinsevnDto dto = (GGinsevnDto)a_dto;
				try
				{
					switch (a_val_name)
					{
						case "evn_por_cislo":
						{
							// A generic null marker becomes a typed null of the column's type.
							if (a_value is GDbTypeNull){
								dto.evn_por_cislo = GDbType.GetNull<GInt32>(); 
							}
							else if (a_value is GInt64){
								// Integer columns accept the other integer widths; for example a
								// GInt64 holding 5 becomes a GInt32 holding 5 through Parse.
								dto.evn_por_cislo = GInt32.Parse((GInt64)a_value); 
							}
							else if (a_value is GInt16){
								dto.evn_por_cislo = GInt32.Parse((GInt16)a_value); 
							}
							else{
								dto.evn_por_cislo = (GInt32)a_value; 
							}
							break;
						}

						case "log_por_cislo":
						{
							if (a_value is GDbTypeNull){
								dto.log_por_cislo = GDbType.GetNull<GInt32>(); 
							}
							else if (a_value is GInt64){
								dto.log_por_cislo = GInt32.Parse((GInt64)a_value); 
							}
							else if (a_value is GInt16){
								dto.log_por_cislo = GInt32.Parse((GInt16)a_value); 
							}
							else{
								dto.log_por_cislo = (GInt32)a_value; 
							}
							break;
						}

						case "iud_por_od":
						{
							if (a_value is GDbTypeNull){
								dto.iud_por_od = GDbType.GetNull<GInt32>(); 
							}
							else if (a_value is GInt64){
								dto.iud_por_od = GInt32.Parse((GInt64)a_value); 
							}
							else if (a_value is GInt16){
								dto.iud_por_od = GInt32.Parse((GInt16)a_value); 
							}
							else{
								dto.iud_por_od = (GInt32)a_value; 
							}
							break;
						}

						case "iud_por_do":
						{
							if (a_value is GDbTypeNull){
								dto.iud_por_do = GDbType.GetNull<GInt32>(); 
							}
							else if (a_value is GInt64){
								dto.iud_por_do = GInt32.Parse((GInt64)a_value); 
							}
							else if (a_value is GInt16){
								dto.iud_por_do = GInt32.Parse((GInt16)a_value); 
							}
							else{
								dto.iud_por_do = (GInt32)a_value; 
							}
							break;
						}

						case "dat_evn":
						{
							if (a_value is GDbTypeNull){
								dto.dat_evn = GDbType.GetNull<GDateTime>(); 
							}
							else if (a_value is GDate){
								// A date-only value is converted into a date-time for dat_evn.
								dto.dat_evn = new GDateTime((DateTime)(GDate)a_value); 
							}
							else{
								dto.dat_evn = (GDateTime)a_value; 
							}
							break;
						}

						case "ktg_evn":
						{
							if (a_value is GDbTypeNull){
								dto.ktg_evn = GDbType.GetNull<GInt32>(); 
							}
							else if (a_value is GInt64){
								dto.ktg_evn = GInt32.Parse((GInt64)a_value); 
							}
							else if (a_value is GInt16){
								dto.ktg_evn = GInt32.Parse((GInt16)a_value); 
							}
							else{
								dto.ktg_evn = (GInt32)a_value; 
							}
							break;
						}

						case "typ_evn":
						{
							if (a_value is GDbTypeNull){
								dto.typ_evn = GDbType.GetNull<GInt16>(); 
							}
							else if (a_value is GInt64){
								// Int16 columns accept GInt64 and GInt32 input and convert it
								// through GInt16.Parse.
								dto.typ_evn = GInt16.Parse((GInt64)a_value); 
							}
							else if (a_value is GInt32){
								dto.typ_evn = GInt16.Parse((GInt32)a_value); 
							}
							else{
								dto.typ_evn = (GInt16)a_value; 
							}
							break;
						}

						case "res_evn":
						{
							if (a_value is GDbTypeNull){
								dto.res_evn = GDbType.GetNull<GInt16>(); 
							}
							else if (a_value is GInt64){
								dto.res_evn = GInt16.Parse((GInt64)a_value); 
							}
							else if (a_value is GInt32){
								dto.res_evn = GInt16.Parse((GInt32)a_value); 
							}
							else{
								dto.res_evn = (GInt16)a_value; 
							}
							break;
						}

						case "proces_id":
						{
							if (a_value is GDbTypeNull){
								dto.proces_id = GDbType.GetNull<GString>(); 
							}
							else{
								dto.proces_id = (GString)a_value; 
							}
							break;
						}

						case "proces_txt":
						{
							if (a_value is GDbTypeNull){
								dto.proces_txt = GDbType.GetNull<GString>(); 
							}
							else{
								dto.proces_txt = (GString)a_value; 
							}
							break;
						}

						case "typ_subj":
						{
							if (a_value is GDbTypeNull){
								dto.typ_subj = GDbType.GetNull<GInt16>(); 
							}
							else if (a_value is GInt64){
								dto.typ_subj = GInt16.Parse((GInt64)a_value); 
							}
							else if (a_value is GInt32){
								dto.typ_subj = GInt16.Parse((GInt32)a_value); 
							}
							else{
								dto.typ_subj = (GInt16)a_value; 
							}
							break;
						}

						case "sxs_subj":
						{
							if (a_value is GDbTypeNull){
								dto.sxs_subj = GDbType.GetNull<GString>(); 
							}
							else{
								dto.sxs_subj = (GString)a_value; 
							}
							break;
						}

						case "tab_name":
						{
							if (a_value is GDbTypeNull){
								dto.tab_name = GDbType.GetNull<GString>(); 
							}
							else{
								dto.tab_name = (GString)a_value; 
							}
							break;
						}

						case "proces_src":
						{
							if (a_value is GDbTypeNull){
								dto.proces_src = GDbType.GetNull<GString>(); 
							}
							else{
								dto.proces_src = (GString)a_value; 
							}
							break;
						}

						case "klas_evn":
						{
							if (a_value is GDbTypeNull){
								dto.klas_evn = GDbType.GetNull<GInt32>(); 
							}
							else if (a_value is GInt64){
								dto.klas_evn = GInt32.Parse((GInt64)a_value); 
							}
							else if (a_value is GInt16){
								dto.klas_evn = GInt32.Parse((GInt16)a_value); 
							}
							else{
								dto.klas_evn = (GInt32)a_value; 
							}
							break;
						}

						case "ixs_aus":
						{
							if (a_value is GDbTypeNull){
								dto.ixs_aus = GDbType.GetNull<GString>(); 
							}
							else{
								dto.ixs_aus = (GString)a_value; 
							}
							break;
						}

						case "priz_zobr":
						{
							if (a_value is GDbTypeNull){
								dto.priz_zobr = GDbType.GetNull<GInt16>(); 
							}
							else if (a_value is GInt64){
								dto.priz_zobr = GInt16.Parse((GInt64)a_value); 
							}
							else if (a_value is GInt32){
								dto.priz_zobr = GInt16.Parse((GInt32)a_value); 
							}
							else{
								dto.priz_zobr = (GInt16)a_value; 
							}
							break;
						}

						case "zmenu_prov":
						{
							if (a_value is GDbTypeNull){
								dto.zmenu_prov = GDbType.GetNull<GString>(); 
							}
							else{
								dto.zmenu_prov = (GString)a_value; 
							}
							break;
						}

						default:
							// This exception is caught by the handler below and rethrown as
							// InvalidCastException, so callers see an unknown name as a cast
							// failure.
							throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsevnDto"));

					}
				}
				catch (Exception ex)
				{
					// Every conversion or cast failure is wrapped here with the column name, and
					// the original exception is kept as the inner exception.
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsevnDto"), ex);
				}
			}
		}
		public override IGDbType GetValue(IGDto a_dto, string a_val_name) 
		{
			// Unlike SetValue, reading never falls back to an extension hook; only a GGinsevnDto
			// is accepted.
			if (a_dto.GetType() != typeof(GGinsevnDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsevn", typeof(GGinsevnDto).ToString()));
			}

			var dto = (GGinsevnDto)a_dto;
			IGDbType hlp = null;
			
			switch (a_val_name)
			{
				case "evn_por_cislo":
				{
					hlp = dto.evn_por_cislo;
					break;
				}

				case "log_por_cislo":
				{
					hlp = dto.log_por_cislo;
					break;
				}

				case "iud_por_od":
				{
					hlp = dto.iud_por_od;
					break;
				}

				case "iud_por_do":
				{
					hlp = dto.iud_por_do;
					break;
				}

				case "dat_evn":
				{
					hlp = dto.dat_evn;
					break;
				}

				case "ktg_evn":
				{
					hlp = dto.ktg_evn;
					break;
				}

				case "typ_evn":
				{
					hlp = dto.typ_evn;
					break;
				}

				case "res_evn":
				{
					hlp = dto.res_evn;
					break;
				}

				case "proces_id":
				{
					hlp = dto.proces_id;
					break;
				}

				case "proces_txt":
				{
					hlp = dto.proces_txt;
					break;
				}

				case "typ_subj":
				{
					hlp = dto.typ_subj;
					break;
				}

				case "sxs_subj":
				{
					hlp = dto.sxs_subj;
					break;
				}

				case "tab_name":
				{
					hlp = dto.tab_name;
					break;
				}

				case "proces_src":
				{
					hlp = dto.proces_src;
					break;
				}

				case "klas_evn":
				{
					hlp = dto.klas_evn;
					break;
				}

				case "ixs_aus":
				{
					hlp = dto.ixs_aus;
					break;
				}

				case "priz_zobr":
				{
					hlp = dto.priz_zobr;
					break;
				}

				case "zmenu_prov":
				{
					hlp = dto.zmenu_prov;
					break;
				}

				// An unknown column name throws directly, without the wrapping that SetValue
				// applies.
				default:  throw new InvalidOperationException("Neošetřená hodnota: "+ a_val_name);

			}
			return hlp;
		}
	}
}
