/*
 * Describes async task classes by inspecting their types. The task kind comes from the generic
 * base the class derives from. The input, progress and result types come from the first generic
 * base found while walking up the inheritance chain. Results looked up by class name are cached in
 * a static concurrent map; lookups by Type are worked out again each time.
 */
using System;
using Telvovio.General.ApplicationInterface;
using System.Collections.Concurrent;

namespace Telvovio.General.ApplicationServer
{
    class GAsyncTaskUtils
    {
        private static ConcurrentDictionary<string, GAsyncTaskMetaInfo> m_oTaskMetaInfos = new ConcurrentDictionary<string, GAsyncTaskMetaInfo>();

        public static GAsyncTaskInfoDto GetTaskInfo(string taskType)
        {
            // Resolves the name to a type and computes its description without going through the
            // name cache.
            return GAsyncTaskUtils.GetTaskInfo(GLocalInvoke.FindType(taskType));
        }

        public static GAsyncTaskInfoDto GetTaskInfo(Type type)
        {
            var metaInfo = GetTaskMetaInfo(type);
            return new GAsyncTaskInfoDto
            {
                TaskType = metaInfo.TaskType,
                InputDtoType = metaInfo.CustomDtoType.FullName
            };
        }

        public static GAsyncTaskMetaInfo GetTaskMetaInfo(string className)
        {
            GAsyncTaskMetaInfo result;

            if (m_oTaskMetaInfos.TryGetValue(className, out result))
            {
                return result;
            }

            // If two threads miss the cache at once, both compute; TryAdd keeps the first entry,
            // and each thread returns its own result.
            result = GetTaskMetaInfo(GLocalInvoke.FindType(className));
            m_oTaskMetaInfos.TryAdd(className, result);

            return result;
        }

        private static GAsyncTaskMetaInfo GetTaskMetaInfo(Type type)
        {
            GAsyncTaskMetaInfo result = new GAsyncTaskMetaInfo();

            System.Type[] interfaceArguments;
            GAsyncTaskType? taskType = null;

            // The checks run from most specific to least; the first match gives the kind.
            if (type.IsAssignableToGenericType(typeof(GAsyncTaskAppServer<,,>)))
            {
                taskType = GAsyncTaskType.AppServer;
            }

            else if (type.IsAssignableToGenericType(typeof(GAsyncTaskServer<,,>)))
            {
                taskType = GAsyncTaskType.Server;
            }

            else if (type.IsAssignableToGenericType(typeof(GAsyncTaskBase<,,>)))
            {
                taskType = GAsyncTaskType.Client;
            }

            if (taskType == null)
            {
                // A type derived from none of the three task bases is rejected.
                throw new NotSupportedException();
            }

            // Starts from the direct base and climbs until a base type with generic arguments is
            // found.
            var baseType = type.BaseType;

            do
            {
                interfaceArguments = baseType.GetGenericArguments();
                baseType = baseType.BaseType;
            }
            while (interfaceArguments.Length == 0 && baseType != null);

            if (interfaceArguments.Length == 0)
            {
                // Thrown when no class in the base chain is generic.
                throw new GException(31100014, 31150011);
            }

            result.TaskType = taskType.Value;
            result.CustomDtoType = interfaceArguments[0];

            // Example: GCheckerAsyncTask derives from GAsyncTaskServer<GCheckerInputDto, bool>,
            // giving two arguments. The input type is GCheckerInputDto, the progress type is
            // GAsyncProgressDto and the result type is bool.
            if (interfaceArguments.Length == 2)
            {
                result.ProgressType = typeof(GAsyncProgressDto);
                result.ResultType = interfaceArguments[1];
            }
            else if (interfaceArguments.Length == 3)
            {
                result.ProgressType = interfaceArguments[1];
                result.ResultType = interfaceArguments[2];
            }

            // With one argument, or with more than three, ProgressType and ResultType stay null.
            return result;
        }
    }
}
