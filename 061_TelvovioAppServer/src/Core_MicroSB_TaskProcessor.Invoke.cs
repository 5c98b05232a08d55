using System;
using System.Linq;
using System.Reflection;
using Telvovio.App.Interface;
using Telvovio.General;

namespace Telvovio.App.Server
{
    public partial class Core_MicroSB_TaskProcessor
    {
        private readonly IGAppLogicFactory AppLogicFactory = new GAppLogicFactory(null, false, GAppLogicFactory.FactoryTypes.Ginis);

        /// <summary>
        /// Runs the deferred call of the event: creates the logic of the interface named by the
        /// event (its [ActivatedObject] class) and calls the interface method of that name that
        /// takes the event's arguments; returns what the method returns.
        /// </summary>
        private object InvokeByTaskEvent(Core_MicroSB_TaskEvent taskEvent)
        {
            Type interfaceType = taskEvent.AppLogicTypeInterface
                ?? throw new GException("Task event without the interface of its logic");
            object[] args = taskEvent.Args ?? new object[0];

            MethodInfo method = interfaceType.GetMethods()
                .Where(m => m.Name == taskEvent.MethodName && m.GetParameters().Length == args.Length)
                .FirstOrDefault(m => m.GetParameters().Zip(args, (p, a) => a == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType(a)).All(ok => ok))
                ?? throw new GException("Cannot find method [" + taskEvent.MethodName + "] with " + args.Length + " argument(s) in [" + interfaceType.FullName + "]");

            MetaInfo metaInfo = AppLogicFactory.ResolveInterfaceType(interfaceType.AssemblyQualifiedName);
            object logic = AppLogicFactory.CreateAppLogic(metaInfo);
            try
            {
                return method.Invoke(logic, args);
            }
            catch (TargetInvocationException x) when (x.InnerException != null)
            {
                throw x.InnerException;
            }
        }
    }
}
