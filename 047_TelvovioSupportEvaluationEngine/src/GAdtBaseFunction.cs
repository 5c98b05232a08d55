/*
 * Supplies the built-in functions that scripts run by a GEvaluationEngine can call. Register binds
 * each script-visible name to a static handler, and every handler receives the engine plus the raw
 * argument expressions and decides itself when and how to evaluate them. The handlers cover
 * variable definition and assignment, null and blank tests, HTML, URL and XML encoding, row
 * dictionaries (GAdtDataRow), and lists kept as DataTable objects in the engine's globals under
 * names prefixed "List.". Printing, dialogs, includes and script loading are not carried out here:
 * the handlers build request objects, pass them to host callbacks on the engine and return the
 * callback's answer. The only shared state is the engine itself, so Register must run on an engine
 * before a script calls any of these names.
 */
using System;
using System.DirectoryServices.ActiveDirectory;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Xml;
using Telvovio.General;
using Telvovio.Support.AdtPluginEngine;
using Telvovio.Support.Database;
using GDbTypeList = Telvovio.General.GDbTypeList;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Static because it holds no fields, and because _Print_Ln is declared as an extension method
    /// on GEvaluationEngine, which C# permits only in a non-generic static class.
    /// </summary>
    public static class GAdtBaseFunction
    {
        /// <summary>
        /// Each call pairs a script name with a handler. The integer after the name is the exact
        /// argument count. Where two integers appear, they are the lowest and highest count the
        /// handler is written for; Message_Box takes 2 to 5 and reads p[2] to p[4] only when they
        /// are present. The trailing text is the description that PrintFnList lists, and entries
        /// without it use the overload that takes none.
        /// </summary>
        public static void Register(GEvaluationEngine ce)
        {
            ce.RegisterFunction("Subst_Vars", 1, Subst_Vars, "Zamění v textu všechny výskyty substitučních proměnných za jejich hodnoty");
            ce.RegisterFunction("Subst_Vars_WithHtmlEncodeText", 1, Subst_Vars_WithHtmlEncodeText, "Zamění v textu všechny výskyty substitučních proměnných za jejich hodnoty ale se zajištěním jejich HTML překódování");
            ce.RegisterFunction("GetNewGuid", 0, GetNewGuid, "Vygenerování nového guid");
            ce.RegisterFunction("TestLetMulti", 1, Test_Let_Multi, "Test funkce, která vrací více návratových hodnot - v tomto případě 2");
            // Uncover and Cover are gated differently. Cover runs only for engines flagged
            // is_gdz_script, while UnCover also runs when the process user and the machine both
            // belong to one fixed domain.
            ce.RegisterFunction("Uncover", 1, UnCover, "Odkódování");
            ce.RegisterFunction("Cover", 1, Cover, "Zakódování");
            
            // This group works on ce.DataContext and on BindingExpression arguments.
            // SetDataContext replaces the object, GetBinVar hands back a binding expression
            // unevaluated, and SetPropVar writes through one.
            ce.RegisterFunction("SetDataContext", 1, SetDataContext, "Nastavení zadaného objektu jako nový datacontext - tedy komplexní třídu, k jejímž property bude možné přistupovat přímo z ADT sciprtu tečkovou konvencí");
            ce.RegisterFunction("ImportAdtPlugin", 1, ImportAdtPlugin, "Načtení DLL s pluginem pro ADT");
            ce.RegisterFunction("RemoveAdtPlugin", 1, RemoveAdtPlugin, "Uvolnění DLL s pluginem pro ADT");
            ce.RegisterFunction("PrintFnList", 0, PrintFnList, "Výpis seznamu ADT zaregistrovaných funkcí");
            ce.RegisterFunction("SetPropVar", 2, SetPropVar, "Nastavení hodnoty property DataContext objektu");
            ce.RegisterFunction("GetBinVar", 1, GetBinVar, "Získání bind objektu pro nastavení DataContext vnitřní hodnoty");
            ce.RegisterFunction("SetVar", 2, SetVar, "Nastavení hodnoty lokální proměnné");
            ce.RegisterFunction("SetGVar", 2, SetGVar, "Nastavení hodnoty ADT globální proměnné");
            // ExportVar accepts one to three arguments. The one-argument form must be a plain
            // variable, while two or three arguments take a name text, a value and an optional
            // type name.
            ce.RegisterFunction("ExportVar", 1, 3, ExportVar, "Export ADT proměnné do pole připraveného jako výstup pro hostitelský proces");
            
            // DefineVar and DefineZudParam build the same "Var." name and call the same engine
            // method; they differ only in the boolean passed as its third argument.
            ce.RegisterFunction("DefineVar", 2, DefineVar, "Definice jména a typu ADT proměnné");
            ce.RegisterFunction("DefineZudParam", 2, DefineZudParam, "Definice jména a typu ADT proměnné ale ze ZUDu - tato funkce je specifická tím, že přetypuje již definovaný typ - ZUD totiž vše udělá jako string ale Zudparam uvede na začátku scriptu správný typ a na ten je nutné přetypovat včetně konverze hondoty.");
            // Test_Var and Test_Var_Exists share the engine's TestVar check and differ only in the
            // result type: 1 or 0 versus a boolean.
            ce.RegisterFunction("Test_Var", 1, TestVar, "Test, zda zadaná ADT proměnná existuje. Vrací int a to 0-ne a 1-ano");
            ce.RegisterFunction("Test_Var_Exists", 1, TestVarExists, "Test, zda zadaná ADT proměnná existuje. Vrací bool");
            ce.RegisterFunction("Get_Var_Type", 1, GetVarType, "Pro stringově zadané jméno proměnné vrátí její ADT datový typ.");
            ce.RegisterFunction("ShowAllVars", 0, ShowAllVars, "Překreslení výpisu všech proměnných do watch okna - jako by avizace, že se všechny proměnné změnily");

            ce.RegisterFunction("List_From_AllVars", 1, List_From_AllVars, "Vytvoří list, který bude obsahovat všechny ADT proměnné");
            ce.RegisterFunction("GetNativeTypeOf", 1, GetNativeTypeOf);

            ce.RegisterFunction("HtmlEncodeText", 1, HtmlEncodeText, "string HtmlEncodeText(string a_text )");
            ce.RegisterFunction("HtmlEncodeAttribute", 1, HtmlEncodeAttribute, "string HtmlEncodeAttribute(string a_text )");
            ce.RegisterFunction("HtmlEncodeUrl", 1, HtmlEncodeUrl, "string HtmlEncodeUrl(string a_text )");

            // The XML text and attribute names reuse the HTML handlers and even their description
            // texts, so XML escaping here is exactly HttpUtility's HTML escaping.
            ce.RegisterFunction("XmlEncodeText", 1, HtmlEncodeText, "string HtmlEncodeText(string a_text )");
            ce.RegisterFunction("XmlEncodeAttribute", 1, HtmlEncodeAttribute, "string HtmlEncodeAttribute(string a_text )");
            ce.RegisterFunction("XmlEncodeDate", 1, XmlEncodeDate, "string XmlEncodeDate(Date a_text )");
            ce.RegisterFunction("XmlEncodeDateTime", 1, XmlEncodeDateTime, "string XmlEncodeDateTime(DateTime a_text )");
            ce.RegisterFunction("IsNull", 1, IsNull);
            ce.RegisterFunction("IsNullOrEmpty", 1, IsNullOrEmpty);
            ce.RegisterFunction("IsNullOrWhiteSpace", 1, IsNullOrWhiteSpace);
            ce.RegisterFunction("SetNull", 1, SetNull);
            ce.RegisterFunction("Nvl", 2, Nvl, "object Nvl( object a_value, object a_value2 )");
            ce.RegisterFunction("IfIsNullOrWhiteSpace", 1, 2, IfIsNullOrWhiteSpace);
            ce.RegisterFunction("IfIsNullOrEmpty", 1, 2, IfIsNullOrEmpty);
            // All eight typed Get_*_Null names share GetNull, so each returns the same untyped
            // null; the type in the name has no effect on the value.
            ce.RegisterFunction("Get_Long_Null", 0, GetNull);
            ce.RegisterFunction("Get_Int_Null", 0, GetNull);
            ce.RegisterFunction("Get_String_Null", 0, GetNull);
            ce.RegisterFunction("Get_Date_Null", 0, GetNull);
            ce.RegisterFunction("Get_DateTime_Null", 0, GetNull);
            ce.RegisterFunction("Get_Time_Null", 0, GetNull);
            ce.RegisterFunction("Get_Dec_Null", 0, GetNull);
            ce.RegisterFunction("Get_Float_Null", 0, GetNull);

            ce.RegisterFunction("Display_Show", 0, Display_Show, "Display_Show( ) - Zobrazení výpisového okna.");
            ce.RegisterFunction("Display_Hide", 0, Display_Hide, "Display_Hide( ) - Skrytí výpisového okna.");

            // The Print family differs only in the request kind sent to OnDisplayRequred (print,
            // print_ln, print_cr, clear). The Display_ names below are aliases bound to the same
            // handlers.
            ce.RegisterFunction("Print", 1, Print);
            ce.RegisterFunction("Label", 1, Print_Label);
            ce.RegisterFunction("Print_Ln", 1, Print_Ln);
            ce.RegisterFunction("Print_Cr", 1, Print_Cr);
            ce.RegisterFunction("Print_Cls", 0, Print_Cls);

            ce.RegisterFunction("Display_Print", 1, Print);
            ce.RegisterFunction("Display_Print_Ln", 1, Print_Ln);
            ce.RegisterFunction("Display_Print_Cr", 1, Print_Cr);
            ce.RegisterFunction("Display_Cls", 0, Print_Cls);
            
            
            // Display_Bar_Show accepts one argument but is bound to Nop, which never evaluates it
            // and returns 1.
            ce.RegisterFunction("Display_Bar_Show", 1, Nop);

            // Every dialog function below forwards a GAdtDisplayRequest to ce.OnDisplayRequred.
            // Each returns the callback's input_value text, or null when no callback is attached.
            ce.RegisterFunction("Message_Box", 2, 5, Message_Box, "Long Message_Box( String a_label_text, String a_message_text, String a_bitmap_name, String a_button_list, Long a_default_button  ) - Funkce pro zobrazení klasického message boxu s možností zada zobrazeny nadpis, ikonu, text, počet tlačítek a default tlačítko. Funkce vrací číslo uživatelem stisklého tlačítka. Číslování tlačítek je odleva s prvním tlačítkem pod číslem 1.");
            ce.RegisterFunction("Wait_Time", 1, 2, Wait_Time, "Long Wait_Time( int a_second, String a_message_text  ) - Funkce pro vložení časové prodlevy. Běh ADT scriptu se pozastaví na dobu podle počtu zadaných sekund. Při zastavení běhu scriptu se zobrazí modální okno s nadpisem čekání a se zobrazeným odpočtem sekund. Okno obsahuje tl. KONEC kterým lze čekání ukončit a script pokračuje okamžitě dále. Funkce vrací číslo podle toho zda čas doběhl do konce a nebo zda čekání bylo zkráceno uživatelem.");
            ce.RegisterFunction("Pause", 0, Pause, "Long Pause( ) - Funkce pro pozastavení výkonu scriptu. Script se znovu spustí po odsouhlasení uživatelem.");
            ce.RegisterFunction("Get_String", 1, Get_String, "String Get_String( String a_label ) - Funkce pro zobrazení uživatelského dialogu pro zadání obecného stringu s přednastavením výchozí hodnoty. Funkci se zadá text, který je zobrazen obsluze jako návěští co má být zadáno.");
            ce.RegisterFunction("Get_StringP", 2, Get_StringP, "String Get_StringP( String a_label, String a_default_text ) - Funkce pro zobrazení uživatelského dialogu pro zadání obecného stringu s přednastavením výchozí hodnoty. Funkci se zadá text, který je zobrazen obsluze jako návěští co má být zadáno.");
            ce.RegisterFunction("Input_Param", 3, Input_Param, "String Input_Param( String a_label, String a_mask_type, String a_mask ) - Funkce pro zobrazení uživatelského dialogu pro zadání obecného stringu s přednastavením výchozí hodnoty. Funkci se zadá text, který je zobrazen obsluze jako návěští co má být zadáno. Maska se zatím ignoruje.");
            ce.RegisterFunction("Input_ParamP", 4, Input_ParamP, "String Input_ParamP( String a_label, String a_mask_type, String a_mask, String a_default_value ) - Funkce pro zobrazení uživatelského dialogu pro zadání obecného stringu s přednastavením výchozí hodnoty. Funkci se zadá text, který je zobrazen obsluze jako návěští co má být zadáno. Maska se zatím ignoruje.");
            ce.RegisterFunction("Get_Directory", 2, Get_Directory, "String Get_Directory( String a_label, String a_default_path ) - Funkce pro výběr existujícího adresáře na disku.");
            ce.RegisterFunction("Get_Load_File_Name", 2, Get_Load_File_Name, "String Get_Load_File_Name( String a_label, String a_default_file_name ) - Funkce pro výběr existujícího souboru na disku.");
            ce.RegisterFunction("Get_Save_File_Name", 2, Get_Save_File_Name, "String Get_Save_File_Name( String a_label, String a_default_file_name ) - Funkce pro výběr souboru na disku pro zápis.");
            // Row functions operate on GAdtDataRow values held in script variables. Each one that
            // changes a row writes it back with SetVar under the first argument's variable name,
            // so that argument must be a plain variable. Row_Del is an alias of Row_Del_Column.
            ce.RegisterFunction("Row_Create", 0, 1, Row_Create);
            ce.RegisterFunction("Row_Add_Column", 3, Row_Add_Column);
            ce.RegisterFunction("Row_Del_Column", 2, Row_Del_Column);
            ce.RegisterFunction("Row_Del", 2, Row_Del_Column);
            ce.RegisterFunction("Row_Reset", 1, Row_Reset);
            ce.RegisterFunction("Row_Set", 3, 4, Row_Set);
            ce.RegisterFunction("Row_Get", 2, Row_Get);
            ce.RegisterFunction("Row_Add", 3, Row_Add);
            ce.RegisterFunction("Row_Test", 2, Row_Test);
            ce.RegisterFunction("Row_Type", 2, Row_Type);
            ce.RegisterFunction("Row_Name", 2, Row_Name);
            ce.RegisterFunction("Row_Count", 1, Row_Count);
            // List_Get_Name, List_Get_Select and List_Get_Filter read nothing from any list; they
            // hand back their first, second or third argument as text.
            ce.RegisterFunction("List_Get_Name", 2, 3, List_Get_Name);
            ce.RegisterFunction("List_Get_Select", 2, 3, List_Get_Select);
            ce.RegisterFunction("List_Get_Filter", 2, 3, List_Get_Filter);
            ce.RegisterFunction("List_Count", 1, 2, List_Count, "Long List_Count( string a_list_name, { string a_filtr } )");
            ce.RegisterFunction("List_Sort", 2, List_Sort);
            ce.RegisterFunction("List_Write", 4, List_Write, "Long List_Write( string a_list_name, string a_out_file_name, string a_format, string a_output_text_expression )");
            ce.RegisterFunction("List_To_String", 3, List_To_String, "Long List_To_String( string a_list_name, string a_output_text_expression, String separ_znak )");
            // List_From_String takes from 3 to 99 arguments, and every argument from the third on
            // is an additional split delimiter.
            ce.RegisterFunction("List_From_String", 3, 99, List_From_String, "Long List_From_String( string a_list_name, string a_in_text, String separ_znak )");

            // The List_Get_Value* and List_Set_Value* variants share one row-and-column addressing
            // scheme, found in Internal_List_Get_Value and Internal_List_Set_Value. They differ
            // only in how the value is converted.
            ce.RegisterFunction("List_Next_Row", 2, List_Next_Row);
            ce.RegisterFunction("List_Get_Row", 2, List_Get_Row);
            ce.RegisterFunction("List_Get_Value", 3, List_Get_Value);
            ce.RegisterFunction("List_Get_ValueS", 3, List_Get_ValueS);
            ce.RegisterFunction("List_Get_ValueL", 3, List_Get_ValueL);
            ce.RegisterFunction("List_Get_ValueD", 3, List_Get_ValueD);
            ce.RegisterFunction("List_Get_ValueDT", 3, List_Get_ValueDT);
            ce.RegisterFunction("List_Get_ValueE", 3, List_Get_ValueE);
            ce.RegisterFunction("List_Get_ValueF", 3, List_Get_ValueF);
            ce.RegisterFunction("List_Set_Value", 4, List_Set_Value);
            ce.RegisterFunction("List_Set_ValueS", 4, List_Set_ValueS);
            ce.RegisterFunction("List_Set_ValueL", 4, List_Set_ValueL);
            ce.RegisterFunction("List_Set_ValueD", 4, List_Set_ValueD);
            ce.RegisterFunction("List_Set_ValueDT", 4, List_Set_ValueDT);
            ce.RegisterFunction("List_Set_ValueE", 4, List_Set_ValueE);
            ce.RegisterFunction("List_Set_ValueF", 4, List_Set_ValueF);
            // The small-select trio is used in order. Prepare creates an empty two-column list,
            // Add inserts or updates one choice per call, and List_Small_Select shows the list and
            // returns the chosen id.
            ce.RegisterFunction("List_Small_Select_Prepare", 1, ListSmallSelectPrepare, "Long List_Small_Select_Prepare( String a_list_name ) - Slouží pro přípravu prázdného LISTu - seznamu pro zobrazení malého výběru. Funkci je nutné volat při přípravě výběrového seznamu, který bude použit ve funkci List_Small_Select( )");
            ce.RegisterFunction("List_Small_Select_Add", 3, ListSmallSelectAdd, "Long List_Small_Select_Add( String a_list_name, Long a_row_id, String a_row_text ) - Slouží pro přípravu - LISTu - seznamu pro zobrazení malého výběru. Funkce je určena pro kompletní přidání jedné volby - jednoho řádku - do výběrového seznamu. Funkci je nutné volat při přípravě výběrového seznamu, který bude použit ve funkci List_Small_Select( )");
            ce.RegisterFunction("List_Small_Select", 4, ListSmallSelect, "Long List_Small_Select( String a_list_name, String a_title, String a_label, Long a_default )");
            ce.RegisterFunction("List_Select", 1, 9999, ListSelect, "Long List_Select( String a_list_name, ({String a_label}, String a_col_header1, String a_col_header2, String a_col_header3... } )");
            ce.RegisterFunction("List_Show", 1, 6, ListShow, "Long List_Show( String a_list_name, ({String a_label}, String a_col_header1, String a_col_header2, String a_col_header3... } )");
            ce.RegisterFunction("List_To_Mem", 1, ListToMem, "Long List_To_Mem( String a_list_name )");
            ce.RegisterFunction("List_From_Mem", 1, ListFromMem, "Long List_From_Mem( String a_list_name )");
            ce.RegisterFunction("List_Save_As_Unl", 2, List_Save_As_Unl, "Long List_Save_As_Unl( String a_list_name, string a_out_unl_file ) - funkce pro LISTu do UNL souboru.");
            ce.RegisterFunction("List_From_Unl", 2, List_From_Unl, "Long List_Save_As_Unl( String a_list_name, string a_in_unl_file ) - funkce načtení Listu ze zadaného UNL soouboru.");
            ce.RegisterFunction("List_Insert_Row", 1, 2, List_Insert_Row, "Long List_Insert_Row( String a_list_name, { ROW radek } ) - funkce přidání řádku do Listu.");
            ce.RegisterFunction("List_Add_Column", 3, List_Add_Column, "Long List_Add_Column( String a_list_name, String col_name, String col_type ) - funkce přidání sloupce do Listu.");
            ce.RegisterFunction("List_Create", 1, List_Create, "Long List_Create( String a_list_name ) - funkce přidání vytvoření prázdného Listu.");
            ce.RegisterFunction("List_Clear", 1, List_Clear, "Long List_Clear( String a_list_name ) - funkce odstranění Listu.");
            ce.RegisterFunction("List_Reset", 1, List_Reset, "Long List_Reset( String a_list_name ) - funkce vymazání všech řádků Listu.");
            ce.RegisterFunction("List_Append_List", 2, List_Append_List, "Long List_Append_List( ) - Funkce pro spojení dvou listů.");
            // Return, Include, Try_Include and Macro pass values to and from a sub-script only
            // through numbered variables. The sub-script receives "Var.in_param_n" and
            // "Var.in_arg_n", and Return sets "Var.out_param_n" and "Var.out_arg_n".
            ce.RegisterFunction("Return", 0, 999, DelejReturn, "Realizace návrat hodnot proměnných z include scriptu do nadřízeného scriptu.");
            ce.RegisterFunction("Include", 1, 999, DelejInclude, "Realizace funkce INCLUDE - to je spuštění podřízeného scriptu.");
            ce.RegisterFunction("Try_Include", 1, 999, DelejTryInclude, "Realizace funkce INCLUDE - ale s tím, že soubor nemusí existovat a nebude to chápáno jako chyba.");
            ce.RegisterFunction("Macro", 1, 999, DelejMacro, "Realizace funkce MACRO - to je spuštění podřízeného scriptu.");

            // LoadScript, SetScript and UnLoadScript do no loading themselves. They need
            // ce.OnLoadScriptRequred or ce.OnUnLoadScriptRequred and throw GAdtInternalException
            // when that callback is absent.
            ce.RegisterFunction("LoadScript", 2, DelejLoadScript, "Realizace funkce scriptu do pameti.");
            ce.RegisterFunction("SetScript", 2, DelejSetScript, "Nastavení textu scriptu do paměti");
            ce.RegisterFunction("UnLoadScript", 1, DelejUnLoadScript, "Realizace funkce unload scriptu z pameti.");

            ce.RegisterFunction("Throw", 3, DelejThrow, "THROW( Long gor_err, Long db_err, String text_err );;");
            // The two SQL-header functions work differently: reading is delegated to a host
            // callback, while writing edits the file directly in DelejVarWriteToSql.
            ce.RegisterFunction("Var_Read_From_Sql", 2, DelejVarReadFromSql, "String Var_Read_From_Sql( String a_file_name, String a_var_name ) - Precte z hlavicky SQL souboru hodnotu promenne");
            ce.RegisterFunction("Var_Write_To_Sql", 3, DelejVarWriteToSql, "String Var_Write_To_Sql( String a_file_name, String a_var_name, String a_var_value ) - Zapise do hlavicky SQL souboru hodnotu promenne");

            ce.RegisterFunction("Save_Command_State", 1, SaveCommandState, "Save_Command_State( string a_stat_name )");

            // Run hands one text to Process.Start and does not wait. Run_Exe runs a process
            // synchronously through GAdtExe, with optional argument, output file and error file
            // parameters.
            ce.RegisterFunction("Run", 1, RunNoWait, "int Run(string a_command {, string a_out_file, string a_err_file} )");
            ce.RegisterFunction("Run_Exe", 1, 4, RunWait, "int Run_Exe(string a_exe_file, string a_arguments{, string a_out_file, string a_err_file} )");

            ce.RegisterFunction("AssertAreEqual", 2, AssertAreEqual, "Testovací funkce pro ověření shody - pokud není shoda, vyhodí chybu");
        }


        /// <summary>
        /// Guid.ToString() with no format uses the "D" layout: 32 hex digits in five
        /// hyphen-separated groups, 36 characters in all. Every call yields a fresh value of that
        /// fixed shape.
        /// </summary>
        private static object GetNewGuid(GEvaluationEngine ce, List<Expression> p) 
        {
            return Guid.NewGuid().ToString();
        }


        /// <summary>
        /// Evaluates the single argument and uses its ToString, so numbers or dates are accepted as
        /// text. The substitution itself is done by the engine method, with false as its second
        /// argument.
        /// </summary>
        private static object Subst_Vars_WithHtmlEncodeText(GEvaluationEngine ce, List<Expression> p)
        {
            string text = p[0].Evaluate().ToString();

            return ce.Subst_Vars_With_HtmlEncodeText(text, false);
        }


        /// <summary>
        /// Same shape as the HTML variant above but calls the plain Subst_Vars. A null result from
        /// the argument fails at ToString before the engine is reached.
        /// </summary>
        private static object Subst_Vars(GEvaluationEngine ce, List<Expression> p)
        {
            string text = p[0].Evaluate().ToString();

            return ce.Subst_Vars(text, false);
        }


        /// <summary>
        /// Returns a fresh List&lt;object&gt; holding the numbers 10 and 20 rather than a single
        /// value, giving a fixed sample of a multi-value result.
        /// </summary>
        private static object Test_Let_Multi(GEvaluationEngine ce, List<Expression> p)
        {
            List<object> list_return = new List<object>();

            string retval = p[0].Evaluate().ToString().ToLower();
            list_return.Add(10);
            list_return.Add(20);

            return list_return;
        }


        /// <summary>
        /// Encoding is allowed only when the engine's is_gdz_script flag is set; otherwise the call
        /// throws before its argument is evaluated. Any failure inside GCover.Cover is rethrown as
        /// GAdtCommandException carrying the function name and the original message, so scripts see
        /// one error type.
        /// </summary>
        private static object Cover(GEvaluationEngine ce, List<Expression> p)
        {
            string retText = null;
            bool isTelvoVioComain = false;
            if (ce.is_gdz_script || isTelvoVioComain)
            {
                string text = p[0].Evaluate().ToString();
                try
                {
                    retText = GCover.Cover(text);
                }
                catch (Exception e)
                {
                    throw new GAdtCommandException(21360373, 21367191, null, new string[] { "Cover", e.Message });
                }
            }
            else
            {
                throw new GAdtCommandException(21360375, 21367192, null, new string[] { "Cover" });
            }

            return retText;
        }


        /// <summary>
        /// Decoding is allowed for engines flagged is_gdz_script, or when the process runs under a
        /// fixed user domain on a computer joined to a fixed Active Directory domain. In every
        /// other case the call throws without evaluating its argument. Failures inside
        /// GCover.Uncover become GAdtCommandException with the function name and the original
        /// message.
        /// </summary>
        private static object UnCover(GEvaluationEngine ce, List<Expression> p)
        {
            string retText = null;

            string domainComputerName = "";
            // Domain.GetComputerDomain throws ActiveDirectoryObjectNotFoundException on a machine
            // that is not joined to a domain. That case is caught and leaves the name empty, which
            // then fails the comparison below instead of aborting the call.
            try
            {
                domainComputerName = Domain.GetComputerDomain().Name;
            }
            catch (ActiveDirectoryObjectNotFoundException)
            {
            }
            // Environment.UserDomainName gives the domain of the current user; on a machine
            // outside any domain it is the computer name.
            string userDomainName = System.Environment.UserDomainName;
            bool isTelvoVioDomain = false;
            // Both names must match, each compared case-insensitively with the invariant culture.
            // A user from the domain on an outside machine is refused, and so is the reverse.
            if (userDomainName.Equals("telvovio", StringComparison.InvariantCultureIgnoreCase) && domainComputerName.Equals("telvovio.cz", StringComparison.InvariantCultureIgnoreCase))
            {
                isTelvoVioDomain = true;
            }

            bool isTelvoVioComain = false;

            if (ce.is_gdz_script || isTelvoVioComain || isTelvoVioDomain)
            {
                string text = p[0].Evaluate().ToString();
                try
                {
                    retText = GCover.Uncover(text);
                }
                catch (Exception e)
                {
                    throw new GAdtCommandException(21360376, 21367191, null, new string[] { "UnCover", e.Message });
                }
            }
            else
            {
                throw new GAdtCommandException(21360377, 21367192, null, new string[] { "Cover" });
            }

            return retText;
        }


        /// <summary>
        /// Stores the evaluated argument, of any type including null, as the engine's DataContext
        /// and returns true. If the property setter throws, its message is carried on in a
        /// GAdtInvalidArgumentException, so the script sees an argument error rather than the raw
        /// exception.
        /// </summary>
        private static object SetDataContext(GEvaluationEngine ce, List<Expression> p)
        {
            bool ok = false;
            object value = p[0].Evaluate();

            try
            {
                ce.DataContext = value;
                ok = true;
            }
            catch (Exception e)
            {
                throw new GAdtInvalidArgumentException(21360240, 21367153, null, new string[] { e.Message });
            }


            return ok;
        }


        /// <summary>
        /// Lowercases the evaluated path before passing it to ce.AdtPlugins.Created, so the same
        /// file given in different letter case reaches the plugin store as one key. A plugin file
        /// that does not exist and any other failure are both reported as
        /// GAdtInvalidArgumentException, with different first codes, carrying the path and message.
        /// On success the result is true.
        /// </summary>
        private static object ImportAdtPlugin(GEvaluationEngine ce, List<Expression> p)
        {
            bool ok = false;
            string file_name = p[0].Evaluate().ToString().ToLower();
            try
            {
                ce.AdtPlugins.Created(file_name);
                ok = true;
            }
            catch (PluginFileNotExistException e)
            {
                throw new GAdtInvalidArgumentException(21360218, 21367147, null, new string[] { file_name, e.Message });
            }
            catch (Exception e)
            {
                throw new GAdtInvalidArgumentException(21360219, 21367147, null, new string[] { file_name, e.Message });
            }
            return ok;
        }


        /// <summary>
        /// Passes the lowercased path to ce.AdtPlugins.Deleted, matching the lowercasing done on
        /// import, so a plugin loaded under any letter case is addressed by the same key.
        /// </summary>
        private static object RemoveAdtPlugin(GEvaluationEngine ce, List<Expression> p)
        {
            int ok = 0;
            string file_name = p[0].Evaluate().ToString().ToLower();
            ce.AdtPlugins.Deleted(file_name);

            return ok != 0;
        }


        /// <summary>
        /// Builds a text listing of every registered function. Names and descriptions are copied
        /// into a SortedList, which orders them by name with the default string comparer, and each
        /// pair becomes one line "name&lt;TAB&gt;description". The whole listing goes out as a
        /// single print_cr request. Without a display callback nothing is shown, and the result is
        /// true either way.
        /// </summary>
        private static object PrintFnList(GEvaluationEngine ce, List<Expression> p)
        {
            bool ok = true;

            var dict = new SortedList<string, string>();
            System.Text.StringBuilder retstr = new System.Text.StringBuilder();

            foreach (var item in ce.Functions)
            {
                dict.Add(item.Key, item.Value.Description);
            }

            foreach (var item in dict)
            {
                retstr.AppendLine(string.Format("{0}\t{1}", item.Key, item.Value));
            }


            string inputText = retstr.ToString();

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.print_cr, inputText);
                ce.OnDisplayRequred(request);
            }

            return ok;
        }


        /// <summary>
        /// Returns the first argument expression itself, unevaluated, when it is a
        /// BindingExpression, so the script gets a handle it can later pass to SetPropVar or
        /// SetVar. For any other expression kind the result is null.
        /// </summary>
        private static object GetBinVar(GEvaluationEngine ce, List<Expression> p)
        {
            BindingExpression bind = null;

            if (p[0] is BindingExpression b)
            {
                bind = b;
            }

            return bind;
        }


        /// <summary>
        /// Assigns to whatever the first argument names, evaluating only the second argument for
        /// the value. A BindingExpression target is written through SetValue and the result is the
        /// text "bind". Plain and system variables are set by name with ce.SetVar and the result is
        /// the name used. Any other expression kind is rejected with GAdtInternalException naming
        /// its runtime type, after the value has already been evaluated.
        /// </summary>
        private static object SetVar(GEvaluationEngine ce, List<Expression> p)
        {
            string retstr = "";

            if (p[0] is BindingExpression be)
            {
                object value = p[1].Evaluate();
                be.SetValue(value);
                retstr = "bind";
            }
            else
            {
                object value = p[1].Evaluate();

                if (p[0] is VariableExpression ve)
                {
                    // A variable whose name starts with "Con._cs" is not itself the target. The
                    // expression is evaluated and its text becomes the target name, so such a
                    // reference redirects the assignment to the variable it names.
                    if (ve.Name.StartsWith("Con._cs"))
                    {
                        retstr = p[0].Evaluate().ToString();
                    }
                    else
                    {
                        retstr = ve.Name;
                    }
                    ce.SetVar(retstr, value);
                }
                else if (p[0] is SystemVariableExpression se)
                {
                    if (se.Name.StartsWith("Con._cs"))
                    {
                        retstr = p[0].Evaluate().ToString();
                    }
                    else
                    {
                        retstr = se.Name;
                    }
                    ce.SetVar(retstr, value);
                }
                else
                {
                    throw new GAdtInternalException(21360498, 21367246, null, new string[] { "SetVar", p[0].GetType().ToString() });
                }
            }
            return retstr;
        }


        /// <summary>
        /// Casts the first argument straight to BindingExpression, so any other expression kind
        /// ends in InvalidCastException instead of an engine exception. The value is evaluated and
        /// written through SetValue, and the result is true.
        /// </summary>
        private static object SetPropVar(GEvaluationEngine ce, List<Expression> p)
        {
            BindingExpression bind = (BindingExpression)p[0];
            object value = p[1].Evaluate();

            bind.SetValue(value);

            return true;
        }


        /// <summary>
        /// Works like SetVar's variable branch but stores a global through ce.SetGVar and accepts
        /// only a VariableExpression target; the cast throws InvalidCastException otherwise. Here
        /// the target name is resolved, including the "Con._cs" redirection, before the value
        /// expression is evaluated. The result is the name used.
        /// </summary>
        private static object SetGVar(GEvaluationEngine ce, List<Expression> p)
        {
            string retval;
            VariableExpression priveValue = (VariableExpression)p[0];
            if (priveValue.Name.StartsWith("Con._cs"))
            {
                retval = p[0].Evaluate().ToString();
            }
            else
            {
                retval = priveValue.Name;
            }
            object value = p[1].Evaluate();

            ce.SetGVar(retval, value);

            return retval;
        }


        /// <summary>
        /// Publishes a value through ce.SetOVar and returns the name it was stored under. The
        /// one-argument form needs a plain variable and uses its Name unchanged with its current
        /// value. Otherwise the first argument is evaluated to text, lowercased, and prefixed with
        /// "var." unless it already begins with "var." or "list.". ExportVar("Total", 5) stores 5
        /// as "var.total", and ExportVar("List.Rows", t) keeps "list.rows". A third argument is
        /// passed on as the type text.
        /// </summary>
        private static object ExportVar(GEvaluationEngine ce, List<Expression> p)
        {
            string arg_name;
            object value = null;

            // A single argument that is not a variable has no name to export under, so it is
            // rejected up front.
            if ((p.Count == 1) && !(p[0] is VariableExpression))
            {
                throw new GAdtInvalidArgumentException(21360223, 21367150, null);
            }
            else if ((p.Count == 1) && (p[0] is VariableExpression))
            {
                VariableExpression ve = (VariableExpression)p[0];
                arg_name = ve.Name;
                value = ve.Evaluate();
            }
            else
            {
                // Lowercasing happens before the prefix test, so "VAR.x" and "List.y" are
                // recognised as already prefixed.
                arg_name = p[0].Evaluate().ToString().ToLower();
                value = p[1].Evaluate();
                if (!arg_name.StartsWith("var.") && !arg_name.StartsWith("list."))
                {
                    arg_name = "var." + arg_name;
                }
            }

            if (p.Count == 3)
            {
                string loc_vartype = p[2].Evaluate().ToString();
                ce.SetOVar(arg_name, value, loc_vartype);
            }
            else
            {
                ce.SetOVar(arg_name, value);
            }

            return arg_name;
        }


        /// <summary>
        /// Defines a variable named "Var." plus the evaluated first argument, keeping its letter
        /// case, with the evaluated second argument's text as its type. It returns the full name.
        /// DefineVar("count", "Long") calls ce.DefineVar("Var.count", "Long", false).
        /// </summary>
        private static object DefineVar(GEvaluationEngine ce, List<Expression> p)
        {
            object a_name = p[0].Evaluate();
            string a_new_name = "Var." + a_name.ToString();
            object a_type = p[1].Evaluate();
            string vartype = a_type.ToString();

            ce.DefineVar(a_new_name, vartype, false);

            return a_new_name;
        }


        /// <summary>
        /// Identical to DefineVar except that true is passed as the last argument of ce.DefineVar,
        /// so any difference in behaviour lies in the engine.
        /// </summary>
        private static object DefineZudParam(GEvaluationEngine ce, List<Expression> p)
        {
            object a_name = p[0].Evaluate();
            string a_new_name = "Var." + a_name.ToString();
            string a_type = p[1].Evaluate().ToString();

            ce.DefineVar(a_new_name, a_type, true);

            return a_new_name;
        }


        /// <summary>
        /// Returns 1 if the variable exists and 0 if it does not.
        /// </summary>
        private static object TestVar(GEvaluationEngine ce, List<Expression> p)
        {
            // The name is passed to ce.TestVar exactly as given, without the "Var." prefix that
            // DefineVar adds, so any prefix handling is left to the engine.
            string name = (string)p[0].Evaluate().ToString();

            if (ce.TestVar(name))
                return 1;
            else
                return 0;
        }


        /// <summary>
        /// Returns the engine's boolean directly; use this form where the script needs a boolean
        /// condition rather than the 0 or 1 of Test_Var.
        /// </summary>
        private static object TestVarExists(GEvaluationEngine ce, List<Expression> p)
        {
            string name = (string)p[0].Evaluate().ToString();

            return ce.TestVar(name);
        }


        /// <summary>
        /// Returns the engine's type value converted with ToString, so the script receives the
        /// type's name as text rather than the value itself.
        /// </summary>
        private static object GetVarType(GEvaluationEngine ce, List<Expression> p)
        {
            string name = (string)p[0].Evaluate().ToString();

            return ce.GetVarType(name).ToString();
        }


        /// <summary>
        /// Calls ce.ShowAllVars and always reports true, since the local 1 compared with 0 cannot
        /// change.
        /// </summary>
        private static object ShowAllVars(GEvaluationEngine ce, List<Expression> p)
        {
            int retval = 1;

            ce.ShowAllVars();

            return retval != 0;
        }


        /// <summary>
        /// Asks the engine for a table of every variable and stores it as the global list "List."
        /// plus the first argument, replacing any list of that name. The result is that table's row
        /// count. The name comes from the Expression class's explicit string conversion rather than
        /// from Evaluate.
        /// </summary>
        private static object List_From_AllVars(GEvaluationEngine ce, List<Expression> p)
        {
            string list_name = (string)p[0];

            string v_name = "List." + list_name;

            var list = ce.ListFromAllVars();
            ce.SetGVar(v_name, list);
            return list.Rows.Count;
        }


        /// <summary>
        /// Reads the variable named by the first argument through ce.GetVar, without evaluating the
        /// expression. It returns the full CLR type name of the current value, for example
        /// "System.Int32", or an empty string when the value is null. An argument that is not a
        /// plain variable fails the cast.
        /// </summary>
        private static object GetNativeTypeOf(GEvaluationEngine ce, List<Expression> p)
        {
            string var_name = ((VariableExpression)p[0]).Name;
            string typ = "";
            object value = ce.GetVar(var_name);

            if (value != null)
            {
                typ = value.GetType().ToString();
            }

            return typ;
        }


        /// <summary>
        /// Stores null into the variable named by the first argument, which must be a plain
        /// variable, and returns an empty string.
        /// </summary>
        private static object SetNull(GEvaluationEngine ce, List<Expression> p)
        {
            string var_name = ((VariableExpression)p[0]).Name;
            object value = null;
            string retval = "";

            ce.SetVar(var_name, value);
            return retval;
        }


        /// <summary>
        /// The second argument is evaluated only when the first yields null, so its side effects
        /// are skipped otherwise. Only a real null triggers the fallback: Nvl(0, 3) gives 0 and
        /// Nvl(null, 3) gives 3. A DBNull value is returned unchanged, unlike in the IfIsNull*
        /// functions.
        /// </summary>
        private static object Nvl(GEvaluationEngine ce, List<Expression> p)
        {
            object retval;
            object value1 = p[0].Evaluate();

            if (value1 == null)
            {
                retval = p[1].Evaluate();
            }
            else
            {
                retval = value1;
            }

            return retval;
        }


        /// <summary>
        /// Returns the first value unchanged unless it counts as blank; in that case the second
        /// argument is evaluated and returned instead. Blank means null, DBNull, a string blank per
        /// the IsNullOrWhiteSpace extension, or a GString that is null or whose Value is blank;
        /// numbers, dates and other types are never replaced. A non-blank string such as " a "
        /// comes back with its spaces kept, since nothing is trimmed.
        /// </summary>
        private static object IfIsNullOrWhiteSpace(GEvaluationEngine ce, List<Expression> p)
        {
            object retval;
            object value = p[0].Evaluate();

            retval = value;
            if ((value == null) || (value is DBNull))
            {
                retval = p[1].Evaluate();
            }
            else if (value is string s)
            {
                if (s.IsNullOrWhiteSpace())
                {
                    retval = p[1].Evaluate();
                }
            }
            else if (value is GString gs)
            {
                if (gs.IsNull || gs.Value.IsNullOrWhiteSpace())
                {
                    retval = p[1].Evaluate();
                }
            }

            return retval;
        }


        /// <summary>
        /// Same decision as IfIsNullOrWhiteSpace but testing for emptiness instead of blankness. A
        /// string of spaces is kept here, while null, DBNull, an empty string and an empty or null
        /// GString take the fallback.
        /// </summary>
        private static object IfIsNullOrEmpty(GEvaluationEngine ce, List<Expression> p)
        {
            object retval;
            object value = p[0].Evaluate();

            retval = value;
            if ((value == null) || (value is DBNull))
            {
                retval = p[1].Evaluate();
            }
            else if (value is string s)
            {
                if (s.IsNullOrEmpty())
                {
                    retval = p[1].Evaluate();
                }
            }
            else if (value is GString gs)
            {
                if (gs.IsNull || gs.Value.IsNullOrEmpty())
                {
                    retval = p[1].Evaluate();
                }
            }

            return retval;
        }


        /// <summary>
        /// The argument is turned into text with the Expression class's explicit string conversion,
        /// not by Evaluate, and then HTML-encoded by HttpUtility.HtmlEncode. For example, "a&lt;b
        /// &amp; c" becomes "a&amp;lt;b &amp;amp; c". This handler is also registered as
        /// XmlEncodeText.
        /// </summary>
        private static object HtmlEncodeText(GEvaluationEngine ce, List<Expression> p)
        {
            string value = (string)p[0];

            return System.Web.HttpUtility.HtmlEncode(value);
        }


        /// <summary>
        /// Formats a date as year-month-day with XmlConvert and the "yyyy-MM-dd" pattern, dropping
        /// any time part. DateTime, GDate and GDateTime are accepted. Null, or a G type without a
        /// value, yields an empty string, and any other type raises GAdtInvalidArgumentException
        /// naming the accepted types.
        /// </summary>
        private static object XmlEncodeDate(GEvaluationEngine ce, List<Expression> p)
        {
            string retval = "";
            object value = p[0].Evaluate();

            if (value != null)
            {
                if (value is DateTime dt)
                {
                    retval = System.Xml.XmlConvert.ToString(dt, "yyyy-MM-dd");
                }
                else if (value is GDate gd)
                {
                    if (gd.HasValue())
                    {
                        retval = System.Xml.XmlConvert.ToString(gd.Value, "yyyy-MM-dd");
                    }
                }
                else if (value is GDateTime gdt)
                {
                    if (gdt.HasValue())
                    {
                        retval = System.Xml.XmlConvert.ToString(gdt.Value, "yyyy-MM-dd");
                    }
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360544, 21367259, null, new string[] { "XmlEncodeDate", "Date nebo DateTime" });
                }
            }
            return retval;
        }


        /// <summary>
        /// Formats a full timestamp with XmlDateTimeSerializationMode.Local, which treats the value
        /// as local time and appends the local UTC offset. Unlike XmlEncodeDate it refuses GDate;
        /// null or an empty GDateTime yields an empty string.
        /// </summary>
        private static object XmlEncodeDateTime(GEvaluationEngine ce, List<Expression> p)
        {
            string retval = "";
            object value = p[0].Evaluate();

            if (value != null)
            {
                if (value is DateTime dt)
                {
                    retval = System.Xml.XmlConvert.ToString(dt, System.Xml.XmlDateTimeSerializationMode.Local);
                }
                else if (value is GDateTime gdt)
                {
                    if (gdt.HasValue())
                    {
                        retval = System.Xml.XmlConvert.ToString(gdt.Value, System.Xml.XmlDateTimeSerializationMode.Local);
                    }
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360545, 21367259, null, new string[] { "XmlEncodeDateTime", "DateTime" });
                }
            }


            return retval;
        }


        /// <summary>
        /// HttpUtility.HtmlAttributeEncode escapes the characters that break a double-quoted
        /// attribute value, among them the double quote, ampersand and less-than. Its output can
        /// therefore differ from HtmlEncodeText for the same input. This handler is also registered
        /// as XmlEncodeAttribute.
        /// </summary>
        private static object HtmlEncodeAttribute(GEvaluationEngine ce, List<Expression> p)
        {
            string value = (string)p[0];

            return System.Web.HttpUtility.HtmlAttributeEncode(value);
        }


        /// <summary>
        /// HttpUtility.UrlEncode produces UTF-8 percent-encoding with spaces turned into '+', so "a
        /// b&amp;c" becomes "a+b%26c". The argument text comes from the explicit string conversion.
        /// </summary>
        private static object HtmlEncodeUrl(GEvaluationEngine ce, List<Expression> p)
        {
            string value = (string)p[0];

            return System.Web.HttpUtility.UrlEncode(value);
        }


        private static object GetNull(GEvaluationEngine ce, List<Expression> p)
        {
            return null;
        }


        /// <summary>
        /// Only a real null counts here, so DBNull and empty strings give false; IsNullOrEmpty is
        /// the test that treats database nulls as empty.
        /// </summary>
        private static object IsNull(GEvaluationEngine ce, List<Expression> p)
        {
            bool retval = false;
            object value = p[0].Evaluate();

            if (value == null)
            {
                retval = true;
            }

            return retval;
        }


        /// <summary>
        /// Decides on the value's ToString text, so any object whose text is empty counts.
        /// DBNull.Value's ToString is an empty string, so database nulls give true here even though
        /// IsNull reports false for them.
        /// </summary>
        private static object IsNullOrEmpty(GEvaluationEngine ce, List<Expression> p)
        {
            bool retval = false;
            object value = p[0].Evaluate();

            if (value == null)
            {
                retval = true;
            }
            else
            {
                string eval = value.ToString();
                if (eval.IsNullOrEmpty())
                {
                    retval = true;
                }
            }

            return retval;
        }


        /// <summary>
        /// Same as IsNullOrEmpty but tests the ToString text for blankness, so a value such as "
        /// " also gives true.
        /// </summary>
        private static object IsNullOrWhiteSpace(GEvaluationEngine ce, List<Expression> p)
        {
            bool retval = false;
            object value = p[0].Evaluate();

            if (value == null)
            {
                retval = true;
            }
            else
            {
                string eval = value.ToString();
                if (eval.IsNullOrWhiteSpace())
                {
                    retval = true;
                }
            }

            return retval;
        }


        /// <summary>
        /// Sends a show request to the host. Without a display callback nothing happens, and the
        /// result is true in both cases.
        /// </summary>
        private static object Display_Show(GEvaluationEngine ce, List<Expression> p)
        {
            int ok = 1;

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.show);
                ce.OnDisplayRequred(request);
            }

            return ok != 0;
        }


        /// <summary>
        /// Counterpart of Display_Show that sends the hide request, likewise returning true.
        /// </summary>
        private static object Display_Hide(GEvaluationEngine ce, List<Expression> p)
        {
            int ok = 1;

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.hide);
                ce.OnDisplayRequred(request);
            }

            return ok != 0;
        }


        /// <summary>
        /// Converts the evaluated value to text with Expression.To_string and sends it as a print
        /// request through _Print. The result is the local zero compared with zero, so Print and
        /// its alias hand false back to the script.
        /// </summary>
        private static object Print(GEvaluationEngine ce, List<Expression> p)
        {
            int ok = 0;
            object value = p[0].Evaluate();
            string inputText = Expression.To_string(value);

            _Print(ce, inputText);

            return ok != 0;
        }


        /// <summary>
        /// Public so that code outside the script handlers can write to the host's output. With no
        /// display callback attached, the text is dropped.
        /// </summary>
        public static void _Print(GEvaluationEngine ce, string a_text)
        {
            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.print, a_text);
                ce.OnDisplayRequred(request);
            }
        }

        /// <summary>
        /// Declared as an extension method, so it can also be called as ce._Print_Ln(text). It
        /// sends a print_ln request and does nothing without a callback.
        /// </summary>
        public static void _Print_Ln(this GEvaluationEngine ce, string a_text)
        {
            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.print_ln, a_text);
                ce.OnDisplayRequred(request);
            }
        }

        /// <summary>
        /// Sends the text as a print_cr request; how this differs from print and print_ln on screen
        /// is decided by the host's display callback.
        /// </summary>
        public static void _Print_Cr(GEvaluationEngine ce, string a_text)
        {
            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.print_cr, a_text);
                ce.OnDisplayRequred(request);
            }
        }

        /// <summary>
        /// Prefixes the text with Environment.NewLine before sending it as a print_ln request, so
        /// every label is preceded by a line break.
        /// </summary>
        private static object Print_Label(GEvaluationEngine ce, List<Expression> p)
        {
            int ok = 0;
            object eval = p[0].Evaluate();
            string inputText = Environment.NewLine + Expression.To_string(eval);

            _Print_Ln(ce, inputText);

            return ok != 0;
        }


        /// <summary>
        /// Like Print but sends a print_ln request; it also returns false.
        /// </summary>
        private static object Print_Ln(GEvaluationEngine ce, List<Expression> p)
        {
            int ok = 0;
            object value = p[0].Evaluate();
            string inputText = Expression.To_string(value);

            _Print_Ln(ce, inputText);

            return ok != 0;
        }


        /// <summary>
        /// Like Print but sends a print_cr request; it also returns false.
        /// </summary>
        private static object Print_Cr(GEvaluationEngine ce, List<Expression> p)
        {
            int ok = 0;
            object value = p[0].Evaluate();
            string inputText = Expression.To_string(value);

            _Print_Cr(ce, inputText);

            return ok != 0;
        }


        /// <summary>
        /// Sends a clear request with no text and returns false.
        /// </summary>
        private static object Print_Cls(GEvaluationEngine ce, List<Expression> p)
        {
            int ok = 0;

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.clear);
                ce.OnDisplayRequred(request);
            }

            return ok != 0;
        }


        /// <summary>
        /// Ignores its arguments without evaluating them and returns 1, so any script name bound to
        /// it has no effect.
        /// </summary>
        private static object Nop(GEvaluationEngine ce, List<Expression> p)
        {
            return 1;
        }


        /// <summary>
        /// Collects up to five arguments into an info request. The title and message are required,
        /// while the icon, button list and default button fall back to "information!", "ok!" and 1.
        /// The default button is taken only when the fifth argument's text parses as an Int32, so
        /// "2" works and "second" keeps 1. The result is the host's input_value text, or null when
        /// no display callback is attached.
        /// </summary>
        private static object Message_Box(GEvaluationEngine ce, List<Expression> p)
        {
            string retValue = null;

            string label = "";
            string inputText = "";
            string icon = "information!";
            string button_list = "ok!";
            int default_button_id = 1;

            label = Expression.To_string(p[0].Evaluate());              // nadpis okna
            inputText = Expression.To_string(p[1].Evaluate());          // text zpravy
            if (p.Count > 2)
            {
                icon = Expression.To_string(p[2].Evaluate());                   // ikona
            }

            if (p.Count > 3)
            {
                button_list = Expression.To_string(p[3].Evaluate());            // button list
            }

            int a_default_button;
            if (p.Count > 4 && Int32.TryParse(Expression.To_string(p[4].Evaluate()), out a_default_button))
            {
                default_button_id = a_default_button;
            }

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.info, label, inputText, icon, button_list, default_button_id);
                GAdtDisplayResponse response = ce.OnDisplayRequred(request);

                retValue = response.input_value;
            }

            return retValue;
        }


        /// <summary>
        /// The first argument is converted with Convert.ToInt32. A null value becomes 0, a decimal
        /// is rounded to the nearest integer with ties going to the even one (2.5 gives 2, 3.5
        /// gives 4), and non-numeric text throws FormatException before any request is sent. The
        /// optional second argument becomes the window title. The host's input_value text is
        /// returned, or null without a callback.
        /// </summary>
        private static object Wait_Time(GEvaluationEngine ce, List<Expression> p)
        {
            string retValue = null;

            string title = null;

            int count = Convert.ToInt32(p[0].Evaluate());    // pocet sekund

            if (p.Count > 1)
            {
                title = Expression.To_string(p[1].Evaluate());          // nadpis okna
            }

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.wait, count, title);
                retValue = ce.OnDisplayRequred(request).input_value;
            }
            return retValue;
        }


        /// <summary>
        /// Sends a pause request with no data and returns whatever text the host puts in
        /// input_value, or null when no callback is attached.
        /// </summary>
        private static object Pause(GEvaluationEngine ce, List<Expression> p)
        {
            string retValue = null;

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.pause);
                retValue = ce.OnDisplayRequred(request).input_value;
            }

            return retValue;
        }


        /// <summary>
        /// Sends an input request carrying only the label, with no preset value. It returns the
        /// entered text, or null without a callback.
        /// </summary>
        private static object Get_String(GEvaluationEngine ce, List<Expression> p)
        {
            string retValue = null;

            string label = Expression.To_string(p[0].Evaluate());

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.input, label);
                retValue = ce.OnDisplayRequred(request).input_value;
            }

            return retValue;
        }


        /// <summary>
        /// Like Get_String but also sends the second argument's text as the preset value.
        /// </summary>
        private static object Get_StringP(GEvaluationEngine ce, List<Expression> p)
        {
            string retValue = null;

            object eval1 = p[0].Evaluate();
            object eval2 = p[1].Evaluate();

            string input_value_label = Expression.To_string(eval1);
            string input_value_default = Expression.To_string(eval2);

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.input, input_value_label, input_value_default);
                retValue = ce.OnDisplayRequred(request).input_value;
            }

            return retValue;
        }


        /// <summary>
        /// Uses the get_dictionary_load request kind with a label and default path, and returns the
        /// host's answer text or null.
        /// </summary>
        private static object Get_Directory(GEvaluationEngine ce, List<Expression> p)
        {
            string retValue = null;

            object eval1 = p[0].Evaluate();
            object eval2 = p[1].Evaluate();

            string input_value_label = Expression.To_string(eval1);
            string input_value_default = Expression.To_string(eval2);

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.get_dictionary_load, input_value_label, input_value_default);
                retValue = ce.OnDisplayRequred(request).input_value;
            }

            return retValue;
        }


        /// <summary>
        /// Same argument handling as Get_Directory but sends a get_file_load request.
        /// </summary>
        private static object Get_Load_File_Name(GEvaluationEngine ce, List<Expression> p)
        {
            string retValue = null;

            object eval1 = p[0].Evaluate();
            object eval2 = p[1].Evaluate();

            string input_value_label = Expression.To_string(eval1);
            string input_value_default = Expression.To_string(eval2);

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.get_file_load, input_value_label, input_value_default);
                retValue = ce.OnDisplayRequred(request).input_value;
            }

            return retValue;
        }


        /// <summary>
        /// Same as Get_Load_File_Name but sends get_file_save, for choosing a file to write.
        /// </summary>
        private static object Get_Save_File_Name(GEvaluationEngine ce, List<Expression> p)
        {
            string retValue = null;

            object eval1 = p[0].Evaluate();
            object eval2 = p[1].Evaluate();

            string input_value_label = Expression.To_string(eval1);
            string input_value_default = Expression.To_string(eval2);

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.get_file_save, input_value_label, input_value_default);
                retValue = ce.OnDisplayRequred(request).input_value;
            }

            return retValue;
        }


        /// <summary>
        /// Sends an input request with an empty default value plus the mask type and mask texts;
        /// what is done with the mask is up to the host.
        /// </summary>
        private static object Input_Param(GEvaluationEngine ce, List<Expression> p)
        {
            string retValue = null;

            object eval1 = p[0].Evaluate();
            object eval2 = p[1].Evaluate();
            object eval3 = p[2].Evaluate();

            string label = Expression.To_string(eval1);
            string mask_type = Expression.To_string(eval2);
            string mask = Expression.To_string(eval3);

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.input, label, "", mask_type, mask);
                retValue = ce.OnDisplayRequred(request).input_value;
            }

            return retValue;
        }


        /// <summary>
        /// Like Input_Param, but the fourth argument supplies the default value. The request
        /// constructor takes the default before the mask arguments.
        /// </summary>
        private static object Input_ParamP(GEvaluationEngine ce, List<Expression> p)
        {
            string retValue = null;

            object eval1 = p[0].Evaluate();
            object eval2 = p[1].Evaluate();
            object eval3 = p[2].Evaluate();
            object eval4 = p[3].Evaluate();

            string label = Expression.To_string(eval1);
            string mask_type = Expression.To_string(eval2);
            string mask = Expression.To_string(eval3);
            string def_value = Expression.To_string(eval4);


            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.input, label, def_value, mask_type, mask);
                retValue = ce.OnDisplayRequred(request).input_value;
            }

            return retValue;
        }


        /// <summary>
        /// Returns the first argument's evaluated text. No list is looked up, so the name need not
        /// exist.
        /// </summary>
        private static object List_Get_Name(GEvaluationEngine ce, List<Expression> p)
        {
            string list_name = p[0].Evaluate().ToString();

            return list_name;
        }


        /// <summary>
        /// Returns the second argument's evaluated text; the first argument is not evaluated at
        /// all.
        /// </summary>
        private static object List_Get_Select(GEvaluationEngine ce, List<Expression> p)
        {
            string const_name = p[1].Evaluate().ToString();

            return const_name;
        }


        /// <summary>
        /// Returns the third argument's text, or an empty string when only two arguments are given.
        /// </summary>
        private static object List_Get_Filter(GEvaluationEngine ce, List<Expression> p)
        {
            string const_name = "";

            if (p.Count > 2)
            {
                const_name = p[2].Evaluate().ToString();
            }

            return const_name;
        }


        /// <summary>
        /// Counts the rows of the named list, or only the rows matching the optional filter applied
        /// by GFileFunctions.FiltrDataTable. Every failure is swallowed and reported as -1: an
        /// unknown list, a non-table value, a non-string name or a bad filter. Callers must
        /// therefore treat -1 as an error signal distinct from an empty list's 0.
        /// </summary>
        private static object List_Count(GEvaluationEngine ce, List<Expression> p)
        {
            int retint = -1;
            string v_filtr = "";

            try
            {
                string list_name = (string)p[0].Evaluate();

                if (p.Count > 1)
                {
                    // The filter uses the explicit string conversion of the expression, not
                    // Evaluate; a blank filter counts all rows.
                    v_filtr = (string)p[1];
                }

                string v_name = "List." + list_name;
                // The name is normalised after the "List." prefix is added, the same way
                // List_Create stores lists.
                v_name = ce.NormalizeVarName(v_name);
                if (!ce.Globals.ContainsKey(v_name))
                {
                    throw new Exception("List_Get_Value - Zadaný list nebylo podle jména nalezen.");
                }
                object adtList = ce.Globals[v_name];
                if (!(adtList is DataTable))
                {
                    throw new Exception("List_Get_Value - Interní chyba ADT. Pod zadaným jménem není uložena DataTable.");
                }
                DataTable list = (DataTable)adtList;
                if (string.IsNullOrWhiteSpace(v_filtr))
                {
                    retint = list.Rows.Count;
                }
                else
                {
                    DataTable rows = GFileFunctions.FiltrDataTable(ce, list, v_filtr);
                    retint = rows.Rows.Count;
                }
            }
            catch
            {
                retint = -1;
            }

            return retint;
        }


        /// <summary>
        /// Sorts the named list by building a table with GFileFunctions.DataTableFromDataTable,
        /// taking all columns ("*"), no filter and the given sort order. The result is stored under
        /// the same global name. Returns 1 on success and -1 for any failure, and no exception
        /// reaches the script.
        /// </summary>
        private static object List_Sort(GEvaluationEngine ce, List<Expression> p)
        {
            int ok = -1;

            try
            {
                string list_name = (string)p[0].Evaluate();
                string v_sort_order = (string)p[1].Evaluate();

                string v_name = "List." + list_name;
                v_name = ce.NormalizeVarName(v_name);
                if (!ce.Globals.ContainsKey(v_name))
                {
                    throw new Exception("List_Get_Value - Zadaný list nebylo podle jména nalezen.");
                }
                object adtList = ce.Globals[v_name];
                if (!(adtList is DataTable))
                {
                    throw new Exception("List_Get_Value - Interní chyba ADT. Pod zadaným jménem není uložena DataTable.");
                }
                DataTable list = (DataTable)adtList;

                DataTable sorted_list = GFileFunctions.DataTableFromDataTable(ce, list, v_name, "*", "", v_sort_order, false);

                ce.SetGVar(v_name, sorted_list);

                ok = 1;
            }
            catch
            {
                ok = -1;
            }

            return ok;
        }


        private static object List_Write(GEvaluationEngine ce, List<Expression> p)
        {
            string val_text = "";
            int ok = -1;

            string list_name = (string)p[0].Evaluate();
            string out_file_name = (string)p[1].Evaluate();
            string v_format = (string)p[2].Evaluate();
            string v_expression = (string)p[3].Evaluate();

            int v_row_cnt = 0;

            // The path is checked for invalid characters before anything is deleted, so a bad name
            // leaves the disk untouched.
            if (!GAdtFileUtils.IsValidPathCharacters(out_file_name))
            {
                throw new GAdtInvalidArgumentException(21360104, 21367101, null, new string[] { out_file_name });
            }

            // Deleting first and then appending means the file holds only this run's output; a
            // failure part-way leaves the lines written so far.
            if (File.Exists(out_file_name))
            {
                File.Delete(out_file_name);
            }

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);
            if (!ce.Globals.ContainsKey(v_name))
            {
                throw new GAdtInternalException(21360494, 21367091, null, new string[] { (string)list_name });
            }
            object adtList = ce.Globals[v_name];
            if (!(adtList is DataTable))
            {
                throw new GAdtInternalException(21360495, 21367092, null, new string[] { (string)list_name });
            }
            DataTable list = (DataTable)adtList;

            // A child engine, built with the current engine as its parent, evaluates the row
            // expression. The per-row variables below are added to the child's Variables, not to
            // the script's own.
            GEvaluationEngine ce2 = new GEvaluationEngine(ce.Cancelation_token, "table_exxpression", ce, false);

            // Each Add is guarded by ContainsKey because the child may already hold a variable of
            // that name, and a dictionary Add with a duplicate key throws.
            if (!ce2.Variables.ContainsKey("_row_num"))
            {
                ce2.Variables.Add("_row_num", null);
            }

            // Each column is exposed twice: by its own name and as "_column" plus its 1-based
            // position, with its VTYPE registered from the column's data type. For columns id and
            // name, the expression can use id, name, _column1 and _column2, plus _row_num.
            int akt_sloupec = 0;
            foreach (DataColumn col in list.Columns)
            {
                akt_sloupec++;
                VTYPE vt = GEvaluationEngine.GetInternalVarTypeBySystem(col.DataType);
                if (!ce2.VariablesType.ContainsKey(col.ColumnName))
                {
                    ce2.VariablesType.Add(col.ColumnName, vt);
                }
                if (!ce2.Variables.ContainsKey(col.ColumnName))
                {
                    ce2.Variables.Add(col.ColumnName, null);
                }
                if (!ce2.Variables.ContainsKey("_column" + akt_sloupec.ToString()))
                {
                    ce2.Variables.Add("_column" + akt_sloupec.ToString(), null);
                }
            }

            try
            {
                FileInfo fi = new FileInfo(out_file_name);
                // AppendText creates the file anew, since any earlier copy was deleted above; the
                // first line written is empty.
                using (StreamWriter sw = fi.AppendText())
                {
                    sw.WriteLine("");
                    v_row_cnt = 0;
                    foreach (DataRow row in list.Rows)
                    {
                        v_row_cnt++;
                        ce2.Variables["_row_num"] = v_row_cnt;

                        akt_sloupec = 0;
                        foreach (DataColumn col in list.Columns)
                        {
                            object obj_val = null;
                            // DBNull cells are handed to the expression as null.
                            if (!row.IsNull(akt_sloupec))
                            {
                                obj_val = row[akt_sloupec];
                            }

                            // The counter is used 0-based to read the cell and is then
                            // incremented, so the same value serves as the 1-based suffix of the
                            // "_column" name.
                            akt_sloupec++;

                            ce2.Variables[col.ColumnName] = obj_val;
                            ce2.Variables["_column" + akt_sloupec.ToString()] = obj_val;
                        }
                        // A null expression result fails at ToString. That failure, and any other
                        // exception in the loop, is replaced by GAdtCommandException carrying the
                        // list name, the 1-based row reached and the expression.
                        val_text = ce2.Evaluate(v_expression).ToString();

                        sw.WriteLine(val_text);
                    }
                    sw.Flush();
                    sw.Close();
                }

                ok = 1;
            }
            catch
            {
                throw new GAdtCommandException(21360079, 21367093, null, new string[] { (string)list_name, v_row_cnt.ToString(), v_expression });
            }


            return ok;
        }


        /// <summary>
        /// Evaluates the expression once per row, exactly as List_Write does, and joins the results
        /// with the delimiter. Rows giving "a", "b" and "c" with ";" produce "a;b;c", and an empty
        /// list produces an empty string. Failures during evaluation become GAdtCommandException
        /// with the list name, the row reached and the expression.
        /// </summary>
        private static object List_To_String(GEvaluationEngine ce, List<Expression> p)
        {
            string val_text = "";
            string retstr = "";

            string list_name = (string)p[0].Evaluate();
            string v_expression = (string)p[1].Evaluate();
            string v_delimiter = (string)p[2].Evaluate();

            int v_row_cnt = 0;

            List<string> string_list = new List<string>();

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);
            if (!ce.Globals.ContainsKey(v_name))
            {
                throw new GAdtInternalException(21360077, 21367091, null, new string[] { (string)list_name });
            }
            object adtList = ce.Globals[v_name];
            if (!(adtList is DataTable))
            {
                throw new GAdtInternalException(21360078, 21367092, null, new string[] { (string)list_name });
            }
            DataTable list = (DataTable)adtList;

            GEvaluationEngine ce2 = new GEvaluationEngine(ce.Cancelation_token, "table_exxpression", ce, false);

            int akt_sloupec = 0;
            if (!ce2.Variables.ContainsKey("_row_num"))
            {
                ce2.Variables.Add("_row_num", null);
            }
            foreach (DataColumn col in list.Columns)
            {
                akt_sloupec++;
                VTYPE vt = GEvaluationEngine.GetInternalVarTypeBySystem(col.DataType);
                if (!ce2.VariablesType.ContainsKey(col.ColumnName))
                {
                    ce2.VariablesType.Add(col.ColumnName, vt);
                }
                if (!ce2.Variables.ContainsKey(col.ColumnName))
                {
                    ce2.Variables.Add(col.ColumnName, null);
                }
                if (!ce2.Variables.ContainsKey("_column" + akt_sloupec.ToString()))
                {
                    ce2.Variables.Add("_column" + akt_sloupec.ToString(), null);
                }

            }

            try
            {
                v_row_cnt = 0;
                foreach (DataRow row in list.Rows)
                {
                    v_row_cnt++;
                    ce2.Variables["_row_num"] = v_row_cnt;

                    akt_sloupec = 0;
                    foreach (DataColumn col in list.Columns)
                    {
                        object obj_val = null;
                        if (!row.IsNull(akt_sloupec))
                        {
                            obj_val = row[akt_sloupec];
                        }
                        akt_sloupec++;

                        ce2.Variables[col.ColumnName] = obj_val;
                        ce2.Variables["_column" + akt_sloupec.ToString()] = obj_val;
                    }
                    val_text = ce2.Evaluate(v_expression).ToString();

                    string_list.Add(val_text);
                }

                retstr = string.Join(v_delimiter, string_list.ToArray());
            }
            catch
            {
                throw new GAdtCommandException(21360492, 21367243, null, new string[] { (string)list_name, v_row_cnt.ToString(), v_expression });
            }

            return retstr;
        }


        /// <summary>
        /// Splits the text on every delimiter given from the third argument onward and stores the
        /// pieces as a new ListSmallDataTable under "List." plus the name, replacing any list of
        /// that name. StringSplitOptions.None keeps empty pieces: "a,,b" with "," gives the rows
        /// (1, "a"), (2, "") and (3, "b"). The result is the row count.
        /// </summary>
        private static object List_From_String(GEvaluationEngine ce, List<Expression> p)
        {

            // The name, text and delimiters come from the Expression class's explicit string
            // conversion rather than from Evaluate.
            string list_name = (string)p[0];
            string v_name = "List." + list_name;
            string text = (string)p[1];
            List<string> delimiters = new List<string>();
            for (int i = 2; i < p.Count(); i++)
            {
                delimiters.Add((string)p[i]);
            }

            string[] text_lines = text.Split(delimiters.ToArray(), StringSplitOptions.None);

            // The typed table's first two columns receive the 1-based piece number and the piece
            // text, the same layout ListSmallSelectAdd fills.
            GListSmallDataSet.ListSmallDataTable retlist = new GListSmallDataSet.ListSmallDataTable();
            DataTable adt_table = retlist;

            try
            {
                int poradi = 0;
                foreach (string text_line in text_lines)
                {
                    poradi++;

                    retlist.Rows.Add(new object[] { poradi, text_line });
                }
            }
            catch (Exception e)
            {
                throw new GAdtCommandException(21360493, 21367108, null, new string[] { "List_From_String", e.Message });
            }

            ce.SetGVar(v_name, adt_table);

            return retlist.Rows.Count;
        }


        /// <summary>
        /// With one argument that evaluates to a GAdtDataRow, the new row is built from that row's
        /// dictionary. In every other case, including no argument or a non-row value, an empty row
        /// is returned.
        /// </summary>
        private static object Row_Create(GEvaluationEngine ce, List<Expression> p)
        {
            GAdtDataRow retval = null;

            if (p != null && p.Count == 1)
            {
                if (p[0].Evaluate() is GAdtDataRow radek)
                {
                    retval = new GAdtDataRow(radek.row);
                }
            }

            if (retval == null)
            {
                retval = new GAdtDataRow();
            }

            return retval;
        }

        /// <summary>
        /// Produces a row with the same keys in the same order, each value replaced by the null
        /// that GAdtDbTypeUtils.GetNull gives for the old value's runtime type. The new row is
        /// stored under the first argument's variable name, which must be a plain variable, and the
        /// old row object is left unchanged. A non-row argument throws
        /// GAdtInvalidArgumentException.
        /// </summary>
        private static object Row_Reset(GEvaluationEngine ce, List<Expression> p)
        {
            object retval = false;

            if (p[0].Evaluate() is GAdtDataRow radek)
            {
                var value1 = new GDbTypeDictionary();

                foreach (var item in radek.row)
                {
                    IGDbType item_d = item.Value;
                    IGDbType akt_var = null;

                    akt_var = GAdtDbTypeUtils.GetNull(item_d.GetType());

                    value1.Add(item.Key, akt_var);
                }

                GAdtDataRow radek2 = new GAdtDataRow(value1);


                string var_name = ((VariableExpression)p[0]).Name;
                ce.SetVar(var_name, radek2);

                retval = true;
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360444, 21367225, null);
            }

            return retval;
        }


        /// <summary>
        /// Stores a value in a row slot chosen by name or by 1-based position, writes the row back
        /// to the variable named by the first argument, and returns true. When the optional fourth
        /// argument's text reads as a true boolean, an existing slot that already holds a value is
        /// left alone and the call returns true at once, without writing the row back.
        /// </summary>
        private static object Row_Set(GEvaluationEngine ce, List<Expression> p)
        {
            object retval = false;
            object evalMem = p[0].Evaluate();
            // The key starts as the explicit string conversion of the second argument; it is
            // replaced below when the evaluated argument turns out to be a number.
            string value1 = (string)p[1];
            object value2 = p[2].Evaluate();

            bool non_override = false;

            if (p.Count > 3)
            {
                string noV = (string)p[3];
                if (noV.IsBool())
                {
                    non_override = (bool)noV.ToBool();
                }
            }


            if (evalMem is GAdtDataRow radek)
            {
                // A numeric second argument is a 1-based position. Slots missing up to that
                // position are appended as GDbTypeNull values keyed by their own position number,
                // then the key at that position in Keys order is used. For a row with keys "a" and
                // "b", position 2 targets "b", while position 4 first adds "3" and "4" and then
                // targets "4". A position of 0 or less adds nothing and becomes the key text "0"
                // or "-1".
                if (GDbTypeConverter.TryGetIGDbType(p[1].Evaluate(), out IGDbType poradi, true))
                {
                    if (poradi is IGDbTypeNumber number)
                    {
                        int poradi_int = number.ToInt32();

                        for (int i = radek.row.Count; i < poradi_int; i++)
                        {
                            GDbTypeNull nullValue = new GDbTypeNull();
                            int next = (i + 1);
                            string key = next.ToString();
                            radek.row.Add(key, nullValue);
                        }

                        if (radek.row.Count >= poradi_int && poradi_int > 0)
                        {
                            value1 = radek.row.Keys.ElementAt(poradi_int - 1);
                        }
                        else
                        {
                            value1 = poradi_int.ToString();
                        }
                    }

                }


                // An existing slot is updated according to what it holds. A GDbTypeNull
                // placeholder is replaced by a new value whose type is inferred from the value. A
                // read-only value is replaced by a fresh instance of the same type parsed from the
                // value. Any other value parses the new value in place, so its type is kept.
                if (radek.row.ContainsKey(value1))
                {
                    IGDbType itemee = radek.row[value1];

                    if (non_override && !(itemee is GDbTypeNull) && itemee.HasValue())
                    {
                        return true;
                    }

                    if (itemee is GDbTypeNull)
                    {
                        if (GDbTypeConverter.TryGetIGDbType(value2, out IGDbType itemee2, true))
                        {
                            radek.row[value1] = itemee2;
                        }
                        else
                        {
                            throw new GAdtInvalidArgumentException(21360446, 21367226, null);
                        }
                    }
                    else if (itemee.IsReadOnly)
                    {
                        IGDbType itemee2 = GAdtDbTypeUtils.Parse(radek.row[value1].GetType(), value2);
                        radek.row[value1] = itemee2;
                    }
                    else
                    {
                        radek.row[value1].ParseValue(value2);
                    }
                }
                else
                {
                    // A key not yet present gets a new slot whose type is inferred by
                    // GDbTypeConverter. A value it cannot convert raises
                    // GAdtInvalidArgumentException, and nothing is stored.
                    if (GDbTypeConverter.TryGetIGDbType(value2, out IGDbType itemee2, true))
                    {
                        radek.row.Add(value1, itemee2);
                    }
                    else
                    {
                        throw new GAdtInvalidArgumentException(21360443, 21367226, null);
                    }
                }

                string var_name = ((VariableExpression)p[0]).Name;
                ce.SetVar(var_name, radek);

                retval = true;
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360445, 21367227, null);
            }

            return retval;
        }


        /// <summary>
        /// Uses the same name-or-position rule as Row_Set, including padding with GDbTypeNull
        /// slots, but only creates slots. When the key already exists its value is left as it was,
        /// and the call still writes the row back and returns true.
        /// </summary>
        private static object Row_Add(GEvaluationEngine ce, List<Expression> p)
        {
            object retval = false;
            object evalMem = p[0].Evaluate();
            string value1 = (string)p[1];
            object value2 = p[2].Evaluate();

            if (evalMem is GAdtDataRow radek)
            {
                if (GDbTypeConverter.TryGetIGDbType(p[1].Evaluate(), out IGDbType poradi, true))
                {
                    if (poradi is IGDbTypeNumber number)
                    {
                        int poradi_int = number.ToInt32();

                        for (int i = radek.row.Count; i < poradi_int; i++)
                        {
                            GDbTypeNull nullValue = new GDbTypeNull();
                            int next = (i + 1);
                            string key = next.ToString();
                            radek.row.Add(key, nullValue);
                        }

                        if (radek.row.Count >= poradi_int && poradi_int > 0)
                        {
                            value1 = radek.row.Keys.ElementAt(poradi_int - 1);
                        }
                        else
                        {
                            value1 = poradi_int.ToString();
                        }
                    }

                }

                if (!radek.row.ContainsKey(value1))
                {
                    if (GDbTypeConverter.TryGetIGDbType(value2, out IGDbType itemee2, true))
                    {
                        radek.row.Add(value1, itemee2);
                    }
                    else
                    {
                        throw new GAdtInvalidArgumentException(21360447, 21367226, null);
                    }
                }

                string var_name = ((VariableExpression)p[0]).Name;
                ce.SetVar(var_name, radek);

                retval = true;
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360448, 21367230, null);
            }

            return retval;
        }


        /// <summary>
        /// Resolves the key like Row_Set but never pads, so an out-of-range position becomes its
        /// own digits as the key: position 5 on a two-key row tests for a key named "5". Returns
        /// whether the key exists; a non-row first argument throws.
        /// </summary>
        private static object Row_Test(GEvaluationEngine ce, List<Expression> p)
        {
            bool retval = false;
            object evalMem = p[0].Evaluate();

            string value1 = (string)p[1];

            if (evalMem is GAdtDataRow radek)
            {
                if (GDbTypeConverter.TryGetIGDbType(p[1].Evaluate(), out IGDbType poradi, true))
                {
                    if (poradi is IGDbTypeNumber number)
                    {
                        int poradi_int = number.ToInt32();

                        if (radek.row.Count >= poradi_int && poradi_int > 0)
                        {
                            value1 = radek.row.Keys.ElementAt(poradi_int - 1);
                        }
                        else
                        {
                            value1 = poradi_int.ToString();
                        }
                    }
                }

                retval = radek.row.ContainsKey(value1);
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360452, 21367229, null);
            }

            return retval;
        }


        /// <summary>
        /// Resolves the key without padding and returns the name of the VTYPE that
        /// GetInternalVarTypeBySystem reports for the stored value, or an empty string when the key
        /// is absent.
        /// </summary>
        private static object Row_Type(GEvaluationEngine ce, List<Expression> p)
        {
            string retval = "";
            object evalMem = p[0].Evaluate();

            string value1 = (string)p[1];

            if (evalMem is GAdtDataRow radek)
            {
                if (GDbTypeConverter.TryGetIGDbType(p[1].Evaluate(), out IGDbType poradi, true))
                {
                    if (poradi is IGDbTypeNumber number)
                    {
                        int poradi_int = number.ToInt32();
                        if (radek.row.Count >= poradi_int && poradi_int > 0)
                        {
                            value1 = radek.row.Keys.ElementAt(poradi_int - 1);
                        }
                        else
                        {
                            value1 = poradi_int.ToString();
                        }
                    }
                }

                if (radek.row.ContainsKey(value1))
                {
                    retval = GEvaluationEngine.GetInternalVarTypeBySystem(radek.row[value1]).ToString();
                }
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360449, 21367229, null);
            }

            return retval;
        }


        /// <summary>
        /// Returns the key at a 1-based position. The second argument must read as an Int32 from
        /// its explicit string conversion, and the position must lie between 1 and the number of
        /// slots. Each failure has its own exception, and the number is parsed before the first
        /// argument's type is checked.
        /// </summary>
        private static object Row_Name(GEvaluationEngine ce, List<Expression> p)
        {
            string retval = "";
            object evalMem = p[0].Evaluate();

            if (Int32.TryParse((string)p[1], out int poradi))
            {
                if (evalMem is GAdtDataRow radek)
                {
                    if (radek.row.Count >= poradi && poradi > 0)
                    {
                        retval = radek.row.Keys.ElementAt(poradi - 1);
                    }
                    else
                    {
                        throw new GAdtInvalidArgumentException(21360460, 21367238, null);
                    }
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360457, 21367236, null);
                }
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360456, 21367235, null);
            }

            return retval;
        }


        /// <summary>
        /// Returns the number of slots in the row, boxed from a nullable int; a non-row argument
        /// throws.
        /// </summary>
        private static object Row_Count(GEvaluationEngine ce, List<Expression> p)
        {
            int? retint = null;

            if (p[0].Evaluate() is GAdtDataRow radek)
            {
                retint = radek.row.Count;
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360458, 21367237, null);
            }

            return retint;
        }


        /// <summary>
        /// Resolves the key without padding and returns the IGDbType object stored under it, not a
        /// plain converted value. A key that is not present, or a first argument that is not a row,
        /// throws GAdtInvalidArgumentException.
        /// </summary>
        private static object Row_Get(GEvaluationEngine ce, List<Expression> p)
        {
            object retval = null;
            object evalMem = p[0].Evaluate();
            string value1 = (string)p[1];

            if (evalMem is GAdtDataRow radek)
            {
                if (GDbTypeConverter.TryGetIGDbType(p[1].Evaluate(), out IGDbType poradi, true))
                {
                    if (poradi is IGDbTypeNumber number)
                    {
                        int poradi_int = number.ToInt32();

                        if (radek.row.Count >= poradi_int && poradi_int > 0)
                        {
                            value1 = radek.row.Keys.ElementAt(poradi_int - 1);
                        }
                        else
                        {
                            value1 = poradi_int.ToString();
                        }
                    }
                }


                if (radek.row.ContainsKey(value1))
                {
                    retval = radek.row[value1];
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360450, 21367232, null);
                }
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360451, 21367231, null);
            }

            return retval;
        }


        /// <summary>
        /// Creates or resets a typed slot. The key is resolved with padding, as in Row_Set. The
        /// type text is turned into a VTYPE by ce.GetInternalVarTypeByDefine, and a new IGDbType of
        /// that type is stored. An existing slot of that name is overwritten and loses its value.
        /// The row is written back to the first argument's variable.
        /// </summary>
        private static object Row_Add_Column(GEvaluationEngine ce, List<Expression> p)
        {
            object retval = false;
            object memR = p[0].Evaluate();
            string a_atr_name = (string)p[1];
            String type = (string)p[2];

            if (memR is GAdtDataRow radek)
            {
                if (GDbTypeConverter.TryGetIGDbType(p[1].Evaluate(), out IGDbType poradi, true))
                {
                    if (poradi is IGDbTypeNumber number)
                    {
                        int poradi_int = number.ToInt32();

                        for (int i = radek.row.Count; i < poradi_int; i++)
                        {
                            GDbTypeNull nullValue = new GDbTypeNull();
                            int next = (i + 1);
                            string key = next.ToString();
                            radek.row.Add(key, nullValue);
                        }

                        if (radek.row.Count >= poradi_int && poradi_int > 0)
                        {
                            a_atr_name = radek.row.Keys.ElementAt(poradi_int - 1);
                        }
                        else
                        {
                            a_atr_name = poradi_int.ToString();
                        }
                    }
                }


                VTYPE new_type;
                string a_format;
                int? a_size;
                ce.GetInternalVarTypeByDefine(type, out new_type, out a_size, out a_format);

                IGDbType new_type2 = GAdtTypeUtils.GetNewIGDbTypeFromVTypeEnum(new_type);

                if (radek.row.ContainsKey(a_atr_name))
                {
                    radek.row[a_atr_name] = new_type2;
                }
                else
                {
                    radek.row.Add(a_atr_name, new_type2);
                }

                string var_name = ((VariableExpression)p[0]).Name;
                ce.SetVar(var_name, radek);

                retval = true;
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360453, 21367228, null);
            }

            return retval;
        }


        /// <summary>
        /// Removes the slot chosen by name or position, with no padding. A key that is not present
        /// is ignored, and the row is still written back and true returned.
        /// </summary>
        private static object Row_Del_Column(GEvaluationEngine ce, List<Expression> p)
        {
            object retval = false;
            object memR = p[0].Evaluate();
            string a_atr_name = (string)p[1];

            if (memR is GAdtDataRow radek)
            {
                if (GDbTypeConverter.TryGetIGDbType(p[1].Evaluate(), out IGDbType poradi, true))
                {
                    if (poradi is IGDbTypeNumber number)
                    {
                        int poradi_int = number.ToInt32();
                        if (radek.row.Count >= poradi_int && poradi_int > 0)
                        {
                            a_atr_name = radek.row.Keys.ElementAt(poradi_int - 1);
                        }
                        else
                        {
                            a_atr_name = a_atr_name = poradi_int.ToString();
                        }
                    }
                }

                if (radek.row.ContainsKey(a_atr_name))
                {
                    radek.row.Remove(a_atr_name);
                }

                string var_name = ((VariableExpression)p[0]).Name;
                ce.SetVar(var_name, radek);

                retval = true;
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360442, 21367228, null);
            }

            return retval;
        }


        /// <summary>
        /// Walks a list row by row: the first argument names the list and the second is the row
        /// variable. When that variable is null, the first row is loaded into it; otherwise the row
        /// after it is loaded. The result is true when a row was loaded and false at the end or for
        /// an empty list, and in those cases the variable keeps its previous content. A script
        /// restarts the walk by setting the variable to null, for example with SetNull.
        /// </summary>
        private static object List_Next_Row(GEvaluationEngine ce, List<Expression> p)
        {
            object retval = false;

            object memR = p[1].Evaluate();

            if (memR == null)
            {
                string list_name = p[0].Evaluate().ToString();

                string v_name = "List." + list_name;
                v_name = ce.NormalizeVarName(v_name);
                if (!ce.TestVar(v_name))
                {
                    throw new GAdtCommandException(21360527, 21367102, ce.akt_command, new string[] { v_name });
                }

                object adtList = ce.GetVar(v_name);
                if (!(adtList is DataTable))
                {
                    throw new Exception("List_Get_Value - Interní chyba ADT. Pod zadaným jménem není uložena DataTable.");
                }
                DataTable list = (DataTable)adtList;

                if (list.Rows.Count > 0)
                {
                    int row_index = 0;
                    // The first row, at DataTable index 0, is wrapped with the number 1; each
                    // later step wraps Rows[row_ind] with row_ind + 1, one more than its index.
                    GAdtDataRow radek = new GAdtDataRow((DataRow)list.Rows[row_index], 1);

                    string var_name = ((VariableExpression)p[1]).Name;
                    ce.SetVar(var_name, radek);

                    retval = true;
                }
            }
            else
            {
                if (memR is GAdtDataRow radek)
                {
                    if (!radek.DataTableRowIndex.HasValue || radek.table == null)
                    {
                        // A row lacking a source table or a row index is rejected, since there is
                        // no position to continue from.
                        throw new GAdtInvalidArgumentException(21360432, 21367219, null);
                    }

                    int row_ind = radek.DataTableRowIndex.Value;
                    // The row's stored index is read as the index of the next row. If it holds the
                    // number the row was wrapped with, a three-row list loads Rows[0], Rows[1] and
                    // Rows[2], and the fourth call finds that 3 is not below 3 and returns false.
                    if (row_ind < radek.table.Rows.Count)
                    {
                        GAdtDataRow radek2 = new GAdtDataRow(radek.table.Rows[row_ind], row_ind + 1);

                        string var_name = ((VariableExpression)p[1]).Name;
                        ce.SetVar(var_name, radek2);

                        retval = true;
                    }
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360431, 21367218, null);
                }
            }


            return retval;
        }


        /// <summary>
        /// Wraps the addressed DataRow in a GAdtDataRow carrying its 1-based row number, the same
        /// numbering List_Next_Row uses.
        /// </summary>
        private static object List_Get_Row(GEvaluationEngine ce, List<Expression> p)
        {
            int row_num_adt;
            GAdtDataRow retdat = new GAdtDataRow(Internal_List_Get_Row(ce, p, out row_num_adt), row_num_adt);

            return retdat;
        }


        /// <summary>
        /// Returns the addressed cell as text through Expression.To_string, whatever the column
        /// type.
        /// </summary>
        private static object List_Get_Value(GEvaluationEngine ce, List<Expression> p)
        {
            object obj_val = null;

            obj_val = Internal_List_Get_Value(ce, p);
            return Expression.To_string(obj_val);
        }


        /// <summary>
        /// Stores the evaluated fourth argument unconverted; a null value is written as DBNull.
        /// </summary>
        private static object List_Set_Value(GEvaluationEngine ce, List<Expression> p)
        {
            object obj_val = p[3].Evaluate();
            Internal_List_Set_Value(ce, p, obj_val);
            return true;
        }


        /// <summary>
        /// Converts through text: the value's To_string form must parse as an Int32. So 12 and "12"
        /// are accepted, while 12.5 or "abc" raise GAdtInvalidTypeException naming the value's
        /// type. A null value is written as DBNull.
        /// </summary>
        private static object List_Set_ValueL(GEvaluationEngine ce, List<Expression> p)
        {
            object obj_val = p[3].Evaluate();
            string obj_val_string = Expression.To_string(obj_val);
            if (obj_val == null)
            {
                Internal_List_Set_Value(ce, p, obj_val);
            }
            else
            {
                if (Int32.TryParse(obj_val_string, out int r))
                {
                    Internal_List_Set_Value(ce, p, r);
                }
                else
                {
                    throw new GAdtInvalidTypeException(-131000, 21367152, null, new string[] { obj_val.GetType().ToString(), typeof(int).ToString() });
                }
            }

            return true;
        }


        /// <summary>
        /// A null value is written as DBNull; anything else is stored as its To_string text.
        /// </summary>
        private static object List_Set_ValueS(GEvaluationEngine ce, List<Expression> p)
        {
            object obj_val = p[3].Evaluate();

            if (obj_val == null)
            {
                Internal_List_Set_Value(ce, p, obj_val);
            }
            else
            {
                string r = Expression.To_string(obj_val);
                Internal_List_Set_Value(ce, p, r);
            }

            return true;
        }


        /// <summary>
        /// Converts with Expression.To_datetime before storing. This handler and List_Set_ValueDT
        /// are identical, so a date column receives whatever time part the value carries.
        /// </summary>
        private static object List_Set_ValueD(GEvaluationEngine ce, List<Expression> p)
        {
            object obj_val = p[3].Evaluate();
            if (obj_val == null)
            {
                Internal_List_Set_Value(ce, p, obj_val);
            }
            else
            {
                DateTime? r = Expression.To_datetime(obj_val);
                Internal_List_Set_Value(ce, p, r);
            }

            return true;
        }


        private static object List_Set_ValueDT(GEvaluationEngine ce, List<Expression> p)
        {
            object obj_val = p[3].Evaluate();
            if (obj_val == null)
            {
                Internal_List_Set_Value(ce, p, obj_val);
            }
            else
            {
                DateTime? r = Expression.To_datetime(obj_val);
                Internal_List_Set_Value(ce, p, r);
            }

            return true;
        }


        /// <summary>
        /// Converts with Expression.To_decimal; a null result from that conversion is also written
        /// as DBNull.
        /// </summary>
        private static object List_Set_ValueE(GEvaluationEngine ce, List<Expression> p)
        {
            object obj_val = p[3].Evaluate();
            if (obj_val == null)
            {
                Internal_List_Set_Value(ce, p, obj_val);
            }
            else
            {
                decimal? r = Expression.To_decimal(obj_val);
                Internal_List_Set_Value(ce, p, r);
            }

            return true;
        }


        /// <summary>
        /// Converts with Expression.To_double; null results likewise become DBNull.
        /// </summary>
        private static object List_Set_ValueF(GEvaluationEngine ce, List<Expression> p)
        {
            object obj_val = p[3].Evaluate();
            if (obj_val == null)
            {
                Internal_List_Set_Value(ce, p, obj_val);
            }
            else
            {
                double? r = Expression.To_double(obj_val);
                Internal_List_Set_Value(ce, p, r);
            }

            return true;
        }


        /// <summary>
        /// Accepts only string cells. DBNull comes back as null and a string as itself, while a
        /// number, date or any other type raises GAdtInvalidTypeException; List_Get_Value reads
        /// such cells as text.
        /// </summary>
        private static object List_Get_ValueS(GEvaluationEngine ce, List<Expression> p)
        {
            object obj_val = null;

            obj_val = Internal_List_Get_Value(ce, p);
            if (obj_val is DBNull)
            {
                obj_val = null;
            }
            else if (obj_val is string)
            {
                obj_val = Expression.To_string(obj_val);
            }
            else
            {
                throw new GAdtInvalidTypeException(-131000, 24567021, null, new string[] { obj_val.GetType().ToString(), typeof(string).ToString() });
            }
            return obj_val;
        }


        /// <summary>
        /// Returns the cell as the narrowest integer type whose range strictly contains it. For
        /// example, 100 gives a short, 32767 and 40000 give an int because the bounds themselves
        /// are excluded, and 3000000000 gives a long. Casting a decimal to an integer type
        /// truncates toward zero, so 12.7 becomes 12. A value outside the long range comes back as
        /// a decimal, and a null conversion result as null.
        /// </summary>
        private static object List_Get_ValueL(GEvaluationEngine ce, List<Expression> p)
        {
            short _int16_MIN = -32768;
            short _int16_MAX = 32767;
            int _int32_MIN = -2147483648;
            int _int32_MAX = 2147483647;
            System.Int64 _int64_MIN = -9223372036854775808;
            System.Int64 _int64_MAX = 9223372036854775807;

            object retobj = null;
            retobj = Internal_List_Get_Value(ce, p);
            decimal? retdec = Expression.To_decimal(retobj);
            if (retdec == null)
            {
                retobj = null;
            }
            else if (_int16_MIN < retdec && retdec < _int16_MAX)
            {
                retobj = (short)retdec.Value;
            }
            else if (_int32_MIN < retdec && retdec < _int32_MAX)
            {
                retobj = (int)retdec.Value;
            }
            else if (_int64_MIN < retdec && retdec < _int64_MAX)
            {
                retobj = (System.Int64)retdec.Value;
            }
            else
            {
                retobj = retdec;
            }
            return retobj;
        }


        /// <summary>
        /// Wraps the converted DateTime? in a new GDate, so even an empty cell yields a GDate
        /// object rather than null.
        /// </summary>
        private static object List_Get_ValueD(GEvaluationEngine ce, List<Expression> p)
        {
            object retobj = null;
            retobj = Internal_List_Get_Value(ce, p);
            return new GDate(Expression.To_datetime(retobj));
        }


        /// <summary>
        /// Returns the nullable DateTime from To_datetime directly, so a full timestamp is kept.
        /// </summary>
        private static object List_Get_ValueDT(GEvaluationEngine ce, List<Expression> p)
        {
            object retobj = null;
            retobj = Internal_List_Get_Value(ce, p);
            return Expression.To_datetime(retobj);
        }


        /// <summary>
        /// Returns the nullable decimal from To_decimal unchanged.
        /// </summary>
        private static object List_Get_ValueE(GEvaluationEngine ce, List<Expression> p)
        {
            object retobj = null;
            retobj = Internal_List_Get_Value(ce, p);
            return Expression.To_decimal(retobj);
        }


        /// <summary>
        /// Returns the nullable double from To_double unchanged.
        /// </summary>
        private static object List_Get_ValueF(GEvaluationEngine ce, List<Expression> p)
        {
            object retobj = null;
            retobj = Internal_List_Get_Value(ce, p);
            return Expression.To_double(retobj);
        }


        /// <summary>
        /// Resolves a 1-based row of a named list, found through ce.TestVar and ce.GetVar on the
        /// normalised name. The row number must parse as an Int32 and lie between 1 and the row
        /// count, with the upper bound tested first. With three rows, 4 fails as too large, 0 as
        /// too small, and 2 returns Rows[1]. The parsed number is also passed out to the caller.
        /// </summary>
        private static DataRow Internal_List_Get_Row(GEvaluationEngine ce, List<Expression> p, out int row_num_adt)
        {
            string list_name = p[0].Evaluate().ToString();

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);
            if (!ce.TestVar(v_name))
            {
                throw new GAdtCommandException(21360528, 21367102, ce.akt_command, new string[] { v_name });
            }
            object adtList = ce.GetVar(v_name);
            if (!(adtList is DataTable))
            {
                throw new Exception("List_Get_Value - Interní chyba ADT. Pod zadaným jménem není uložena DataTable.");
            }
            DataTable list = (DataTable)adtList;

            if (!Int32.TryParse(p[1].Evaluate().ToString(), out row_num_adt))
            {
                throw new Exception("List_Get_Value - druhý argument musí být číslo.");
            }

            if (list.Rows.Count < row_num_adt)
            {
                throw new Exception("List_Get_Value - Požadovaný řádek je větší, jak celkový počet řádků.");
            }
            if (row_num_adt < 1)
            {
                throw new Exception("List_Get_Value - Číslo požadovaného řádku nemůže být menší jak 1.");
            }

            int row_num_net = row_num_adt - 1;

            DataRow row = (DataRow)list.Rows[row_num_net];

            return row;
        }


        /// <summary>
        /// Reads one cell from a named list, looked up in ce.Globals under "List." plus the name;
        /// the row rule matches Internal_List_Get_Row. The column can be a 1-based number ("2"), a
        /// number after '#' ("#2") or a column name. For columns id and name, "2", "#2" and "name"
        /// all read the name cell. Numeric text is always taken as a position, so a column named
        /// with digits only, or starting with '#', cannot be reached by its name.
        /// </summary>
        private static object Internal_List_Get_Value(GEvaluationEngine ce, List<Expression> p)
        {
            string list_name = p[0].Evaluate().ToString();

            string v_name = "List." + list_name;
            if (!ce.Globals.ContainsKey(v_name))
            {
                throw new Exception("List_Get_Value - Zadaný list nebylo podle jména nalezen.");
            }
            object adtList = ce.Globals[v_name];
            if (!(adtList is DataTable))
            {
                throw new Exception("List_Get_Value - Interní chyba ADT. Pod zadaným jménem není uložena DataTable.");
            }
            DataTable list = (DataTable)adtList;

            if (!Int32.TryParse(p[1].Evaluate().ToString(), out int row_num_adt))
            {
                throw new Exception("List_Get_Value - druhý argument musí být číslo.");
            }

            if (list.Rows.Count < row_num_adt)
            {
                throw new Exception("List_Get_Value - Požadovaný řádek je větší, jak celkový počet řádků.");
            }
            if (row_num_adt < 1)
            {
                throw new Exception("List_Get_Value - Číslo požadovaného řádku nemůže být menší jak 1.");
            }

            object obj_val = null;

            int row_num_net = row_num_adt - 1;
            object sloupec_co_vratit = p[2].Evaluate();

            if (Int32.TryParse(sloupec_co_vratit.ToString(), out int sloupec_int))
            {
                if (list.Columns.Count < sloupec_int)
                {
                    throw new Exception(String.Format("List_Get_Value - Tabulka neobsahuje číslem definovaný sloupec {0}", sloupec_int.ToString()));
                }
                int sloupec_int_net = sloupec_int - 1;

                obj_val = list.Rows[row_num_net][sloupec_int_net];
            }
            else if (sloupec_co_vratit.ToString().StartsWith("#"))
            {
                if (!Int32.TryParse(sloupec_co_vratit.ToString().Substring(1), out sloupec_int))
                {
                    throw new Exception(String.Format("List_Get_Value - Chybně definovaný sloupec {0}", sloupec_co_vratit.ToString()));
                }
                if (list.Columns.Count < sloupec_int)
                {
                    throw new Exception(String.Format("List_Get_Value - Tabulka neobsahuje číslem definovaný sloupec {0}", sloupec_int.ToString()));
                }

                int sloupec_int_net = sloupec_int - 1;

                obj_val = list.Rows[row_num_net][sloupec_int_net];

            }
            else
            {
                string sloupec_string = sloupec_co_vratit.ToString();

                if (!list.Columns.Contains(sloupec_string))
                {
                    throw new Exception(String.Format("List_Get_Value - Tabulka neobsahuje jménem definovaný sloupec {0}", sloupec_string));
                }

                obj_val = list.Rows[row_num_net][sloupec_string];
            }
            return obj_val;
        }


        /// <summary>
        /// Writes one cell using the same list lookup, row rule and column addressing as
        /// Internal_List_Get_Value. Null becomes DBNull.Value. Any other value goes to the DataRow
        /// indexer, which converts it to the column's DataType and throws ArgumentException when it
        /// cannot.
        /// </summary>
        private static void Internal_List_Set_Value(GEvaluationEngine ce, List<Expression> p, object value)
        {
            string list_name = p[0].Evaluate().ToString();

            string v_name = "List." + list_name;
            if (!ce.Globals.ContainsKey(v_name))
            {
                throw new Exception("List_Get_Value - Zadaný list nebylo podle jména nalezen.");
            }
            object adtList = ce.Globals[v_name];
            if (!(adtList is DataTable))
            {
                throw new Exception("List_Get_Value - Interní chyba ADT. Pod zadaným jménem není uložena DataTable.");
            }
            DataTable list = (DataTable)adtList;

            if (!Int32.TryParse(p[1].Evaluate().ToString(), out int row_num_adt))
            {
                throw new Exception("List_Set_Value - druhý argument musí být číslo.");
            }

            if (list.Rows.Count < row_num_adt)
            {
                throw new Exception("List_Set_Value - Požadovaný řádek je větší, jak celkový počet řádků.");
            }
            if (row_num_adt < 1)
            {
                throw new Exception("List_Set_Value - Číslo požadovaného řádku nemůže být menší jak 1.");
            }

            int row_num_net = row_num_adt - 1;
            object sloupec_co_vratit = p[2].Evaluate();

            if (Int32.TryParse(sloupec_co_vratit.ToString(), out int sloupec_int))
            {
                if (list.Columns.Count < sloupec_int)
                {
                    throw new Exception(String.Format("List_Set_Value - Tabulka neobsahuje číslem definovaný sloupec {0}", sloupec_int.ToString()));
                }
                int sloupec_int_net = sloupec_int - 1;

                if (value != null)
                {
                    list.Rows[row_num_net][sloupec_int_net] = value;
                }
                else
                {
                    list.Rows[row_num_net][sloupec_int_net] = DBNull.Value;
                }
            }
            else if (sloupec_co_vratit.ToString().StartsWith("#"))
            {
                if (!Int32.TryParse(sloupec_co_vratit.ToString().Substring(1), out sloupec_int))
                {
                    throw new Exception(String.Format("List_Set_Value - Chybně definovaný sloupec {0}", sloupec_co_vratit.ToString()));
                }
                if (list.Columns.Count < sloupec_int)
                {
                    throw new Exception(String.Format("List_set_Value - Tabulka neobsahuje číslem definovaný sloupec {0}", sloupec_int.ToString()));
                }

                int sloupec_int_net = sloupec_int - 1;

                if (value != null)
                {
                    list.Rows[row_num_net][sloupec_int_net] = value;
                }
                else
                {
                    list.Rows[row_num_net][sloupec_int_net] = DBNull.Value;
                }
            }
            else
            {
                string sloupec_string = sloupec_co_vratit.ToString();

                if (!list.Columns.Contains(sloupec_string))
                {
                    throw new Exception(String.Format("List_Set_Value - Tabulka neobsahuje jménem definovaný sloupec {0}", sloupec_string));
                }

                if (value != null)
                {
                    list.Rows[row_num_net][sloupec_string] = value;
                }
                else
                {
                    list.Rows[row_num_net][sloupec_string] = DBNull.Value;
                }
            }
        }


        /// <summary>
        /// Creates an empty ListSmallDataTable under the normalised "List." name, replacing any
        /// list already stored there, and returns 1.
        /// </summary>
        private static object ListSmallSelectPrepare(GEvaluationEngine ce, List<Expression> p)
        {
            string list_name = (string)p[0];

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);

            DataTable new_list = new GListSmallDataSet.ListSmallDataTable();

            ce.SetGVar(v_name, new_list);

            return 1;
        }


        /// <summary>
        /// Adds or updates one choice. If a row whose row_num equals the id exists, the first such
        /// row gets the new text; otherwise a row [id, text] is appended. Adding ids 1, 2 and then
        /// 1 again leaves two rows, the first holding the latest text. The id comes from the
        /// explicit int conversion of the expression, and the list must already exist.
        /// </summary>
        private static object ListSmallSelectAdd(GEvaluationEngine ce, List<Expression> p)
        {
            string list_name = (string)p[0];
            int row_id = (int)p[1];
            string row_text = (string)p[2];
            bool found = false;

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);
            if (!ce.TestVar(v_name))
            {
                throw new GAdtCommandException(21360108, 21367102, ce.akt_command, new string[] { v_name });
            }
            DataTable list = (DataTable)ce.GetVar(v_name);

            foreach (DataRow row in list.Rows)
            {
                if ((int)row["row_num"] == row_id)
                {
                    found = true;
                    row["row_text"] = row_text;
                    break;
                }
            }

            if (!found)
            {
                list.Rows.Add(new object[] { row_id, row_text });
            }

            return 1;
        }


        /// <summary>
        /// Shows the prepared small list through a list_small_select request carrying the title,
        /// label and default id as text, then returns the host's answer parsed as an Int32. The
        /// default id is 1 unless the fourth argument parses as a number. The result is -1 when no
        /// callback is attached, or when the answer is null or not numeric.
        /// </summary>
        private static object ListSmallSelect(GEvaluationEngine ce, List<Expression> p)
        {
            int retint = -1;
            string retValue = null;

            string list_name = "";
            string title = "";
            string label = "";
            int default_id = 1;

            list_name = Expression.To_string(p[0].Evaluate());
            title = Expression.To_string(p[1].Evaluate());
            label = Expression.To_string(p[2].Evaluate());

            int a_default;
            if (p.Count > 2 && Int32.TryParse(Expression.To_string(p[3].Evaluate()), out a_default))
            {
                default_id = a_default;
            }

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);
            if (!ce.TestVar(v_name))
            {
                throw new GAdtCommandException(21360109, 21367102, ce.akt_command, new string[] { v_name });
            }
            DataTable list = (DataTable)ce.GetVar(v_name);

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.list_small_select, list, title, label, default_id.ToString());
                retValue = ce.OnDisplayRequred(request).input_value;
            }

            if (retValue != null && Int32.TryParse(retValue, out int selected))
            {
                retint = selected;
            }

            return retint;
        }


        /// <summary>
        /// Shows a list for selection and returns the selected number, or -1 when there is no
        /// callback or no numeric answer. The second argument is a label and the third a
        /// comma-separated header list, split without trimming, so "Id, Name" yields "Id" and "
        /// Name". Arguments four to seven are passed on as texts and an optional number, with the
        /// fourth placed last in the request.
        /// </summary>
        private static object ListSelect(GEvaluationEngine ce, List<Expression> p)
        {
            int retint = -1;
            string list_name = "";
            string label = "";
            string[] headers = null;
            string retValue = null;

            list_name = Expression.To_string(p[0].Evaluate());
            if (p.Count > 1)
            {
                label = (string)p[1];
            }

            if (p.Count > 2)
            {
                string header_text = (string)p[2];
                if (!string.IsNullOrWhiteSpace(header_text))
                {
                    headers = header_text.Split(new char[] { ',' });
                }
            }

            string v_param3 = "";
            if (p.Count > 3)
            {
                v_param3 = (string)p[3];
            }

            string v_param4 = "";
            if (p.Count > 4)
            {
                v_param4 = (string)p[4];
            }

            string v_param5 = "";
            if (p.Count > 5)
            {
                v_param5 = (string)p[5];
            }

            int? v_param6 = null;
            if (p.Count > 6 && Int32.TryParse((string)p[6], out int param6))
            {
                v_param6 = param6;
            }

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);
            if (!ce.TestVar(v_name))
            {
                throw new GAdtCommandException(21360110, 21367102, ce.akt_command, new string[] { v_name });
            }
            DataTable list = (DataTable)ce.GetVar(v_name);

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.list_select, list, label, headers, v_param4, v_param5, v_param6, v_param3);
                retValue = ce.OnDisplayRequred(request).input_value;
            }

            if (retValue != null && Int32.TryParse(retValue, out int selected))
            {
                retint = selected;
            }

            return retint;
        }


        /// <summary>
        /// Same argument handling as ListSelect, but sends a list_show request. Before the host is
        /// asked, the answer is preset to the seventh argument's number, or "0" when it is absent
        /// or not numeric. Without a display callback the call therefore returns that number rather
        /// than -1.
        /// </summary>
        private static object ListShow(GEvaluationEngine ce, List<Expression> p)
        {
            int retint = -1;
            string list_name = "";
            string label = "";
            string[] headers = null;

            list_name = Expression.To_string(p[0].Evaluate());
            if (p.Count > 1)
            {
                label = (string)p[1];
            }

            if (p.Count > 2)
            {
                string header_text = (string)p[2];
                if (!string.IsNullOrWhiteSpace(header_text))
                {
                    headers = header_text.Split(new char[] { ',' });
                }
            }

            string v_param3 = "";
            if (p.Count > 3)
            {
                v_param3 = (string)p[3];
            }

            string v_param4 = "";
            if (p.Count > 4)
            {
                v_param4 = (string)p[4];
            }

            string v_param5 = "";
            if (p.Count > 5)
            {
                v_param5 = (string)p[5];
            }

            int? v_param6 = null;
            if (p.Count > 6 && Int32.TryParse((string)p[6], out int param6))
            {
                v_param6 = param6;
            }

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);
            if (!ce.TestVar(v_name))
            {
                throw new GAdtCommandException(21360308, 21367102, ce.akt_command, new string[] { v_name });
            }
            DataTable list = (DataTable)ce.GetVar(v_name);

            string retValue = v_param6.GetValueOrDefault().ToString();

            if (ce.OnDisplayRequred != null)
            {
                GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.list_show, list, label, headers, v_param4, v_param5, v_param6, v_param3);
                retValue = ce.OnDisplayRequred(request).input_value;
            }

            if (retValue != null && Int32.TryParse(retValue, out int selected))
            {
                retint = selected;
            }

            return retint;
        }


        /// <summary>
        /// Saves the named list through DataTable_Save_As_Unl with no excluded columns and returns
        /// 1; failures surface as exceptions.
        /// </summary>
        private static object List_Save_As_Unl(GEvaluationEngine ce, List<Expression> p)
        {
            string list_name = "";
            string file_name = "";

            list_name = Expression.To_string(p[0].Evaluate());
            file_name = (string)p[1];

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);
            if (!ce.TestVar(v_name))
            {
                throw new GAdtCommandException(21360369, 21367102, ce.akt_command, new string[] { v_name });
            }

            DataTable_Save_As_Unl((DataTable)ce.GetVar(v_name), file_name, null);

            return 1;
        }


        /// <summary>
        /// Writes a table as two UTF-8 files: the data text from GUnlFileUtils.ToUnlString, and a
        /// companion file with ".config" appended to the name describing the columns, which
        /// List_From_Unl needs to read the data back. Both old files are deleted before either text
        /// is built. ignoreColumn is applied to both, so data and description list the same
        /// columns. Encoding.UTF8 writes a byte order mark.
        /// </summary>
        public static void DataTable_Save_As_Unl(DataTable v_tabulka, string v_file_name, string[] ignoreColumn = null)
        {
            string v_config_name = v_file_name + ".config";
            if (File.Exists(v_file_name))
            {
                File.Delete(v_file_name);
            }
            if (File.Exists(v_config_name))
            {
                File.Delete(v_config_name);
            }

            var v_unl_text = GUnlFileUtils.ToUnlString(v_tabulka, ignoreColumn);
            var v_unl_config = GUnlConfigUtils.SaveUnlConfig(GUnlConfigUtils.MakeUnlConfigFromDataTable(v_tabulka, ignoreColumn));

            File.WriteAllText(v_file_name, v_unl_text, Encoding.UTF8);
            File.WriteAllText(v_config_name, v_unl_config, Encoding.UTF8);
        }


        /// <summary>
        /// Deletes any existing file and writes the text from GUnlFileUtils.ToMdString. The header
        /// flags are passed through unchanged, and no config file is written.
        /// </summary>
        public static void DataTable_Save_As_Md(DataTable v_tabulka, string v_file_name, bool a_header, bool a_header_plus, string[] ignoreColumn = null)
        {
            if (File.Exists(v_file_name))
            {
                File.Delete(v_file_name);
            }

            var v_md_text = GUnlFileUtils.ToMdString(v_tabulka, a_header, a_header_plus, ignoreColumn);
            File.WriteAllText(v_file_name, v_md_text, Encoding.UTF8);
        }


        /// <summary>
        /// Same delete-then-write pattern, using GUnlFileUtils.ToRtfString.
        /// </summary>
        public static void DataTable_Save_As_Rtf(DataTable v_tabulka, string v_file_name, bool a_header, bool a_header_plus, string[] ignoreColumn = null)
        {
            if (File.Exists(v_file_name))
            {
                File.Delete(v_file_name);
            }

            var v_rtf_text = GUnlFileUtils.ToRtfString(v_tabulka, a_header, a_header_plus, ignoreColumn);
            File.WriteAllText(v_file_name, v_rtf_text, Encoding.UTF8);
        }


        /// <summary>
        /// Same delete-then-write pattern, using GUnlFileUtils.ToHtmlString.
        /// </summary>
        public static void DataTable_Save_As_Html(DataTable v_tabulka, string v_file_name, bool a_header, bool a_header_plus, string[] ignoreColumn = null)
        {
            if (File.Exists(v_file_name))
            {
                File.Delete(v_file_name);
            }

            var v_html_text = GUnlFileUtils.ToHtmlString(v_tabulka, a_header, a_header_plus, ignoreColumn);
            File.WriteAllText(v_file_name, v_html_text, Encoding.UTF8);
        }


        /// <summary>
        /// Loads a list from a data file and its ".config" companion, both of which must exist. The
        /// config supplies the server kind, the column types and the column names. Records are
        /// parsed by a producer task and taken up by two consumer tasks, and the finished DataTable
        /// is stored under the normalised "List." name, replacing any list of that name. The result
        /// is the number of rows added.
        /// </summary>
        private static object List_From_Unl(GEvaluationEngine ce, List<Expression> p)
        {
            GUnlConfigUtils.GUnlConfigMetaDataDto unl_config = null;

            string list_name = Expression.To_string(p[0].Evaluate());
            string v_file_name = (string)p[1];
            if (!File.Exists(v_file_name))
            {
                throw new GAdtInvalidArgumentException(21360414, 21367101, null, new string[] { v_file_name });
            }
            string v_config_file_name = v_file_name + ".config";
            if (File.Exists(v_config_file_name))
            {
                unl_config = GUnlConfigUtils.ReadUnlConfigFile(v_config_file_name);
            }
            else
            {

                throw new GAdtInvalidArgumentException(21360415, 21367204, null, new string[] { v_config_file_name });
            }

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);


            string v_table_name = Path.GetFileNameWithoutExtension(v_file_name);
            DataTable unl_orig_data_table = new DataTable(v_table_name);
            List<string> blobColumns = new List<string>();

            GDBCommon.DatabaseType v_database_type = GDBCommon.DatabaseType.NoDefine;
            // "ORA" and "MSS", compared after upper-casing and trimming, select the
            // DatabaseType.Oracle or DatabaseType.MSSQL mapping; any other value leaves NoDefine.
            if (unl_config.TypServer.ToUpper().Trim() == "ORA")
            {
                v_database_type = GDBCommon.DatabaseType.Oracle;
            }
            else if (unl_config.TypServer.ToUpper().Trim() == "MSS")
            {
                v_database_type = GDBCommon.DatabaseType.MSSQL;
            }

            List<VTYPE> vtypes_list = new List<VTYPE>();
            VTYPE[] v_adt_types = null;

            Dictionary<string, Type> columnType = new Dictionary<string, Type>();
            foreach (var c in unl_config.Columns)
            {
                string adt_type = c.Type;

                // LONG and SERIAL are read as INTEGER, and CHAR1 as CHAR, before the database type
                // lookup. A type with no mapping raises GAdtInternalException.
                if (adt_type.Equals("LONG", StringComparison.InvariantCultureIgnoreCase))
                {
                    adt_type = "INTEGER";
                }
                else if (adt_type.Equals("SERIAL", StringComparison.InvariantCultureIgnoreCase))
                {
                    adt_type = "INTEGER";
                }
                else if (adt_type.Equals("CHAR1", StringComparison.InvariantCultureIgnoreCase))
                {
                    adt_type = "CHAR";
                }

                try
                {
                    Telvovio.General.GDbTypeEnum adt_gdb_type_enum = GDatabase.GetGDbTypeEnumFromDbType(v_database_type, adt_type);
                    if (adt_gdb_type_enum == GDbTypeEnum.NotDefined)
                    {
                        throw new GAdtInternalException(21360409, 21367199, null, new string[] { adt_type });
                    }

                    // Only the first type seen for a column name is kept for its DataColumn, while
                    // every config column adds one entry to the VTYPE array used to parse each
                    // record.
                    Type adt_type_type = GDbType.GetBaseType(adt_gdb_type_enum.GetGDbTypeType());
                    if (!columnType.ContainsKey(c.Name))
                    {
                        columnType.Add(c.Name, adt_type_type);
                    }

                    VTYPE v_column_type = GAdtTypeUtils.GetVTypeFromGDbTypeEnum(adt_gdb_type_enum);
                    vtypes_list.Add(v_column_type);

                    // BLOB columns are remembered here so their values can be dropped from each
                    // row below.
                    if (v_column_type == VTYPE.BLOB)
                    {
                        blobColumns.Add(c.Name);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }

            v_adt_types = vtypes_list.ToArray();

            // The name list is cleaned before splitting: "\"id,name,\"" is trimmed of spaces,
            // loses the outer quotes and then the trailing comma, and yields the names id and
            // name.
            string column_names = unl_config.ColumnNames.Trim();
            column_names = column_names.TrimStart('\"');
            column_names = column_names.TrimEnd('\"');
            column_names = column_names.TrimEnd(',');
            var v_col_list = column_names.Split(new[] { ',' });

            var col_ok_list = new List<string>();
            foreach (string c in v_col_list)
            {
                DataColumn dc = new DataColumn(c);
                if (columnType.ContainsKey(c))
                {
                    // Byte-array columns are declared as string, and names not found in the config
                    // also become string columns; a repeated name is added only once.
                    if (columnType[c] == typeof(byte[]))
                    {
                        dc.DataType = typeof(string);
                    }
                    else
                    {

                        dc.DataType = columnType[c];
                    }
                }
                else
                {
                    dc.DataType = typeof(string);
                }
                if (!col_ok_list.Contains(c))
                {
                    col_ok_list.Add(c);
                    unl_orig_data_table.Columns.Add(dc);
                }
            }

            // Both queues hold at most 2000 items, so the reading task blocks when the consumers
            // fall behind and memory stays bounded. All three tasks share one
            // CancellationTokenSource, and a task that fails cancels it so the others stop
            // waiting.
            var v_unl_rows = new System.Collections.Concurrent.BlockingCollection<Telvovio.General.IGDbType[]>(2000);
            var v_max_size_rows = new System.Collections.Concurrent.BlockingCollection<int[]>(2000);

            CancellationTokenSource v_cancel_token_source = new CancellationTokenSource();
            CancellationToken v_cancel_token = v_cancel_token_source.Token;

            Task<int> t1 = Task.Factory.StartNew(() =>
            {
                try
                {
                    return read_unl_file(v_database_type, ref v_unl_rows, ref v_max_size_rows, v_file_name, v_cancel_token, v_adt_types);
                }
                catch (Exception)
                {
                    v_cancel_token_source.Cancel();
                    throw;
                }
                finally
                {
                    // CompleteAdding runs in finally and marks both queues finished whether
                    // reading succeeded or not. This is what ends the consumers'
                    // GetConsumingEnumerable loops.
                    v_unl_rows.CompleteAdding();
                    v_max_size_rows.CompleteAdding();
                }
            }, v_cancel_token);

            int pocetSloupcu = v_adt_types.Length;

            // Computes, for each column, the longest field text seen over all records, skipping
            // length arrays of the wrong size. For records with field lengths [2, 5] and [4, 1]
            // the result is [4, 5].
            Task<int[]> t11 = Task.Factory.StartNew((asnyn_obj_fronta) =>
            {
                int[] retArr = new int[pocetSloupcu];
                for (int i = 0; i < pocetSloupcu; i++)
                {
                    retArr[i] = 0;
                }

                var fronta1 = (System.Collections.Concurrent.BlockingCollection<int[]>)asnyn_obj_fronta;

                // Enumerating with the token throws OperationCanceledException once the shared
                // source is cancelled, which ends this task as cancelled.
                foreach (var item in fronta1.GetConsumingEnumerable(v_cancel_token))
                {
                    if (v_cancel_token.IsCancellationRequested)
                    {
                        break;
                    }

                    if (item.Length == pocetSloupcu)
                    {
                        for (int i = 0; i < pocetSloupcu; i++)
                        {
                            if (item[i] > retArr[i])
                                retArr[i] = item[i];
                        }
                    }
                }

                return retArr;
            }, (object)v_max_size_rows, v_cancel_token);

            // The sole consumer of the row queue, so only this task adds rows to the DataTable.
            // Each typed record becomes a name-to-value dictionary using the names from the
            // cleaned column list, and the row is appended. A failure cancels the other tasks and
            // is reported with the file name and the number of rows already added.
            Task<int> t13 = Task.Factory.StartNew((asnyn_obj_fronta) =>
            {
                int v_pocet_radku = 0;
                try
                {
                    var fronta1 = (System.Collections.Concurrent.BlockingCollection<Telvovio.General.IGDbType[]>)asnyn_obj_fronta;
                    foreach (var item in fronta1.GetConsumingEnumerable(v_cancel_token))
                    {
                        if (v_cancel_token.IsCancellationRequested)
                        {
                            break;
                        }

                        GDbTypeList dbTypeList = new GDbTypeList(item);
                        GDbTypeDictionary unlRadek = GAdtDbTypeUtils.ToDictionary(v_col_list, dbTypeList);

                        // protoze blob se normalne nevidi jsou zrusene
                        foreach (string blobColumn in blobColumns)
                        {
                            if (unlRadek.ContainsKey(blobColumn))
                                unlRadek.Remove(blobColumn);
                        }

                        v_pocet_radku++;

                        unl_orig_data_table.AddRow(unlRadek);
                    }
                }
                catch (OperationCanceledException)
                {
                    v_cancel_token_source.Cancel();
                    throw;
                }
                catch (Exception e2)
                {
                    v_cancel_token_source.Cancel();
                    throw new GAdtInvalidDataException(21360413, 21367203, null, new string[] { v_file_name, v_pocet_radku.ToString(), e2.Message });
                }
                return v_pocet_radku;
            }, v_unl_rows, v_cancel_token);

            try
            {
                // WaitAll throws one AggregateException collecting every task's failure. After
                // cancelling the shared source, the loop rethrows the first failure that is not a
                // cancellation, so the script sees the real cause rather than the cancellations it
                // triggered.
                Task.WaitAll(new Task[] { t1, t13, t11 });
            }
            catch (AggregateException ae)
            {
                v_cancel_token_source.Cancel();

                foreach (Exception ex in ae.Flatten().InnerExceptions)
                {
                    if (ex is OperationCanceledException)
                    {
                        // zruseni uloh pres lokalni CancellationTokenSource je zamyslene - ostatni chyby se predavaji dal
                    }
                    else
                        throw ex;
                }
            }
            finally
            {
                v_unl_rows.Dispose();
                v_unl_rows = null;
            }

            unl_config.Rows = t13.Result;
            unl_config.RowsMaxSizes = t11.Result;


            int ok = t13.Result;

            ce.SetGVar(v_name, unl_orig_data_table);

            return ok;
        }


        /// <summary>
        /// Appends a row to the named list and returns its 1-based position, for example 5 for a
        /// list that had four rows. Without a second argument an empty row is added. With a
        /// GAdtDataRow, each slot name not yet in the list first becomes a new column whose CLR
        /// type follows the slot's VTYPE: LONGLONG to Int64, INTEGER and LONG to int, the date
        /// kinds to DateTime, and the text kinds to string. The slots are then added as a row. A
        /// slot type outside that set throws, and columns created for earlier slots remain.
        /// </summary>
        private static object List_Insert_Row(GEvaluationEngine ce, List<Expression> p)
        {
            string list_name = (string)p[0].Evaluate();

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);
            if (!ce.Globals.ContainsKey(v_name))
            {
                throw new GAdtInternalException(21360423, 21367091, null, new string[] { (string)list_name });
            }
            object adtList = ce.Globals[v_name];
            if (!(adtList is DataTable))
            {
                throw new GAdtInternalException(21360424, 21367092, null, new string[] { (string)list_name });
            }
            DataTable list = (DataTable)adtList;

            DataRow row = null;

            if (p.Count > 1)
            {
                if (p[1].Evaluate() is GAdtDataRow dataRow)
                {
                    GDbTypeDictionary retDic = new GDbTypeDictionary();
                    foreach (var item in dataRow.row)
                    {
                        string key = item.Key;
                        IGDbType value = item.Value;
                        retDic.Add(key, value);

                        VTYPE v_value_type = GEvaluationEngine.GetInternalVarTypeBySystem(value);

                        if (!list.Columns.Contains(item.Key))
                        {
                            Type typ1 = null;

                            switch (v_value_type)
                            {
                                case VTYPE.LONGLONG:
                                    typ1 = typeof(Int64);
                                    break;
                                case VTYPE.INTEGER:
                                case VTYPE.LONG:
                                    typ1 = typeof(int);
                                    break;
                                case VTYPE.SMALLINT:
                                    typ1 = typeof(Int16);
                                    break;
                                case VTYPE.DOUBLE:
                                    typ1 = typeof(double);
                                    break;
                                case VTYPE.DATE:
                                case VTYPE.DATETIME:
                                case VTYPE.TIME:
                                    typ1 = typeof(DateTime);
                                    break;
                                case VTYPE.DECIMAL:
                                    typ1 = typeof(decimal);
                                    break;
                                case VTYPE.STRING:
                                case VTYPE.VARCHAR:
                                case VTYPE.SVARCHAR:
                                    typ1 = typeof(string);
                                    break;
                                case VTYPE.BOOL:
                                    typ1 = typeof(bool);
                                    break;
                                default:
                                    throw new GAdtInvalidTypeException(21360454, 21367234, null);
                            }

                            DataColumn dc = new DataColumn(key);
                            dc.DataType = typ1;
                            list.Columns.Add(dc);
                        }
                    }

                    row = list.AddRow(retDic);
                }
                else
                {
                    throw new GAdtInternalException(21360455, 21367233, null, new string[] { (string)list_name });
                }
            }
            else
            {
                row = list.NewRow();
                list.Rows.Add(row);
            }

            if (row != null)
            {
                // IndexOf is taken after insertion and 1 is added, matching the 1-based row
                // numbers that the List_Get_* functions expect.
                int ok = list.Rows.IndexOf(row) + 1;

                ce.SetGVar(v_name, list);

                return ok;
            }
            else
            {
                return -1;
            }
        }


        /// <summary>
        /// Adds a typed column to the named list and returns its 1-based position. The type text
        /// goes through ce.GetInternalVarTypeByDefine, and the resulting VTYPE maps to a CLR type
        /// as in List_Insert_Row; any other VTYPE raises GAdtInvalidTypeException. A column name
        /// already present makes DataColumnCollection.Add throw DuplicateNameException.
        /// </summary>
        private static object List_Add_Column(GEvaluationEngine ce, List<Expression> p)
        {
            string list_name = (string)p[0].Evaluate();
            string column_name = (string)p[1].Evaluate();
            string type = (string)p[2].Evaluate();

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);
            if (!ce.Globals.ContainsKey(v_name))
            {
                throw new GAdtInternalException(21360416, 21367091, null, new string[] { (string)list_name });
            }
            object adtList = ce.Globals[v_name];
            if (!(adtList is DataTable))
            {
                throw new GAdtInternalException(21360417, 21367092, null, new string[] { (string)list_name });
            }

            VTYPE new_type;
            int? a_size;
            string a_format;
            ce.GetInternalVarTypeByDefine(type, out new_type, out a_size, out a_format);

            Type typ1 = null;

            switch (new_type)
            {
                case VTYPE.LONGLONG:
                    typ1 = typeof(Int64);
                    break;
                case VTYPE.INTEGER:
                case VTYPE.LONG:
                    typ1 = typeof(int);
                    break;
                case VTYPE.SMALLINT:
                    typ1 = typeof(Int16);
                    break;
                case VTYPE.DOUBLE:
                    typ1 = typeof(double);
                    break;
                case VTYPE.DATE:
                case VTYPE.DATETIME:
                case VTYPE.TIME:
                    typ1 = typeof(DateTime);
                    break;
                case VTYPE.DECIMAL:
                    typ1 = typeof(decimal);
                    break;
                case VTYPE.STRING:
                case VTYPE.VARCHAR:
                case VTYPE.SVARCHAR:
                    typ1 = typeof(string);
                    break;
                case VTYPE.BOOL:
                    typ1 = typeof(bool);
                    break;
                default:
                    throw new GAdtInvalidTypeException(-131025, 24567037, null);
            }
            DataTable list = (DataTable)adtList;
            DataColumn c = new DataColumn(column_name);
            c.DataType = typ1;
            list.Columns.Add(c);

            ce.SetGVar(v_name, list);

            return list.Columns.IndexOf(c) + 1;
        }


        /// <summary>
        /// Stores a new empty DataTable, named with the bare list name, under the normalised
        /// "List." name, replacing any existing list, and returns 1.
        /// </summary>
        private static object List_Create(GEvaluationEngine ce, List<Expression> p)
        {
            string list_name = (string)p[0].Evaluate();

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);

            DataTable new_list = new DataTable(list_name);

            ce.SetGVar(v_name, new_list);

            return 1;
        }


        /// <summary>
        /// DataTable.Clear removes every row but keeps the columns, so the list can be refilled
        /// with the same layout. The stored value must be a DataTable.
        /// </summary>
        private static object List_Reset(GEvaluationEngine ce, List<Expression> p)
        {
            string list_name = (string)p[0].Evaluate();

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);
            object adtList = ce.Globals[v_name];
            if (!(adtList is DataTable))
            {
                throw new GAdtInternalException(21360425, 21367092, null, new string[] { (string)list_name });
            }
            DataTable list = (DataTable)adtList;
            list.Clear();

            ce.SetGVar(v_name, list);

            return 1;
        }


        /// <summary>
        /// Removes the list variable itself through ce.ClearGVarInternal and returns 1. A name that
        /// is not stored returns -1, and a stored value that is not a table throws.
        /// </summary>
        private static object List_Clear(GEvaluationEngine ce, List<Expression> p)
        {
            long retid = -1;
            string list_name = (string)p[0].Evaluate();

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);

            if (ce.Globals.ContainsKey(v_name))
            {
                var vValue = ce.Globals[v_name];
                if (!(vValue is DataTable))
                {
                    throw new GAdtInternalException(21360426, 21367092, null, new string[] { (string)list_name });
                }

                ce.ClearGVarInternal(v_name);

                retid = 1;
            }

            return retid;
        }


        /// <summary>
        /// Appends the second list into the first with DataTable.Merge. preserveChanges false lets
        /// incoming values win, and MissingSchemaAction.Add adds columns that exist only in the
        /// second list. When the first table has a primary key, rows with matching keys are merged
        /// instead of appended. Returns the first list's row count afterwards; Merge does not
        /// change the second list.
        /// </summary>
        private static object List_Append_List(GEvaluationEngine ce, List<Expression> p)
        {
            string list_name = (string)p[0].Evaluate();

            string v_name = "List." + list_name;
            v_name = ce.NormalizeVarName(v_name);
            if (!ce.Globals.ContainsKey(v_name))
            {
                throw new GAdtInternalException(21360419, 21367205, null, new string[] { (string)list_name });
            }
            object adtList = ce.Globals[v_name];
            if (!(adtList is DataTable))
            {
                throw new GAdtInternalException(21360420, 21367206, null, new string[] { (string)list_name });
            }
            DataTable list = (DataTable)adtList;

            string list_name_2 = (string)p[1].Evaluate();

            string v_name_2 = "List." + list_name_2;
            v_name_2 = ce.NormalizeVarName(v_name_2);
            if (!ce.Globals.ContainsKey(v_name_2))
            {
                throw new GAdtInternalException(21360421, 21367207, null, new string[] { (string)list_name });
            }
            object adtList_2 = ce.Globals[v_name_2];
            if (!(adtList_2 is DataTable))
            {
                throw new GAdtInternalException(21360422, 21367208, null, new string[] { (string)list_name });
            }
            DataTable list_2 = (DataTable)adtList_2;

            list.Merge(list_2, false, MissingSchemaAction.Add);

            ce.SetGVar(v_name, list);

            return list.Rows.Count;
        }


        /// <summary>
        /// Producer for List_From_Unl: reads the file record by record with the detected encoding.
        /// For each record it pushes the field lengths to a_max_size and the typed values to
        /// a_unl_rows, and it returns the number of records read. The counter is incremented before
        /// each read, so error messages give the 1-based record number.
        /// </summary>
        private static int read_unl_file(GDBCommon.DatabaseType a_database_type,
            ref System.Collections.Concurrent.BlockingCollection<Telvovio.General.IGDbType[]> a_unl_rows,
            ref System.Collections.Concurrent.BlockingCollection<int[]> a_max_size,
            string a_file_name, CancellationToken a_token, VTYPE[] a_adt_types)
        {
            string v_line_from_file = "";
            int v_pocet_radku = 0;

            string[] v_text_rows;

            // FileShare.Read lets other readers open the file while it is loaded but keeps writers
            // out.
            using (FileStream fs = new FileStream(a_file_name, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // DETECT ENCODING
                Encoding encoding = GAdtFileUtils.DetectEncoding(fs, true);

                using (StreamReader sr = new StreamReader(fs, encoding))
                {
                    while (!sr.EndOfStream)
                    {
                        v_pocet_radku++;

                        // načtení unl řádku ze souboru 
                        GUnlFileUtils.ReadNextUnlLine(sr, out v_line_from_file, out v_text_rows);

                        // One length per field is collected; blank or whitespace-only fields count
                        // as 0.
                        List<int> v_max_size_row = new List<int>();

                        foreach (string v_text_row in v_text_rows)
                        {
                            if (string.IsNullOrWhiteSpace(v_text_row))
                            {
                                v_max_size_row.Add(0);
                            }
                            else
                            {
                                v_max_size_row.Add(v_text_row.Length);
                            }
                        }
                        a_max_size.Add(v_max_size_row.ToArray());

                        // ulozeni informaci
                        try
                        {
                            // A record whose field count differs from the configured column count
                            // is rejected. Because this throw sits inside the try, the generic
                            // catch below rewraps it, so the script sees the wrapper exception
                            // carrying the inner message.
                            if (a_adt_types.Length != v_text_rows.Length)
                            {
                                throw new GAdtInvalidDataException(21360410, 21367200, null, new string[] { v_pocet_radku.ToString(), a_file_name, a_adt_types.Length.ToString(), v_text_rows.Length.ToString(), v_line_from_file });
                            }

                            IGDbType[] v_gdb_row = GAdtSqlEngine.MakeGDbTypeArray(a_database_type, a_adt_types, v_text_rows, false);

                            if (a_adt_types.Length != v_gdb_row.Length)
                            {
                                throw new GAdtInvalidDataException(21360411, 21367201, null, new string[] { v_pocet_radku.ToString(), a_file_name, a_adt_types.Length.ToString(), v_gdb_row.Length.ToString(), v_line_from_file });
                            }

                            // Add blocks while the queue is full and throws
                            // OperationCanceledException once the token is cancelled; the first
                            // catch turns that into a quiet end of reading.
                            a_unl_rows.Add(v_gdb_row, a_token);

                            if (a_token.IsCancellationRequested)
                            {
                                break;
                            }
                        }
                        catch (OperationCanceledException)
                        {
                            break;
                        }
                        catch (Exception e2)
                        {
                            throw new GAdtInvalidDataException(21360412, 21367202, null, new string[] { a_file_name, v_pocet_radku.ToString(), e2.Message });
                        }

                    }
                }
            }
            return v_pocet_radku;
        }


        private static object ListToMem(GEvaluationEngine ce, List<Expression> p)
        {
            int ok = 1;
            return ok;
        }


        private static object ListFromMem(GEvaluationEngine ce, List<Expression> p)
        {
            int ok = 1;
            return ok;
        }


        /// <summary>
        /// Publishes each argument as two local variables numbered from 0. Return(a, b) sets
        /// "Var.out_param_0" and "Var.out_arg_0" to a, and "Var.out_param_1" and "Var.out_arg_1" to
        /// b. With no arguments nothing is set, and the result is true.
        /// </summary>
        private static object DelejReturn(GEvaluationEngine ce, List<Expression> p)
        {
            bool ok = true;
            int poradi = 0;

            foreach (Expression item in p)
            {
                string poradi_str = "Var.out_arg_" + poradi.ToString();
                string infunc_name = "Var.out_param_" + poradi.ToString();
                object poradi_value = item.Evaluate();
                ce.SetLVar(infunc_name, poradi_value);
                ce.SetLVar(poradi_str, poradi_value);
                poradi++;
            }

            return ok;
        }


        /// <summary>
        /// Runs a sub-script through the host's include callback, with the first argument as the
        /// script name. Every later argument n, counted from 1, is passed as two entries:
        /// "Var.in_arg_n" holds the evaluated value, and "Var.in_param_n" holds the same value,
        /// except that a variable naming a known constant gives that constant's text in quotes. The
        /// callback's return values are the result, and a halt reported in the response halts this
        /// engine too. Without a callback the call throws.
        /// </summary>
        private static object DelejInclude(GEvaluationEngine ce, List<Expression> p)
        {
            object retval = null;
            int poradi = 0;
            string file_name = Expression.To_string(p[0].Evaluate());

            Dictionary<string, object> params1 = new Dictionary<string, object>();

            foreach (Expression item in p)
            {
                if (poradi > 0)
                {
                    string poradi_str = "Var.in_param_" + poradi.ToString();
                    string poradi2_str = "Var.in_arg_" + poradi.ToString();
                    object poradi_value = item.Evaluate();
                    object value_p = poradi_value;

                    if (item is VariableExpression ve)
                    {
                        string const_name = ve.Name;
                        if (ce.Constants.Keys.Contains(const_name))
                        {
                            // Constants whose names start with "Con._csa" or "Con._csn" are
                            // wrapped in single quotes, and all other constants in double quotes.
                            // A constant with value abc therefore appears as 'abc' or "abc", and a
                            // null constant gives just the two quotes.
                            if (const_name.StartsWith("Con._csa") || const_name.StartsWith("Con._csn"))
                            {
                                poradi_value = "'" + ce.Constants[const_name]?.ToString() + "'";
                            }
                            else
                            {
                                poradi_value = "\"" + ce.Constants[const_name]?.ToString() + "\"";
                            }
                        }
                    }

                    params1.Add(poradi_str, poradi_value);
                    params1.Add(poradi2_str, value_p);
                }

                poradi++;
            }

            if (ce.OnIncludeRequred != null)
            {
                GAdtIncludeRequest request = new GAdtIncludeRequest(ce, VTYPEINCLUDE.include, file_name, params1);
                GAdtIncludeResponse response = ce.OnIncludeRequred.Invoke(request);

                retval = response.returnValues;
                if (response.IsHalt)
                {
                    ce.IsHalt = true;
                }
            }
            else
            {
                throw new GAdtInternalException(21360072, 21367089, null);
            }

            return retval;
        }


        /// <summary>
        /// Builds the same numbered parameters as DelejInclude and sends a try_include request. It
        /// returns the callback's return values and does not read the response's halt flag.
        /// </summary>
        private static object DelejTryInclude(GEvaluationEngine ce, List<Expression> p)
        {
            object retval = null;
            int poradi = 0;
            string file_name = Expression.To_string(p[0].Evaluate());

            Dictionary<string, object> params1 = new Dictionary<string, object>();

            foreach (Expression item in p)
            {
                if (poradi > 0)
                {
                    string poradi_str = "Var.in_param_" + poradi.ToString();
                    string poradi2_str = "Var.in_arg_" + poradi.ToString();
                    object poradi_value = item.Evaluate();
                    object value_p = poradi_value;

                    if (item is VariableExpression ve)
                    {
                        string const_name = ve.Name;
                        if (ce.Constants.Keys.Contains(const_name))
                        {
                            if (const_name.StartsWith("Con._csa") || const_name.StartsWith("Con._csn"))
                            {
                                poradi_value = "'" + ce.Constants[const_name]?.ToString() + "'";
                            }
                            else
                            {
                                poradi_value = "\"" + ce.Constants[const_name]?.ToString() + "\"";
                            }
                        }
                    }

                    params1.Add(poradi_str, poradi_value);
                    params1.Add(poradi2_str, value_p);
                }
                poradi++;
            }

            if (ce.OnIncludeRequred != null)
            {
                GAdtIncludeRequest request = new GAdtIncludeRequest(ce, VTYPEINCLUDE.try_include, file_name, params1);
                GAdtIncludeResponse response = ce.OnIncludeRequred.Invoke(request);
                retval = response.returnValues;
            }
            else
            {
                throw new GAdtInternalException(21360499, 21367089, null);
            }

            return retval;
        }


        /// <summary>
        /// Builds the same numbered parameters as DelejInclude and sends a macro request. The
        /// callback's response is not used, and the result is false.
        /// </summary>
        private static object DelejMacro(GEvaluationEngine ce, List<Expression> p)
        {
            bool retval = false;
            int poradi = 0;
            string file_name = Expression.To_string(p[0].Evaluate());

            Dictionary<string, object> params1 = new Dictionary<string, object>();

            foreach (Expression item in p)
            {
                if (poradi > 0)
                {
                    string poradi_str = "Var.in_param_" + poradi.ToString();
                    string poradi2_str = "Var.in_arg_" + poradi.ToString();
                    object poradi_value = item.Evaluate();
                    object value_p = poradi_value;

                    if (item is VariableExpression ve)
                    {
                        string const_name = ve.Name;
                        if (ce.Constants.Keys.Contains(const_name))
                        {
                            if (const_name.StartsWith("Con._csa") || const_name.StartsWith("Con._csn"))
                            {
                                poradi_value = "'" + ce.Constants[const_name]?.ToString() + "'";
                            }
                            else
                            {
                                poradi_value = "\"" + ce.Constants[const_name]?.ToString() + "\"";
                            }
                        }
                    }

                    params1.Add(poradi_str, poradi_value);
                    params1.Add(poradi2_str, value_p);
                }
                poradi++;
            }

            if (ce.OnIncludeRequred != null)
            {
                GAdtIncludeRequest request = new GAdtIncludeRequest(ce, VTYPEINCLUDE.macro, file_name, params1);
                ce.OnIncludeRequred.Invoke(request);
            }
            else
            {
                throw new GAdtInternalException(21360076, 21367089, null);
            }

            return retval;
        }


        /// <summary>
        /// Sends the data type text and the file name to the load callback and returns its status;
        /// the callback is required.
        /// </summary>
        private static object DelejLoadScript(GEvaluationEngine ce, List<Expression> p)
        {
            object retval = null;
            object eval1 = p[0].Evaluate();
            object eval2 = p[1].Evaluate();
            string data_type = Expression.To_string(eval1);
            string file_name = Expression.To_string(eval2);

            if (ce.OnLoadScriptRequred != null)
            {
                GAdtLoadScriptRequest request = new GAdtLoadScriptRequest(data_type, file_name);
                retval = ce.OnLoadScriptRequred.Invoke(request).status;
            }
            else
            {
                throw new GAdtInternalException(21360435, 21367220, null);
            }

            return retval;
        }


        /// <summary>
        /// Uses the same callback as LoadScript, but passes the second argument as script text,
        /// together with true as the third constructor argument, in place of a file name.
        /// </summary>
        private static object DelejSetScript(GEvaluationEngine ce, List<Expression> p)
        {
            object retval = null;
            object eval1 = p[0].Evaluate();
            object eval2 = p[1].Evaluate();
            string data_type = Expression.To_string(eval1);
            string script_text = Expression.To_string(eval2);

            if (ce.OnLoadScriptRequred != null)
            {
                GAdtLoadScriptRequest request = new GAdtLoadScriptRequest(data_type, script_text, true);
                retval = ce.OnLoadScriptRequred.Invoke(request).status;
            }
            else
            {
                throw new GAdtInternalException(21360433, 21367220, null);
            }

            return retval;
        }


        /// <summary>
        /// Sends the script name to the unload callback and returns its status; without that
        /// callback the call throws.
        /// </summary>
        private static object DelejUnLoadScript(GEvaluationEngine ce, List<Expression> p)
        {
            object retval = null;
            string file_name = Expression.To_string(p[0].Evaluate());

            if (ce.OnUnLoadScriptRequred != null)
            {
                GAdtUnLoadScriptRequest request = new GAdtUnLoadScriptRequest(file_name);
                retval = ce.OnUnLoadScriptRequred.Invoke(request).status;
            }
            else
            {
                throw new GAdtInternalException(21360434, 21367221, null);
            }

            return retval;
        }


        /// <summary>
        /// Raises a user error from the script. The two numeric codes and the message come from
        /// explicit conversions of the three arguments and are carried by GAdtUserThrowException
        /// together with the current command, whose command_text_sql is first set to a single
        /// space. The handler never returns normally.
        /// </summary>
        private static object DelejThrow(GEvaluationEngine ce, List<Expression> p)
        {
            int gor_err = (int)p[0];
            int db_err = (int)p[1];
            string text_err = (string)p[2];

            ce.akt_command.command_text_sql = " ";

            throw new GAdtUserThrowException(21360212, 21367143, ce.akt_command, gor_err, db_err, text_err);
        }


        /// <summary>
        /// Reading is left entirely to the host callback, which returns the value text; with no
        /// callback, NotSupportedException is thrown.
        /// </summary>
        private static object DelejVarReadFromSql(GEvaluationEngine ce, List<Expression> p)
        {
            string retval = "";
            string file_name = (string)p[0].Evaluate();
            string var_name = (string)p[1].Evaluate();

            if (ce.OnVarReadFromSqlRequred != null)
            {
                GAdtVarReadFromSqlRequest request = new GAdtVarReadFromSqlRequest(file_name, var_name);
                retval = ce.OnVarReadFromSqlRequred.Invoke(request).var_value;
            }
            else
            {
                throw new NotSupportedException();
            }

            return retval;
        }


        /// <summary>
        /// Sets a variable in a SQL file's comment header, made of lines of the form "--name:"
        /// followed by a tab and the value. The file is copied line by line to its name plus ".tmp"
        /// in its detected encoding, at most one line is changed or inserted, and the copy then
        /// replaces the source file. Returns 1 on success and -1 on any exception, which is
        /// swallowed.
        /// </summary>
        private static object DelejVarWriteToSql(GEvaluationEngine ce, List<Expression> p)
        {
            int ok = -1;
            bool upraveno = false;

            string file_name = (string)p[0].Evaluate();
            string var_name = (string)p[1].Evaluate();
            string var_value = (string)p[2].Evaluate();

            string v_tmp_file_name = file_name + ".tmp";
            string hlav_sq_radek = string.Format("--{0}:", var_name);
            string radek_souboru = null;

            int cnt = 0;

            // A file that is not on disk is first fetched through ce.GetFileToDisc.
            if (!File.Exists(file_name))
            {
                ce.GetFileToDisc(file_name);
            }

            Encoding encoding = Telvovio.General.GFileUtils.DetectEncoding(file_name, true);

            try
            {
                using (StreamReader sr = new StreamReader(file_name, encoding))
                {
                    // The temporary file is opened in overwrite mode, so any earlier content is
                    // discarded when this starts.
                    using (StreamWriter sw = new StreamWriter(v_tmp_file_name, false, encoding))
                    {
                        while ((radek_souboru = sr.ReadLine()) != null)
                        {
                            if (!upraveno)
                            {
                                cnt++;
                                // A line starting with "--name:" in any letter case is replaced by
                                // "--name:" plus a tab and the new value; for name ver and value
                                // 2, "--ver: 1" becomes "--ver:\t2". Only the first match is
                                // changed.
                                if (radek_souboru.StartsWith(hlav_sq_radek, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    radek_souboru = hlav_sq_radek + "\t" + var_value;
                                    upraveno = true;
                                }
                                else if ((cnt > 1) && (radek_souboru.StartsWith("--")))
                                {

                                    // From the second line on, a "--" line whose leading part does
                                    // not end with ':' is taken as the end of the header. The
                                    // leading part is what CutTo returns for a space separator
                                    // once tabs are turned into spaces. The new header line is
                                    // written before that line, and the line itself is kept. If
                                    // neither case occurs, the file is copied unchanged.
                                    string test_radek = radek_souboru.Replace('\t', ' ');

                                    /// PROMENNE ADT NEMUSI MIT STEJNE ODSAZENI
                                    if (!Telvovio.General.GStrFce.CutTo(test_radek, " ", false).EndsWith(":"))
                                    {
                                        sw.WriteLine(hlav_sq_radek + "\t" + var_value);
                                        upraveno = true;
                                    }
                                }
                            }
                            sw.WriteLine(radek_souboru);

                        }
                    }
                }
                File.Delete(file_name);
                File.Copy(v_tmp_file_name, file_name);
                File.Delete(v_tmp_file_name);
                ok = 1;


            }
            catch
            {
            }

            return ok;
        }


        /// <summary>
        /// Records a named state in the engine together with the last command's error, or with null
        /// when there was no last command or it had no error; returns true.
        /// </summary>
        private static object SaveCommandState(GEvaluationEngine ce, List<Expression> p)
        {
            string a_stat_name = p[0].Evaluate().ToString();

            System.Exception v_exception = null;

            if (ce.last_command != null && ce.last_command.Error != null)
            {
                v_exception = ce.last_command.Error;
            }

            ce.SaveCommandState(a_stat_name, v_exception);

            return true;
        }


        /// <summary>
        /// Process.Start with a single string starts the file or command without waiting for it,
        /// and the handler returns -1 once Start returns. The text comes from the explicit string
        /// conversion.
        /// </summary>
        private static object RunNoWait(GEvaluationEngine ce, List<Expression> p)
        {
            int ok = -1;

            System.Diagnostics.Process.Start((string)p[0]);

            return ok;
        }


        /// <summary>
        /// Runs a program synchronously through GAdtExe, which is disposed afterwards. The
        /// arguments and the output file default to empty strings, and the error file defaults to
        /// the engine's err_file; each further argument overrides one of these defaults in order.
        /// Returns -1 once the run returns.
        /// </summary>
        private static object RunWait(GEvaluationEngine ce, List<Expression> p)
        {
            int ok = -1;

            string a_exe_file = (string)p[0].Evaluate();
            string a_arguments = "";
            string a_out_file = "";
            string a_err_file = ce.err_file;


            if (p.Count >= 2)
            {
                a_arguments = (string)p[1].Evaluate();
            }
            if (p.Count >= 3)
            {
                a_out_file = (string)p[2].Evaluate();
            }
            if (p.Count >= 4)
            {
                a_err_file = (string)p[3].Evaluate();
            }

            using (GAdtExe Host_Exe = new GAdtExe())
            {
                Host_Exe.RunSyncProcess(a_exe_file, a_arguments, a_out_file, a_err_file);
            }

            return ok;
        }


        /// <summary>
        /// Starts a file with its own directory as the working directory and returns
        /// GProcess.Execute's result. For a bare file name, Path.GetDirectoryName returns an empty
        /// string. A non-empty command line is passed as one single argument entry.
        /// </summary>
        public static int ExecuteFile(string a_file_name, string a_command_line_string)
        {
            string file_dir = "";
            file_dir = Path.GetDirectoryName(a_file_name);

            GProcess processInfo = new GProcess(a_file_name, file_dir, false);

            if (a_command_line_string != null && a_command_line_string != "")
            {
                processInfo.CommandLineArguments = new string[1];
                processInfo.CommandLineArguments[0] = a_command_line_string;
            }

            return processInfo.Execute();
        }


        /// <summary>
        /// Compares the two argument expressions with Expression.CompareTo. When they differ it
        /// throws GAdtCommandException showing both expressions' text; otherwise it returns true.
        /// </summary>
        private static object AssertAreEqual(GEvaluationEngine ce, List<Expression> p)
        {
            bool ok = true;
            var adtExpression1 = p[0];
            var adtExpression2 = p[1];

            if (adtExpression1.CompareTo(adtExpression2) != 0)
            {
                throw new GAdtCommandException(21360070, 21367087, null, new string[] { adtExpression1.ToString(), adtExpression2.ToString() });
            }

            return ok;
        }
    }
}
