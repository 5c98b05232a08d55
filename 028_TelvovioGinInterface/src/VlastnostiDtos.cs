using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;

using Newtonsoft.Json;

using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Společná třída pro řešení načítání vlastností. Slouží jako helpery pro kód, který je nezávislý na konkrétních objektech..aneb všude používat
    /// </summary>
    public class GGinVlastnostiCommon : IGObject
    {
        /// <summary>
        /// Prefix pro sloupce s vlastnostmi (vla_XXXXXXXXXX_YYYYYYYYYY)
        /// </summary>
        public static readonly string[] m_csColumnPrefix = new string[] { "vla_" };

        /// <summary>
        /// Slouží k načtení dat o vlastnostech z jednoho univerzálního řádku v DataTabulce
        /// </summary>
        /// <param name="row">data</param>
        /// <param name="ixxColumnName">Název sloupce pro ixx (používá se v případě jiného než standardního označení)</param>
        /// <returns></returns>
        public static List<GGinVlastnostDataDto> GetVlastnostiDtoFromRow(DataRow row, string ixxColumnName = null)
        {
            List<GGinVlastnostDataDto> retval = new List<GGinVlastnostDataDto>();
            foreach (DataColumn col in row.Table.Columns)
            {
                // Only the first prefix is checked. Columns such as "vla_ABC" yield ixs_vla "ABC";
                // the text after the first prefix becomes the key.
                if (col.ColumnName.StartsWith(m_csColumnPrefix[0]))
                {
                    // The cell value is cast with "as", so a cell that is not a GString, including
                    // DBNull, gives a null hovla_txt rather than an error.
                    GGinVlastnostDataDto item = new GGinVlastnostDataDto() { ixs_vla = col.ColumnName.Split(m_csColumnPrefix, StringSplitOptions.RemoveEmptyEntries)[0], hovla_txt = row[col.ColumnName] as GString };
                    if (ixxColumnName != null)
                    {
                        // When a column name is given it must exist in the row, otherwise the
                        // indexer throws; the same ixx is copied to every item from this row.
                        item.ixx = row[ixxColumnName] as GString;
                    }
                    retval.Add(item);
                }
            }

            // A row with no "vla_" columns returns an empty list, never null.
            return retval;
        }

        /// <summary>
        /// Checks that inputText fits the mask, where 'x' means any character and '#' or '0' a
        /// digit, and pads any unfilled remainder of the mask on success.
        /// </summary>
        public bool ParseInputTextPodleMask(ref GString inputText, GString mask)
        {
            try
            {
                // Empty mask or empty input counts as a match and leaves the input unchanged; any
                // exception below, such as reading past the end of the mask, is turned into false.
                if (mask.IsNullOrEmpty || inputText.IsNullOrEmpty)
                    return true;

                int maskCounter = 0, inputCounter = 0;
                // Mask digit '0' is treated exactly like '#', so "00-00" and "##-##" behave the
                // same. The mask object passed in is changed in place, not a copy.
                mask.Value = mask.Value.Replace("0", "#");
                mask.Value = mask.Value.Trim();

                // Procházím vstupní text a kontroluji, že odpovídá masce
                for (inputCounter = 0; inputCounter < inputText.Value.Length; inputCounter++)
                {
                    // Digits may match 'x', '#' or the same literal digit; a "\0" pair in the mask
                    // matches a literal input '0' and consumes two mask characters.
                    if (Char.IsDigit(inputText.Value, inputCounter))
                    {
                        // Pokud není hodnota x ani # v masce popř není hodnota v masce stejné jako hodnota ve vstupním textu zkontroluji, zda není hodnota prvního prvku v masce znak '\'
                        if (mask.Value[maskCounter] != 'x' && mask.Value[maskCounter] != '#' && mask.Value[maskCounter] != inputText.Value[inputCounter])
                        {
                            // Pokud je v masce na první pozici hodnota '\\' a na druhé pozici '0' a zároveň je v masce na druhé pozici stejná hodnota jako ve vstupním textu pokračuji dále
                            if (!(mask.Value[maskCounter] == '\\' && mask.Value[maskCounter + 1] == '0' && mask.Value[maskCounter + 1] == inputText.Value[inputCounter]))
                                return false;
                            maskCounter++;
                        }
                    }
                    else
                    {
                        // Pokud na pozici masky není znak 'x' a není stejný s aktuálně zpracovávaným znakem řetězce, nebo je na pozici '\\'
                        if (mask.Value[maskCounter] != 'x' && mask.Value[maskCounter] != inputText.Value[inputCounter] || mask.Value[maskCounter] == '\\')
                        {
                            // Non-digits match 'x' or the same literal; a backslash escape is
                            // accepted only as "\\" for an input backslash or "\#" for an input
                            // '#'. A '#' in the mask never matches a non-digit.
                            if (!(mask.Value[maskCounter] == '\\' && (mask.Value[maskCounter + 1] == '\\' && mask.Value[maskCounter + 1] == inputText.Value[inputCounter] || mask.Value[maskCounter + 1] == '#' && mask.Value[maskCounter + 1] == inputText.Value[inputCounter])))
                                return false;
                            maskCounter++;
                        }
                    }

                    // Every input character consumes at least one mask position; an escape pair
                    // consumes a second one above. Input longer than the mask throws on indexing
                    // and ends in false.
                    maskCounter++;
                }

                // Vstupní hodnota odpovídá celé masce
                if (mask.Value.Length == maskCounter && inputText.Value.Length == inputCounter)
                    return true;

                // V případě, že vstupní hodnota odpovídá, ale zbývá mi ještě něco dokopy, vložím na konec to co chybí dle masky
                for (int i = maskCounter; i < mask.Value.Length; i++)
                {
                    // Placeholders still unfilled become spaces, so the padded text always has the
                    // full mask width.
                    if (mask.Value[i] == 'x' || mask.Value[i] == '#')
                        inputText.Value += " ";
                    else if (mask.Value[i] == '\\')
                    {
                        // An escaped mask character is appended as its literal, without the
                        // backslash; a trailing lone backslash throws and the method returns
                        // false.
                        inputText.Value += mask.Value[i + 1].ToString();
                        i++;
                    }
                    else
                        inputText.Value += mask.Value[i].ToString();
                }

                // True here also means the input was padded; callers must use the changed
                // inputText passed by ref.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Generický dto pro save documentu tak, aby se daly pročistit změny v položkách atd...
    /// </summary>
    public class GServiceSaveToDocRequest<TDto> : Telvovio.General.ApplicationInterface.GServiceSaveRequest<TDto> where TDto : class, IGDto, new()
    {
        public GString ixx;
        public GString sxs;
        public GInt16 typ_obj;
        public GString ixs_typ;
        public IList<GGinVlastnostDataDto> vla_data;
    }

    /// <summary>
    /// Generický dto pro save documentu tak, aby se daly pročistit změny v položkách atd...
    /// </summary>
    public class GServiceSaveToDocResponse<TDto> : Telvovio.General.ApplicationInterface.GServiceSaveResponse<TDto> where TDto : class, IGDto, new()
    {
        public IList<GGinVlastnostDataDto> vla_data;
        /// <summary>
        /// vla_data defaults to null, so a response without property values carries none.
        /// </summary>
        public GServiceSaveToDocResponse(TDto dto, List<GGinVlastnostDataDto> vla_data = null) : base(dto)
        {
            this.vla_data = vla_data;
        }
    }

    /// <summary>
    /// Dto pro převod vlastností definovaných v libovolném seznamu do standardního tvaru
    /// </summary>
    public class GSeznamVlastnostiDtoExtended : SeznamVlastnostiDto
    {
        public GInt16 priz_del;
        /// <summary>
        /// Aktivita vlastnosti ve struktuře
        /// </summary>
        public GInt16 aktivita_stv;
        /// <summary>
        /// Aktivita vlastnosti v profilu
        /// </summary>
        public GInt16 aktivita_pro;
        /// <summary>
        /// Aktivita struktury v profilu
        /// </summary>
        public GInt16 aktivita_stv_pro;
        /// <summary>
        /// Aktivita specifická pro daný objekt
        /// </summary>
        public GInt16 aktivita_vla_stv;


        public GString ixs_rpp;
        public GString rpp_colname;

        public GInt16 druh_vla;
    }

    #region Dto pro standardní načítání a ukládání dat vlastností - prozatím dle store procedur

    /// <summary>
    /// Klíče pro vyhledání vlastností - podle nich vždy probíhá filtrování vlastností u vstupních parametrů
    /// </summary>
    public class GGinVlastnostiDocKeysDto : IGDto, IGFilterDto<FilterGinVlastnosti>
    {
        /// <summary>
        /// Identifikátor zpracovávaného dokladu/objektu - pokud jsou vstupní data načítány z adekvátního dokladu
        /// </summary>
        [GKey]
        [GFilter("Ixx")]
        public GString ixx;
        /// <summary>
        /// Synchronizační součást - pokud jsou vstupní data načítány z adekvátního dokladu
        /// </summary>
        [GKey]
        [GFilter("Sxs")]
        public GString sxs;
        /// <summary>
        /// Typ objektu - pokud jsou vstupní data načítány z adekvátního dokladu
        /// </summary>
        [GKey]
        [GFilter("TypObj")]
        public GInt16 typ_obj;
        /// <summary>
        /// Identifikátor typu dokladu
        /// </summary>
        public GString ixs_typ;
        /// <summary>
        /// Aktivita profilu
        /// </summary>
        [GFilter("Aktivita")]
        public GInt16 aktivita;

        public GGinVlastnostiDocKeysDto() { }

        public GGinVlastnostiDocKeysDto(GGinVlastnostiDocKeysDto orig)
        {
            // Only the document keys and ixs_typ are copied; aktivita stays unset. A null source
            // yields a key set with all fields null.
            ixx = orig?.ixx;
            sxs = orig?.sxs;
            typ_obj = orig?.typ_obj;
            ixs_typ = orig?.ixs_typ;
        }
    }

    /// <summary>
    /// Klíče pro načítání (dt)
    /// </summary>
    public class GGinVlastnostiMetaReadDto : GGinVlastnostiDocKeysDto
    {
        public GGinVlastnostiExtPropsFilterDto extPropsFilter;
        /// <summary>
        /// Po zpracování se aplikuje filtr, který z dat odebere objekty sám o sobě nepovinné (tj. jsou nepovinné a povinná je i jejich jediná podvlastnost)
        /// </summary>
        public bool filterPovinneOnly;
        /// <summary>
        /// Po zpracování se aplikuje filtr, který z dat odebere "rodiče" - totith objektu, jejichž podvlastnosti jsou jím definovány a nemohou být živými vlastnostmi
        /// </summary>
        public bool filterUrovenVla = true;


        public GGinVlastnostiMetaReadDto() { }

        public GGinVlastnostiMetaReadDto(GGinVlastnostiDocKeysDto orig) : base(orig) { }
    }

    /// <summary>
    /// Klíče pro kopírování objektů vlastností
    /// </summary>
    public class GGinVlastnostiCopyFromToDto : IGDto
    {
        public GGinVlastnostiDocKeysDto from;
        public GGinVlastnostiDocKeysDto to;
    }

    public class GGinVlastnostiDocDto<TMeta> : GGinVlastnostiDocKeysDto
        where TMeta : class, IGDto, new()
    {
        public TMeta meta;
        public List<GGinVlastnostDataDto> vla_data;

        public GGinVlastnostiExtPropsFilterDto extPropsFilter;

        /// <summary>
        /// V případě save (ev get) vracíme data zpět
        /// </summary>
        public bool returnVlaData;

        public GGinVlastnostiDocDto() { }

        public GGinVlastnostiDocDto(GGinVlastnostiDocKeysDto orig) : base(orig) { }
    }

    public class GGinVlastnostiDataDto : GGinVlastnostiDocKeysDto
    {
        /// <summary>
        /// Initialised so callers can add values without a null check.
        /// </summary>
        public List<GGinVlastnostDataDto> vla_data = new List<GGinVlastnostDataDto>();

        /// <summary>
        /// Pro externí předávání vlastností zde může být předáno jakýkoliv další seznam
        /// (například pro ovl je zde předáván strom struktur a vlastností v páru struktura=>řádky vlastností)
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> Ext = new GVlastnostiListValuesDictionary();

        public GGinVlastnostiDataDto() { }

        public GGinVlastnostiDataDto(GGinVlastnostiDocKeysDto orig) : base(orig) { }
    }

    /// <summary>
    /// Obsahuje načtena metadata ze seznamu vlastností
    /// </summary>
    public class GGinVlastnostiMetaDto : GGinVlastnostiDocKeysDto
    {
        public List<GGinProfilMetaDto> vla_meta = new List<GGinProfilMetaDto>();

        public GGinVlastnostiMetaDto() { }

        public GGinVlastnostiMetaDto(GGinVlastnostiDocKeysDto orig) : base(orig) { }
    }

    /// <summary>
    /// Pomocný dto pro čtení seznamu kompletních vlastností
    /// </summary>
    public class GGinProfilMetaDto : IGDto
    {
        [GKey]
        [GFragment(GDefaultFragment.Base)]
        public GString ixs_pro;
        [GFragment(GDefaultFragment.Extended)]
        public GString nazev;
        public GInt32 k_v;
        public GInt16 priz_vir;
        public GString kod;
        public GInt16 por_cislo;
        public GString ixs_rpp;
        public GInt16 virtual_por_cislo;
        public GInt16 aktivita_ext;
        public GInt16 aktivita;
        public GInt16 druh_vla;

        public GGinStrukturaMetaDto[] Struktury;

        /// <summary>
        /// Jedná se o prvek, který je normální uložitelné vlastnost
        /// </summary>
        public GBoolean isSaved = GBoolean.Null;
        /// <summary>
        /// Jedná se o prvek, který je externí vlastnost... vlastnost z inf
        /// </summary>
        public GBoolean isExtProp = GBoolean.Null;
        /// <summary>
        /// Jedná se o samostatnou vlastnost, která může být definována samostatně bez rodičů
        /// </summary>
        public GBoolean samostatnaVlastnost = false;

        public GGinProfilMetaDto() { }

        public GGinProfilMetaDto(GGinVlastnostDataDto orig)
        {
            this.ixs_pro = orig?.ixs_pro;
            // Only key and ordering fields are taken from the data row; name, flags and Struktury
            // stay empty.
            this.k_v = orig?.k_v_pro;
            this.druh_vla = orig?.druh_vla;
            this.por_cislo = orig?.por_cislo;
        }
    }

    /// <summary>
    /// Pomocný dto pro čtení seznamu kompletních vlastností
    /// </summary>
    public class GGinStrukturaMetaDto : IGDto
    {
        /// <summary>
        /// Identifikátor profilu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [GFragment(GDefaultFragment.Base)]
        public GString ixs_pro;

        [GKey]
        [GFragment(GDefaultFragment.Base)]
        public GString ixs_stv;
        [GFragment(GDefaultFragment.Extended)]
        public GString nazev;
        public GString zkratka;
        public GInt32 k_v;
        public GInt16 priz_vir;
        public GString kod;

        public GGinVlastnostMetaDto[] Vlastnosti;

        public GInt16 priz_edit;
        public GInt16 priz_pov;
        public GInt16 aktivita;
        public GInt16 aktivita_stv_pro;
        public GInt16 por_cislo;
        public GInt16 virtual_por_cislo;
        /// <summary>
        /// 0 = normalni, 2=virtualni, 6=virtualni z knihy jizd
        /// </summary>
        public GInt16 druh_vla;

        public GGinStrukturaMetaDto() { }

        public GGinStrukturaMetaDto(GGinVlastnostDataDto orig)
        {
            this.ixs_stv = orig?.ixs_stv;
            // Takes k_v_pro, not k_v_stv, from the data row.
            this.k_v = orig?.k_v_pro;
            this.druh_vla = orig?.druh_vla;
            this.por_cislo = orig?.por_cislo;
        }
    }

    public class GGinVlastnostMetaKeyDto
    {
        public GString ixs_pro;
        public GString ixs_stv;
        public GString ixs_vla;
    }

    /// <summary>
    /// Pomocný dto pro čtení seznamu kompletních vlastností
    /// </summary>
    public class GGinVlastnostMetaDto : IGDto
    {
        /// <summary>
        /// Identifikátor profilu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [GFragment(GDefaultFragment.Base)]
        public GString ixs_pro;

        /// <summary>
        /// Identifikátor struktury
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [GFragment(GDefaultFragment.Base)]
        public GString ixs_stv;

        [GKey]
        [GFragment(GDefaultFragment.Base)]
        public GString ixs_vla;

        /// <summary>
        /// Identifikátor číselníku s možnými hodnotami
        /// </summary>
        public GString ixs_cis;

        /// <summary>
        /// Textové označení vlastnosti
        /// </summary>
        [GFragment(GDefaultFragment.Extended)]
        public GString nazev;
        public GInt16 priz_vir;
        
        /// <summary>
        /// Maska vlastnosti
        /// </summary>
        public GString maska;
        public GString kod;
        public GString zmenu_prov;

        public GInt16 aktivita;
        public GInt16 priz_edit;
        public GInt16 priz_add;
        public GInt16 priz_del;

        public GInt16 typ_vla;
        public GString typ_vla_txt;
        public GInt16 dat_typ;
        public GInt16 velikost;
        public GString zkratka;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public GString kod_vvla;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public GInt32 k_v;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public GInt16 por_cislo;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public GInt16 aktivita_vla_stv;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public GString hovla;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public GString hovla_txt;

        public GString ixs_rpp;
        public GString rpp_colname;
        [GFragment("RPP_NAME")]
        public GString rpp_name;

        public GInt16 virtual_por_cislo;
        /// <summary>
        /// Jedná se o delenou a to na:
        /// normální
        /// virtuální
        /// virtuální z poř.knihy
        /// </summary>
        public GInt16 druh_vla;
        public GInt16 priz_pov;

        public GGinVlastnostMetaDto() { }

        public GGinVlastnostMetaDto(GGinVlastnostDataDto orig)
        {
            this.ixs_pro = orig?.ixs_pro;
            this.ixs_stv = orig?.ixs_stv;
            this.ixs_vla = orig?.ixs_vla;
            this.por_cislo = orig?.por_cislo;
            // Here k_v comes from k_v_vla, matching what ToDefaultDataDto writes back.
            this.k_v = orig?.k_v_vla;
            this.druh_vla = orig?.druh_vla;
        }

        /// <summary>
        /// Metoda pro převod na dataDTO - meta získané na dokladu, tak lze dodefinovat pouze výsledná data (tj. hovla a hovla_txt)
        /// </summary>
        /// <returns></returns>
        public GGinVlastnostDataDto ToDefaultDataDto(GGinVlastnostiDocKeysDto keys)
        {
            // Copies the document keys from keys and only the identity, order, kind and value
            // fields from this meta; ixs_rpp, rpp_colname and kod are not carried over.
            return new GGinVlastnostDataDto(keys) { ixs_pro = this.ixs_pro, ixs_stv = this.ixs_stv, ixs_vla = this.ixs_vla, por_cislo = this.por_cislo, k_v_vla = this.k_v, hovla = this.hovla, hovla_txt = this.hovla_txt, druh_vla = this.druh_vla };
        }
    }

    public class GGinVlastnostDataDto : GGinVlastnostiDocKeysDto
    {
        public GString ixs_pro;
        public GString ixs_stv;
        public GString ixs_vla;
        public GString ixs_rpp;
        public GString rpp_colname;
        public GString kod;

        public GInt16 por_cislo;
        public GString hovla;
        public GString hovla_txt;

        public GInt32 k_v_pro;
        public GInt32 k_v_stv;
        public GInt32 k_v_vla;

        public GInt16 druh_vla;

        public GGinVlastnostDataDto() { }

        public GGinVlastnostDataDto(GGinVlastnostiDocKeysDto keys) : base(keys) { }

        /// <summary>
        /// Unlike the other copy constructors, orig must not be null: the field copies dereference
        /// it directly.
        /// </summary>
        public GGinVlastnostDataDto(GGinVlastnostDataDto orig) : base(orig)
        {
            ixs_pro = orig.ixs_pro;
            ixs_stv = orig.ixs_stv;
            ixs_vla = orig.ixs_vla;
            por_cislo = orig.por_cislo;
            ixs_rpp = orig.ixs_rpp;
            rpp_colname = orig.rpp_colname;
            kod = orig.kod;

            hovla = orig.hovla;
            hovla_txt = orig.hovla_txt;

            k_v_pro = orig.k_v_pro;
            k_v_stv = orig.k_v_stv;
            k_v_vla = orig.k_v_vla;
            druh_vla = orig.druh_vla;
        }
        public string PrintPK()
        {
            // Example output "P1#S1#V1#3/0". A null por_cislo or druh_vla leaves an empty spot
            // around "/".
            return (string)(this.ixs_pro + (GString)"#" + this.ixs_stv + (GString)"#" + this.ixs_vla + (GString)"#") + this.por_cislo?.ToString() + "/" + this.druh_vla?.ToString();
        }
    }
    #endregion

    #region Dto pro pohledy gnvdpt a datapackage - prozatím dle store procedur

    public class GGinVlastnostiTvlDto : IGDto
    {
        public GString ixs;
        public GInt16 typ_vps;
        public GInt16 aktivita;
        public GString ixs_typ;
    }

    public class GGinVlastnostiOvlDto : IGDto
    {
        public GString ixs;
        public GInt16 typ_vps;
        public GInt16 typ_obj;
    }

    public class GGinVlastnostiExtDto : IGDto
    {
        public GString ixs;
        public GInt16 typ_vps;
        public GInt16 typ_obj;
        public GString sxs;
        public GInt16 aktivita;
        public GInt16 poradi;
    }
    #endregion

    #region Filtry pro u proměnných (zatím bez konstruktoru) pro dokumenty...

    public class GGinVlastnostiOvkSxsKeyDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// The key order puts typ_obj first and sxs second, whatever the order in which the fields
        /// are declared.
        /// </summary>
        [GKey(Order = 1)]
        public GString sxs;
        [GKey(Order = 0)]
        public GInt16 typ_obj;

        /// <summary>The key as one text in its order, "typ_obj#sxs".</summary>
        [JsonIgnore]
        public string Value => $"{typ_obj}#{sxs}";
    }

    public class GGinVlastnostiExtPropsFilterDto : IGDto, IGFilterDto<FilterOvl>
    {
        [GFilter]
        public GString ixs;
        [GFilter]
        public GInt16 typ_vps;
        [GFilter]
        public GInt16[] typ_obj;
        [GFilter]
        [GTypeScript(Type = "Telvovio.Gin.Interface.GGinVlastnostiOvkSxsKeyDto[]", AllowUndefined = true, AllowNull = true)]
        public GBaseCompositeFilter<GGinVlastnostiOvkSxsKeyDto> t_sxs;
        [GFilter]
        public GInt16[] druh_vla;
    }

    public class GGinVlastnostiFilterDto : IGDto
    {
        public GString kind;
        public GInt16 caseSensitive;
        public GBaseFilter<GString> values;
    }

    #endregion
}
