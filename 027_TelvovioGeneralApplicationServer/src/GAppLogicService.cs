using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security;
//using Telvovio.Core; // namespace of no part; nothing of it is used here
//using Telvovio.Data; // namespace of no part; nothing of it is used here
using Telvovio.General.ApplicationInterface;
using Telvovio.General.WcfInterface;
//using Telvovio.Runtime; // namespace of no part; nothing of it is used here
//using Telvovio.Support.AspNetCore; // namespace of no part; nothing of it is used here
//using Telvovio.Support.Diagnostics; // namespace of no part; nothing of it is used here
//using Telvovio.Support.PerfMon; // namespace of no part; nothing of it is used here
using CallContext = System.Runtime.Remoting.Messaging.CallContext;
using MethodBase = System.Reflection.MethodBase;
using MethodInfo = System.Reflection.MethodInfo;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Common application service type.
	/// </summary>
    [SecurityCritical]
    public abstract class GAppLogicService<DT, FT> : GAppLogic
        where DT : class, IGDto, new()
    {
        /// <summary>
        /// Filter of the column: equal to the value (the services name it without its enum).
        /// </summary>
        protected static GFilter<TFilterId> FilterEqual<TFilterId>(TFilterId filterId, object value) where TFilterId : struct, Enum
        {
            return GFilterExtensions.FilterEqual(filterId, value);
        }

        /// <summary>
        /// Collect permissions from current instance of application logic.
        /// </summary>
        protected GPermissionSet CollectPermissions(object parameter1)
        {
            // The permission type is taken from the DTO's Permissions field, which must exist.
            var perrmssionsField = GDtoAccessor.Get<DT>()["Permissions"];
            if (perrmssionsField == null)
                throw new GArgumentNullException(21000052, "DTO.Permissions");

            return (GPermissionSet) CollectPermissions(this, perrmssionsField.Type, new object[] { parameter1 });
        }

        /// <summary>
        /// Collect permissions from current instance of application logic.
        /// </summary>
        protected GPermissionSet CollectPermissions(params object[] parameters)
        {
            var perrmssionsField = GDtoAccessor.Get<DT>()["Permissions"];
            if (perrmssionsField == null)
                throw new GArgumentNullException(21000053, "DTO.Permissions");

            return (GPermissionSet)CollectPermissions(this, perrmssionsField.Type, parameters);
        }

        /// <summary>
        /// Collect permissions from current instance of application logic.
        /// </summary>
        protected D CollectPermissions<D>(object parameter1)
          where D : GPermissionSet
        {
          return (D)CollectPermissions(this, typeof(D), new object[] {parameter1});
        }

        /// <summary>
        /// Collect permissions from current instance of application logic.
        /// </summary>
        protected D CollectPermissions<D>(params object[] parameters)
          where D : GPermissionSet
        {
          return (D)CollectPermissions(this, typeof(D), parameters);
        }

        /// <summary>
        /// Collect permissions from an application logic object
        /// </summary>
        public static object CollectPermissions(object obj, Type permissionType, params object[] parameters)
        {
            // Permission methods are found by reflection on the runtime type, matching each
            // permission field name with the exact argument types.
            var helper = obj.GetType();
            var permission = Activator.CreateInstance(permissionType);

            // Type.GetTypeArray throws on a null argument, so null parameters are not allowed
            // here.
            var signature = Type.GetTypeArray(parameters);
            foreach (var field in GDtoAccessor.Get(permissionType))
            {
                var name = field.Name;
                var mi = helper.GetMethod(name, signature);
                if (mi != null)
                {
                    CollectPermissions_invoke(obj, parameters, permission, field, mi);
                }
                else
                {
                    // Pokud nebylo nalezeno vybrane URAP pro casti se znamenkem, lze pouzit URAP bez znamenka
                    if (signature.Length > 0)
                    {
                        // If no overload takes the given arguments, a parameterless method with
                        // the same name is used instead.
                        mi = helper.GetMethod(name, new Type[0]);
                        if (mi != null)
                            CollectPermissions_invoke(obj, new object[0], permission, field, mi);
                    }
                }

            }
            return permission;
        }

        private static void CollectPermissions_invoke(object obj, object[] parameters, object p, GDtoAccessor.Field f, MethodInfo mi)
        {
          try
          {
            var rc = mi.Invoke(obj, parameters);
            // If the method returns null it means Permit, and a bool result becomes a GPermission
            // through a cast.
            if (rc == null)
              rc = GPermission.Permit;

            if (rc is bool)
            {
              bool tmp = (bool)rc;
              rc = (GPermission)tmp;
            }
            f.SetValue(p, rc);
          }
          catch (TargetInvocationException tex)
          {
            var ex = tex.InnerException;
            // Access-denied exceptions become a deny carrying their short message; any other
            // exception is rethrown with its original stack trace.
            if (ex is GOperationAccessDeniedException || ex is GOperationAccessDeniedException || ex is GAccessDeniedException)
            {
              GPermission deny = GPermission.DenyWithReason(((GException)ex).ShortMessage);
              f.SetValue(p, deny);
            }
            else
            {
              ExceptionDispatchInfo.Capture(ex).Throw();
            }
          }
        }
    }
}
