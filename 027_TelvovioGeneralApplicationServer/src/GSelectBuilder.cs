using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using DatabaseType = Telvovio.Support.Database.GDBCommon.DatabaseType;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Serializační třída, pomocí které můžeme dokonstruovat SQL SELECT z API volání. Přijímá téměř všechny SQL konstruktory.
    /// </summary>
    [DebuggerDisplay("SELECT {Items.Count}{GetFromDebugString(),nq}{GetWhereDebugString(),nq}{GetUnionDebugString(),nq}")]
    [DebuggerTypeProxy(typeof(DebuggerProxy))]
    public class GSelectBuilder : IGObject, ICloneable
    {
        private class DebuggerProxy
        {
            GSelectBuilder obj;

            public DebuggerProxy(GSelectBuilder obj)
            {
                this.obj = obj;
            }

            public string SQL
            {
                get
                {
                    return obj.ToString();
                }
            }
        }

        /// <summary>
        /// SQL část s QM a pole dodatečných parametrů pro spouštění dotazu. Má stejnou strukturu jako přetížení metod.
        /// </summary>
        public class SqlBindedString
        {
            /// <summary>
            /// SQL část s QM
            /// </summary>
            public string Sql;

            /// <summary>
            /// Pole dodatečných parametrů pro spouštění dotazu
            /// </summary>
            public IGDbType[] Binds;

            /// <summary>
            /// Implicitní konverze do SQL parametru. Používá se při metodách, které očekávají SQL část bez parametrů.
            /// </summary>
            public static implicit operator string(SqlBindedString s)
            {
                // A null SqlBindedString converted to string throws here, because Sql is read
                // without a null check.
                return s.Sql;
            }

            /// <summary>
            /// Implicitní konverze na string vrací pouhé SQL.
            /// </summary>
            /// <returns></returns>
            public override string ToString()
            {
                return Sql;
            }

            /// <summary>
            /// Vrací true, pokud v rámci SQL je obsažen parametr value.
            /// </summary>
            public bool Contains(string value)
            {
                return Sql.Contains(value);
            }

            /// <summary>
            /// Vrací SQL bez použití QM parametrizace.
            /// </summary>
            /// <param name="serverContext"></param>
            public string ToNonBindedString(GServerContext serverContext = null)
            {
                // Placeholders are replaced left to right with the bind at the same index; there
                // must be at least as many Binds as "?" marks, otherwise the indexer throws.
                var result = Sql;
                int b = 0;
                int start = 0;
                while (true)
                {
                    int i = result.IndexOf('?', start);
                    if (i < 0)
                        break;
                    var text = ELDENIAServerUtils.TextValueForSql(Binds[b], serverContext);
                    result = result.Substring(0, i) + text + result.Substring(i + 1);
                    // The search restarts after the inserted text so a "?" inside a substituted
                    // value is not taken as a placeholder.
                    start = i + (text?.Length ?? 0);
                    b++;
                }
                return result;
            }
        }

        /// <summary>
        /// Sloupec v SELECT části.
        /// </summary>
        [DebuggerDisplay("{DebuggerDisplayValue,nq}")]
		public struct Item
		{
            /// <summary>
            /// SQL výraz sloupce.
            /// </summary>
            public string Select;

            /// <summary>
            /// Alias sloupce.
            /// </summary>
			public string Alias;

            /// <summary>
            /// Pole názvů fragmentů. * = všechny. *.* = všechny, pokud jsou všechny vyžadovány. Z není-li nastaveny, považuje se za ekvivalent * . Pokud není * nebo * . *, tak hodnota je vždy vypočtena.
            /// </summary>
            public string[] Fragments;

            /// <summary>
            /// True pokud slouoec nemá nikdy žádný fragment .A nebo .*. Jinak False.
            /// </summary>
            public bool Required;

            /// <summary>
            /// True pokud se sloupec používá pouze v multikult databázích. Pokud je aktuální daababáze nezahrnutá, je sloupec ignorován.
            /// </summary>
            public bool Rsx;

            /// <summary>
            /// Volitelný compute lambda výraz pro computování výsledů funkcí nebo subselectů.
            /// </summary>
            public Func<object, object> Compute;

            /// <summary>
            /// Volitelný computeOnce lambda výraz pro one-pass computování výsledů funkcí nebo subselectů.
            /// </summary>
            public Action<string, IEnumerable> ComputeOnce;

            /// <summary>
            /// Akce pro nastavitlení výslednému DTO.
            /// </summary>
            public Action<object, object> Set;

            /// <summary>
            /// Funkce pro qm parameterizaci SQL výrazu colunku.
            /// </summary>
            public Func<GSelectBuilder.BuildContext, SqlBindedString> Build;

            /// <summary>
            /// Přidá fragment do záznamu.
            /// </summary>
            public void AddFragment(string fragment)
            {
                if (Fragments == null)
                {
                    Fragments = new string[] { fragment };
                }
                else
                {
                    // Concat creates a new array each time; because Item is a struct, the change
                    // shows only on the copy it is called on, which must then be stored back.
                    Fragments = Fragments.Concat(new string[] { fragment }).ToArray();
                }
            }

            /// <summary>
            /// Přídá fragmenty do záznamu.
            /// </summary>
            public void AddFragments(string[] fragments)
            {
                if (Fragments == null)
                {
                    Fragments = fragments;
                }
                else
                {
                    Fragments = Fragments.Concat(fragments).ToArray();
                }
            }

            /// <summary>
            /// Přidá fragmenty do záznamu.
            /// </summary>
            public void AddFragments(IEnumerable<GFragmentAttribute> fragments)
            {
                // fragments is enumerated twice, once by Count() and once by foreach, so it must
                // yield the same sequence each time.
                var sfs = new string[fragments.Count()];
                int i = 0;
                foreach (var f in fragments)
                {
                    sfs[i++] = f.Name;
                }
                AddFragments(sfs);
            }

            internal Item(string select, string alias, string[] fragments, bool required, bool rsx, Func<object, object> compute, Action<string, IEnumerable> computeOnce, Action<object, object> set, Func<GSelectBuilder.BuildContext, SqlBindedString> build)
            {
                Select = select;
                Alias = alias;
                Fragments = fragments;
                Required = required;
                Rsx = rsx;
                Compute = compute;
                ComputeOnce = computeOnce;
                Set = set;
                Build = build;
            }

            /// <summary>
            /// Nejobecnější konstruktor pro jeden sloupec.
            /// <br />
            /// <code>Item("xxx.id", "id", fragments: new[] { "*", "detail", "list.A"}, required: false)</code>
            /// </summary>
            /// <param name="v">SQL syntax sloupce.</param>
            /// <param name="alias">Alias sloupce - Pokud není uveden, tak je automaticky přečten na konci parametru v.</param>
            /// <param name="fragments">Pole fragmentů, pokud sloupec bude přítomen. NULL=všechny.</param>
            /// <param name="required">True pokud se sloupec nepoužívá nikdy s fragmentem končím tečkou.</param>
            /// <param name="rsx">True pokud se sloupec používá pouze v multikult databázích.</param>
            public Item(string v, string alias = null, string[] fragments = null, bool required = false, bool rsx = false)
				: this(string.IsNullOrEmpty(alias) ? v : v + " " + alias, alias ?? ReadAlias(v), fragments, required, rsx, null, null, null, null)
			{
            }

            /// <summary>
            /// Konstruktor pro sloupec computovaný v klientovi.
            /// <code>Item("v", x => x.Length.ToString(), 				fragments: new[] { "*", "detail" }, required: false)</code>
            /// <paramref name="alias">Alias sloupce</paramref>
            /// <paramref name="compute">Funkce, která se použije na sloupec alias z výstupu SQL dotazu.</paramref>
            /// <paramref name="fragments">Pole fragmentů, pokud sloupec bude přítomen. NULL=všechny. *.* = všechny, pokud jsou všechny vyžadovány. Z není-li nastaveny, považuje se za ekvivalent * </paramref>
            /// <paramref name="required">True pokud se sloupec nepoužívá nikdy s fragmentem končím tečkou.</paramref>
            /// </summary>
            public Item(string alias, Func<object, object> compute, Action<string, IEnumerable> computeOnce = null, string[] fragments = null, bool required = false, Action<object, object> set = null)
                : this(null, alias, fragments, required, false, compute, computeOnce, set, null)
            {
            }

            /// <summary>
            /// This property is used only by the DebuggerDisplay attributes of Item and OrderItem.
            /// </summary>
            object DebuggerDisplayValue
            {
                get
                {
                    if (Select != null)
                        return Select;
                    if (Compute != null)
                        return "Compute " + Alias;
                    if (ComputeOnce != null)
                        return "ComputeOnce " + Alias;
                    return null;
                }
            }
        }

        /// <summary>
        /// Jedno spojení servisního API se SELECT DTO builderem.
        /// </summary>
        [DebuggerDisplay("ServiceLink {Scope,nq}")]
        public struct ServiceLinkItem
        {
            /// <summary>
            /// Scope spojení - jméno členu DTO, pod kterým jsou linkovaná data.
            /// </summary> 
            public GPrefixString Scope;

            /// <summary>
            /// <para>Funkce, která může modifikovat Builder a přidat do linku další sloupce nebo pole spojení</para>
            /// </summary>
            public Action<ServiceLinkArgs> NavigateAction;

            /// <summary>
            /// Přidá fragment do záznamu.
            /// </summary>
            public void AddFragment(string fragment)
            {
                if (Fragments == null)
                {
                    Fragments = new string[] { fragment };
                }
                else
                {
                    Fragments = Fragments.Concat(new string[] { fragment }).ToArray();
                }
            }

            /// <summary>
            /// Přídá fragmenty do záznamu.
            /// </summary>
            public void AddFragments(string[] fragments)
            {
                if (Fragments == null)
                {
                    Fragments = fragments;
                }
                else
                {
                    Fragments = Fragments.Concat(fragments).ToArray();
                }
            }

            /// <summary>
            /// Přidá fragmenty do záznamu.
            /// </summary>
            public void AddFragments(IEnumerable<GFragmentAttribute> fragments)
            {
                var sfs = new string[fragments.Count()];
                int i = 0;
                foreach (var f in fragments)
                {
                    sfs[i++] = f.Name;
                }
                AddFragments(sfs);
            }

            /// <summary>
            /// Fragmenty, které slouží k vyžádání si výsledu servisního API. NULL=všechny. *.* = všechny, pokud jsou všechny vyžadovány. Z není-li nastaveny, považuje se za ekvivalent * .
            /// </summary>
            public string[] Fragments;
        }

        /// <summary>
        /// Parametry servisního linku.
        /// </summary>
        public class ServiceLinkArgs : EventArgs
        {
            internal ServiceLinkArgs() { }

            /// <summary>
            /// Builder, který si žádá o přidání nebo změnu.
            /// </summary>
            public GSelectBuilder Builder;

            /// <summary>
            /// Scope spojení - jméno členu DTO, pod kterým jsou linkovaná data.
            /// </summary> 
            public GPrefixString Scope;

            /// <summary>
            /// Fragmenty požadované při sestavování dotazu.
            /// </summary>
            public IEnumerable<string> RequestedFragments;

            /// <summary>
            /// Fragment, který link aktivoval.
            /// </summary>
            public string ServiceFragment;

            /// <summary>
            /// Prefix aliasů sloupců linku.
            /// </summary>
            public string AliasPrefix => Scope.Prefix("__");

            /// <summary>
            /// Prefix fragmentů linku.
            /// </summary>
            public string FragmentPrefix => Scope.Prefix(".");

            /// <summary>
            /// Fragmenty požadované od linkovaného servisního API. Pokud žádné nejsou, vrací *.
            /// </summary>
            public IEnumerable<string> LinkFragments => RequestedFragments
                .Where(f => f.StartsWith(FragmentPrefix) && f != (string)(Scope + "*"))
                .Select(f => f.Substring(FragmentPrefix.Length))
                .DefaultIfEmpty("*");

            /// <summary>
            /// True, pokud link nebyl vyžádán svým scope a přenášejí se pouze klíče.
            /// </summary>
            public bool KeysOnly => !ServiceFragment.StartsWith((string)Scope);

            /// <summary>
            /// Člen DTO odpovídající scope.
            /// </summary>
            public GDtoAccessor.Field ScopeField => Builder.Props?[(string)Scope];

            static string StopOnFirst(string s, params char[] c)
            {
                int x = s.IndexOfAny(c);
                if (x < 0)
                    return s;
                return s.Substring(0, x);
            }
            static string FromLast(string s, params char[] c)
            {
                int x = s.LastIndexOfAny(c);
                if (x < 0)
                    return s;
                return s.Substring(x + 1);
            }
            /// <summary>
            /// NextCharIs skips spaces starting at i and returns true only when the first other
            /// character is one of c, giving its index in oi.
            /// </summary>
            static bool NextCharIs(string s, int i, out int oi, params char[] c)
            {
                var n = s.Length;
                for (; i < n; i++)
                {
                    var ch = s[i];
                    if (c.Contains(ch))
                    {
                        oi = i;
                        return true;
                    }
                    if (ch != ' ')
                    {
                        oi = -1;
                        return false;
                    }
                }
                oi = -1;
                return false;
            }
            static bool PrevCharIs(string s, int i, out int oi, params char[] c)
            {
                for (; i >= 0; i--)
                {
                    var ch = s[i];
                    if (c.Contains(ch))
                    {
                        oi = i;
                        return true;
                    }
                    if (ch != ' ')
                    {
                        oi = -1;
                        return false;
                    }
                }
                oi = -1;
                return false;
            }
            /// <summary>
            /// For a key column, MapFromWhere looks for the column's expression in the link
            /// condition and returns the expression on the other side of "=". For example select
            /// "c.id x" with where "p.cid = c.id" gives "p.cid x". If the column is not found
            /// beside "=", the select is returned unchanged.
            /// </summary>
            string MapFromWhere(string select, string where)
            {
                var v = select;
                var a = "";
                int x = select.IndexOf(' ');
                if (x > 0)
                {
                    a = select.Substring(x);
                    v = select.Substring(0, x);
                }
                int ix = where.IndexOf(v);
                if (ix >= 0)
                {
                    var l = v.Length;
                    int otx;
                    if (ix + l < where.Length && NextCharIs(where, ix + l, out otx, '='))
                        return StopOnFirst(where.Substring(otx + 1).TrimStart(), ' ') + a;
                    int ox;
                    if (ix > 0 && PrevCharIs(where, ix - 1, out ox, '='))
                        return FromLast(where.Substring(0, ox).TrimEnd(), ' ') + a;
                }
                return select;
            }

            /// <summary>
            /// Převezme sloupce a tabulky z builderu linkWith do builderu linku. Pokud se přenášejí pouze klíče, použijí se jen povinné sloupce namapované podle linkovacího kritéria.
            /// </summary>
            /// <param name="linkWith">Builder, se kterým se propojuje.</param>
            /// <param name="where">Linkovací kriterium.</param>
            /// <param name="tableAlias">Alias připojené tabulky.</param>
            public void SimpleLink(GSelectBuilder linkWith, string where, GPrefixString tableAlias = default(GPrefixString))
            {
                // Links of the linked builder are resolved first, so their added columns are
                // copied in the loop below.
                if (linkWith.Links.Count > 0)
                {
                    linkWith.ExtendColumns(LinkFragments.ToArray());
                }
                foreach (var item in linkWith.m_Items)
                {
                    var ni = item;
                    if (KeysOnly)
                    {
                        // In keys-only mode only Required columns are copied, remapped onto
                        // parent-side expressions, so no join to the linked table is needed.
                        if (!ni.Required)
                            continue;
                        ni.Select = MapFromWhere(item.Select, where);
                    }
                    //
                    if (item.Set != null)
                    {
                        if (Builder.Props == null)
                            throw new GArgumentOutOfRangeException("linkovaný Builder nemá Dto");
                        // A column with its own setter is redirected to write into the scope
                        // member of the parent DTO, and it gets a fresh generated alias to avoid
                        // name clashes.
                        ni.Set = Builder.Props.CompoundLowerSet((string)Scope, item.Set);
                        ni.Alias = Builder.NewAlias();
                    }
                    else
                    {
                        ni.Alias = AliasPrefix + item.Alias;
                    }
                    if (ni.Select != null)
                    {
                        string r = ReadSelectPartWithoutAlias(ni.Select);
                        // Expressions that are already qualified or are function results are kept
                        // as they are; a bare column name is prefixed with the table alias.
                        if (r.IndexOfAny(new char[] { '.', ')' }) > 0)
                            ni.Select = r + " " + ni.Alias;
                        else
                            ni.Select = (string)(tableAlias + r) + " " + ni.Alias;
                    }
                    if (ni.Compute != null)
                    {
                        if (Builder.Props == null)
                            throw new GArgumentOutOfRangeException("linkovaný Builder nemá Dto");
                        ni.Compute = (dto) =>
                        {
                            // Compute runs on the scope member's object taken from the parent DTO,
                            // created if missing, rather than on the parent itself.
                            return item.Compute(ScopeField.GetOrCreateValue(dto));
                        };
                    }
                    if (ni.ComputeOnce != null)
                    {
                        if (Builder.Props == null)
                            throw new GArgumentOutOfRangeException("linkovaný Builder nemá Dto");
                        ni.ComputeOnce = (name, list) =>
                        {
                            // ComputeOnce receives the prefixed alias; the prefix is removed
                            // before calling the original, and any other name is rejected.
                            if (!name.StartsWith(AliasPrefix))
                                throw new GArgumentOutOfRangeException("name");
                            item.ComputeOnce(name.Substring(AliasPrefix.Length), list.Cast<object>().Select(dto => ScopeField.GetOrCreateValue(dto)));
                        };
                    }
                    //hotovo s tím, kdy se sloupec bude počítat.
                    if (ni.Fragments == null || ni.Fragments.Length == 0)
                    {
                        // A non-required column with no fragments is tied to "scope.*"; a required
                        // one stays without fragments so LimitColumns never drops it.
                        if (!ni.Required)
                            ni.Fragments = new[] { (string)(Scope + "*") };
                    }
                    else
                        ni.Fragments = ni.Fragments?.Select(a => FragmentPrefix + a).ToArray();
                    Builder.AddInternal(ni);
                }
                if (!KeysOnly)
                {
                    var lastFrom = 0;
                    var numFroms = linkWith.FromsCount;
                    // The first table of the linked builder becomes a LEFT JOIN on the link
                    // condition, so parent rows survive when no linked row exists; the remaining
                    // tables are copied unchanged.
                    if (!String.IsNullOrEmpty(where) && numFroms > 0)
                    {
                        // The join gets an explicit alias only when tableAlias is set and differs
                        // from the table name.
                        if ((string)tableAlias != "" && (string)tableAlias != linkWith.m_Froms[0].Table)
                        {
                            Builder.LeftJoin(linkWith.m_Froms[0].Table, where, (string)tableAlias);
                        }
                        else
                        {
                            Builder.LeftJoin(linkWith.m_Froms[0].Table, where);
                        }
                        lastFrom = 1;
                    }
                    for (int i = lastFrom; i < numFroms; i++)
                    {
                        Builder.From(linkWith.m_Froms[i]);
                    }
                }
            }
        }


        /// <summary>
        /// Tabulka v FROM části.
        /// </summary>
        [DebuggerDisplay("{DebuggerDisplayValue,nq}")]
		public struct FromItem
		{
            /// <summary>
            /// Název tabulky.
            /// </summary>
            public string Table;

            /// <summary>
            /// Alias tabulky.
            /// </summary>
			public string Alias;

            /// <summary>
            /// Seznam fragmentů, které vyžadují přítomnost této tabulky.
            /// </summary>
            public string[] Fragments;

            /// <summary>
            /// Typ spojení.
            /// </summary>
			public string Join;

            /// <summary>
            /// Podmínka spojení.
            /// </summary>
			public SqlBindedString JoinWhere;

			/// <summary>
			/// Pokud je nastaveno, je tato cte SELECT obsažená ve FROM.
			/// </summary>
			public GSelectBuilder Cte;

            /// <summary>
            /// Přidá fragment do záznamu.
            /// </summary>
            public void AddFragment(string fragment)
            {
                if (Fragments == null)
                {
                    Fragments = new string[] { fragment };
                }
                else
                {
                    Fragments = Fragments.Concat(new string[] { fragment }).ToArray();
                }
            }

            /// <summary>
            /// Přídá fragmenty do záznamu.
            /// </summary>
            public void AddFragments(string[] fragments)
            {
                if (Fragments == null)
                {
                    Fragments = fragments;
                }
                else
                {
                    Fragments = Fragments.Concat(fragments).ToArray();
                }
            }

			/// <summary>
			/// Nejobecnější konstruktor pro jeden výpis v FROM části.
			/// <br />
			/// <paramref name="join">Pokud je uvedeno, jedná se o spojení tabulek. Jinak se jedná o oddělení v části FROM čárkou.</paramref>
			/// <paramref name="table">Název tabulky.</paramref>
			/// <paramref name="alias">Alias tabulky.</paramref>
			/// <paramref name="fragments">Pole fragmentů, pokud sloupec bude přítomen. NULL=všechny. *.* = všechny, pokud jsou všechny vyžadovány. Z není-li nastaveny, považuje se za ekvivalent * </paramref>
			/// <paramref name="joinWhere">SQL výraz, které spojuje tabulku s předchozí. Ignorovaný pro případ čárkového oddělení v FROM části.</paramref>
			/// <paramref name="cte">SELECT vypsaný jako WITH pro tuto tabulku.</paramref>
			/// </summary>
			internal FromItem(string join, string table, string alias, string[] fragments, SqlBindedString joinWhere, GSelectBuilder cte = null)
            {
                Join = join;
                Table = table;
                Alias = alias;
                Fragments = fragments;
                JoinWhere = joinWhere;
				Cte = cte;
            }

            /// <summary>
            /// Vrací true, pokud se jedná o konstrukci JOIN nebo není-li se jedná o čárkou spojený seznam tabulek v FROM části.
            /// </summary>
            public bool IsJoinSyntax => !String.IsNullOrEmpty(Join);

            /// <summary>
            /// Vrací SQL a její parameter jako SqlBindedString
            /// </summary>
            public SqlBindedString ToSql()
            {
                var dc = new SqlBindedString();
                // Join already ends with a space, e.g. "LEFT JOIN ", so the result is like "LEFT
                // JOIN t a ON cond"; null parts add nothing because string concatenation treats
                // null as empty.
                dc.Sql = Join + Table
                        + (Alias == null ? null : " ") + Alias
                        + (JoinWhere == null ? null : " ON ") + JoinWhere?.Sql;
                dc.Binds = JoinWhere?.Binds;
                return dc;
            }
            public override string ToString()
            {
                return ToSql().ToNonBindedString();
            }

            object DebuggerDisplayValue
            {
                get
                {
                    if (Table != null)
                        return Table;
                    return null;
                }
            }
        }

        /// <summary>
        /// Sloupec v ORDER BY části.
        /// </summary>
        [DebuggerDisplay("{Item.DebuggerDisplayValue,nq} {Direction}")]
        public struct OrderItem
        {
            /// <summary>
            /// Sloupec.
            /// </summary>
            public Item Item;

            /// <summary>
            /// Směr řazení.
            /// </summary>
            public OrderDirection Direction;

            /// <summary>
            /// Vrací alias sloupce se směrem řazení.
            /// </summary>
            public override string ToString()
            {
                // ORDER BY falls back to the alias; BuildOrderItem normally uses the column
                // position instead.
                if (Direction == OrderDirection.Ascending)
                    return Item.Alias;
                return Item.Alias + " DESC";
            }

            internal OrderItem(Item item, OrderDirection dir = OrderDirection.Ascending)
            {
                Item = item;
                Direction = dir;
            }
        }

        /// <summary>
        /// Třída obsahující nastavení toho, jakým způsobem by se měl SELECT vypsat. Používá se interně.
        /// </summary>
        public class BuildContext
        {
            /// <summary>
            /// Pokud má být výstupní SQL formátované.
            /// </summary>
            public bool formatted;

            /// <summary>
            /// Pokud true, vypisují se i RSX sloupce (multikult).
            /// </summary>
            public bool prizMultikult;

            /// <summary>
            /// Používá se interně při spojování s UNION. Pokud nastaveno, nevypisuje se část ORDER BY.
            /// </summary>
            public bool isInUnion;

            /// <summary>
            /// Aliasovaná dictionary pro automapování výsledků SELECTu direktně do DTO.
            /// </summary>
            public Dictionary<string, Delegate> sets;

            /// <summary>
            /// Kód dotazu vypisovaný do SQL komentáře GLC.
            /// </summary>
            public int glcCode;

            /// <summary>
            /// GLC log: soubor volajícího kódu.
            /// </summary>
            public string glcFile;

            /// <summary>
            /// GLC log: řádek volajícího kódu.
            /// </summary>
            public int glcLine;

            /// <summary>
            /// Text vložený hned za SELECT (DISTINCT, TOP, FIRST...).
            /// </summary>
            public string SelectStartString;

            /// <summary>
            /// Text vložený na konec dotazu.
            /// </summary>
            public string SelectEndString;

            /// <summary>
            /// Výsledný SQL.
            /// </summary>
            public string Result;

            /// <summary>
            /// Výsledný parametr.
            /// </summary>
            public List<IGDbType> Binds;

            /// <summary>
            /// Parametr SKIP nastavený na buildu.
            /// </summary>
            public int SelectRowStart;

            /// <summary>
            /// Parametr LIMIT nastavený na buildu.
            /// </summary>
            public int SelectRowLimit;

            /// <summary>
            /// Sloupce, které jsou v rámci požadavků používané.
            /// </summary>
            public List<GSelectBuilder.Item> ItemsUsed;

            /// <summary>
            /// Pokud true, hodnoty se v SQL nahradí otazníky a vrací se v Binds. Jinak se vypíší přímo do SQL.
            /// </summary>
            public bool useQm = true;
        }

        protected int RowStart;

        protected int RowLimit;

        protected bool RowDistinct;

        /// <summary>
        /// Nastaví LIMIT SQL klauzuli.
        /// </summary>
        /// <param name="start">Kolik řádků přeskočit na začátku.</param>
        /// <param name="limit">Maximální počet řádků k vrácení. Convertuje se do špecifického LIMITu podle použité databáze.</param>
        public GSelectBuilder LimitRows(int start, int limit)
        {
            RowStart = start;
            // The row limit can only shrink: a new positive limit replaces the old one only if
            // there was none or the new one is smaller. Zero or negative leaves it unchanged,
            // while start is always overwritten.
            if (limit > 0 && (RowLimit == 0 || limit < RowLimit))
                RowLimit = limit;
            return this;
        }

        /// <summary>
        /// Nastaví SELECT DISTINCT.
        /// </summary>
        public GSelectBuilder Distinct()
        {
            RowDistinct = true;
            return this;
        }

        /// <summary>
        /// Konstruktor SELECT klauzule.
        /// <code>
        /// new GSelectBuilder()
        ///	.Add("id", "id")
        ///	.From("xxx")
        /// </code>
        /// </summary>
        public GSelectBuilder()
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        GDtoAccessor m_props;

        /// <summary>
        /// Konstruktor SELECT klauzule.
        /// <code>
        /// new GSelectBuilder()
        ///	.Add("i", "i", fragments: new string[] { "*", "detail", "list.A" }, required: false)
        ///	.From("xxx")
        /// </code>
        /// </summary>
        public GSelectBuilder(GDtoAccessor props)
        {
            m_props = props;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected GDtoAccessor Props => m_props;

        List<Item> m_Items = new List<Item>();

        int m_computes;

        /// <summary>
        /// Sloupce v části SELECT.
        /// </summary>
        public IList<Item> Items => m_Items;

        int m_aliasIndex;

        /// <summary>
        /// A constructor for a select with <paramref name="items">specific items</paramref>.
        /// <code>new GSelectBuilder(new[] { new Item("id", "id") });</code>
        /// </summary>
        public GSelectBuilder(params Item[] items)
            : this()
        {
            AddRange(items);
        }

        /// <summary>
        /// Interní metoda vypočítávající o jaké pole se jedná.
        /// </summary>
        protected void AddInternal(Item item)
        {
            // A null alias throws; an empty alias, as used for RSX items, is accepted.
            if (item.Alias == null)
                throw new GArgumentNullException(21000060, "item.Alias");
            var f = Props?.FindByName(item.Alias);
            AddInternal(item, f);
        }

        /// <summary>
        /// Interní metoda vypočítávající o jaké pole se jedná.
        /// </summary>
        protected void AddInternal(Item item, GDtoAccessor.Field prop)
        {
            if (prop != null)
            {
                item.AddFragments(prop.Fragments);
                // A column mapped to a DTO key member becomes Required, so fragment limiting never
                // removes keys.
                if (!item.Required && prop.Key != null)
                {
                    item.Required = true;
                }
            }
            // m_computes lets RunComputes return at once when no column needs client-side
            // computing.
            if (item.Compute != null || item.ComputeOnce != null)
                m_computes++;
            m_Items.Add(item);
        }

        /// <summary>
        /// Metoda pro přečtení aliasu z řetězce.
        /// </summary>
        public static string ReadAlias(string v)
        {
            // The alias is the text after the last space, dot or ")", e.g. "count(x) n" gives "n"
            // and "a.b" gives "b"; when that character is at index 0 or absent, the whole string
            // is returned.
            int i = v.LastIndexOfAny(new[] { ' ', '.', ')' });
            if (i > 0)
                return v.Substring(i + 1);
            return v;
        }

        /// <summary>
        /// Metoda pro přečtení aliasu z řetězce.
        /// </summary>
        static string ReadAliasOrNull(string v)
        {
            if (v == null)
                return null;
            // Unlike ReadAlias, a dot does not mark an alias here, so "a.b" has no alias and null
            // is returned.
            int i = v.LastIndexOfAny(new[] { ' ', ')' });
            if (i > 0)
				return v.Substring(i + 1);
			return null;
        }

        static string ReadSelectPartWithoutAlias(string select)
        {
            var a = GSelectBuilder.ReadAliasOrNull(select);
            if (a == null)
            {
                return select;
            }
            // A trailing "AS" keyword is removed too, e.g. "x.col AS c" gives "x.col".
            var r = select.Substring(0, select.Length - a.Length).TrimEnd();
            if (r.EndsWith("as", StringComparison.OrdinalIgnoreCase))
            {
                r = r.Substring(0, r.Length - 2).TrimEnd();
            }
            return r;
        }

        /// <summary>
        /// Přidá sloupec.
        /// </summary>
        /// <returns>Builder</returns>
        public GSelectBuilder Add(Item item)
        {
            AddInternal(item);
            return this;
        }

        /// <summary>
        /// Přidá sloupec pojmenovaný členem výčtu sloupců tabulky (ColXxx).
        /// </summary>
        public GSelectBuilder Add(Enum column)
        {
            return Add(column.ToString());
        }

        /// <summary>
        /// Konstruktor pro Item.
        /// <code>Add("detail1.id", "id")</code>
        /// <paramref name="v">SQL syntax sloupce.</paramref>
        /// <paramref name="alias">Alias sloupce - Pokud není uveden, tak je automaticky přečten na konci tohoto parametru pokud není součástí parametru { select } .</paramref>
        /// <paramref name="fragments">Pole fragmentů, pokud sloupec bude přítomen. NULL=všechny. Z není-li nastaveny, považuje se za ekvivalent * </paramref>
        /// <paramref name="required">True pokud se sloupec nepoužívá nikdy s fragmentem končím tečkou.</paramref>
        /// <param name="fragment">Pokud je uveden, použije se místo <paramref name="fragments"/>.</param>
        /// <param name="ignoreOnPost">Named by readers of another generator version; this builder has no post phase, so it changes nothing.</param>
        /// <param name="return_element_attribute_name">Named by services of another generator version (key columns); this builder returns no XML elements, so it changes nothing.</param>
        /// <param name="isGroup">The column is grouped by (GROUP BY); the select's other plain columns are then grouped too (see GetGroupBy).</param>
        /// </summary>
        /// <returns>Builder</returns>
        public GSelectBuilder Add(string v, string alias = null, string[] fragments = null, bool required = false, string fragment = null, bool ignoreOnPost = false, bool return_element_attribute_name = false, bool isGroup = false)
        {
            AddInternal(new Item(v, alias, fragment == null ? fragments : new string[] { fragment }, required, false));
            if (isGroup)
            {
                m_groupSelect = true;
                GroupBy(ReadSelectPartWithoutAlias(v));
            }
            return this;
        }

        /// <summary>
        /// Přidá sloupec, jehož hodnota se do DTO uloží pomocí lambdy <paramref name="set"/>.
        /// Pokud není alias uveden ani obsažen v <paramref name="v"/>, zvolí se interní alias automaticky.
        /// <paramref name="v">SQL syntax sloupce.</paramref>
        /// <paramref name="set">Lambda, která uloží hodnotu sloupce do DTO.</paramref>
        /// <paramref name="fragments">Pole fragmentů, pokud sloupec bude přítomen. NULL=všechny. Z není-li nastaveny, považuje se za ekvivalent * </paramref>
        /// <paramref name="required">True pokud se sloupec nepoužívá nikdy s fragmentem končím tečkou.</paramref>
        /// <param name="fragment">Pokud je uveden, použije se místo <paramref name="fragments"/>.</param>
        /// <param name="member">Člen DTO, jehož fragmenty se sloupci přidají.</param>
        /// </summary>
        /// <returns>Builder</returns>
        public GSelectBuilder Add<TDto>(string v, Action<TDto, object> set, string alias = null, string[] fragments = null, bool required = false, string fragment = null, string member = null)
            where TDto : class
        {
            var m = member == null ? null : Props?.FindByName(member);
            // Without an explicit or embedded alias, a generated "q_N" alias is appended, since
            // the value reaches the DTO only through the set delegate.
            if (String.IsNullOrEmpty(alias ?? ReadAliasOrNull(v)))
            {
                alias = NewAlias();
                v += " " + alias;
            }
            else
            {
                v = String.IsNullOrEmpty(alias) ? v : v + " " + alias;
                alias = alias ?? ReadAlias(v);
            }
            var i = new Item(v, alias, fragment == null ? fragments : new string[] { fragment }, required, false, null, null, TypedSet(set), null);
            AddInternal(i, m);
            return this;
        }

        Action<object, object> TypedSet<TDto>(Action<TDto, object> set) where TDto : class
        {
            if (set == null)
                return null;
            return (obj, val) => set((TDto)obj, val);
        }

        /// <summary>
        /// Přidá sloupec, jehož hodnota se převede na typ <typeparamref name="D"/> a do DTO uloží pomocí lambdy <paramref name="set"/>.
        /// <paramref name="v">SQL syntax sloupce.</paramref>
        /// <paramref name="set">Lambda, která uloží hodnotu sloupce do DTO.</paramref>
        /// <paramref name="fragments">Pole fragmentů, pokud sloupec bude přítomen. NULL=všechny. Z není-li nastaveny, považuje se za ekvivalent * </paramref>
        /// <paramref name="required">True pokud se sloupec nepoužívá nikdy s fragmentem končím tečkou.</paramref>
        /// <param name="fragment">Pokud je uveden, použije se místo <paramref name="fragments"/>.</param>
        /// <param name="member">Člen DTO, jehož fragmenty se sloupci přidají.</param>
        /// </summary>
        /// <returns>Builder</returns>
        public GSelectBuilder Add<TDto, D>(string v, Action<TDto, D> set, string alias = null, string[] fragments = null, bool required = false, string fragment = null, string member = null)
            where TDto : class where D : IGDbType
        {
            Action<TDto, object> set2 = (dto, value) => set(dto, GDbType.Parse<D>(value));
            return Add<TDto>(v, set2, alias, fragments, required, fragment, member);
        }

        /// <summary>
        /// Přidá sloupec s automaticky zvoleným aliasem, jehož hodnota se uloží do členu DTO <paramref name="member"/>.
        /// </summary>
        /// <returns>Builder</returns>
        public GSelectBuilder AddDynamicAlias(string v, string member, string[] fragments = null, bool required = false, string fragment = null)
        {
            if (Props == null)
                throw new GArgumentNullException(21000069, "Props");
            if (member == null)
                throw new GArgumentNullException(21000070, "member");
            var p = Props.FindByName(member);
            if (p == null)
                throw new GArgumentOutOfRangeException(21000071, Props.TypeName + "." + member);
            var alias = NewAlias();
            v += " " + alias;
            Action<object, object> set = p.SetValueWithConvert;
            var i = new Item(v, alias, fragment == null ? fragments : new string[] { fragment }, required, false, null, null, set, null);
            AddInternal(i, p);
            return this;
        }

        public GSelectBuilder AddMemberDynamicAlias(string tableAlias, string member, string[] fragments = null, bool required = false, string fragment = null)
        {
            if (Props == null)
                throw new GArgumentNullException(21000076, "Props");
            if (member == null)
                throw new GArgumentNullException(21000077, "member");
            var p = Props.FindByName(member);
            if (p == null)
                throw new GArgumentOutOfRangeException(21000078, Props.TypeName + "." + member);
            var alias = NewAlias();
            var v = tableAlias + "." + member + " " + alias; 
            Action<object, object> set = p.SetValueWithConvert;
            var i = new Item(v, alias, fragment == null ? fragments : new string[] { fragment }, required, false, null, null, set, null);
            AddInternal(i, p);
            return this;
        }

        string NewAlias()
        {
            // The aliases are unique only within this builder instance; Copy carries the counter
            // over together with the items.
            return String.Format("q_{0}", ++m_aliasIndex);
        }

        /// <summary>
        /// Přidá sloupec ve tvaru <code>(SELECT [select] FROM [from] WHERE [where])</code>.
        /// </summary>
        /// <param name="v">SQL syntax sloupce.</param>
        /// <param name="from">SQL část tabulky.</param>
        /// <param name="where">SQL syntax WHERE klauzule.</param>
        /// <param name="alias">Alias sloupce - Pokud není uveden, tak je automaticky přečten na konci parametru v.</param>
        /// <param name="fragments">Pole fragmentů, pokud sloupec bude přítomen. NULL=všechny. Z není-li nastaveny, považuje se za ekvivalent * </param>
        /// <param name="required">True pokud se sloupec nepoužívá nikdy s fragmentem končím tečkou.</param>
        /// <returns>Builder</returns>
        public GSelectBuilder AddSubselect(string v, string from, string where, string alias = null, string[] fragments = null, bool required = false)
        {
            AddInternal(new Item("(SELECT " + v + " FROM " + from + " WHERE " + where + ")", alias ?? ReadAlias(v), fragments, required, false));
            return this;
        }

        /// <summary>Přidá sloupec-subselect přítomný v jediném fragmentu.</summary>
        public GSelectBuilder AddSubselect(string v, string from, string where, string alias, string fragment)
        {
            return AddSubselect(v, from, where, alias, fragment == null ? null : new[] { fragment });
        }

        /// <summary>Přidá sloupec-subselect přítomný ve vyjmenovaných fragmentech.</summary>
        public GSelectBuilder AddSubselect(string v, string from, string where, string alias, params string[] fragments)
        {
            return AddSubselect(v, from, where, alias, fragments, false);
        }

        /// <summary>
        /// Přidá sloupec ve tvaru <code>(SELECT [select] FROM [from] WHERE [where])</code> s parametrizovanou WHERE klauzulí.
        /// </summary>
        /// <param name="v">SQL syntax sloupce.</param>
        /// <param name="from">SQL část tabulky.</param>
        /// <param name="where">WHERE klauzule.</param>
        /// <param name="alias">Alias sloupce - Pokud není uveden, tak je automaticky přečten na konci parametru v.</param>
        /// <param name="fragments">Pole fragmentů, pokud sloupec bude přítomen. NULL=všechny. Z není-li nastaveny, považuje se za ekvivalent * </param>
        /// <param name="required">True pokud se sloupec nepoužívá nikdy s fragmentem končím tečkou.</param>
        /// <returns>Builder</returns>
        public GSelectBuilder AddSubselect(string v, string from, GWhereBuilder where, string alias = null, string[] fragments = null, bool required = false)
        {
            var sqlBase = "(SELECT " + v + " FROM " + from + " WHERE " + where.Where + ")";
            // Two SQL variants are kept: the inline one for non-parameterized builds and the one
            // with "?" placeholders whose binds come from the where builder.
            var sqlBaseQm = "(SELECT " + v + " FROM " + from + " WHERE " + where.WhereQM + ")";
            if (!String.IsNullOrEmpty(alias))
            {
                sqlBase += " " + alias;
                sqlBaseQm += " " + alias;
            }
            AddInternal(new Item(sqlBase, alias ?? ReadAlias(v), fragments, required, false, null, null, null, (bcx) =>
            {
                return new SqlBindedString()
                {
                    Sql = sqlBaseQm,
                    Binds = where.WhereValues,
                };
            }));
            return this;
        }

        [System.Security.SecurityCritical]
        public GSelectBuilder AddQm(string v, string alias, params IGDbType[] binds)
        {
            string sqlBase;
            if (String.IsNullOrEmpty(alias))
            {
                sqlBase = v;
            }
            else
            {
                sqlBase = v + " " + alias;
            }
            var sql = new SqlBindedString()
            {
                Sql = sqlBase,
                Binds = binds,
            };
            // The stored Select has the values written inline for non-parameterized output; the
            // Build delegate returns the parameterized form.
            var sqlNonBinded = sql.ToNonBindedString();
            alias = alias ?? ReadAlias(v);
            AddInternal(new Item(sqlNonBinded, alias, null, false, false, null, null, null, (bcx) => sql));
            return this;
        }

        /// <summary>
        /// Přidá sloupec a k němu alternativní výraz pro multikult prostředí.
        /// </summary>
        /// <param name="v">SQL syntax sloupce.</param>
        /// <param name="rsx">Přídavný SQL výraz, který je použit pouze tehdy, když je SELECT používaj Multikult prostředí.</param>
        /// <param name="alias">Alias sloupce - Pokud není uveden, tak je automaticky přečten na konci tohoto parametru pokud není součástí parametru { select } .</param>
        /// <param name="fragments">Pole fragmentů, pokud sloupec bude přítomen. NULL=všechny. Z není-li nastaveny, považuje se za ekvivalent * </param>
        /// <param name="required">True pokud se sloupec nepoužívá nikdy s fragmentem končím tečkou.</param>
        /// <returns>Builder</returns>
        public GSelectBuilder AddRsx(string v, string rsx, string alias = null, string[] fragments = null, bool required = false, string fragment = null)
        {
            var item = new Item(v, alias, fragment == null ? fragments : new string[] { fragment }, required, false);
            AddInternal(item);
            // The RSX twin has an empty alias and copies the fragments and Required flag, so it is
            // limited together with the main column; Build emits only one of the pair.
            AddInternal(new Item(rsx, "", item.Fragments, item.Required, true, null, null, null, null));
            return this;
        }


        /// <summary>
        /// Shodné s <see cref="AddSubselect(string, string, string, string, string[], bool)"/>, navíc přidá subselect s výrazem rsx, který je aktivován pouze v multikult prostředí.
        /// </summary>
        /// <param name="v">SQL syntax sloupce.</param>
        /// <param name="rsx">Přídavný SQL výraz, který je použit pouze tehdy, když je SELECT používaj Multikult prostředí.</param>
        /// <param name="from">SQL část tabulky.</param>
        /// <param name="where">SQL syntax WHERE klauzule.</param>
        /// <param name="alias">Alias sloupce.</param>
        /// <param name="fragments">Pole fragmentů, pokud sloupec bude přítomen. NULL=všechny. Z není-li nastaveny, považuje se za ekvivalent * </param>
        /// <param name="required">True pokud se sloupec nepoužívá nikdy s fragmentem končím tečkou.</param>
        public GSelectBuilder AddSubselectRsx(string v, string rsx, string from, string where, string alias = null, string[] fragments = null, bool required = false)
        {
            AddInternal(new Item("(SELECT " + v + " FROM " + from + " WHERE " + where + ")", alias ?? "", fragments, required, false));
            AddInternal(new Item("(SELECT " + rsx + " FROM " + from + " WHERE " + where + ")", "", fragments, required, true) { Alias = alias ?? "" });
            return this;
        }

        /// <summary>
        /// Přidá sloupec a k němu subselect s dohledanou hodnotou (v rsx prostředí s výrazem lookupRsx).
        /// </summary>
        public GSelectBuilder AddAndLookup(string v, string lookup, string lookupRsx = null, string from = null, string where = null, string alias = null, string aliasLookup = null, string[] fragments = null, bool required = false)
        {
            ELDENIAServerUtils.SelectFieldAndLookup_fixup(v, lookup, ref from, ref where);
            if (aliasLookup == null)
                aliasLookup = ReadAlias(lookup);
            AddInternal(new Item(v, alias, fragments, required, false));
            if (lookupRsx == null)
            {
                AddSubselect(lookup, from, where, aliasLookup, fragments, required);
            }
            else
            {
                AddSubselectRsx(lookup, lookupRsx, from, where, aliasLookup, fragments, required);
            }
            return this;
        }

        /// <summary>
        /// Metoda pro more-efficient přidání několika sloupců najednou.
        /// </summary>
        public GSelectBuilder AddRange(params Item[] items)
        {
            foreach (var a in items)
                AddInternal(a);
            return this;
        }

        /// <summary>
        /// Metoda pro more-efficient přidání několika sloupců najednou.
        /// </summary>
        public GSelectBuilder AddRange(IEnumerable<Item> items)
        {
            foreach (var a in items)
                AddInternal(a);
            return this;
        }

        protected HashSet<Item> LimitedColumns;

        protected HashSet<FromItem> LimitedFroms;

        /// <summary>
        /// Vrací počet nevyžadovaných (optional) sloupců, které se budou vracet. Interně používané.
        /// </summary>
        public int LimitedColumnsCount => LimitedColumns?.Count ?? 0;

        /// <summary>
        /// Vrací počet nevyžadovaných (optional) tabulek od tabulky FROM, které se používají mimo JOIN. Interně používané.
        /// </summary>
        public int LimitedFromsCount => LimitedFroms?.Count ?? 0;

        /// <summary>
        /// Definuje a explicitně vyjmenovává, které sloupce mají být v SELECTu obsaženy
        /// , pokud nejsou oblige=true. Jinak je ignorován parametr.
        /// </summary>
        public GSelectBuilder LimitColumns(params string[] fragments)
        {
            LimitedColumns = new HashSet<Item>();
            // thisAll is true when "*" is requested or every requested fragment is dotted, i.e.
            // only link sub-fragments, so the base DTO's columns are all wanted.
            var thisAll = fragments.Length > 0 && (fragments.Contains("*") || fragments.All(f => f.Contains('.')));
            foreach (var item in m_Items)
            {
                // Required columns and columns named by alias, or by "alias.*", are never limited
                // out.
                if (!item.Required && !fragments.Contains(item.Alias) && !fragments.Contains(item.Alias + ".*"))
                {
                    if (item.Fragments == null || item.Fragments.Length == 0)
                    {
                        if (thisAll)
                            continue;
                    }
                    else
                    {
                        if (thisAll)
                        {
                            //když patří k nějakému dto, tak se NEPŘIDÁ
                            if (item.Fragments.Any(f => !f.Contains('.')))
                                continue;
                        }
                        if (item.Fragments.Any(f => LimitColumnsMatch(f, fragments)))
                            continue;
                    }
                    LimitedColumns.Add(item);
                }
            }

            // Only tables with fragments can be dropped; a table without fragments is always kept.
            LimitedFroms = new HashSet<FromItem>();
            if (m_Froms != null)
            {
                foreach (var from in m_Froms)
                {
                    if (from.Fragments != null && from.Fragments.Length > 0)
                    {
                        if (thisAll)
                        {
                            //když patří k nějakému dto, tak se NEPŘIDÁ
                            if (from.Fragments.Any(f => !f.Contains('.')))
                                continue;
                        }
                        if (!from.Fragments.Any(f => LimitColumnsMatch(f, fragments)))
                            LimitedFroms.Add(from);
                    }
                }
            }

            if (Unions != null)
            {
                foreach (var u in Unions)
                {
                    u.Item2.LimitColumns(fragments);
                }
            }
            return this;
        }

        private static bool LimitColumnsMatch(string f, string[] fragments)
        {
            // A fragment matches when requested exactly or with ".*"; the part before the last dot
            // is tried too, so "list.A" is covered by requesting "list".
            if (fragments.Any(q => q == f || q == f + ".*"))
                return true;
            var i = f.LastIndexOf('.');
            if (i > 0)
            {
                //zkusí se i nadřazený fragment před poslední tečkou
                f = f.Substring(0, i);
                if (fragments.Any(q => q == f || q == f + ".*"))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A fragment is reported as used only when every item carrying it was emitted; "*" is
        /// added when all items were emitted.
        /// </summary>
        private string[] UsedFragments(List<Item> itemsUsed)
        {
            var res = new List<string>();
            foreach (var frag in itemsUsed.SelectMany(i => i.Fragments ?? new string[0]).Distinct())
            {
                if (!m_Items.Where(i => i.Fragments?.Contains(frag) == true).Except(itemsUsed).Any())
                    res.Add(frag);
            }
            if (!m_Items.Except(itemsUsed).Any())
            {
                res.Add("*");
            }
            return res.ToArray();
        }

        /// <summary>
        /// Interní metoda.
        /// </summary>
        /// <returns></returns>
        public int IndexOfItem(string alias)
        {
            return m_Items.FindIndex(i => i.Alias == alias);
        }

        /// <summary>
        /// Interní metoda.
        /// </summary>
        /// <returns></returns>
        public Item GetItem(string alias)
        {
            return m_Items.Find(i => i.Alias == alias);
        }

        /// <summary>
        /// Interní metoda.
        /// </summary>
        /// <returns></returns>
        public Item GetItemOrThrow(string alias)
        {
            var idx = IndexOfItem(alias);
            if (idx < 0)
                throw new GArgumentOutOfRangeException(21000083, "alias");
            return m_Items[idx];
        }


        /// <summary>
        /// Vrací true, pokud je jakýkoliv výraz ve sloupcích označen RSX.
        /// </summary>
        public bool HasRsx => m_Items.Any(i => i.Rsx);

        /// <summary>
        /// Explicitně označí, že sloupec je nutný.
        /// </summary>
        /// <returns></returns>
        public GSelectBuilder ItemIsRequired(string alias)
        {
            // A dotted alias is reduced to its last segment before lookup.
            int i = alias.LastIndexOf('.');
            if (i > 0)
                alias = alias.Substring(i + 1);
            var idx = IndexOfItem(alias);
            if (idx < 0)
                throw new GArgumentOutOfRangeException(21000050, alias);
            // Item is a struct, so it is copied, changed and written back; changing m_Items[idx]
            // directly would not compile.
            var x = m_Items[idx];
            x.Required = true;
            m_Items[idx] = x;
            return this;
        }

        /// <summary>
        /// Explicitně označí, že sloupec není nutný.
        /// </summary>
        /// <returns></returns>
        public GSelectBuilder ItemIsNotRequired(string alias)
        {
            int i = alias.LastIndexOf('.');
            if (i > 0)
                alias = alias.Substring(i + 1);
            var idx = IndexOfItem(alias);
            if (idx < 0)
                throw new GArgumentOutOfRangeException(21000051, alias);
            var x = m_Items[idx];
            x.Required = false;
            m_Items[idx] = x;
            return this;
        }

        public List<ServiceLinkItem> Links = new List<ServiceLinkItem>();

        protected virtual void AddServiceLink(ServiceLinkItem item)
        {
            var f = Props?.FindByName((string)item.Scope);
            if (f != null)
            {
                item.AddFragments(f.Fragments);
            }
            Links.Add(item);
        }

        /// <summary>
        /// Přidá spojení se servisním API pod daným scope.
        /// </summary>
        /// <param name="scope">Scope - viz <see cref="ServiceLinkItem"/> dokumentace</param>
        /// <param name="action">Akce - viz <see cref="ServiceLinkItem"/> dokumentace</param>
        /// <returns>Builder</returns>
        public GSelectBuilder Link(string scope, Action<ServiceLinkArgs> action, string[] fragments = null)
        {
            AddServiceLink(new ServiceLinkItem { Scope = (GPrefixString)scope, NavigateAction = action, Fragments = fragments });
            return this;
        }

        /// <summary>
        /// Přidá spojení, které pro každé DTO dopočítá podřízené záznamy voláním akce.
        /// </summary>
        /// <typeparam name="TDto">Parent DTO.</typeparam>
        /// <typeparam name="TChDto">Child DTO.</typeparam>
        /// <param name="scope">Scope - viz <see cref="ServiceLinkItem"/> dokumentace</param>
        /// <param name="action">Volaná akce, která vrací množinu dílčí dotazu z servisního API.</param>
        /// <returns></returns>
        public GSelectBuilder LinkChildren<TDto, TChDto>(string scope, Func<ServiceLinkArgs, TDto, GServiceListResponse<TChDto>> action)
            where TDto : class, new()
            where TChDto : class, IGDto, new()
        {
            AddServiceLink(new ServiceLinkItem
            {
                Scope = (GPrefixString)scope,
                NavigateAction = (l) =>
                {
                    // For each parent DTO the child list is fetched by a separate call, and the
                    // result is stored under the scope member.
                    Compute<TDto>((string)l.Scope, d =>
                    {
                        var childDtos = action.Invoke(l, d);
                        return childDtos.Data.ToArray();
                    });
                },
            });
            return this;
        }

        /// <summary>
        /// Přidá spojení, které podřízené záznamy načte jedním seznamovým dotazem pro všechna DTO.
        /// </summary>
        /// <typeparam name="TChDto">Child DTO.</typeparam>
        /// <typeparam name="TFilterId">Child filter.</typeparam>
        /// <param name="scope">Scope - viz <see cref="ServiceLinkItem"/> dokumentace</param>
        /// <param name="childFilter">Child filter v ServiceList</param>
        /// <param name="parentProp">Parent</param>
        /// <param name="childProp"></param>
        /// <param name="childListAction"></param>
        /// <returns></returns>
        public GSelectBuilder LinkChildrenWithList<TFilterId, TChDto>(string scope, TFilterId childFilter, string parentProp, string childProp, Func<GServiceListRequest<TFilterId>, GServiceListResponse<TChDto>> childListAction)
            where TFilterId : Enum
            where TChDto : class, IGDto, new()
        {
            AddServiceLink(new ServiceLinkItem
            {
                Scope = (GPrefixString)scope,
                NavigateAction = (l) =>
                {
                    ComputeOnce((string)l.Scope, (name, list) =>
                    {
                        // With no parent rows, nothing is fetched and the child list API is never
                        // called.
                        var e = list.GetEnumerator();
                        if (!e.MoveNext())
                            return;
                        var t = e.Current.GetType();
                        var td = GDtoAccessor.Get(t);
                        Func<object, object> parentGet;
                        Action<object, object> targetSet;
                        // A name other than the scope means the link sits under another link's
                        // namespace; getter and setter then go through the compound prefixed
                        // members.
                        if (name != (string)l.Scope)
                        {
                            //jmenný prostor
                            var prefix = name.Substring(0, name.Length - l.Scope.ToString().Length).TrimEnd('_');
                            var p = td[prefix];
                            parentGet = td.CompoundFieldGet(prefix + "__" + parentProp);
                            targetSet = td.CompoundFieldSet(name);
                        }
                        else
                        {
                            parentGet = td[parentProp].Getter;
                            targetSet = td[scope].Setter;
                        }

                        var dps = new Dictionary<IGDbType, List<object>>();
                        var rs = new Dictionary<IGDbType, List<TChDto>>();
                        var ps = new HashSet<IGDbType>();
                        do
                        {
                            // Parents are grouped by key so every distinct key is sent once in the
                            // IN filter and shared children go to each matching parent.
                            var pid = parentGet(e.Current) as IGDbType;
                            if (ps.Add(pid))
                            {
                                dps.Add(pid, new List<object>
                                {
                                    e.Current
                                });
                                rs.Add(pid, new List<TChDto>());
                            }
                            else
                            {
                                dps[pid].Add(e.Current);
                            }
                        }
                        while (e.MoveNext());
                        var childDtos = childListAction.Invoke(new GServiceListRequest<TFilterId>(new GFilter<TFilterId>(childFilter, ps.Select(k => new GOperatorValue(OperatorEnum.In, k)))) { Fragments = l.LinkFragments.ToArray() });
                        var f = childDtos.Data.GetEnumerator();
                        if (f.MoveNext())
                        {
                            var childId = GDtoAccessor.Get<TChDto>()[childProp].Getter;
                            do
                            {
                                // Children whose key matches no parent are ignored.
                                var pid = childId(f.Current) as IGDbType;
                                { if (rs.TryGetValue(pid, out var parentChildren)) parentChildren.Add(f.Current); }
                            }
                            while (f.MoveNext());
                        }
                        foreach (var kvp in rs)
                        {
                            var pp = dps[kvp.Key];
                            // When several parents share a key, each gets its own deep clones so
                            // that editing one parent's children does not affect another's.
                            if (pp.Count > 1)
                            {
                                foreach (var pt in pp)
                                {
                                    targetSet(pt, kvp.Value.Select(it => GDtoConverter.DeepCloneDto<TChDto>(it)).ToArray());
                                }
                            }
                            else
                            {
                                targetSet(pp[0], kvp.Value.ToArray());
                            }
                        }
                    });
                }
            });
            return this;
        }

        public GSelectBuilder ExtendColumns(string[] fragments)
        {
            if (fragments != null)
            {
                foreach (var l in Links)
                {
                    var fragment = fragments.FirstOrDefault(f => f == (string)l.Scope);
                    if (fragment == null)
                        fragment = fragments.FirstOrDefault(f => f.StartsWith(l.Scope.Prefix(".")));
                    if (fragment == null && l.Fragments != null)
                        fragment = l.Fragments.Intersect(fragments).FirstOrDefault();
                    if (fragment != null)
                    {
                        // A plain scope request is rewritten to "scope.*" inside the caller's
                        // array, so later steps such as LimitColumns see the expanded form.
                        if (fragment == (string)l.Scope)
                            fragments[Array.IndexOf(fragments, fragment)] = fragment = (string)(l.Scope + "*");
                        // NavigateAction may add columns, tables or computes to this builder, so
                        // it must run before LimitColumns.
                        l.NavigateAction(new ServiceLinkArgs { Builder=this, Scope = l.Scope, RequestedFragments = fragments, ServiceFragment = fragment, });
                    }
                }

                if (Unions != null)
                {
                    foreach (var u in Unions)
                    {
                        u.Item2.ExtendColumns(fragments);
                    }
                }
            }
            return this;
        }

        /// <summary>
        /// Pokud je podmínka TRUE, vrací výsledek <paramref name="then"/>, jinak výsledek <paramref name="otherwise"/> (je-li zadán).
        /// </summary>
        /// <param name="condition">Podmínka</param>
        /// <param name="then">Pokud je podmínka TRUE, tak se vola.</param>
        /// <param name="otherwise">Pokud je podmínka FALSE, tak se vola.</param>
        /// <returns>Builder</returns>
        public GSelectBuilder When(bool condition, Func<GSelectBuilder, GSelectBuilder> then, Func<GSelectBuilder, GSelectBuilder> otherwise = null)
        {
            if (condition)
                return then(this);
            else if (otherwise != null)
                return otherwise(this);
            return this;
        }

        protected List<FromItem> m_Froms { get; set; }

        /// <summary>
        /// Vrací počet výskytu <see cref="FromItem"/>.
        /// </summary>
        public int FromsCount => m_Froms?.Count ?? 0;

        /// <summary>
        /// Vrací jen část FROM statementu.
        /// </summary>
        public virtual string GetFrom()
        {
            if (m_Froms == null)
                return null;
            var fc = m_Froms.Count;
            if (fc == 1)
            {
                // A single FROM entry is returned in parameterized form through the implicit
                // conversion, so its "?" marks stay unfilled; with several entries the values are
                // written inline.
                return m_Froms[0].ToSql();
            }
            StringBuilder sb = new StringBuilder();
            foreach (var f in m_Froms)
            {
                if (sb.Length > 0)
                {
                    if (!f.IsJoinSyntax)
                        sb.Append(',');
                    else
                        sb.Append(' ');
                }
                sb.Append(f.ToSql().ToNonBindedString());
            }
            return sb.ToString();
        }

        string GetFromDebugString()
        {
            if (m_Froms == null)
                return "";
            var fc = m_Froms.Count;
            if (fc == 1)
            {
                return " FROM " + m_Froms[0].Table;
            }
            return string.Format(" FROM {0} +{1}", m_Froms[0].Table, fc - 1);
        }


        /// <summary>
        /// Přidá položku do části FROM.
        /// </summary>
        public GSelectBuilder From(FromItem from)
        {
            if (m_Froms == null)
                m_Froms = new List<FromItem>();
            m_Froms.Add(from);
            return this;
        }

        /// <summary>
        /// Přidá více položek do části FROM.
        /// </summary>
        public GSelectBuilder FromRange(IEnumerable<FromItem> froms)
        {
            if (m_Froms == null)
                m_Froms = new List<FromItem>();
            m_Froms.AddRange(froms);
            return this;
        }

        /// <summary>
        /// Konstruktor pro FROM tabulky.
        /// <code>GSelectBuilder
        ///		.Add("xxx.id", "id")
        ///		.From("xxx", "xxx")
        ///</code>
        /// </summary>
        public GSelectBuilder From(string table, string alias = null, string[] fragments = null)
        {
            return From(new FromItem(null, table, alias, fragments, null));
        }

        /// <summary>
        /// Interní metoda řešící zaměnění tabulky v části FROM.
        /// </summary>
        public GSelectBuilder ReplaceFrom(string oldTable, string newTable)
        {
            if (m_Froms != null)
            {
                int i = 0, n = m_Froms.Count;
                for (; i < n; i++)
                {
                    var from = m_Froms[i];
                    if (from.Table == oldTable)
                    {
                        // The CTE of the replaced entry is not carried over.
                        m_Froms[i] = new FromItem(from.Join, newTable, from.Alias, from.Fragments, from.JoinWhere);
                    }
                }
            }
            return this;
        }

        /// <summary>
        /// Konstruktor spojení s tabulkou. Vypisuje se čárkou v FROM a podmínka se přidá do WHERE.
        /// <code>GSelectBuilder
        ///		.Add("xxx.id", "id")
        ///		.From("xxx", "xxx")
        ///		.CommaJoin("detail1", "xxx.id=detail1.pri", "detail1")
        ///		.Where("xxx.uid=?", 10)
        /// </code>
        /// </summary>
        /// <param name="table">Název tabulky.</param>
        /// <param name="where">Syntax WHERE statementu.</param>
        /// <param name="alias">Alias tabulky</param>
        /// <param name="fragments">Pole fragmentů, které tuto tabulku mají ve výpisu. NULL=všechny. Z není-li nastaveny, považuje se za ekvivalent * </param>
        /// <param name="binds">Parametrizační hodnodny QM.</param>
        public GSelectBuilder CommaJoin(string table, string where, string alias = null, string[] fragments = null, IGDbType[] binds = null)
        {
            if (binds == null)
                return From(table, alias, fragments).Where(where);
            return From(table, alias, fragments).Where(where, binds);
        }
        /// <summary>
        /// Konstruktor spojení s tabulkou.
        /// <code>GSelectBuilder
        ///		.Add("xxx.id", "id")
        ///		.From("xxx", "xxx")
        ///		.Join("detail1", "xxx.id=detail1.pri", "detail1")
        ///		.Where("xxx.uid=?", 10)
        /// </code>
        /// </summary>
        /// <param name="table">Název tabulky.</param>
        /// <param name="where">Syntax WHERE statementu.</param>
        /// <param name="alias">Alias tabulky</param>
        /// <param name="fragments">Pole fragmentů, které tuto tabulku mají ve výpisu. NULL=všechny. Z není-li nastaveny, považuje se za ekvivalent * </param>
        /// <param name="binds">Parametrizační hodnodny QM.</param>
        public GSelectBuilder Join(string table, string where, string alias = null, string[] fragments = null, IGDbType[] binds = null)
        {
            return InnerJoin(table, where, alias, fragments, binds);
        }

        /// <summary>
        /// Konstruktor spojení s tabulkou.
        /// <code>GSelectBuilder
        ///		.Add("xxx.id", "id")
        ///		.From("xxx", "xxx")
        ///		.InnerJoin("detail1", "xxx.id=detail1.pri", "detail1")
        ///		.Where("xxx.uid=?", 10)
        /// </code>
        /// </summary>
        /// <param name="table">Název tabulky.</param>
        /// <param name="where">Syntax WHERE statementu.</param>
        /// <param name="alias">Alias tabulky</param>
        /// <param name="fragments">Pole fragmentů, které tuto tabulku mají ve výpisu. NULL=všechny. Z není-li nastaveny, považuje se za ekvivalent * </param>
        /// <param name="binds">Parametrizační hodnodny QM.</param>
        public GSelectBuilder InnerJoin(string table, string where, string alias = null, string[] fragments = null, IGDbType[] binds = null)
        {
            return From(new FromItem("JOIN ", table, alias, fragments, new SqlBindedString()
            {
                Sql = where,
                Binds = binds
            }));
        }

        /// <summary>
        /// Konstruktor spojení s tabulkou.
        /// <code>GSelectBuilder
        ///		.Add("xxx.id", "id")
        ///		.From("xxx", "xxx")
        ///		.LeftJoin("detail1", "xxx.id=detail1.pri", "detail1")
        ///		.Where("xxx.uid=?", 10)
        /// </code>
        /// </summary>
        /// <param name="table">Název tabulky.</param>
        /// <param name="where">Syntax WHERE statementu.</param>
        /// <param name="alias">Alias tabulky</param>
        /// <param name="fragments">Pole fragmentů, které tuto tabulku mají ve výpisu. NULL=všechny. Z není-li nastaveny, považuje se za ekvivalent * </param>
        /// <param name="binds">Parametrizační hodnodny QM.</param>
        public GSelectBuilder LeftJoin(string table, string where, string alias = null, string[] fragments = null, IGDbType[] binds = null)
        {
            return From(new FromItem("LEFT JOIN ", table, alias, fragments, new SqlBindedString()
            {
                Sql = where,
                Binds = binds,
            }));
        }

        /// <summary>
        /// Konstruktor spojení s tabulkou.
        /// <code>GSelectBuilder
        ///		.Add("xxx.id", "id")
        ///		.From("xxx", "xxx")
        ///		.RightJoin("detail1", "xxx.id=detail1.pri", "detail1")
        ///		.Where("xxx.uid=?", 10)
        /// </code>
        /// </summary>
        /// <param name="table">Název tabulky.</param>
        /// <param name="where">Syntax WHERE statementu.</param>
        /// <param name="alias">Alias tabulky</param>
        /// <param name="fragments">Pole fragmentů, které tuto tabulku mají ve výpisu. NULL=všechny. Z není-li nastaveny, považuje se za ekvivalent * </param>
        /// <param name="binds">Parametrizační hodnodny QM.</param>
        public GSelectBuilder RightJoin(string table, string where, string alias = null, string[] fragments = null, IGDbType[] binds = null)
        {
            return From(new FromItem("RIGHT JOIN ", table, alias, fragments, new SqlBindedString()
            {
                Sql = where,
                Binds = binds,
            }));
        }

        /// <summary>
        /// Konstruktor spojení s tabulkou.
        /// <code>GSelectBuilder
        ///		.Add("xxx.id", "id")
        ///		.From("xxx", "xxx")
        ///		.FullJoin("detail1", "xxx.id=detail1.pri", "detail1")
        ///		.Where("xxx.uid=?", 10)
        /// </code>
        /// </summary>
        /// <param name="table">Název tabulky.</param>
        /// <param name="where">Syntax WHERE statementu.</param>
        /// <param name="alias">Alias tabulky</param>
        /// <param name="fragments">Pole fragmentů, které tuto tabulku mají ve výpisu. NULL=všechny. Z není-li nastaveny, považuje se za ekvivalent * </param>
        /// <param name="binds">Parametrizační hodnodny QM.</param>
        public GSelectBuilder FullJoin(string table, string where, string alias = null, string[] fragments = null, IGDbType[] binds = null)
        {
            return From(new FromItem("FULL JOIN ", table, alias, fragments, new SqlBindedString()
            {
                Sql = where,
                Binds = binds,
            }));
        }

        /// <summary>
        /// Metoda umožňuje SELECT sloučit s jiným, tedy SELECT, FROM i WHERE.
        /// </summary>
        public GSelectBuilder MergeWith(GSelectBuilder s, string where = null)
        {
            AddRange(s.m_Items);
            if (s.m_Froms != null)
                FromRange(s.m_Froms);
            if (s.Wheres != null)
                Where(s.Wheres);
            if (where != null)
                Where(where);
            return this;
        }

        /// <summary>
        /// Přidá do FROM tabulku name, která se vypíše jako WITH name AS (cteSelect) na začátku aktuálního SELECTu.
        /// </summary>
        /// <param name="cteSelect"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public GSelectBuilder FromCte(GSelectBuilder cteSelect, string name, string[] fragments = null)
        {
            return From(new FromItem(null, name, null, fragments, null, cte: cteSelect));
        }

        string GetWhereDebugString()
        {
            var wb = Wheres;
            if (wb == null)
                return String.Empty;
            return string.Format(" WHERE {0}", wb.Count);
        }

        protected GWhereBuilder Wheres { get; set; }

        public virtual GWhereBuilder GetWhereBuilder()
        {
            return Wheres;
        }

        public virtual SqlBindedString GetWhere(bool useQm)
        {
            var wb = GetWhereBuilder();
            if (wb == null)
                return null;
            if (useQm)
                return new SqlBindedString()
                {
                    Sql = wb.WhereQM,
                    Binds = wb.WhereValues,
                };
            else
                return new SqlBindedString()
                {
                    Sql = wb.Where,
                };
        }

        /// <summary>
        /// Vrací seznam Qm parametrů z WHERE klauzule.
        /// </summary>
        public IGDbType[] WhereValues
        {
            get
            {
                if (Wheres == null)
                    return new IGDbType[0];
                if (Unions == null)
                    return Wheres.WhereValues;
                var x = new List<IGDbType>(Wheres.WhereValues);
                foreach (var u in Unions)
                {
                    x.AddRange(u.Item2.WhereValues);
                }
                return x.ToArray();
            }
        }

        /// <summary>
        /// Přidá WHERE klauzuli.
        /// </summary>
        public GSelectBuilder Where(GWhereBuilder wb)
        {
            if (Wheres == null)
                Wheres = wb;
            else
                Wheres.UnionWithBuilder(wb);
            return this;
        }

        /// <summary>
        /// Přídá další WHERE klauzuli.
        /// </summary>
        public GSelectBuilder Where(GWhere w)
        {
            if (Wheres == null)
                Wheres = new GWhereBuilder();
            Wheres.Add(w);
            return this;
        }

        /// <summary>
        /// Přidá další WHERE klauzuli.
        /// </summary>
        public GSelectBuilder Where(string w)
        {
            return Where(new GWhere(w));
        }

        /// <summary>
        /// Přidá další WHERE klauzuli.
        /// </summary>
        public GSelectBuilder Where(string whereWithQM, params IGDbType[] val)
        {
            return Where(new GWhere(whereWithQM, val));
        }

        /// <summary>
        /// Přidá další WHERE klauzuli.
        /// </summary>
        public GSelectBuilder Where(string column, IGFilter filterClient)
        {
            return Where(new GWhere(column, filterClient));
        }

        /// <summary>
        /// Přidá další WHERE klauzuli.
        /// </summary>
        public GSelectBuilder Where(string column, OperatorEnum operato, IGDbType val)
        {
            return Where(new GWhere(column, operato, val));
        }

        /// <summary>
        /// Přidá další WHERE klauzuli na sloupec pojmenovaný členem výčtu sloupců tabulky (ColXxx): sloupec
        /// se kvalifikuje tabulkou, kterou výčet jmenuje (ColWflspri.ixp => wflspri.ixp).
        /// </summary>
        public GSelectBuilder Where(Enum column, OperatorEnum operato, IGDbType val)
        {
            string table = column.GetType().Name;
            return Where((table.StartsWith("Col") ? table.Substring(3).ToLowerInvariant() + "." : "") + column, operato, val);
        }

        /// <summary>
        /// Přidá další WHERE klauzuli.
        /// </summary>
        public GSelectBuilder Where(string column, OperatorEnum operato, IGDbType val, bool caseSensitive)
        {
            return Where(new GWhere(column, operato, val, caseSensitive));
        }

        /// <summary>
        /// Vrací GROUP BY statement, převypsané sloupce.
        /// </summary>
        public virtual string GetGroupBy()
        {
            if (GroupBys == null)
                return null;
            if (!m_groupSelect)
                return string.Join(", ", GroupBys);
            // A column added with isGroup groups the select by it first, then by every other plain
            // column of the select (a server refuses a selected column that is neither grouped nor
            // aggregated); expressions with a call or subselect, such as count(*), stay out.
            var groups = new List<string>(GroupBys);
            foreach (var i in m_Items)
            {
                string c = i.Select == null ? null : ReadSelectPartWithoutAlias(i.Select);
                if (c != null && c.IndexOf('(') < 0 && !groups.Contains(c))
                    groups.Add(c);
            }
            return string.Join(", ", groups);
        }

        protected List<string> GroupBys { get; set; }

        bool m_groupSelect;

        /// <summary>
        /// Přidá GROUP BY statement.
        /// </summary>
        public GSelectBuilder GroupBy(string group)
        {
            if (GroupBys == null)
                GroupBys = new List<string>();
            GroupBys.Add(group);
            return this;
        }

        protected GWhereBuilder Havings { get; set; }

        public virtual GWhereBuilder GetHavingBuilder()
        {
            return Havings;
        }

        public virtual SqlBindedString GetHaving(bool useQm)
        {
            var wb = GetHavingBuilder();
            if (wb == null)
                return null;
            if (useQm)
                return new SqlBindedString()
                {
                    Sql = wb.WhereQM,
                    Binds = wb.WhereValues,
                };
            else
                return new SqlBindedString()
                {
                    Sql = wb.Where,
                };
        }

        public GSelectBuilder Having(GWhereBuilder wb)
        {
            if (Havings == null)
                Havings = wb;
            else
                Havings.UnionWithBuilder(wb);
            return this;
        }

        protected List<OrderItem> OrderBys { get; set; }

        static List<OrderItem> CreateOrderBys()
        {
            return new List<OrderItem>();
        }

        static List<OrderItem> CreateOrderBys(List<OrderItem> col)
        {
            return new List<OrderItem>(col);
        }

        internal string GetOrderBy(BuildContext bcx)
        {
            if (OrderBys == null)
                return null;
            return String.Join(", ", OrderBys.Select(o => BuildOrderItem(bcx, o)));
        }

        private static string BuildOrderItem(BuildContext bcx, OrderItem o)
        {
            // ORDER BY uses the 1-based position of the emitted column, e.g. the third column
            // gives "3 DESC", which also works across UNION and for expression columns; the alias
            // is the fallback.
            int idx = bcx.ItemsUsed.IndexOf(o.Item);
            if (idx < 0)
                return o.ToString();
            if (o.Direction == OrderDirection.Ascending)
                return (idx + 1).ToString();
            return String.Format("{0} DESC", idx + 1);
        }

        /// <summary>
        /// Přídá na konec <see cref="OrderItem"/>.
        /// </summary>
        public GSelectBuilder OrderBy(string order)
        {
            return OrderBy(ELDENIAServerUtils.ParseOrderBy(order));
        }

        void _addOrders(IGOrderBy[] orders)
        {
            foreach (var order in orders)
            {
                var alias = ReadAlias(order.Column);
                var s = m_Items.FindIndex((ii) => ii.Alias == alias);
                if (s < 0)
                {
                    // The order column is matched by alias, then by expression without alias, then
                    // as a 1-based position; a number out of range makes the indexer throw.
                    s = m_Items.FindIndex((ii) => ReadSelectPartWithoutAlias(ii.Select) == order.Column);
                }
                if (s < 0)
                {
                    if (!Int32.TryParse(order.Column, out int i))
                        throw new GArgumentOutOfRangeException(21000084, "order");
                    s = i - 1;
                }
                var item = m_Items[s];
                // Ordering by a column already sorted moves it to the end with the new direction
                // instead of listing it twice.
                var x = OrderBys.FindIndex((o) => o.Item.Alias == item.Alias);
                if (x >= 0)
                {
                    OrderBys.RemoveAt(x);
                }

                OrderBys.Add(new OrderItem(item, order.Direction));
            }
        }

        /// <summary>
        /// Přídá na konec posloupnost <see cref="OrderItem"/>.
        /// </summary>
        public GSelectBuilder OrderBy(params IGOrderBy[] orders)
        {
            if (orders == null || orders.Length == 0)
                return this;
            if (OrderBys == null)
                OrderBys = CreateOrderBys();
            _addOrders(orders);
            return this;
        }

        /// <summary>
        /// Nahradí dosavadní <see cref="OrderItem"/> novými.
        /// </summary>
        public GSelectBuilder ReplaceOrderBy(params IGOrderBy[] orders)
        {
            if (orders == null || orders.Length == 0)
                return this;
            OrderBys = CreateOrderBys();
            _addOrders(orders);
            return this;
        }

        /// <summary>
        /// Vrací EnumerableItems pro OrderItems
        /// </summary>
        public IEnumerable<Item> OrderByItems
        {
            get
            {
                if (OrderBys != null)
                {
                    foreach (var o in OrderBys)
                        yield return o.Item;
                }
            }
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Vytvoří klon Buildru.
        /// </summary>
        /// <returns></returns>
        public virtual GSelectBuilder Clone()
        {
            var sb = new GSelectBuilder();
            Copy(sb, this, true, true, true, true, true, true);
            return sb;
        }

        /// <summary>
        /// Klonuje a převypisuje SELECT do kvérie <c>count(*) AS count</c>, které počítá pouze počet záznamů ve výstupu.
        /// </summary>
        /// <returns></returns>
        public GSelectBuilder CloneForCount()
        {
            var sb = new GSelectBuilder();
            // The count clone copies no items and no ORDER BY, keeping limits, unions and joins;
            // each union branch also gets a count column.
            Copy(sb, this, false, true, true, true, true, false);
            sb.Add("count(*)", "count", required: true);
            if (sb.Unions != null)
            {
                foreach (var u in sb.Unions)
                {
                    u.Item2.Add("count(*)", "count", required: true);
                }
            }
            return sb;
        }

        protected static void Copy(GSelectBuilder sb, GSelectBuilder from, bool copyItems = true, bool copyFroms = true, bool copyWheres = true, bool copyUnions = true, bool copyGroupBys = true, bool copyOrderBys = true)
        {
            sb.m_props = from.m_props;
            if (copyItems)
            {
                // The lists are copied but Item and FromItem are structs, so the copies are
                // independent; the where builder is cloned, while delegates and CTE builders are
                // shared.
                sb.m_Items = new List<Item>(from.m_Items);
            }
            if (copyFroms)
            {
                sb.m_Froms = from.m_Froms == null ? null : new List<FromItem>(from.m_Froms);
            }
            if (copyWheres)
            {
                sb.Wheres = from.Wheres == null ? null : (GWhereBuilder)from.Wheres.Clone();
            }
            if (copyUnions)
            {
                if (from.Unions != null)
                {
                    sb.Unions = new List<Tuple<string, GSelectBuilder>>(from.Unions.Count);
                    foreach (var u in from.Unions)
                    {
                        var ub = new GSelectBuilder();
                        // Union branches are copied recursively with the same flags, so the count
                        // clone also empties their items before "count" is added.
                        Copy(ub, u.Item2, copyItems, copyFroms, copyWheres, copyUnions, copyGroupBys, copyOrderBys);
                        sb.Unions.Add(Tuple.Create(u.Item1, ub));
                    }
                }
            }
            if (copyGroupBys)
            {
                sb.GroupBys = from.GroupBys == null ? null : from.m_groupSelect ? new List<string> { from.GetGroupBy() } : new List<string>(from.GroupBys);
            }
            if (copyOrderBys)
            {
                sb.OrderBys = from.OrderBys == null ? null : CreateOrderBys(from.OrderBys);
            }
            sb.DatabaseType = from.DatabaseType;
            sb.IsAzure = from.IsAzure;
            sb.RowLimit = from.RowLimit;
            sb.RowStart = from.RowStart;
            sb.RowDistinct = from.RowDistinct;
            if (copyItems)
            {
                sb.LimitedColumns = from.LimitedColumns == null ? null : new HashSet<Item>(from.LimitedColumns);
            }
            if (copyFroms)
            {
                sb.LimitedFroms = from.LimitedFroms == null ? null : new HashSet<FromItem>(from.LimitedFroms);
            }
            if (copyItems)
            {
                sb.Links = new List<ServiceLinkItem>(from.Links);
            }
            if (copyItems)
            {
                sb.m_computes = from.m_computes;
                sb.m_aliasIndex = from.m_aliasIndex;
            }
            sb.PrizMultikult = from.PrizMultikult;
        }

        /// <summary>
        /// Vrací pole <see cref="GSelectBuilder"/> od <see cref="Union(GSelectBuilder)"/>
        /// </summary>
        public virtual IEnumerable<GSelectBuilder> GetUnion()
        {
            if (Unions != null)
                return Unions.Select(u => u.Item2);
            else
                return Enumerable.Empty<GSelectBuilder>();
        }

        protected List<Tuple<string, GSelectBuilder>> Unions;

        string GetUnionDebugString()
        {
            var u = Unions;
            if (u == null)
                return String.Empty;
            return string.Format(" UNION {0}", u.Count);
        }

        /// <summary>
        /// Přidá UNION ALL.
        /// </summary>
        /// <returns></returns>
        public GSelectBuilder Union(GSelectBuilder sb2)
        {
            return UnionAll(sb2);
        }

        /// <summary>
        /// Přidá UNION ALL.
        /// </summary>
        /// <param name="sb2">Více či méně identický <see cref="GSelectBuilder"/></param>
        /// <returns></returns>
        public GSelectBuilder UnionAll(GSelectBuilder sb2)
        {
            if (Unions == null)
                Unions = new List<Tuple<string, GSelectBuilder>>();
            Unions.Add(Tuple.Create("UNION ALL", sb2));
            return this;
        }

        /// <summary>
        /// Přidá UNION.
        /// </summary>
        /// <returns></returns>
        public GSelectBuilder UnionDistinct(GSelectBuilder sb2)
        {
            if (Unions == null)
                Unions = new List<Tuple<string, GSelectBuilder>>();
            Unions.Add(Tuple.Create("UNION", sb2));
            return this;
        }

        public SqlBindedString ToSql(bool formatted = false)
        {
            var bcx = new BuildContext
            {
                useQm = true,
                formatted = formatted,
                prizMultikult = true,
            };
            Build(bcx);
            return new SqlBindedString()
            {
                Sql = bcx.Result,
                Binds = bcx.Binds.ToArray(),
            };
        }

        [Obsolete("pro useQm=true volejte ToSql() a použijte výsledný typ SqlBindedString.Sql a .Binds\nPro useQm=false použijte přetížení ToString() bez useQm")]
        public string ToString(bool useQm, bool formatted)
        {
            var bcx = new BuildContext
            {
                useQm = useQm,
                formatted = formatted,
                prizMultikult = true,
            };
            Build(bcx);
            return bcx.Result;
        }

        public string ToString(bool formatted)
        {
            var bcx = new BuildContext
            {
                useQm = false,
                formatted = formatted,
                prizMultikult = true,
            };
            Build(bcx);
            return bcx.Result;
        }

        /// <summary>
        /// Metoda, která vrací SELECT jako formátovaný string.
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            return ToString(true);
        }

        [System.Security.SecurityCritical]
        protected internal virtual void Build(BuildContext bcx)
        {
            // Build starts with fresh Binds and ItemsUsed, so one BuildContext yields one query;
            // reusing a context would otherwise accumulate parameters from an earlier build.
            bcx.Binds = new List<IGDbType>();
            bcx.ItemsUsed = new List<Item>();
            // ComputeStartEnd runs before any SQL is appended because its start string goes right
            // after "SELECT " and it also sets SelectRowStart and SelectRowLimit for the caller.
            ComputeStartEnd(bcx);
            StringBuilder sb = new StringBuilder("SELECT ");
            sb.Append(bcx.SelectStartString);

            // The flag "first" is true once something has been written; it decides whether a comma
            // is needed before the next column.
            bool first = false;
            foreach (var item in m_Items)
            {
                if (item.Select != null)
                {
                    // A column limited out by LimitColumns is still emitted when it is part of
                    // ORDER BY, because BuildOrderItem refers to emitted columns by position and
                    // an ordered column must exist in the result.
                    if (LimitedColumns == null || !LimitedColumns.Contains(item) || OrderByItems.Contains(item))
                    {
                        // RSX columns are emitted only when the context asks for the multikult
                        // variant; otherwise they are skipped entirely and do not count as used
                        // items.
                        if (!item.Rsx || bcx.prizMultikult)
                        {
                            if (bcx.formatted)
                            {
                                sb.Append("\n\t");
                            }
                            if (first)
                                sb.Append(",");
                            else
                                first = true;
                            // With parameterization on, the column's Build delegate supplies SQL
                            // with "?" placeholders plus its binds; Select holds the same
                            // expression with values written inline for the non-parameterized
                            // path.
                            if (bcx.useQm && item.Build != null)
                            {
                                var t = item.Build(bcx);
                                sb.Append(t.Sql);
                                // Binds are appended in the same order as the columns so that each
                                // "?" in the SELECT list lines up with its value.
                                bcx.Binds.AddRange(t.Binds);
                            }
                            else
                            {
                                sb.Append(item.Select);
                            }
                            // ItemsUsed records exactly the emitted columns in output order; ORDER
                            // BY positions and UsedFragments both depend on this list.
                            bcx.ItemsUsed.Add(item);

                            //poznamenáme si dictionary pro napojení na entity
                            if (bcx.sets != null)
                            {
                                // An explicit Set delegate wins; otherwise a setter is looked up
                                // on the DTO by alias, and columns with neither are simply not
                                // mapped.
                                var set = item.Set ?? Props?.CompoundFieldSet(item.Alias);
                                if (set != null)
                                    bcx.sets[item.Alias] = set;
                            }
                        }
                    }
                }
            }
            // With no emitted columns the statement still needs a select list, so the constant 1
            // is written to keep the SQL valid.
            if (!first)
                sb.Append("1");

            // insertWithAt is the position in the text just after "SELECT " where WITH clauses are
            // inserted; ciCommaAfterWith is the index in Binds where the next CTE's binds go, so
            // CTE parameters come before all other parameters.
            int ciCommaAfterWith = 0, insertWithAt = 0;
            first = false;

            if (m_Froms != null)
            {
                foreach (var from in m_Froms)
                {
                    // Tables listed in LimitedFroms are left out; a join to a table whose columns
                    // were all trimmed is not written.
                    if (LimitedFroms == null || !LimitedFroms.Contains(from))
                    {
                        if (bcx.formatted)
                        {
                            if (!first)
                                sb.Append("\nFROM");
                            sb.Append("\n\t");
                            // In formatted output a comma separates plain FROM entries, while join
                            // entries need no separator because ToSql starts them with the join
                            // keyword.
                            if (first && !from.IsJoinSyntax)
                                sb.Append(",");
                        }
                        else if (!first)
                        {
                            sb.Append(" FROM ");
                        }
                        else if (!from.IsJoinSyntax)
                        {
                            sb.Append(',');
                        }
                        else
                        {
                            sb.Append(' ');
                        }
                        first = true;
                        // FromItem.ToSql returns null Binds when there is no join condition, hence
                        // the null check before adding.
                        if (bcx.useQm)
                        {
                            var f = from.ToSql();
                            sb.Append(f.Sql);
                            if (f.Binds != null)
                                bcx.Binds.AddRange(f.Binds);
                        }
                        else
                        {
                            sb.Append(from.ToString());
                        }
                        // A CTE entry is written in FROM by its name, and its defining SELECT is
                        // inserted as "WITH name AS (...)" near the start of the text, built
                        // recursively with the same formatting and multikult settings.
                        if (from.Cte != null)
                        {
                            //rekurze
                            var nest_bcx = new BuildContext
                            {
                                useQm = bcx.useQm,
                                formatted = bcx.formatted,
                                prizMultikult = bcx.prizMultikult,
                            };
                            from.Cte.Build(nest_bcx);
                            string nest_sb = (bcx.formatted ? ("WITH " + from.Table + " AS (\n\t" + nest_bcx.Result.Replace("\n", "\n\t") + "\n)")
                                                            : ("WITH " + from.Table + " AS (" + nest_bcx.Result + ")"));
                            // The second and later CTEs are joined to the previous one with a
                            // comma, plus a newline in formatted mode, and insertWithAt advances
                            // past every inserted character.
                            if (insertWithAt > 0)
                            {
                                if (bcx.formatted)
                                    sb.Insert(insertWithAt++, '\n');
                                sb.Insert(insertWithAt++, ',');
                            }
                            sb.Insert(insertWithAt, nest_sb);
                            insertWithAt += nest_sb.Length;
                            // CTE binds are inserted at the front in CTE order, because the WITH
                            // text precedes every other placeholder in the final SQL.
                            bcx.Binds.InsertRange(ciCommaAfterWith, nest_bcx.Binds);
                            ciCommaAfterWith += nest_bcx.Binds.Count;
                        }
                    }
                }
            }
            // One separator is added after the last WITH clause so the text reads "WITH ... SELECT
            // ..." rather than running together.
            if (insertWithAt > 0)
            {
                sb.Insert(insertWithAt, bcx.formatted ? '\n' : ' ');
            }

            // With no FROM entries, a database-specific dummy FROM is appended, because some
            // engines reject a SELECT without a table.
            if (!first)
                sb.Append(DBConst.FromDummy);


            var where = GetWhere(bcx.useQm);
            if (where != null)
            {
                if (bcx.formatted)
                {
                    sb.Append("\nWHERE ");
                }
                else
                {
                    sb.Append(" WHERE ");
                }
                sb.Append(where.Sql);
                if (where.Binds != null)
                    bcx.Binds.AddRange(where.Binds);
            }

            var gb = GetGroupBy();
            if (gb != null)
            {
                if (bcx.formatted)
                {
                    sb.Append("\nGROUP BY ");
                }
                else
                {
                    sb.Append(" GROUP BY ");
                }
                sb.Append(gb);

                // HAVING is written only when GROUP BY exists; a Having filter without grouping is
                // silently not emitted.
                var having = GetHaving(bcx.useQm);
                if (having != null)
                {
                    if (bcx.formatted)
                    {
                        sb.Append("\nHAVING ");
                    }
                    else
                    {
                        sb.Append(" HAVING ");
                    }
                    sb.Append(having.Sql);
                    if (having.Binds != null)
                        bcx.Binds.AddRange(having.Binds);
                }
            }

            if (Unions != null)
            {
                foreach (var union in Unions)
                {
                    if (bcx.formatted)
                        sb.Append("\n" + union.Item1 + " ");
                    else
                        sb.Append(" " + union.Item1 + " ");

                    // Each union branch is built with its own context marked isInUnion, so it
                    // writes no ORDER BY; only the outer query sorts the combined result.
                    var u_bcx = new BuildContext
                    {
                        useQm = bcx.useQm,
                        formatted = bcx.formatted,
                        prizMultikult = bcx.prizMultikult,
                        isInUnion = true,
                    };
                    union.Item2.Build(u_bcx);
                    sb.Append(u_bcx.Result);
                    // Union binds follow the outer query's WHERE and HAVING binds, matching their
                    // textual order.
                    bcx.Binds.AddRange(u_bcx.Binds);
                }
            }

            if (!bcx.isInUnion)
            {
                var o = GetOrderBy(bcx);
                if (o != null)
                {
                    if (bcx.formatted)
                    {
                        sb.Append("\nORDER BY ");
                    }
                    else
                    {
                        sb.Append(" ORDER BY ");
                    }
                    sb.Append(o);
                }
            }

            // The end string comes last so the GLC comment and Oracle's closing "WHERE rownum<="
            // wrapper stay at the very end of the statement.
            sb.Append(bcx.SelectEndString);

            bcx.Result = sb.ToString();
        }

        [System.Security.SecurityCritical]
        protected virtual void ComputeStartEnd(BuildContext bcx)
        {
            // The sorted keys fix the order of the prefix parts: 0 for the Oracle wrapper, 10 for
            // FIRST, 20 for DISTINCT, 30 for TOP. For example Firebird with DISTINCT and limit 5
            // gives "FIRST 5 DISTINCT ", and MSSQL gives "DISTINCT TOP (5) ".
            SortedDictionary<int, string> startSb = new SortedDictionary<int, string>();
            SortedDictionary<int, string> endSb = new SortedDictionary<int, string>();
            if (RowDistinct)
            {
                startSb[20] = "DISTINCT ";
            }
            string glc;
            if (String.IsNullOrEmpty(bcx.glcFile))
            {
                if (bcx.glcCode == 0)
                    glc = "";
                else
                    glc = String.Format(" --GLC:{0}", bcx.glcCode);
            }
            else
            {
                glc = String.Format(" --GLC:{0}:{1}:{2}", bcx.glcCode, bcx.glcFile, bcx.glcLine);
            }
            if (!String.IsNullOrEmpty(glc))
            {
                if (bcx.formatted)
                {
                    // Key 999 keeps the GLC comment after every other end part; it is a "--" line
                    // comment, so nothing may follow it on the same line.
                    endSb[999] = "\n" + glc;
                }
                else
                {
                    endSb[999] = glc;
                }
            }

            // The engines receive a row count that includes the skipped rows: for start 20 and
            // limit 10 the query asks for 30 rows, and SelectRowStart 20 tells the reader to skip
            // the first 20.
            int start = RowStart, limit = RowLimit;
            if (start > 0)
            {
                // The sum is checked to be non-negative so that overflow of limit + start leaves
                // the limit unchanged instead of wrapping negative.
                if (limit > 0 && (limit + start >= 0))
                {
                    limit += start;
                }
                bcx.SelectRowStart = start;
            }
            else bcx.SelectRowStart = 0;

            if (limit > 0)
            {
                // SelectRowLimit gets the requested RowLimit, not the limit enlarged by start,
                // because the reader counts rows after skipping.
                bcx.SelectRowLimit = RowLimit;
                // Only FB, MSSQL and ORA get a SQL-level limit here; for other database types the
                // query is unlimited and only SelectRowLimit bounds the read.
                switch (DatabaseType)
                {
                    case DatabaseType.Informix:
                        {
                            startSb[10] = String.Format("FIRST {0} ", limit);
                            break;
                        }
                    case DatabaseType.MSSQL:
                        {
                            startSb[30] = String.Format("TOP ({0}) ", limit);
                            break;
                        }
                    case DatabaseType.Oracle:
                        {
                            // For Oracle the whole query becomes an inner SELECT: the prefix
                            // becomes "SELECT * FROM (SELECT ..." and the end string closes it
                            // with a rownum filter.
                            startSb[0] = "* FROM (SELECT ";
                            endSb[0] = ") WHERE rownum<=" + limit;
                            break;
                        }
                }
            }
            else bcx.SelectRowLimit = int.MaxValue;
            bcx.SelectStartString = string.Concat(startSb.Values);
            bcx.SelectEndString = string.Concat(endSb.Values);
        }

        protected GDBConst DBConst
        {
            [System.Security.SecurityCritical]
            get { return new GDBConst(DatabaseType, IsAzure); }
        }

        /// <summary>
        /// Vypisuje se se všemi EXT a p_kultury podmínkami, bez ohledu na nastavení GAppLogic.
        /// </summary>
        /// <returns>Builder</returns>
        public GSelectBuilder ForMultikult(bool value = true)
        {
            PrizMultikult = value;
            return this;
        }

        public bool GetPrizMultikult(IGConfiguration configuration = null)
        {
            // An explicit ForMultikult setting wins; otherwise the configuration decides, read
            // from a new server context when none is given.
            return PrizMultikult ?? (configuration ?? new GServerContext().GetConfiguration()).PrizMultikult;
        }

        [System.Security.SecurityCritical]
        protected bool IsAzure;

        [System.Security.SecurityCritical]
        protected int DatabaseCompatibilityLevel = 0;

        protected bool? PrizMultikult;

        [System.Security.SecurityCritical]
        protected DatabaseType DatabaseType = DatabaseType.Informix;

        /// <summary>
        /// Nastaví cílový databázový server pro budoucí dotazy.
        /// </summary>
        /// <param name="databaseType">Typ databáze.</param>
        /// <param name="isAzure">Přídavný parametr pro Azure MSSQL.</param>
        /// <param name="databaseCompatibilityLevel">Přídavný parametr pro specifikován MSSQL verzi enginu.</param>
        [System.Security.SecurityCritical]
        public GSelectBuilder ForDatabase(DatabaseType databaseType, bool isAzure = false, int databaseCompatibilityLevel = 0)
        {
            DatabaseType = databaseType;
            IsAzure = isAzure;
            DatabaseCompatibilityLevel = databaseCompatibilityLevel;
            if (Unions != null)
            {
                foreach (var u in Unions)
                {
                    // Union branches get the target database too, so their built SQL uses the same
                    // dialect.
                    u.Item2.DatabaseType = DatabaseType;
                    u.Item2.IsAzure = IsAzure;
                    u.Item2.DatabaseCompatibilityLevel = DatabaseCompatibilityLevel;
                }
            }
            return this;
        }

        [System.Security.SecurityCritical]
        public GSelectBuilder ForDatabase(GAppLogic al)
        {
            return ForDatabase(al.Database);
        }

        [System.Security.SecurityCritical]
        public GSelectBuilder ForDatabase(GDatabase db)
        {
            return ForDatabase(db.Setup.ActiveDatabase, db.Setup.IsAzure, db.DatabaseCompatibilityLevel);
        }

        internal TDto RunComputes1<TDto>(TDto dto, List<Item> itemsUsed = null) where TDto : class
        {
            if (m_computes == 0)
                return dto;
            var t = Props ?? GDtoAccessor.Get<TDto>();
            foreach (var item in m_Items)
            {
                if (LimitedColumns == null || !LimitedColumns.Contains(item))
                {
                    if (item.ComputeOnce != null)
                    {
                        if (itemsUsed != null)
                        {
                            itemsUsed.Add(item);
                        }
                        item.ComputeOnce(item.Alias, new[] { dto });
                    }
                    if (item.Compute != null)
                    {
                        var set = item.Set ?? t.CompoundFieldSet(item.Alias);
                        if (set != null)
                        {
                            if (itemsUsed != null)
                            {
                                itemsUsed.Add(item);
                            }
                            var value = item.Compute(dto);
                            set(dto, value);
                        }
                    }
                }
            }
            return dto;
        }

        public IList<TDto> RunComputes<TDto>(IList<TDto> list, List<Item> itemsUsed = null) where TDto : class
        {
            if (m_computes == 0)
                return list;
            if (list.Count == 0)
                return list;
            if (list.Count == 1)
            {
                RunComputes1(list[0], itemsUsed);
                return list;
            }
            // For many rows the compute-and-set calls are compiled into one delegate and run per
            // row; ComputeOnce items get the whole list once instead.
            var t = Props ?? GDtoAccessor.Get<TDto>();
            var dto = Expression.Parameter(typeof(object), "dto");

            var expressions = new List<Expression>();
            foreach (var item in m_Items)
            {
                if (LimitedColumns == null || !LimitedColumns.Contains(item))
                {
                    if (item.ComputeOnce != null)
                    {
                        if (itemsUsed != null)
                        {
                            itemsUsed.Add(item);
                        }
                        item.ComputeOnce(item.Alias, list);
                    }
                    if (item.Compute != null)
                    {
                        var set = item.Set ?? t.CompoundFieldSet(item.Alias);
                        if (set != null)
                        {
                            if (itemsUsed != null)
                            {
                                itemsUsed.Add(item);
                            }
                            expressions.Add(
                            Expression.Invoke(Expression.Constant(set), dto,
                                Expression.Invoke(Expression.Constant(item.Compute), dto)
                            ));
                        }
                    }
                }
            }
            if (expressions.Count > 0)
            {
                var set = expressions.Count > 1 ? Expression.Block(expressions) : expressions[0];
                var lambda = Expression.Lambda<Action<object>>(set, dto);
                var fnc = lambda.Compile();
                foreach (var row in list)
                {
                    fnc(row);
                }
            }
            return list;
        }

        internal DataRow RunComputes1(DataRow row, bool runOnce)
        {
            foreach (var item in m_Items)
            {
                if (LimitedColumns == null || !LimitedColumns.Contains(item))
                {
                    // ComputeOnce gets the whole table only when called for the first row, so it
                    // runs once per table.
                    if (runOnce)
                        item.ComputeOnce?.Invoke(item.Alias, row.Table.Rows);
                    if (item.Compute != null)
                    {
                        var dc = row.Table.Columns[item.Alias];
                        if (dc != null)
                        {
                            var value = item.Compute(row);
                            row[dc] = value;
                        }
                    }
                }
            }
            return row;
        }

        internal DataTable RunComputes(DataTable table)
        {
            if (m_computes == 0)
            {
                return table;
            }
            if (table.Rows.Count == 0)
            {
                return table;
            }
            if (table.Rows.Count == 1)
            {
                RunComputes1(table.Rows[0], true);
                return table;
            }
            for (int i = 0; i < table.Rows.Count; i++)
            {
                RunComputes1(table.Rows[i], i == 0);
            }
            return table;
        }

        /// <summary>
        /// Přídá Compute do mapu.
        /// </summary>
        /// <param name="alias"></param>
        /// <param name="compute"></param>
        /// <param name="fragments"></param>
        /// <param name="set"></param>
        /// <returns></returns>
        public GSelectBuilder Compute(string alias, Func<object, object> compute, string[] fragments = null, Action<object, object> set = null)
        {
            // Without explicit fragments, a computed column is tied to a fragment named after its
            // alias, so it runs only when that fragment is requested.
            AddInternal(new Item(alias, compute, null, fragments ?? (new string[] { alias }), false, set));
            return this;
        }

        /// <summary>Přídá Compute přítomný ve vyjmenovaných fragmentech.</summary>
        public GSelectBuilder Compute(string alias, Func<object, object> compute, params string[] fragments)
        {
            return Compute(alias, compute, fragments, null);
        }

        /// <summary>
        /// Přídá ComputeOnce do mapu.
        /// </summary>
        /// <param name="alias"></param>
        /// <param name="computeOnce"></param>
        /// <param name="fragments"></param>
        /// <returns></returns>
        public GSelectBuilder ComputeOnce(string alias, Action<string, IEnumerable> computeOnce, string[] fragments = null)
        {
            AddInternal(new Item(alias, null, computeOnce, fragments ?? (new string[] { alias }), false, null));
            return this;
        }

        /// <summary>
        /// Přídá Compute do mapu.
        /// </summary>
        /// <param name="alias"></param>
        /// <param name="compute"></param>
        /// <param name="fragments"></param>
        /// <param name="set"></param>
        /// <returns></returns>
        public GSelectBuilder Compute<TDto>(string alias, Func<TDto, object> compute, string[] fragments = null, Action<TDto, object> set = null) where TDto : class
        {
            return Compute(alias, o => compute((TDto)o), fragments, set: TypedSet(set));
        }

        /// <summary>
        /// Přídá ComputeOnce do mapu.
        /// </summary>
        /// <param name="alias"></param>
        /// <param name="computeOnce"></param>
        /// <param name="fragments"></param>
        /// <returns></returns>
        public GSelectBuilder ComputeOnce<TDto>(string alias, Action<string, IEnumerable<TDto>> computeOnce, string[] fragments = null) where TDto : class
        {
            return ComputeOnce(alias, (n, e) => computeOnce(n, (IEnumerable<TDto>)e), fragments);
        }

        public GSelectBuilder WithPermissions(Func<object, GPermissionSet> permissionsCompute)
        {
            return Link(GDefaultFragment.Perms.ToString(), l => l.Builder.Compute(GDefaultFragment.Perms.ToString(), permissionsCompute));
        }

        public GSelectBuilder WithPermissions<TDto>(Func<TDto, GPermissionSet> permissionsCompute) where TDto : class
        {
            return Link(GDefaultFragment.Perms.ToString(), l => l.Builder.Compute(GDefaultFragment.Perms.ToString(), o => permissionsCompute((TDto)o)));
        }

        [System.Security.SecurityCritical]
        public IList<TDto> Execute<TDto>(int glcCode, GDatabase db, string glcFile = "", int glcLine = 0) where TDto : class, IGDto, new()
        {
            var bcx = new BuildContext
            {
                glcCode = glcCode,
                glcFile = glcFile,
                glcLine = glcLine,
            };
            bcx.sets = new Dictionary<string, Delegate>(StringComparer.OrdinalIgnoreCase);
            // The multikult variant is used only when the query has RSX columns and multikult is
            // switched on.
            bcx.prizMultikult = HasRsx && GetPrizMultikult(null);
            ForDatabase(db).Build(bcx);
            var list = GAppLogic.FillDto<TDto>(db, bcx.prizMultikult, bcx.Result, bcx.Binds.ToArray(), out var _, bcx.SelectRowStart, bcx.SelectRowLimit, bcx.sets);
            return RunComputes<TDto>(list);
        }

        [System.Security.SecurityCritical]
        public IList<TDto> Execute<TDto>(GDatabase db) where TDto : class, IGDto, new()
        {
            return Execute<TDto>(0, db, null, 0);
        }

        [System.Security.SecurityCritical]
        public IList<TDto> Execute<TDto>(int glcCode, GAppLogic al, string glcFile = "", int glcLine = 0) where TDto : class, IGDto, new()
        {
            return al.FillDto<TDto>(glcCode, this, glcFile, glcLine);
        }

        [System.Security.SecurityCritical]
        public IList<TDto> Execute<TDto>(GAppLogic al) where TDto : class, IGDto, new()
        {
            return Execute<TDto>(0, al, null, 0);
        }

        /// <summary>
        /// Naplní tabulku pomocí <see cref="GAppLogic.FillDataTable(DataTable, GSelectBuilder)"/>.
        /// </summary>
        public void FillDataTable(GAppLogic al, DataTable dt)
        {
            al.FillDataTable(dt, this);
        }

        /// <summary>
        /// Vrací cached tabulku pro <see cref="GAppLogic.FillDataTableCached{DT}(string, GSelectBuilder)"/>.
        /// </summary>
        public DT FillDataTableCached<DT>(GAppLogic al, string itName)
                where DT : DataTable, new()
        {
            return al.FillDataTableCached<DT>(itName, this);
        }

        /// <summary>
        /// Vrací počet záznamů, které dotaz vrátí.
        /// </summary>
        [System.Security.SecurityCritical]
        public int ExecuteCount(int glcCode, GDatabase db, string glcFile = "", int glcLine = 0)
        {
            // Any query that is not already a single "count" column is rewritten through
            // CloneForCount first.
            if (m_Items.Count != 1 || m_Items[0].Alias != "count")
            {
                return CloneForCount().ExecuteCount(glcCode, db, glcFile, glcLine);
            }
            var bcx = new BuildContext
            {
                glcCode = glcCode,
                glcFile = glcFile,
                glcLine = glcLine,
            };
            bcx.sets = new Dictionary<string, Delegate>(StringComparer.OrdinalIgnoreCase);
            bcx.prizMultikult = HasRsx && GetPrizMultikult(null);
            ForDatabase(db).Build(bcx);
            ISQL q = db.SQL;
            int result = 0;
            q.SelectPrepare(bcx.Result, bcx.Binds.ToArray());
            q.SelectOpen();
            try
            {
                var r = q.SelectFetchRecord();
                while (r != null)
                {
                    object o = r.GetValue(0);
                    // The count from every returned row is added up, which covers union branches
                    // that each return their own count.
                    result += GInt32.Parse(o).BaseValue;
                    r = q.SelectFetchRecord();
                }
            }
            finally
            {
                q.CloseReader();
            }
            return result;
        }

        /// <summary>
        /// Vrací počet záznamů, které dotaz vrátí.
        /// </summary>
        [System.Security.SecurityCritical]
        public int ExecuteCount(GDatabase db)
        {
            return ExecuteCount(0, db, null, 0);
        }

        [System.Security.SecurityCritical]
		public GServiceListResponse<TDto> ExecuteRequest<TDto>(int glcCode, GAppLogic al, IGServiceListRequest rq, string glcFile = "", int glcLine = 0)
			where TDto : class, IGDto, new()
		{
            if (m_props != null)
            {
                if (m_props.Type != typeof(TDto))
                    throw new GArgumentOutOfRangeException(21000073, "TDto");
            }
            else
            {
                // The DTO accessor is bound on first use; a builder already bound to another DTO
                // type throws.
                m_props = GDtoAccessor.Get<TDto>();
            }
            bool addOneToLimit = true;
            ForRequest(rq, ref addOneToLimit);
			var bcx = new BuildContext
			{
                prizMultikult = HasRsx && GetPrizMultikult(al.Configuration),
                glcCode = glcCode,
				glcFile = glcFile,
				glcLine = glcLine,
			};
            bcx.sets = new Dictionary<string, Delegate>(StringComparer.OrdinalIgnoreCase);
            ForDatabase(al).Build(bcx);
            if (addOneToLimit && bcx.SelectRowLimit < int.MaxValue)
            {
                // One extra row was requested to find out whether the limit is exceeded; the
                // reader's limit goes back to the caller's value so the extra row is counted but
                // not returned.
                bcx.SelectRowLimit--;
            }
            var list = al.FillDto<TDto>(bcx.prizMultikult, bcx.Result, bcx.Binds.ToArray(), out var recordsLimit, bcx.SelectRowStart, bcx.SelectRowLimit, bcx.sets);
			var resp = new GServiceListResponse<TDto>
			{
                Data = this.RunComputes<TDto>(list, bcx.ItemsUsed),
				LimitExceeded = recordsLimit,
				Fragments = rq.Fragments == null ? null : UsedFragments(bcx.ItemsUsed),
			};
			return resp;
		}

        [System.Security.SecurityCritical]
        public GServiceListResponse<TDto> ExecuteRequest<TDto>(GAppLogic al, IGServiceListRequest rq)
            where TDto : class, IGDto, new()
        {
            return ExecuteRequest<TDto>(0, al, rq, null, 0);
        }

        /// <summary>The request of a service: the DTO type is the service's own.</summary>
        [System.Security.SecurityCritical]
        public GServiceListResponse<TDto> ExecuteRequest<TDto, TFilter>(GAppLogicService<TDto, TFilter> al, IGServiceListRequest rq)
            where TDto : class, IGDto, new()
        {
            return ExecuteRequest<TDto>(0, al, rq, null, 0);
        }

        [System.Security.SecurityCritical]
        public GServiceReadResponse<TDto> ExecuteRequest<TDto, TFilter>(GAppLogicService<TDto, TFilter> al, IGServiceReadRequest rq, bool throwDataNotFound = true)
            where TDto : class, IGDto, new()
        {
            return ExecuteRequest<TDto>(0, al, rq, throwDataNotFound, null, 0);
        }

        [System.Security.SecurityCritical]
        public GServiceReadResponse<TDto> ExecuteRequest<TDto>(int glcCode, GAppLogic al, IGServiceReadRequest rq, bool throwDataNotFound = true, string glcFile = "", int glcLine = 0) where TDto : class, IGDto, new()
        {
            if (m_props != null)
            {
                if (m_props.Type != typeof(TDto))
                    throw new GArgumentOutOfRangeException(21000074, "TDto");
            }
            else
            {
                m_props = GDtoAccessor.Get<TDto>();
            }
            ForRequest(rq);
            var bcx = new BuildContext
            {
                prizMultikult = HasRsx && GetPrizMultikult(al.Configuration),
                glcCode = glcCode,
                glcFile = glcFile,
                glcLine = glcLine,
            };
            bcx.sets = new Dictionary<string, Delegate>(StringComparer.OrdinalIgnoreCase);
            ForDatabase(al).Build(bcx);
            var obj = al.SelectImmediateDto<TDto>(bcx.Result, bcx.Binds.ToArray(), bcx.sets);
            if (obj == null)
            {
                if (throwDataNotFound)
                    throw new GNoDataFoundException(21000054, 21090029);
                else
                    return null;
            }
            return new GServiceReadResponse<TDto>(RunComputes1<TDto>(obj));
        }

        [System.Security.SecurityCritical]
        public GServiceReadResponse<TDto> ExecuteRequest<TDto>(GAppLogic al, IGServiceReadRequest rq, bool throwDataNotFound = true)
            where TDto : class, IGDto, new()
        {
            return ExecuteRequest<TDto>(0, al, rq, throwDataNotFound, null, 0);
        }

        [System.Security.SecurityCritical]
		public GServiceListResponse<TDto> ExecuteRequest<TDto>(int glcCode, GDatabase db, IGServiceListRequest rq, string glcFile = "", int glcLine = 0)
			where TDto : class, IGDto, new()
		{
            if (m_props != null)
            {
                if (m_props.Type != typeof(TDto))
                    throw new GArgumentOutOfRangeException(21000075, "TDto");
            }
            else
            {
                m_props = GDtoAccessor.Get<TDto>();
            }
            bool addOneToLimit = true;
            ForRequest(rq, ref addOneToLimit);
            var bcx = new BuildContext
			{
                prizMultikult = HasRsx && GetPrizMultikult(null),
                glcCode = glcCode,
				glcFile = glcFile,
				glcLine = glcLine,
			};
            bcx.sets = new Dictionary<string, Delegate>(StringComparer.OrdinalIgnoreCase);
            ForDatabase(db).Build(bcx);
            if (addOneToLimit && bcx.SelectRowLimit < int.MaxValue)
            {
                bcx.SelectRowLimit--;
            }
            var list = GAppLogic.FillDto<TDto>(db, bcx.prizMultikult, bcx.Result, bcx.Binds.ToArray(), out var recordsLimited, bcx.SelectRowStart, bcx.SelectRowLimit, bcx.sets);
			var resp = new GServiceListResponse<TDto>
			{
                Data = this.RunComputes<TDto>(list, bcx.ItemsUsed),
				LimitExceeded = recordsLimited,
				Fragments = rq.Fragments == null ? null : UsedFragments(bcx.ItemsUsed),
			};
			return resp;
		}

        [System.Security.SecurityCritical]
        public GServiceListResponse<TDto> ExecuteRequest<TDto>(GDatabase db, IGServiceListRequest rq)
            where TDto : class, IGDto, new()
        {
            return ExecuteRequest<TDto>(0, db, rq, null, 0);
        }

        public GSelectBuilder ForRequest(IGServiceListRequest rq)
        {
            // A request without fragments counts as "*"; links are extended before columns are
            // limited, so columns added by links are also subject to limiting.
            var fragments = rq.Fragments ?? new[] { "*" };
            return ExtendColumns(fragments)
            .LimitColumns(fragments)
            .LimitRows(rq.RowStart, rq.RowLimit)
            .ReplaceOrderBy(rq.OrderBy);
        }

        GSelectBuilder ForRequest(IGServiceListRequest rq, ref bool addOneToLimit)
        {
            var fragments = rq.Fragments ?? new[] { "*" };
            var limit = rq.RowLimit;
            // The limit is raised by one only for a positive, finite limit; otherwise
            // addOneToLimit is cleared so the caller does not decrement.
            if (addOneToLimit && limit > 0 && limit < int.MaxValue)
                limit++;
            else
                addOneToLimit = false;
            return ExtendColumns(fragments)
            .LimitColumns(fragments)
            .LimitRows(rq.RowStart, limit)
            .ReplaceOrderBy(rq.OrderBy);
        }

        public GSelectBuilder ForRequest(IGServiceReadRequest rq)
        {
            var fragments = rq.Fragments ?? new[] { "*" };
            return ExtendColumns(fragments)
            .LimitColumns(fragments);
        }
    }
}
