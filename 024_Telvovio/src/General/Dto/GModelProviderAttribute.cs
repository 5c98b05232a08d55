using System;

namespace Telvovio.General {
    /// <summary>
    /// Names the type (usually the row of a typed DataSet) whose columns the DTO mirrors.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
    public class GModelProviderAttribute : Attribute {
        public GModelProviderAttribute(Type modelType) {
            ModelType = modelType;
        }

        public Type ModelType { get; private set; }
    }
}
