using System;
using Telvovio.General;

namespace Telvovio.Security.Service
{
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org")]
  public class GGetAvailableCertificatesRequestDTO : IGDto
  {

    private string userField;

    private string remsigPersonIdField;

    private string SofaUserIdField;

    private string authTokenField;

    private string OrganizationIdField;

    /// <remarks/>
    public string User
    {
      get
      {
        return this.userField;
      }
      set
      {
        this.userField = value;
      }
    }

    /// <remarks/>
    public string RemSigPersonId
    {
      get
      {
        return this.remsigPersonIdField;
      }
      set
      {
        this.remsigPersonIdField = value;
      }
    }

    /// <remarks/>
    public string SofaUserId
    {
      get
      {
        return this.SofaUserIdField;
      }
      set
      {
        this.SofaUserIdField = value;
      }
    }

    /// <remarks/>
    public string AuthToken
    {
      get
      {
        return this.authTokenField;
      }
      set
      {
        this.authTokenField = value;
      }
    }

    /// <remarks/>
    public string OrganizationId
    {
      get
      {
        return this.OrganizationIdField;
      }
      set
      {
        this.OrganizationIdField = value;
      }
    }
  }
}
