using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Caching;
using GPropInfo = Telvovio.General.GDtoAccessor.Field;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Helper trida pro praci s DTO predavanymi na frontend. Umoznuje ziskani
    /// validatoru pro dane DTO, zpristupnuje delky DTO property
    /// a poskytuje dalsi pomocne metody pro reprezentaci na front-endu.
    /// </summary>
    public static class GDtoHelper
    {
        /// <summary>
        /// Konfiguracni cache
        /// </summary>
        static MemoryCache _cache = MemoryCache.Default;

        /// <summary>
        /// Zakladni konfigurace cache - maji vsechny obdobnou
        /// </summary>
        static CacheItemPolicy _cachePolicy = new CacheItemPolicy()
        {
            SlidingExpiration = TimeSpan.FromMinutes(30)
        };

        /// <summary>
        /// Vrati validatory pro typ DTO
        /// </summary>
        /// <param name="dto">Instance DTO</param>
        /// <param name="groups">Skupiny validatoru</param>
        /// <returns></returns>
        public static JObject GetValidators<T>(this T dto, string groups = null)
            where T: IGDto
        {
            // The generic argument, not the runtime type of dto, picks the validators, so a
            // subclass passed through a base-typed variable yields the base type's rules.
            return GetValidators(typeof(T), null, groups);
        }

        /// <summary>
        /// Vrati validatory pro typ DTO
        /// </summary>
        /// <param name="groups">Skupiny validatoru</param>
        /// <returns></returns>
        public static JObject GetValidators<T>(string groups = null)
        {
            return GetValidators(typeof(T), null, groups);
        }

        /// <summary>
        /// Navrati validatory pro properties daneho typu DTO ve tvaru JSON objektu. Pokud
        /// je typ property DTO, rekurzivne zpracuje vsechny dostupne zanorene properties objektu a vrati JSON objekt
        /// </summary>
        /// <param name="dtoType">Typ DTO</param>
        /// <param name="visited">Seznam typu, ktere byly jiz zpracovavany. Brani zacyklni rekurze.</param>
        /// <param name="groups">Skupiny validatoru</param>
        /// <returns>Vraci prazdny JSON objekt pro property bez validatoru. Takove property nejsou ve front-end zpracovavani</returns>
        public static JObject GetValidators(Type dtoType, List<Type> visited = null, string groups = null)
        {

            // The cache key holds the type and the raw groups text, so "a,b" and "b,a" are cached
            // apart; the visited list is not part of the key.
            string cacheKey = $"GDtoHelper-{dtoType.FullName}-{groups}";
            object fromCache = _cache.Get(cacheKey);

            // A cached JObject is returned as the same instance to every caller, so callers must
            // not modify it.
            if (fromCache != null)
            {
                return fromCache as JObject;
            }

            JObject result = new JObject();
            bool isRoot = visited == null;
            visited = visited ?? new List<Type>();
            // A null groups value keeps every validator; any given value keeps only validators
            // with no groups or with a group matching one of its parts.
            string[] groupsArr = groups?.Split(GValidationAttribute.GroupSeparators);

            // Brani zacyklzni rekurze
            if (visited.IndexOf(dtoType) > -1)
            {
                // Navrati prazdny objekt.
                return result;
            }

            visited.Add(dtoType);

            // Ocekavame dto
            if (!GDtoPropertyValidator.IsDto(dtoType))
            {
                // Only DTO types are accepted at the top and at each nested level.
                throw new NotSupportedException();
            }


            // Pro vsechny property zkontroluju, zda maji nastaven validacni atribut. 
            // Kdyz ne, nepridam ji nicehoz.
            // Kdyz ano, testuji jeste typ property. 
            //   - Je dtotype:
            //         pokracuji v rekurzi az dokud nenarazim na nejake krajni typy property (int, string...)
            //         Tyto potom sklada do vnitrni vetve documentu.
            //   - Nenni dto - Pridam alespon property self a jeji validatory.
            //   
            foreach(var propWithAttrs in GDtoAccessor
                .Get(dtoType)
                .Select(prop => new {
                    prop = prop,
                    valAttrs = (object[])prop.GetCustomAttributes(typeof(GValidationAttribute), false)
                }).Select(a => new {
                    Member = a.prop,
                    Attributes = a.valAttrs
                })
            )
            {
                if (((object[])propWithAttrs.Member.GetCustomAttributes(typeof(GValidationIgnoreAttribute), false)).Length > 0)
                {
                    continue;
                }

                GValidationAttribute[] valAttrs = propWithAttrs.Attributes
                    .Where(a => a is GValidationAttribute)
                    .Select(a => new { src = a, dest = a as GValidationAttribute })
                    .Select(a => (a.src as GValidationAttribute)).ToArray();

                Type t = propWithAttrs.Member.Type;

                // Pokud se jedna o pole, vezmu typ prvku
                if (t.IsArray)
                {
                    // For an array, the element type decides whether the property is a leaf or a
                    // nested DTO.
                    t = t.GetElementType();
                }

                // Pokud je generic, vezmu jen posledni.
                else if (t.IsGenericType)
                {
                    var genArgs = t.GetGenericArguments();
                    // For a generic type, one argument (as in List<T>) or the second of two (as in
                    // a Dictionary value) is taken; three or more arguments throw.
                    if (genArgs.Length == 1)
                    {
                        t = genArgs[0];
                    }
                    else if(genArgs.Length == 2)
                    {
                        t = genArgs[1];
                    }
                    else
                    {

                        throw new NotSupportedException();
                    }
                }

                ///
                /// Zpracuji skupinu validatoru - Zachovavam pouze ty, ktere maji pozadovane nastaveni 
                if (groupsArr != null)
                {
                    valAttrs = valAttrs.Where(a => {
                        if (a.Groups == null)
                        {
                            return true;
                        }

                        // Group names are compared case-insensitively.
                        return a.Groups.Any(g => groupsArr.Any(gg => string.Compare(g, gg, true) == 0));
                    })
                    .ToArray();
                }

                string propName = propWithAttrs.Member.Name;
                object newtonsoftPropAttr = propWithAttrs.Member
                    .GetCustomAttributes(typeof(JsonPropertyAttribute), false)
                    .SingleOrDefault();

                /// Pokud je property anotovana atributem JsonProperty, pouziju predepsane jmeno a pridam do JSONu validator
                if (newtonsoftPropAttr != null)
                {
                    JsonPropertyAttribute newtonPropAttr = newtonsoftPropAttr as JsonPropertyAttribute;
                    // An empty or null JsonProperty name falls back to the member name, so the key
                    // matches what the browser receives.
                    propName = string.IsNullOrEmpty(newtonPropAttr.PropertyName) ? propName : newtonPropAttr.PropertyName;
                }

                // Pokud je typ dat krajni typ - pridam addresant do JSONu
                if (!GDtoPropertyValidator.IsDto(t))
                {
                    // A leaf property without any validators is left out of the result.
                    if (valAttrs.Length > 0)
                    {
                        // JSON openklikuje validFunArray - ktery definuje nazvy funkci pro validace vstupu
                        result.Add(propName, ToJToken(valAttrs, dtoType, t));
                    }

                    continue;
                }

                ///**/DTO sub tridy - rekurze dale
                /// Pokud je property typu dto  - pokracuji v rekurzi

                // Ziskam validatory pro nizsi strom
                JObject subtreeResult = ((JObject)GetValidators(t, visited, groups)).DeepClone().ToObject<JObject>();

                // A pridam zpet do rekurzivniho mechanismu
                if (valAttrs.Length > 0)
                {
                    // JSON openklikuje validFunArray - ktery definuje nazvy funkci pro validace vstupu
                    subtreeResult.Add("_self", ToJToken(valAttrs, dtoType, t));
                }

                result.Add(propName, subtreeResult);
            }

            // Add does not overwrite an entry that was stored concurrently under the same key.
            if (isRoot)
            {
                _cache.Add(cacheKey, result, _cachePolicy);
            }

            return result;
        }

        public static JObject ConvertToJObject(this IEnumerable<GValidationResult> results)
        {
            // Null or empty input gives null rather than an empty object.
            if(results == null || results.Count() == 0)
            {
                return null;
            }

            JObject mergedResult = null;
            int chrIdx = 0;
            string prevMember = "";

            // Members are taken in descending order, so a nested name such as "a.b" comes just
            // before its parent "a".
            foreach(GValidationResult valResult in results.OrderBy(v => v.Member).Reverse())
            {
                // Indexers become path segments, e.g. "items[2].name" turns into "items.2.name"; a
                // member without a name becomes "_self".
                string memberName = string.IsNullOrEmpty(valResult.Member) ? "_self" : valResult.Member.Replace("]", "").Replace('[', '.');

                // Pokud je memberName kratsi jak prevMemberName a zacina s !=, ale pokud znak za tim neni '.', pak nemuzu prevMember brat
                // jako podmnozinu memberName. v tom pripade nespravne pridelim _self chybu feedback validatoru.

                if (memberName.Length < prevMember.Length
                    && prevMember.IndexOf(memberName) == 0
                    && prevMember[memberName.Length] == '.')
                {
                    // Toto hrozi, nemuzu brat, ze memberName je validacnimi chybamy _self.

                    // Pokud dam prevmember na memberName - budu mit spatne _self.

                    prevMember = memberName;
                    memberName += "._self";
                }
                else
                {
                    prevMember = memberName;
                }
                

                // Every dot becomes a nested object, e.g. "a.b" gives {a:{b:[]}} with the error
                // array as the leaf.
                string jsonTemplate = "{" + memberName + ":[]}";

                while ((chrIdx = jsonTemplate.IndexOf('.')) >= 0)
                {
                    jsonTemplate = jsonTemplate.Substring(0, chrIdx) + ":{" + jsonTemplate.Substring(chrIdx + 1) + "}";
                }

                JObject result = JObject.Parse(jsonTemplate);

                JObject jResult = JObject.FromObject(valResult);
                jResult.Add("errorType", valResult.Severity.ToString().ToLowerFirstLetter());
                ((result.SelectToken(memberName) as JArray).Value<JArray>()).Add(jResult);

                // Each result is merged on top of everything built so far, so the final object
                // holds the errors of all members.
                result.Merge(mergedResult);

                mergedResult = result;
            }

            return mergedResult;
        }

        public static JArray ToJToken(this IEnumerable<GValidationAttribute> attrs, Type dtoType, Type memberType)
        {
            JArray result = new JArray();

            foreach (GValidationAttribute val in attrs)
            {
                result.Add(ToJToken(val, dtoType, memberType));
            }

            return result;
        }

        public static JObject ToJToken(this GValidationAttribute attr, Type dtoType, Type memberType)
        {
            JObject jObj = new JObject();

            // Init must run before reading Type, ErrorType and the arguments, because it receives
            // the member type.
            attr.Init(memberType);

            // typ validatoru
            jObj.Add("type", JToken.FromObject(attr.Type));

            jObj.Add("errorType", JToken.FromObject(attr.ErrorType.ToString().ToLower()));

            if (attr.Group != null)
            {
                jObj.Add("group", JToken.FromObject(attr.Group));
            }

            // Chybova hlaska pokud existuje. Pokud je to nastavenaz sablona - validacni sablona, lokalizuji ji.
            // - defaultni validacni zpravy si lokalizuji sam validator. Nelokalizuji si serializovane atributy.

            string msg = attr.GetMessage(dtoType, "undefined");

            if (!string.IsNullOrEmpty(msg))
            {
                // A default message is left out unless the attribute asks for it, so the front end
                // can use its own localized text.
                if (!attr.ContainsDefaultMessage || attr.SerializeDefaultMessageToJS)
                {
                    jObj.Add("message", JToken.FromObject(msg));
                }
            }

            jObj.Add("showOnDisabled", JToken.FromObject(attr.ShowOnDisabled));
            
            // Nyni prohledam argumenty a pridam je do objektu.

            foreach (KeyValuePair<string, object> arg in attr.ValidatorArgs)
            {
                // Pokud dana validacni data property jiz v result jsou, 
                // mam v atributech duplikaci. Pro nalez a odstraneni problemu
                // stanovim chybu.

                if (jObj.Property(arg.Key) != null)
                {
                    throw new InvalidOperationException("Atribut je jiz v JObjectu obsazen!");
                }

                // Arguments with a null value are left out of the JSON.
                if (arg.Value != null)
                {
                    jObj.Add(arg.Key, JToken.FromObject(arg.Value));
                }
            }

            return jObj;
        }

        /// <summary>
        /// Metoda navraci maximalni delky jednotlivych properties
        /// </summary>
        /// <param name="dtoType"></param>
        /// <returns></returns>
        public static IDictionary<string, int> GetLengths(Type dtoType)
        {
            // Only properties whose length rule has a maximum are listed, keyed by the C# member
            // name rather than the JSON name.
            return GDtoAccessor.Get(dtoType)
                .Where(p => p.LengthValidation != null
                       && p.LengthValidation.HasMaximum)
                .ToDictionary(p => p.Name, pp => pp.LengthValidation.Maximum);
        }

        /// <summary>
        /// Metoda zjisti maximalni delky properties pro instanci DTO
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static IDictionary<string, int> GetLengths(this IGDto dto)
        {
            if (dto == null)
            {
                // A null DTO gives an empty dictionary.
                return new Dictionary<string, int>();
            }

            Type dtoType = dto.GetType();
            return GetLengths(dtoType);
        }
    }
}
