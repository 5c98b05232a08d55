using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Pomocné rozšíření rozhraní aplikace: rozpoznání anonymního typu a spuštění úlohy bez
    /// kontextu volání.
    /// </summary>
    public static class GApplicationInterfaceExtensions
    {
        /// <summary>Zda je hodnota instancí anonymního typu (new { … }).</summary>
        public static bool IsAnonymousType(this object value)
        {
            if (value == null)
                return false;
            Type type = value.GetType();
            return type.IsGenericType
                && type.IsSealed
                && !type.IsPublic
                && type.Name.Contains("AnonymousType")
                && Attribute.IsDefined(type, typeof(CompilerGeneratedAttribute), false);
        }

        /// <summary>
        /// Spustí úlohu na standardním plánovači tak, aby do ní nepřešel kontext volajícího
        /// (logický kontext volání, uživatel relace): úloha běží sama za sebe.
        /// </summary>
        public static Task<TResult> CreateNewGinisNoContext<TResult>(this TaskFactory factory, Func<TResult> function, CancellationToken cancellationToken, TaskCreationOptions creationOptions)
        {
            using (ExecutionContext.SuppressFlow())
            {
                return factory.StartNew(function, cancellationToken, creationOptions, TaskScheduler.Default);
            }
        }
    }
}
