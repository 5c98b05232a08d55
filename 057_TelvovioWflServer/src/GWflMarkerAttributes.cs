using System;

namespace Telvovio.Wfl.Server
{
    // Markers that the generators and the documentation tools of the Wfl server read; the server itself reads none of them.

    /// <summary>A server method that belongs to the signature of the server (its generated interface).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class PartOfServerSignatureAttribute : Attribute
    {
    }

    /// <summary>A member left out of the generated documentation.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NotDocAttribute : Attribute
    {
    }

    /// <summary>Kind of a class for the generator.</summary>
    public enum GThisType
    {
        GTServer
    }

    /// <summary>The kind of the class and of the data it works with.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class GThisGType : Attribute
    {
        /// <summary>Kind of the data of the class.</summary>
        public enum DType
        {
            GTDCommon
        }

        public GThisGType(GThisType type)
        {
            Type = type;
        }

        public GThisType Type { get; }

        public DType DataType { get; set; }
    }

    /// <summary>What a Trans_ method does with the transaction.</summary>
    public enum GTransactionLogicEnum
    {
        Begin
    }

    /// <summary>A Trans_ method that the generated wrapper runs in a transaction (Begin: it opens one).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class GTransactionAttribute : Attribute
    {
        public GTransactionAttribute(GTransactionLogicEnum logic)
        {
            Logic = logic;
        }

        public GTransactionLogicEnum Logic { get; }
    }

    /// <summary>Description of a component: its author, version, dates and package.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ELDENIAComponentAttribute : Attribute
    {
        public string Name { get; set; }
        public string Author { get; set; }
        public string Version { get; set; }
        public string CreateDate { get; set; }
        public string LastChange { get; set; }
        public string[] db_dependentFrom { get; set; }
        public string Package { get; set; }
        public string SourceControlVersion { get; set; }
    }

    /// <summary>The type (by name) that provides the texts of the resources of the class.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class GResourcesProviderAttribute : Attribute
    {
        public GResourcesProviderAttribute(string providerTypeName)
        {
            ProviderTypeName = providerTypeName;
        }

        public string ProviderTypeName { get; }
    }

    /// <summary>The entity (table) a service class selects from.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class GSelectInfoAttribute : Attribute
    {
        public string EntityName { get; set; }
    }

    /// <summary>A service class whose select joins the external subject (ginsesu).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class GSelectExtSubjektAttribute : Attribute
    {
    }

    /// <summary>A service class whose select links a user id (gsastyyv) to a member by a short link.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class GSelectGsastyyvUzivatelIdShortLinkAttribute : Attribute
    {
        public GSelectGsastyyvUzivatelIdShortLinkAttribute(string propertyName, string linkName, string tableAlias, string fragmentName)
        {
            PropertyName = propertyName;
            LinkName = linkName;
            TableAlias = tableAlias;
            FragmentName = fragmentName;
        }

        public string PropertyName { get; }
        public string LinkName { get; }
        public string TableAlias { get; }
        public string FragmentName { get; }
    }

    /// <summary>A server class as the service of the given interface.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class GServiceAttribute : Attribute
    {
        public GServiceAttribute(Type serviceInterface)
        {
            ServiceInterface = serviceInterface;
        }

        public Type ServiceInterface { get; }
    }

    /// <summary>The class the Gin facade serves for this server class.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class GGinFacadeInfoAttribute : Attribute
    {
        public GGinFacadeInfoAttribute(Type facadeType)
        {
            FacadeType = facadeType;
        }

        public Type FacadeType { get; }
    }
}
