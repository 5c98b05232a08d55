using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Context of one parent row of a link whose data a service reads per row (the curried link form
    /// <c>args.WriteResponse(i => context => …)</c> and <c>LinkChildrenWithList(…, args => context => …)</c>).
    /// </summary>
    public class GServiceLinkContext
    {
        internal GServiceLinkContext(GSelectBuilder.ServiceLinkArgs args, object parent)
        {
            Context = parent;
            ParentResponses = new Dictionary<object, GServiceLinkResponse> { { parent, new GServiceLinkResponse(parent) } };
            Fragments = args.LinkFragments.ToArray();
            FragmentsInclude = new GFragmentsInclude(args.RequestedFragments);
            ParentMethod = args.ServiceFragment;
        }

        /// <summary>The parent row (DTO) the link is computed for; the key of <see cref="ParentResponses"/>.</summary>
        public object Context { get; }

        /// <summary>The parent rows' columns by row.</summary>
        public IDictionary<object, GServiceLinkResponse> ParentResponses { get; }

        /// <summary>The columns of the parent row.</summary>
        public GServiceLinkResponse ParentResponse => ParentResponses[Context];

        /// <summary>The fragments requested of the link (without the link's prefix), * when none.</summary>
        public string[] Fragments { get; }

        /// <summary>The fragments of the parent request.</summary>
        public GFragmentsInclude FragmentsInclude { get; }

        /// <summary>The fragment that activated the link.</summary>
        public string ParentMethod { get; }

        /// <summary>The caller holds complete permissions to the parent row (classified data); none are granted by the link itself.</summary>
        public bool HasCompletePermissions { get; set; }

        /// <summary>
        /// The fragments for the linked service: the given ones (by default those requested of the link, <see cref="Fragments"/>)
        /// and those <paramref name="build"/> adds (empty and repeated left out).
        /// </summary>
        public Func<IEnumerable<string>, IEnumerable<string>> FragmentsBuilder(Func<IEnumerable<string>, IEnumerable<string>> build)
        {
            return fragments =>
            {
                var given = fragments ?? Fragments;
                return given.Concat(build(given) ?? Enumerable.Empty<string>()).Where(f => !String.IsNullOrEmpty(f)).Distinct().ToArray();
            };
        }
    }

    /// <summary>Columns of a parent row by name (case-insensitive), as the link reads them.</summary>
    public class GServiceLinkResponse : Dictionary<string, IGDbType>
    {
        public GServiceLinkResponse(object dto) : base(StringComparer.OrdinalIgnoreCase)
        {
            if (dto == null)
                return;
            foreach (var field in GDtoAccessor.Get(dto.GetType()))
            {
                if (field.IsDbType)
                    this[field.Name] = field.GetValue(dto) as IGDbType;
            }
        }

        /// <summary>The column's text; <paramref name="defaultValue"/> when it is missing or null.</summary>
        public GString ToStringDefault(string name, string defaultValue = "")
        {
            return TryGetValue(name, out IGDbType value) && value != null && !value.IsNull ? new GString(value.GetValueToString()) : new GString(defaultValue);
        }
    }

    /// <summary>Fragments of a request, asked by name: "Name" or "Name.sub".</summary>
    public class GFragmentsInclude
    {
        private readonly string[] m_Fragments;

        public GFragmentsInclude(IEnumerable<string> fragments)
        {
            m_Fragments = fragments?.ToArray() ?? new string[0];
        }

        public bool HasAnyFragment(string name) => m_Fragments.Any(f => f == name || f.StartsWith(name + "."));

        /// <summary>The first fragment requested under <paramref name="name"/>, without the prefix; * for the name alone, null for none.</summary>
        public string GetFirstFragment(string name)
        {
            var fragment = m_Fragments.FirstOrDefault(f => f == name || f.StartsWith(name + "."));
            return fragment == null ? null : fragment == name ? "*" : fragment.Substring(name.Length + 1);
        }
    }

    /// <summary>The curried link forms over <see cref="GSelectBuilder.Link"/> and <see cref="GSelectBuilder.ComputeOnce"/>, and the services' reads for them.</summary>
    public static class GServiceLinkExtensions
    {
        /// <summary>
        /// The link's value of each parent row is what <paramref name="write"/> returns for the row's context: a service
        /// response gives its data, a list the scope member's array (or its first item for a single member).
        /// </summary>
        public static void WriteResponse(this GSelectBuilder.ServiceLinkArgs args, Func<GSelectBuilder.ServiceLinkArgs, Func<GServiceLinkContext, object>> write)
        {
            var field = args.ScopeField;
            var scope = (string)args.Scope;
            args.Builder.Compute(scope, dto => Adapt(write(args)(new GServiceLinkContext(args, dto)), field?.FieldType));
        }

        /// <summary>
        /// Children of each parent row by the row's context: <paramref name="childListAction"/> gets the request of the
        /// children (filter <paramref name="childFilter"/> = the parent's <paramref name="parentProp"/>) and gives the list for a row.
        /// </summary>
        public static GSelectBuilder LinkChildrenWithList<TFilterId, TChDto>(this GSelectBuilder builder, string scope, TFilterId childFilter, string parentProp, string childProp,
            Func<GServiceLinkChildrenArgs<TFilterId>, Func<GServiceLinkContext, GServiceListResponse<TChDto>>> childListAction)
            where TFilterId : Enum
            where TChDto : class, IGDto, new()
        {
            return builder.Link(scope, args => args.Builder.Compute(scope, dto =>
            {
                var context = new GServiceLinkContext(args, dto);
                var request = new GServiceLinkChildrenRequest<TFilterId> { Filter = new[] { new GFilter<TFilterId>(childFilter, context.ParentResponse[parentProp]) }, Fragments = context.Fragments };
                var response = childListAction(new GServiceLinkChildrenArgs<TFilterId>(request))(context);
                return Adapt(response, args.ScopeField?.FieldType);
            }));
        }

        /// <summary>Adapts a link's value to the scope member: a response gives its Data, a list an array or its first item.</summary>
        internal static object Adapt(object value, Type memberType)
        {
            if (value == null || memberType == null || memberType.IsInstanceOfType(value))
                return value;
            var data = value.GetType().GetProperty("Data");
            if (data != null && !(value is IEnumerable))
                return Adapt(data.GetValue(value), memberType);
            if (value is IEnumerable items && !(value is string))
            {
                var list = items.Cast<object>().ToList();
                if (!memberType.IsArray)
                    return list.FirstOrDefault();
                var array = Array.CreateInstance(memberType.GetElementType(), list.Count);
                for (int i = 0; i < list.Count; i++)
                    array.SetValue(list[i], i);
                return array;
            }
            return value;
        }

        /// <summary>
        /// The service's record of <paramref name="identifier"/>, read by the service's Read (else its List) with the fragments
        /// <paramref name="fragmentsBuilder"/> gives; null when there is none. Each public member of the identifier is the
        /// value of the read request's (the list filter's) member of its name, or else of the key column at its position;
        /// a member that is neither is refused.
        /// </summary>
        public static DT CreateResponseWithPermissions<DT, FT>(this GAppLogicService<DT, FT> service, object context, object identifier, Func<IEnumerable<string>, IEnumerable<string>> fragmentsBuilder)
            where DT : class, IGDto, new()
            where FT : Enum
        {
            return (DT)CreateResponseWithPermissions((GAppLogic)service, context, identifier, fragmentsBuilder);
        }

        /// <inheritdoc cref="CreateResponseWithPermissions{DT, FT}"/>
        public static object CreateResponseWithPermissions(this GAppLogic service, object context, object identifier, Func<IEnumerable<string>, IEnumerable<string>> fragmentsBuilder)
        {
            if (identifier == null)
                throw new GArgumentNullException(nameof(identifier));
            var members = identifier.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0).Select(p => new { p.Name, Value = p.GetValue(identifier) })
                .Concat(identifier.GetType().GetFields().Select(f => new { f.Name, Value = f.GetValue(identifier) }))
                .Select(m => new { m.Name, Value = m.Value as IGDbType ?? new GString(m.Value?.ToString()) }).ToArray();
            var fragments = fragmentsBuilder(null)?.ToArray();
            var read = FindMethod(service, "Read", typeof(GServiceReadRequest<>), typeof(GServiceReadResponse<>), null);
            if (read != null)
            {
                var requestType = read.GetParameters()[0].ParameterType;
                var data = Activator.CreateInstance(requestType.GetGenericArguments()[0]);
                var accessor = GDtoAccessor.Get(data.GetType());
                var keys = accessor.KeyFields.ToArray();
                for (int i = 0; i < members.Length; i++)
                {
                    var field = accessor.FirstOrDefault(f => String.Equals(f.Name, members[i].Name, StringComparison.OrdinalIgnoreCase))
                        ?? (i < keys.Length ? keys[i] : throw new GArgumentOutOfRangeException(identifier.GetType().Name + "." + members[i].Name));
                    field.SetValueWithConvert(data, members[i].Value);
                }
                var request = Activator.CreateInstance(requestType, data);
                requestType.GetProperty("Fragments").SetValue(request, fragments);
                try
                {
                    var response = Invoke(service, read, request);
                    return response?.GetType().GetProperty("Data").GetValue(response);
                }
                catch (GNoDataFoundException)
                {
                    return null;
                }
            }
            var list = FindMethod(service, "List", typeof(GServiceListRequest<>), typeof(GServiceListResponse<>), null)
                ?? throw new GNotImplementedException(service.GetType().Name + ".Read");
            var filterType = list.GetParameters()[0].ParameterType.GetGenericArguments()[0];
            var dtoKeys = GDtoAccessor.Get(list.ReturnType.GetGenericArguments()[0]).KeyFields.ToArray();
            var filters = Array.CreateInstance(typeof(GFilter<>).MakeGenericType(filterType), members.Length);
            for (int i = 0; i < members.Length; i++)
            {
                var name = Enum.GetNames(filterType).FirstOrDefault(n => String.Equals(n, members[i].Name, StringComparison.OrdinalIgnoreCase))
                    ?? (i < dtoKeys.Length ? Enum.GetNames(filterType).FirstOrDefault(n => String.Equals(n, dtoKeys[i].Name, StringComparison.OrdinalIgnoreCase)) : null)
                    ?? throw new GArgumentOutOfRangeException(identifier.GetType().Name + "." + members[i].Name);
                filters.SetValue(Activator.CreateInstance(filters.GetType().GetElementType(), Enum.Parse(filterType, name), members[i].Value), i);
            }
            var listResponse = InvokeList(service, list, filters, fragments);
            return ((IEnumerable)listResponse?.GetType().GetProperty("Data").GetValue(listResponse))?.Cast<object>().FirstOrDefault();
        }

        /// <summary>The service's List of the records the filters select, with the fragments <paramref name="fragmentsBuilder"/> gives.</summary>
        public static GServiceListResponse<DT> ListSearchWithPermissions<DT, FT>(this GAppLogicService<DT, FT> service, object context, GFilter<FT>[] filters, Func<IEnumerable<string>, IEnumerable<string>> fragmentsBuilder)
            where DT : class, IGDto, new()
            where FT : Enum
        {
            return (GServiceListResponse<DT>)InvokeList(service, FindList(service, typeof(FT)), filters, fragmentsBuilder(null));
        }

        /// <summary>The List of a service whose DTO is known only at run time (the response of its List).</summary>
        public static dynamic ListSearchWithPermissions<FT>(this GAppLogic service, object context, GFilter<FT>[] filters, Func<IEnumerable<string>, IEnumerable<string>> fragmentsBuilder)
            where FT : Enum
        {
            return InvokeList(service, FindList(service, typeof(FT)), filters, fragmentsBuilder(null));
        }

        private static System.Reflection.MethodInfo FindList(GAppLogic service, Type filterType)
        {
            return FindMethod(service, "List", typeof(GServiceListRequest<>), typeof(GServiceListResponse<>), filterType)
                ?? throw new GNotImplementedException(service.GetType().Name + ".List");
        }

        /// <summary>The service's method Name(Request&lt;T&gt;[, optional or bool …]) returning Response&lt;…&gt; (T the given type, any if null).</summary>
        private static System.Reflection.MethodInfo FindMethod(GAppLogic service, string name, Type request, Type response, Type argument)
        {
            return service.GetType().GetMethods()
                .Where(m => m.Name == name && m.GetParameters().Length >= 1 && m.ReturnType.IsGenericType && m.ReturnType.GetGenericTypeDefinition() == response
                    && m.GetParameters()[0].ParameterType.IsGenericType && m.GetParameters()[0].ParameterType.GetGenericTypeDefinition() == request
                    && (argument == null || m.GetParameters()[0].ParameterType.GetGenericArguments()[0] == argument)
                    && m.GetParameters().Skip(1).All(p => p.IsOptional || p.ParameterType == typeof(bool)))
                .OrderBy(m => m.GetParameters().Length).FirstOrDefault();
        }

        private static object InvokeList(GAppLogic service, System.Reflection.MethodInfo list, Array filters, IEnumerable<string> fragments)
        {
            var request = Activator.CreateInstance(list.GetParameters()[0].ParameterType);
            request.GetType().GetProperty("Filters").SetValue(request, filters);
            request.GetType().GetProperty("Fragments").SetValue(request, fragments?.ToArray());
            return Invoke(service, list, request);
        }

        /// <summary>Calls the service's method with the request (other parameters: their default, a bool false: the caller's transaction).</summary>
        private static object Invoke(GAppLogic service, System.Reflection.MethodInfo method, object request)
        {
            var arguments = method.GetParameters().Select(p => p.Position == 0 ? request : p.IsOptional ? p.DefaultValue : (object)false).ToArray();
            try
            {
                return method.Invoke(service, arguments);
            }
            catch (System.Reflection.TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>The fragments include <paramref name="fragment"/> (or all, *).</summary>
        public static bool FragmentsColumnsBuilderCheck(this GAppLogic service, IEnumerable<string> fragments, string fragment)
        {
            return fragments != null && fragments.Any(f => f == fragment || f == "*");
        }

        /// <summary>The value is one of <paramref name="values"/>: a null value matches a null one, else the values compare as text.</summary>
        public static bool In(this IGDbType value, params object[] values)
        {
            var text = value?.GetValueToString();
            return values.Any(v => v == null || (v as IGDbType)?.IsNull == true ? text == null
                : text != null && text == (v is IGDbType d ? d.GetValueToString() : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)));
        }

        /// <summary>The value as invariant text; null for a null value.</summary>
        public static string GetValueToString(this IGDbType value) => value == null || value.IsNull ? null : Convert.ToString(value.DbValue, System.Globalization.CultureInfo.InvariantCulture);

        public static GDecimal ToDecimal(this IGDbType value) => value == null || value.IsNull ? GDecimal.Null : new GDecimal(Convert.ToDecimal(value.GetValueToString(), System.Globalization.CultureInfo.InvariantCulture));

        public static int ToInt32Default(this IGDbType value, int defaultValue = 0) => value == null || value.IsNull ? defaultValue : Convert.ToInt32(value.GetValueToString(), System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>Arguments of a curried child list: the request of the children.</summary>
    public class GServiceLinkChildrenArgs<TFilterId> where TFilterId : Enum
    {
        public GServiceLinkChildrenArgs(GServiceLinkChildrenRequest<TFilterId> request) { Request = request; }

        public GServiceLinkChildrenRequest<TFilterId> Request { get; }
    }

    /// <summary>The children's filter (the parent's key) and the fragments requested of the link.</summary>
    public class GServiceLinkChildrenRequest<TFilterId> where TFilterId : Enum
    {
        public GFilter<TFilterId>[] Filter;
        public string[] Fragments;
    }
}
