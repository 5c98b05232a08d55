namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// A project configuration file (*.prj.config) with the modules it declares for a customer.
    /// </summary>
    public class GAdtPrjConfigProject
    {
        public string file_name;
        public GAdtPrjConfigModule[] configModules;
    }

    /// <summary>
    /// A module of a project configuration: its name, whether it is installable, the modules it includes.
    /// </summary>
    public class GAdtPrjConfigModule
    {
        public string name;
        public bool installable;
        public string prjConfigFile;
        public string[] include;
    }

    /// <summary>
    /// One include of a module: the project file, the module and the module it includes.
    /// </summary>
    public class GAdtPrjConfigInclude
    {
        public string file_name;
        public string moduleName;
        public string includedModuleName;
    }
}
