namespace Telvovio.General {
    /// <summary>Texts of the application for an object: from the resources of its class's assembly.</summary>
    public static class GResourcesExtensions {
        public static string GetResourceText(this object owner, int code, params object[] args) {
            return GResources.GetResourceText(owner.GetType().Assembly, code, args);
        }
    }
}
