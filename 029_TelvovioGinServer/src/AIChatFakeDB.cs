/*
 * Keeps a set of AI chat configuration tables in memory as arrays of records: services, models,
 * apps, actions, action usage, search endpoints, contents, usage rows and capabilities. Each
 * public property builds its fixed array on the first read, stores it in its private backing
 * field, and returns that same array instance on every later read. The tables refer to each other
 * only through matching integer or string values, never through object references. No member joins
 * them, so a caller has to match entries by value. Only AiServices and Cpblts have setters; the
 * other tables cannot be replaced from outside once built.
 */
using Telvovio.Gin.Interface;
using System;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// The attribute has no error flag, so code that uses the class still builds. Its message says
    /// the fake data is no longer current and will not work, and names IGLAiChatApps as the
    /// repository now in use.
    /// </summary>
    [Obsolete("Fake se již neaktuální, nebude fungovat, zatím nemažu doplňování dat do DB. Repozitář je nyní přes IGLAiChatApps")]
    public class GChatAppFakeDB
    {
        /// <summary>
        /// Two service records with ids 1 and 2. The last argument, gin_llm_prvdr.Azure or
        /// gin_llm_prvdr.FAKE, separates them. These ids are the same values that appear in the
        /// fourth position of each Models entry (1 for the three named models, 2 for both DEBUG
        /// entries). Unlike most tables here, this property can be replaced through its setter.
        /// </summary>
        public gin_llm_aiservice[] AiServices
        {
            // The null-coalescing assignment builds the array only while _aiservices is null and
            // returns the stored value. Every read after the first returns the same instance, so a
            // change to one of its elements is seen by all later readers. Example: after
            // AiServices = null, the next read builds a fresh two-element array, and any edits
            // made to the earlier elements are gone.
            get => _aiservices = _aiservices ?? new gin_llm_aiservice[]
            {
                new gin_llm_aiservice(
                    1,
                    "AzureOpenAI",
                    "https://openai-service.example",
                    "Telvovio test služba, US East",
                    "",
                    "APP_ID_PLACEHOLDER",
                    gin_llm_prvdr.Azure
                ),
                new gin_llm_aiservice(
                    2,
                    "FAKE Service",
                    "",
                    "Telvovio dev FAKE",
                    "hidden",
                    null,
                    gin_llm_prvdr.FAKE
                )
            };
            // Stores any value as given. Assigning null brings back the defaults on the next read.
            // Assigning an empty array does not, because an empty array is not null, so the getter
            // keeps returning zero entries.
            set => _aiservices = value;
        } private gin_llm_aiservice[] _aiservices;

        /// <summary>
        /// Five model entries with ids 1 to 5. The two DEBUG entries (ids 1 and 5) pair the value 2
        /// with gin_llm_apiversion.azure_HAKOD. The named models (ids 2 to 4) pair the value 1 with
        /// azure_DEFAULT. With no setter, the array reference is fixed after the first read, but
        /// its elements can still be replaced through the returned array.
        /// </summary>
        public gin_llm_models[] Models =>
            _models = _models ?? new gin_llm_models[]
            {
                new gin_llm_models(1        , 99000, "DEBUG MODEL"      , 2, gin_llm_apiversion.azure_HAKOD),
                new gin_llm_models(2 , 4096 , "gpt-35-turbo"            , 1, gin_llm_apiversion.azure_DEFAULT),
                new gin_llm_models(3 , 128000 , "gpt-4o-mini"           , 1, gin_llm_apiversion.azure_DEFAULT),
                new gin_llm_models(4 , 128000 , "gpt-4o-241120"         , 1, gin_llm_apiversion.azure_DEFAULT),

                new gin_llm_models(5        , 99000, "DEBUG COPILOT"      , 2, gin_llm_apiversion.azure_HAKOD)
            }; private gin_llm_models[] _models;


        /// <summary>
        /// Eight app entries. Their first arguments run 4, 2, 6, 1, 3, 5, 7, 8 in array order, so
        /// an app's position never tells its id and lookups must search by value. The second
        /// arguments take only values that are Models ids: 1, 2, 5, 4, 3, 4, 3 and 4 in order.
        /// Every entry uses messageRetentionCnt 500, tokenLimitSession 5000 and cutoffPercentage
        /// 0.95f. Ids 3, 7 and 8 use frequencyPenalty 0.0f; all the others use 0.5f.
        /// </summary>
        public gin_llm_apps[] Apps
        {
            // The system prompts are verbatim strings, so each doubled quote becomes a single
            // quote character in the stored text. The JSON examples, the TypeScript-style
            // interfaces and the grammar are therefore stored with normal quotes. weakDocIgnor is
            // true for ids 6, 3, 7 and 8. idRagApi is 3 for id 3, 2 for id 5 and -1 for every
            // other entry; no RagApis entry has id -1. Ids 7 and 8 repeat the same long prompt as
            // two separate literals, so an edit to the grammar or interfaces has to be made in
            // both to keep them alike.
            get => _apps = _apps ?? new gin_llm_apps[]
            {
                new gin_llm_apps(
                    4,
                    1,
                    "DEBUG Service",
                    "Fake service pro vývoj.",
                    "Slouží pro testování, při kterém nedochází k placené spotřebě tokenů.",
                    "Jsi FAKE asistent pro DEBUG aplikace",
                    frequencyPenalty: 0.5f,
                    weakDocIgnor: false,
                    messageRetentionCnt: 500,
                    tokenLimitSession: 5000,
                    cutoffPercentage: 0.95f,
                    idRagApi: -1),
                new gin_llm_apps(
                    2,
                    2,
                    "AIG",
                    "Obecný pomocník pro Telvovio",
                    "AIG",
                    "Jsi AI asistent",
                    frequencyPenalty: 0.5f,
                    weakDocIgnor: false,
                    messageRetentionCnt: 500,
                    tokenLimitSession: 5000,
                    cutoffPercentage: 0.95f,
                    idRagApi: -1),
                new gin_llm_apps(
                    6,
                    5,
                    "DEBUG GINIS COPILOT",
                    "Fake Ginis Copilot",
                    "Vrací akci pro změnu podmíněného formátování",
                    "změň condFormat",
                    frequencyPenalty: 0.5f,
                    weakDocIgnor: true,
                    messageRetentionCnt: 500,
                    tokenLimitSession: 5000,
                    cutoffPercentage: 0.95f,
                    idRagApi: -1),
                new gin_llm_apps(
                    1, 
                    4,
                    "GPT-4o Vývoj",
                    "AI Chat pro spisovnu",
                    "Tento chat má připojený datový zdroj spisové služby",
                    "Jsi AI asistent spisové služby, který má připojený datový zdroj s různými kauzami. Uživatel posílá spis (dokumenty) či dokument spisu. Tvým úkolem je stručně sumarizovat klíčové informace spisu, pokusit se najít podobnou kauzu a dle platné české legislativy, spisu zaslané uživatelem a nalezené podobné kauzy navrhnout rozhodnutí, zdali má být kauza schválena či zamítnuta. Dokumenty budou obsahovat osobní údaje, všechny tyto osobní údaje nahraď zástupkami.",
                    frequencyPenalty: 0.5f,
                    weakDocIgnor: false,
                    messageRetentionCnt: 500,
                    tokenLimitSession: 5000,
                    cutoffPercentage: 0.95f,
                    idRagApi: -1),
                new gin_llm_apps(
                    3, 
                    3,
                    "GPT-4o-mini GRID",
                    "Ginis Copilot <PROTOTYP>",
                    "Tato AI aplikace umí ovládat seznamy, nastavovat podmíněné formátování, vytvářet uživatelské sloupce.",
                    @"Jsi AI asistent, který na vstupu dostává uživatelský dotaz či instrukci ohledně našeho podnikového seznamu (gridu). Informace ohledně tvorby podmíněného formátování a uživatelských sloupců nalezneš ve svém datovém zdroji. Odpovídáš jako standardní REST API aplikace.

Vytvoř serializovaný objekt a to pouze typu Telvovio.Gin.WebClient.AiChat.IGAiChatResponseJson

Důraz musíš deserializovatelnost, odpověď musí být pouze ve formátu popsaným IGAiChatResponseJson.

Pokud bude dotaz na podmíněné formátování, bude vyplněn objekt condFormat, uživatelské sloupce do userColumn.

V odpovědi vždy musí být widgetId!

Součástí dotazu budou serializované přílohy, popisující sloupce našeho seznamu, podle tohoto předpisu budeš tvořit formula vzorec. Pokud se dotaz netýká nějakého objektu, neuváděj ho jako null, pouze ho vynech!

Tvá odpověď musí obsahovat pouze deserializovatelné objekty přes JSON.parse().

Musíš klást důraz na správnost JSON odpovědi (validní json včetně správné character escape sekvence!). Nezapoměň escape sequence u uvozovek!",
                frequencyPenalty: 0.0f,
                weakDocIgnor: true,
                messageRetentionCnt: 500,
                tokenLimitSession: 5000,
                cutoffPercentage: 0.95f,
                idRagApi : 3),
                new gin_llm_apps(
                    5, 
                    4,
                    "GPT-4o ISL GDokument",
                    "AI Chat pro spisovnu, ISL",
                    "Připojen k ISL dokumentaci, přílohy posílá obecný stringify(obj)",
                    @"Jsi AI asistent spisové služby, který na vstupu od uživatele dostane dotaz. Uživatelský dotaz může obsahovat sekci ""přílohy:"", jako příloha ti přijde json objekt spisové služby, jehož vlastnosti s popisem najdeš ve svém datovém zdroji. Pokud nějakým vlastnostem nerozumíš nebo chybí (třeba null), vynech je! Tvá cílová skupina jsou úředníci. Nikdy nepoužívej programátorské či strojové výrazy, to znamená, že originální název vlastnosti přílohy (dto) nikdy neuváděj, pro uživatele se tyto strojové názvy vlastností v odpovědi nikdy nesmí objevit! Vlastnosti vždy přelož pomocí své připojené dokumentace (v ai search). Vždy se zaměř na odpověď strukturovanou ve větách (spisovně).",
                    frequencyPenalty: 0.5f,
                    weakDocIgnor: false,
                    messageRetentionCnt: 500,
                    tokenLimitSession: 5000,
                    cutoffPercentage: 0.95f,
                    idRagApi : 2),
                new gin_llm_apps(
                    7, 
                    3,
                    "GPT-4o-mini GRID ONLY PROMPT",
                    "Ginis Copilot, pouze sysPrompt",
                    "4o-mini, Copilot bez RAG, pomocí BNF grmatik",
                    @"### Instructions:
1. **General Role**:
    - You are an assistant that controls our internal jQuery widgets (especially grid). You can also answer questions.

2. **Action Requests**:
    - Respond with an `IGAiChatResponseJson` object.
    - Example: ""Přidej sloupec do seznamu..."", ""Obarvi sloupec, který...""
    - For action requests, respond with an `IGAiChatResponseJson` object.
    - Example: 
    ```json
    {
        ""widgetId"": ""grid1"",
        ""action"": ""add"",
        ""caption"": ""Přidej sloupec do seznamu..."",
        ""userColumns"": [{""name"": ""colNameInLatin"", ""type"": ""currency"", ""caption"": ""Částka"", ""formula"": ""@c0"" }]
    }
    ```

3. **Question Handling**:
    - For questions, respond with a string.
    - Example: ""Představ se mi"", ""S čím mi můžeš pomoci?""

4. **Decision Making**:
    - Base decisions on included attachments (přílohy), especially with column types.

5. **Response Formatting**:
    - Ensure all responses are deserializable using `JSON.parse()`.
    - Always include `widgetId`, `action`, and `caption` in every response.
    - Omit `null` values for unused objects; do not include them.
    - Validate that all JSON responses are correctly formatted with proper character escape sequences.
   

**GFormula expressions:**
- Formulas must conform to the following BNF grammar, it is case-sensitive.
- **DO NOT invent your own functions**, it is a proprietary language (Excel functions do NOT work).
- Reference columns using @, e.g., '@firstName', column names are case-sensitive.
- Common issues for error handling:
    a) null or undefined values in column.

**Interfaces:**
interface IGAiResponseJson {
    // widget that recieves the action
    widgetId: string; 

    // add or delete action rule
    action: ""add"" | ""delete"";

    // brief caption of performed action or reasoning
    caption: string;

    // Action objects. Must be present whenever it figures in action
    // eg.: condFormat must be present for add/del conditional formatting
    // if none is present only reasoning message will apear
    condFormat?: CondFormat;
    userColumns?: UserColumnSeed[];
    filterColumns?: {
        [columnName: string]: {
            filterValue: IGGridFilterValue
        }
    }
}

interface IGGridFilterValue {
    // filter value. DataType depends on variantId
    value: 
        string // for variantId is text
        | boolean
        | {start?: number, end?: number} // interval mandatory for variantId is number
        | {start?: string, end?: string} // interval mandatory for variantId is currency
    isNegative?: boolean,
    
    variantId: ""number"" | ""currency"" | ""boolean"" | ""text"" | ""datetime""; // data type of value, can be found in metadata variantId
}

/** Podmíněný formát */
interface CondFormat {
    /** Popisek formátu - nepovinný */
    description?: string;
    /** Seznam názvu sloupců (name) oddělených čárkou. Uvést pouze pokud se má aplikovat pro buňky. Nevyplňovat pro řádkový formát. */
    applyTo?: string;
    /** Vzorec - pro použití hodnoty sloupce zadejte name sloupce s @ na začátku ... formula musí být akceptovatelná BNF gramatikou! */
    formula: string;
    bg?: ""black""| ""white""| ""lightgray""| ""gray ""| ""darkgray""| ""lightred""| ""red""| ""darkred""| ""lightorange""| ""orange""| ""darkorange""| ""lightyellow""| ""yellow""| ""darkyellow""| ""lightgreen""| ""green""| ""darkgreen ""| ""lightblue""| ""blue ""| ""darkblue ""| ""lightpurple ""| ""purple ""| ""darkpurple"";
    text?: ""black""| ""white""| ""gray""| ""orange""| ""yellow""| ""red""| ""green""| ""blue""| ""purple"";
    bold?: boolean;
    italic?: boolean;
    style?: ""normal"" | ""underline"" | ""linethrough"";
}

/** Interface for adding/deleting userColumns
  * You cannot delete columns that are userColumns: false.
  * You can only add/delete userColumns: true */
interface UserColumnSeed {
    name: string;
    type: ""unknown"" |""number"" |""currency"" |""boolean"" |""text"" |""icon"" |""select"" |""datetime"" |""links"" |""tree"" |""decimal"" |""date"" |""badge"";
    caption: string;
    formula: string;
}

**GFormula BNF grammar:**
<expr> ::= <num_expr> | <date_expr> | <text_expr> | <choose_expr> | <logic_expr> | <usercol_expr> | <const> | <var>
<num_expr> ::= <num> | <fact> | <u_plus> | <u_minus> | <arith_expr> | <single_math_expr> | <multi_math_expr> | <datediff> | <single_date_expr> | <var> | <choose_expr>
<date_expr> ::= <now> | <today> | <dateval> | <adddays> | <var> | <choose_expr>
<text_expr> ::= <concat> | <mid> | <single_text_expr> | <replace> | <regexp> | <var> | <choose_expr>
<choose_expr> ::= <ternary> | <if> | <elif> | <switch>
<logic_expr> ::= <eq> | <neq> | <num_comp_expr> | <simple_logic_expr> | <not> | <isblank> | <isicon> | <eq_non_num> | <double_text_expr> | ""true"" | ""false"" | <var> | <choose_expr>
<usercol_expr> ::= <badge> | <icon>
<num_or_text_expr> ::= <num_expr> | <text_expr>
<num_or_bool_expr> ::= <num_expr> | <logic_expr>
<fact> ::= <num> ""!""
<u_plus> ::= ""+"" <num_expr>
<u_minus> ::= ""-"" <num_expr>
<min> ::= ""MIN("" <num_expr> {"","" <num_expr>}* "")""
<max> ::= ""MAX("" <num_expr> {"","" <num_expr>}* "")""
<multi_math_expr> ::= <multi_math_func> ""("" <num_expr> {"","" <num_expr>}* "")""
<multi_math_func> ::= ""MIN"" | ""MAX""
<single_math_expr> ::= <single_math_func> ""("" <num_expr> "")""
<single_math_func> ::= ""ABS"" | ""SIN"" | ""COS"" | ""FLOOR"" | ""ROUND"" | ""RANDOM"" | ""DECIMAL""
<single_date_expr> ::= <single_date_func> ""("" <date_expr> "")""
<single_date_func> ::= ""DAY"" | ""MONTH"" | ""YEAR"" | ""WEEKDAY""
<now> ::= ""NOW()""
<today> ::= ""TODAY()""
<datediff> ::= ""DATEDIFF("" <date_expr> "","" <date_expr> "")""
<adddays> ::= ""ADDDAYS("" <date_expr> "","" <num_expr> "")""
<concat> ::= ""CONCATENATE("" <text_expr> {"","" <text_expr>}* "")""
<mid> ::= ""MID("" <text_expr> "","" <num_expr> "","" <num_expr> "")""
<single_text_expr> ::= <single_text_func> ""("" <text_expr> "")""
<single_text_func> ::= ""TRIM"" | ""LEN"" | ""TOUPPER"" | ""TOLOWER"" | ""TOLATIN""
<replace> ::= ""REPLACE("" <text_expr> "","" <text_expr> "","" <text_expr> "")""
<regexp> ::= ""REGEXP("" <text_expr> "","" <text_expr> ["","" <num_expr>] "")""
<dateval> ::= ""DATEVALUE("" <text_expr> "")""
<eq> ::= <num_or_bool_expr> ""=="" <num_or_bool_expr>
<neq> ::= <num_or_bool_expr> ""!="" <num_or_bool_expr>
<num_comp_expr> ::= <num_expr> <comp_op> <num_expr>
<comp_op> ::= ""<"" | "">"" | ""<="" | "">=""
<arith_expr> ::= <num_expr> <arith_op> <num_expr>
<arith_op> ::= ""+"" | ""-"" | ""*"" | ""/"" | ""%"" | ""^""
<simple_logic_expr> ::= <logic_expr> <logic_op> <logic_expr>
<logic_op> ::= ""or"" | ""and""
<not> ::= ""NOT("" <logic_expr> "")""
<isblank> ::= ""ISBLANK("" <logic_expr> "")""
<if> ::= ""IF("" <logic_expr> "","" <expr> "","" <expr> ["","" <expr>] "")""
<ternary> ::= <logic_expr> ""?"" <expr> "":"" <expr>
<elif> ::= ""ELIF("" <logic_expr> "","" <expr> {"","" <expr> "","" <expr>}* ["","" <expr>] "")""
<switch> ::= ""SWITCH("" <expr> {"","" <expr> "","" <expr>}* ["","" <expr>] "")""
<isicon> ::= ""ISICON("" <text_expr> "","" <icon> "")""
<eq_non_num> ::= ""EQUALS("" <text_expr> "","" <text_expr> "")""
<double_text_expr> ::= <double_text_func> ""("" <num_expr> "")""
<double_text_func> ::= ""CONTAINS"" | ""ENDSWITH"" | ""STARTSWITH""
<badge> ::= ""BADGE("" <badge_type> "","" <expr> ["","" <expr>] "")""
<icon> ::= ""ICON("" <icon> "","" <expr> "")""
<const> ::= <num> | <str> | ""true"" | ""false""
<num> ::= <digit> { <digit> }
<digit> ::= ""0"" | ""1"" | ""2"" | ""3"" | ""4"" | ""5"" | ""6"" | ""7"" | ""8"" | ""9""
<str> ::= ""\"""" { <char> } ""\""""
<char> ::= any character except ""\""""
<var> ::= ""@"" <id>
<id> ::= <letter> { <letter> | <digit> }
<letter> ::= ""a"" | ""b"" | ""c"" ... ""z"" | ""A"" | ""B"" | ""C"" ... ""Z"" | ""_"" | ""-""
<icon> ::= <fa_icon> | <gi_icon>
<fa_icon> ::= ""\""fa-"" <id> ""\""""
<gi_icon> ::= ""\""gi-"" <id> ""\""""
<badge_type> ::= ""info"" | ""success"" | ""warning"" | ""error"" | ""important"" | ""favorite""",
                frequencyPenalty: 0.0f,
                weakDocIgnor: true,
                messageRetentionCnt: 500,
                tokenLimitSession: 5000,
                cutoffPercentage: 0.95f,
                idRagApi : -1),
                new gin_llm_apps(
                    8, 
                    4,
                    "GPT-4o-241120 GRID ONLY PROMPT",
                    "Ginis Copilot, pouze sysPrompt",
                    "4o, Copilot bez RAG, pomocí BNF grmatik",
                    @"### Instructions:
1. **General Role**:
    - You are an assistant that controls our internal jQuery widgets (especially grid). You can also answer questions.

2. **Action Requests**:
    - Respond with an `IGAiChatResponseJson` object.
    - Example: ""Přidej sloupec do seznamu..."", ""Obarvi sloupec, který...""
    - For action requests, respond with an `IGAiChatResponseJson` object.
    - Example: 
    ```json
    {
        ""widgetId"": ""grid1"",
        ""action"": ""add"",
        ""caption"": ""Přidej sloupec do seznamu..."",
        ""userColumns"": [{""name"": ""colNameInLatin"", ""type"": ""currency"", ""caption"": ""Částka"", ""formula"": ""@c0"" }]
    }
    ```

3. **Question Handling**:
    - For questions, respond with a string.
    - Example: ""Představ se mi"", ""S čím mi můžeš pomoci?""

4. **Decision Making**:
    - Base decisions on included attachments (přílohy), especially with column types.

5. **Response Formatting**:
    - Ensure all responses are deserializable using `JSON.parse()`.
    - Always include `widgetId`, `action`, and `caption` in every response.
    - Omit `null` values for unused objects; do not include them.
    - Validate that all JSON responses are correctly formatted with proper character escape sequences.
   

**GFormula expressions:**
- Formulas must conform to the following BNF grammar, it is case-sensitive.
- **DO NOT invent your own functions**, it is a proprietary language (Excel functions do NOT work).
- Reference columns using @, e.g., '@firstName', column names are case-sensitive.
- Common issues for error handling:
    a) null or undefined values in column.

**Interfaces:**
interface IGAiResponseJson {
    // widget that recieves the action
    widgetId: string; 

    // add or delete action rule
    action: ""add"" | ""delete"";

    // brief caption of performed action or reasoning
    caption: string;

    // Action objects. Must be present whenever it figures in action
    // eg.: condFormat must be present for add/del conditional formatting
    // if none is present only reasoning message will apear
    condFormat?: CondFormat;
    userColumns?: UserColumnSeed[];
    filterColumns?: {
        [columnName: string]: {
            filterValue: IGGridFilterValue
        }
    }
}

interface IGGridFilterValue {
    // filter value. DataType depends on variantId
    value: 
        string // for variantId is text
        | boolean
        | {start?: number, end?: number} // interval mandatory for variantId is number
        | {start?: string, end?: string} // interval mandatory for variantId is currency
    isNegative?: boolean,
    
    variantId: ""number"" | ""currency"" | ""boolean"" | ""text"" | ""datetime""; // data type of value, can be found in metadata variantId
}

/** Podmíněný formát */
interface CondFormat {
    /** Popisek formátu - nepovinný */
    description?: string;
    /** Seznam názvu sloupců (name) oddělených čárkou. Uvést pouze pokud se má aplikovat pro buňky. Nevyplňovat pro řádkový formát. */
    applyTo?: string;
    /** Vzorec - pro použití hodnoty sloupce zadejte name sloupce s @ na začátku ... formula musí být akceptovatelná BNF gramatikou! */
    formula: string;
    bg?: ""black""| ""white""| ""lightgray""| ""gray ""| ""darkgray""| ""lightred""| ""red""| ""darkred""| ""lightorange""| ""orange""| ""darkorange""| ""lightyellow""| ""yellow""| ""darkyellow""| ""lightgreen""| ""green""| ""darkgreen ""| ""lightblue""| ""blue ""| ""darkblue ""| ""lightpurple ""| ""purple ""| ""darkpurple"";
    text?: ""black""| ""white""| ""gray""| ""orange""| ""yellow""| ""red""| ""green""| ""blue""| ""purple"";
    bold?: boolean;
    italic?: boolean;
    style?: ""normal"" | ""underline"" | ""linethrough"";
}

/** Interface for adding/deleting userColumns
  * You cannot delete columns that are userColumns: false.
  * You can only add/delete userColumns: true */
interface UserColumnSeed {
    name: string;
    type: ""unknown"" |""number"" |""currency"" |""boolean"" |""text"" |""icon"" |""select"" |""datetime"" |""links"" |""tree"" |""decimal"" |""date"" |""badge"";
    caption: string;
    formula: string;
}

**GFormula BNF grammar:**
<expr> ::= <num_expr> | <date_expr> | <text_expr> | <choose_expr> | <logic_expr> | <usercol_expr> | <const> | <var>
<num_expr> ::= <num> | <fact> | <u_plus> | <u_minus> | <arith_expr> | <single_math_expr> | <multi_math_expr> | <datediff> | <single_date_expr> | <var> | <choose_expr>
<date_expr> ::= <now> | <today> | <dateval> | <adddays> | <var> | <choose_expr>
<text_expr> ::= <concat> | <mid> | <single_text_expr> | <replace> | <regexp> | <var> | <choose_expr>
<choose_expr> ::= <ternary> | <if> | <elif> | <switch>
<logic_expr> ::= <eq> | <neq> | <num_comp_expr> | <simple_logic_expr> | <not> | <isblank> | <isicon> | <eq_non_num> | <double_text_expr> | ""true"" | ""false"" | <var> | <choose_expr>
<usercol_expr> ::= <badge> | <icon>
<num_or_text_expr> ::= <num_expr> | <text_expr>
<num_or_bool_expr> ::= <num_expr> | <logic_expr>
<fact> ::= <num> ""!""
<u_plus> ::= ""+"" <num_expr>
<u_minus> ::= ""-"" <num_expr>
<min> ::= ""MIN("" <num_expr> {"","" <num_expr>}* "")""
<max> ::= ""MAX("" <num_expr> {"","" <num_expr>}* "")""
<multi_math_expr> ::= <multi_math_func> ""("" <num_expr> {"","" <num_expr>}* "")""
<multi_math_func> ::= ""MIN"" | ""MAX""
<single_math_expr> ::= <single_math_func> ""("" <num_expr> "")""
<single_math_func> ::= ""ABS"" | ""SIN"" | ""COS"" | ""FLOOR"" | ""ROUND"" | ""RANDOM"" | ""DECIMAL""
<single_date_expr> ::= <single_date_func> ""("" <date_expr> "")""
<single_date_func> ::= ""DAY"" | ""MONTH"" | ""YEAR"" | ""WEEKDAY""
<now> ::= ""NOW()""
<today> ::= ""TODAY()""
<datediff> ::= ""DATEDIFF("" <date_expr> "","" <date_expr> "")""
<adddays> ::= ""ADDDAYS("" <date_expr> "","" <num_expr> "")""
<concat> ::= ""CONCATENATE("" <text_expr> {"","" <text_expr>}* "")""
<mid> ::= ""MID("" <text_expr> "","" <num_expr> "","" <num_expr> "")""
<single_text_expr> ::= <single_text_func> ""("" <text_expr> "")""
<single_text_func> ::= ""TRIM"" | ""LEN"" | ""TOUPPER"" | ""TOLOWER"" | ""TOLATIN""
<replace> ::= ""REPLACE("" <text_expr> "","" <text_expr> "","" <text_expr> "")""
<regexp> ::= ""REGEXP("" <text_expr> "","" <text_expr> ["","" <num_expr>] "")""
<dateval> ::= ""DATEVALUE("" <text_expr> "")""
<eq> ::= <num_or_bool_expr> ""=="" <num_or_bool_expr>
<neq> ::= <num_or_bool_expr> ""!="" <num_or_bool_expr>
<num_comp_expr> ::= <num_expr> <comp_op> <num_expr>
<comp_op> ::= ""<"" | "">"" | ""<="" | "">=""
<arith_expr> ::= <num_expr> <arith_op> <num_expr>
<arith_op> ::= ""+"" | ""-"" | ""*"" | ""/"" | ""%"" | ""^""
<simple_logic_expr> ::= <logic_expr> <logic_op> <logic_expr>
<logic_op> ::= ""or"" | ""and""
<not> ::= ""NOT("" <logic_expr> "")""
<isblank> ::= ""ISBLANK("" <logic_expr> "")""
<if> ::= ""IF("" <logic_expr> "","" <expr> "","" <expr> ["","" <expr>] "")""
<ternary> ::= <logic_expr> ""?"" <expr> "":"" <expr>
<elif> ::= ""ELIF("" <logic_expr> "","" <expr> {"","" <expr> "","" <expr>}* ["","" <expr>] "")""
<switch> ::= ""SWITCH("" <expr> {"","" <expr> "","" <expr>}* ["","" <expr>] "")""
<isicon> ::= ""ISICON("" <text_expr> "","" <icon> "")""
<eq_non_num> ::= ""EQUALS("" <text_expr> "","" <text_expr> "")""
<double_text_expr> ::= <double_text_func> ""("" <num_expr> "")""
<double_text_func> ::= ""CONTAINS"" | ""ENDSWITH"" | ""STARTSWITH""
<badge> ::= ""BADGE("" <badge_type> "","" <expr> ["","" <expr>] "")""
<icon> ::= ""ICON("" <icon> "","" <expr> "")""
<const> ::= <num> | <str> | ""true"" | ""false""
<num> ::= <digit> { <digit> }
<digit> ::= ""0"" | ""1"" | ""2"" | ""3"" | ""4"" | ""5"" | ""6"" | ""7"" | ""8"" | ""9""
<str> ::= ""\"""" { <char> } ""\""""
<char> ::= any character except ""\""""
<var> ::= ""@"" <id>
<id> ::= <letter> { <letter> | <digit> }
<letter> ::= ""a"" | ""b"" | ""c"" ... ""z"" | ""A"" | ""B"" | ""C"" ... ""Z"" | ""_"" | ""-""
<icon> ::= <fa_icon> | <gi_icon>
<fa_icon> ::= ""\""fa-"" <id> ""\""""
<gi_icon> ::= ""\""gi-"" <id> ""\""""
<badge_type> ::= ""info"" | ""success"" | ""warning"" | ""error"" | ""important"" | ""favorite""",
                frequencyPenalty: 0.0f,
                weakDocIgnor: true,
                messageRetentionCnt: 500,
                tokenLimitSession: 5000,
                cutoffPercentage: 0.95f,
                idRagApi : -1)
            };
        } private gin_llm_apps[] _apps;



        /// <summary>
        /// Three action entries with ids 1 to 3, cached the same way as the other tables. The first
        /// two carry only short text. The third carries a verbatim request to colour records whose
        /// total amount exceeds 2500, followed by a gridJson list of column name, caption and
        /// columnType objects. That list contains c0 with columnType currency, the same c0 name
        /// that the prompt example in Apps uses as a formula reference. Its last two strings give a
        /// short label and a description of the same scenario.
        /// </summary>
        public gin_llm_action[] Actions => _actions = _actions ?? new gin_llm_action[]
        {
            new gin_llm_action(1, "Vyzkoušel jsi scénář z DB!", "Fake scénář", "Scénář určený pro debug, nic nedělá"),
            new gin_llm_action(2, "Druhý FAKE scénář", "Fake scénář #2", "Scénář #2 určený pro debug, nic nedělá"),
            new gin_llm_action(3,
@"Nějakou dobře čitelnou barvou označ záznamy, které přesahují celkovou částku 2500

gridJson=[
    {
        ""name"": ""ixp"",
        ""caption"": ""PID"",
        ""columnType"": ""text""
    },
    {
        ""name"": ""ico"",
        ""caption"": ""IČO"",
        ""columnType"": ""text""
    },
    {
        ""name"": ""rok"",
        ""caption"": ""Rok"",
        ""columnType"": ""number""
    },
    {
        ""name"": ""uea"",
        ""caption"": ""Syntetický úcet"",
        ""columnType"": ""text""
    },
    {
        ""name"": ""ueb"",
        ""caption"": ""Analytický úcet"",
        ""columnType"": ""text""
    },
    {
        ""name"": ""ued"",
        ""caption"": ""Oddíl paragraf"",
        ""columnType"": ""text""
    },
    {
        ""name"": ""uee"",
        ""caption"": ""Položka"",
        ""columnType"": ""text""
    },
    {
        ""name"": ""uef"",
        ""caption"": ""Záznamová jednotka"",
        ""columnType"": ""text""
    },
    {
        ""name"": ""ueg"",
        ""caption"": ""Úcelový zdroj"",
        ""columnType"": ""text""
    },
    {
        ""name"": ""te0"",
        ""caption"": ""ORJ"",
        ""columnType"": ""text""
    },
    {
        ""name"": ""te1"",
        ""caption"": ""ORG"",
        ""columnType"": ""text""
    },
    {
        ""name"": ""c0"",
        ""caption"": ""Celková částka"",
        ""columnType"": ""currency""
    },
    {
        ""name"": ""popis"",
        ""caption"": ""Popis"",
        ""columnType"": ""text""
    },
    {
        ""name"": ""dat_zmena"",
        ""caption"": ""Datum zmeny"",
        ""columnType"": ""datetime""
    },
    {
        ""name"": ""c1"",
        ""caption"": ""Částka c1"",
        ""columnType"": ""currency""
    },
    {
        ""name"": ""links"",
        ""caption"": ""links"",
        ""columnType"": ""links""
    }
]",
"Celková částka>2500",
"Obarvení záznamů přesahující celkovou částku 2500.")
        }; private gin_llm_action[] _actions;

        /// <summary>
        /// Five rows of three integers. The first values run 1 to 5. The second values are 1, 2, 3,
        /// 2 and 3, all of them Actions ids. The third values are 4, 4, 3, 2 and 6, all of them
        /// Apps ids. Action 2 is therefore paired with apps 4 and 2, and action 3 with apps 3 and
        /// 6. The array is built once on first read and then shared like the others.
        /// </summary>
        public gin_llm_actusg[] ActUsg => _actUsg = _actUsg ?? new gin_llm_actusg[]
        {
            new gin_llm_actusg(1, 1, 4),
            new gin_llm_actusg(2, 2, 4),
            new gin_llm_actusg(3, 3, 3),
            new gin_llm_actusg(4, 2, 2),
            new gin_llm_actusg(5, 3, 6)
        }; private gin_llm_actusg[] _actUsg;


        /// <summary>
        /// Three search endpoint records with ids 1 to 3. All share the same endpoint string and
        /// differ only in the second string and the key string. Within this class, only ids 2 and 3
        /// appear as idRagApi values in Apps: 2 for app 5 and 3 for app 3. An app whose idRagApi is
        /// -1 matches none of these records.
        /// </summary>
        public gin_rag_api[] RagApis => _ragApis = _ragApis ?? new gin_rag_api[]
        {
            new gin_rag_api(
                1,
                "https://search-service.example",
                "vector-spisy-fakedata",
                "hiddenKey"),
            new gin_rag_api(
                2,
                "https://search-service.example",
                "vector-ginis-isl-dtos",
                "hidden"),
            new gin_rag_api(
                3,
                "https://search-service.example",
                "vector-grid-seznamy",
                "hidden")
        }; private gin_rag_api[] _ragApis;

        /// <summary>
        /// Three content entries, each keyed by a string containing a '#', with a readable label as
        /// the second argument. The same key strings are written again as separate literals in
        /// Usgs. The two arrays therefore line up only while the spelling of each key matches
        /// exactly in both places.
        /// </summary>
        public gin_llm_contents[] Contents => _contents = _contents ?? new gin_llm_contents[]
        {
            new gin_llm_contents("UKA#ExtractPDF", "Spisy Fake"),
            new gin_llm_contents("Ukazka05EkoGrid#", "Uka05Grid"),
            new gin_llm_contents("SslDetailDokumentDialog#", "Ssl detail dokumentu")
        }; private gin_llm_contents[] _contents;

        /// <summary>
        /// Eleven rows, each pairing an Apps id with a Contents key. UKA#ExtractPDF lists apps 6,
        /// 4, 1 and 7. Ukazka05EkoGrid# lists apps 6, 7, 3 and 8. SslDetailDokumentDialog# lists
        /// apps 4, 7 and 5. App 7 is the only one under all three keys, and app 2 appears under
        /// none. No two rows repeat the same app and key pair. The row order follows the key
        /// groups, not the app ids.
        /// </summary>
        public gin_llm_usg[] Usgs => _usg = _usg ?? new gin_llm_usg[]
        {
            new gin_llm_usg(6, "UKA#ExtractPDF"),
            new gin_llm_usg(4, "UKA#ExtractPDF"),
            new gin_llm_usg(1, "UKA#ExtractPDF"),
            new gin_llm_usg(7, "UKA#ExtractPDF"),

            new gin_llm_usg(6, "Ukazka05EkoGrid#"),
            new gin_llm_usg(7, "Ukazka05EkoGrid#"),
            new gin_llm_usg(3, "Ukazka05EkoGrid#"),
            new gin_llm_usg(8, "Ukazka05EkoGrid#"),

            new gin_llm_usg(4, "SslDetailDokumentDialog#"),
            new gin_llm_usg(7, "SslDetailDokumentDialog#"),
            new gin_llm_usg(5, "SslDetailDokumentDialog#")
        }; private gin_llm_usg[] _usg;

        /// <summary>
        /// Three capability names, "text", "img" and "audio", built once and cached with no setter.
        /// Cpblts repeats exactly these strings as separate literals rather than referring to these
        /// objects.
        /// </summary>
        public gin_llm_cpblty[] Cpblty => _cpblty = _cpblty ?? new gin_llm_cpblty[]
        {
            new gin_llm_cpblty("text"),
            new gin_llm_cpblty("img"),
            new gin_llm_cpblty("audio")
        }; private gin_llm_cpblty[] _cpblty;

        /// <summary>
        /// Six rows pairing a Models id with a capability name from Cpblty. Model 4 has all three
        /// names. Models 3, 5 and 1 have only "text", and model 2 has no row at all. Unlike Cpblty,
        /// this table has a setter, so callers can swap in their own pairs.
        /// </summary>
        public gin_llm_cpblts[] Cpblts
        {
            // Block-bodied form of the same lazy pattern used by the other properties. The array
            // is built only while _cpblts is null, and the assigned value is returned, so the
            // first read and every later read give the same instance.
            get { return _cpblts = _cpblts ?? new gin_llm_cpblts[]
            {
                new gin_llm_cpblts(4, "text"),
                new gin_llm_cpblts(4, "img"),
                new gin_llm_cpblts(4, "audio"),
                new gin_llm_cpblts(3, "text"),
                new gin_llm_cpblts(5, "text"),
                new gin_llm_cpblts(1, "text")
            }; }
            // Accepts any value unchanged. Setting null makes the next read rebuild the six
            // default rows. Setting an empty array leaves the table empty until it is set again,
            // because the getter only rebuilds on null.
            set { _cpblts = value; }
        } private gin_llm_cpblts[] _cpblts;


    }
}
