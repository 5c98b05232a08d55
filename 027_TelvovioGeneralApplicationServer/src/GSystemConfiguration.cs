/*
 * Answers lookups of named system parameters by asking a chain of providers in order and returning
 * the first value one reports as existing, or the caller's default when none does. The chain is
 * Predefined (fixed names from the server context and environment), Config (the configuration's
 * parameters) and Database (database-stored parameters), with Stage0 placed first when the server
 * runs at that stage. Providers are built lazily, so no provider after the first hit is created or
 * queried. Each answer is wrapped in a SystemParameter, which records whether it exists and which
 * provider gave it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Runtime.CompilerServices;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
  internal class GSystemConfiguration : GAppLogicServer, IGSystemConfiguration, INamed
  {
    private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
    private readonly RuntimeStages Stage;

    public GSystemConfiguration()
    {
      // The stage is captured once at construction and decides both which providers exist and how
      // Database behaves on every lookup.
      Stage = ServerContext.Stage;
    }
    
    private IEnumerable<AbstractParameterProvider> GetParameterProviders(string defaultValue)
    {
      var list = new List<Func<AbstractParameterProvider>>
      {
        ()=>new Predefined(),
        () => new Config(),
        () => new Database(defaultValue)
      };
      
      if (Stage==RuntimeStages.Stage0)
        list.Insert(0, ()=>new Stage0());
      
      // Select is deferred, so each provider is constructed only when the lookup reaches it.
      return list.Select((createProvider) => createProvider());
    }

    string IGSystemConfiguration.GetSystemParameter(string name, string defaultValue)
    {
      var serverContext = ServerContext;
      // For example, at Stage0 a lookup of "Profile" is answered by Stage0 from the app settings,
      // and Predefined is never built. At other stages, Predefined answers it when login info
      // exists.
      var parameter = GetParameterProviders(defaultValue)
        .Select((parameterProvider, n) =>
        {
          var parameter = parameterProvider.GetSystemParameter(serverContext, Stage, name);
          Logger.Trace("{n}: Looking for system parameter: {name} => exists: {systemParameterExists}", n, name, parameter.Exists);
          return parameter; 
        })
        .Where((r) => r.Exists)
        .DefaultIfEmpty(SystemParameter.Found(name, defaultValue, this))
        .FirstOrDefault();
        
      Logger.Trace("IGSystemConfiguration[{stage},{name}] => {value}", Stage, name, parameter.Value);
      return parameter.Value;
    }
    
    string INamed.Name => nameof(GSystemConfiguration);

    private abstract class AbstractParameterProvider : INamed
    {
      internal abstract SystemParameter GetSystemParameter(GServerContext serverContext, RuntimeStages stage, string name);
      string INamed.Name => GetType().Name;
    }
    
    private class Stage0 : AbstractParameterProvider
    {
      internal override SystemParameter GetSystemParameter(GServerContext serverContext, RuntimeStages stage, string name)
      {
        switch (name)
        {
          // These two names always count as found, whatever AppSettings returns for them, so no
          // later provider is asked.
          case "Vaults" : return SystemParameter.Found(name, ConfigurationManager.AppSettings["Vaults"], this);
          case "Profile": return SystemParameter.Found(name, ConfigurationManager.AppSettings["Profile"], this);
        }
        return SystemParameter.NotFound(this);
      }
    }
    
    private class Predefined : AbstractParameterProvider
    {
      internal override SystemParameter GetSystemParameter(GServerContext serverContext, RuntimeStages stage, string name)
      {
        switch (name)
        {
          case "Faze"           : return SystemParameter.Found(name, serverContext.GetApplicationInfo().Faze, this);
          case "Revize"         : return SystemParameter.Found(name, serverContext.GetApplicationInfo().Revize, this);
          case "ApplicationType": return SystemParameter.Found(name, serverContext.GetConfiguration().ApplicationType, this);
          case "ComputerName"   : return SystemParameter.Found(name, Environment.GetEnvironmentVariable("COMPUTERNAME"), this);
          // Without login info the case breaks out to NotFound, which lets Config or Database
          // supply Profile.
          case "Profile"        :
          {
            if (serverContext.GetLoginInfo()!=null)
              return SystemParameter.Found(name, serverContext.GetLoginInfo().Profile, this);
          }
            break;
        }
        return SystemParameter.NotFound(this);
      }
    }
    
    /// <summary>
    /// Result of one provider query. Exists tells the chain whether to stop, and Name and Value are
    /// set only by Found.
    /// </summary>
    private class SystemParameter : IExistable
    {
      public bool Exists { get; }
      internal readonly string ProviderName;
      internal readonly string Name;
      internal readonly string Value;
      private SystemParameter(bool exists, INamed provider)
      {
        Exists = exists;
        ProviderName = provider.Name;
      }
      internal static SystemParameter NotFound(INamed provider)
      {
        return new SystemParameter(false, provider);
      }

      internal static SystemParameter Found(string name, string value, INamed provider)
      {
        return new SystemParameter(name, value, provider);
      }
      
      private SystemParameter(string name, string value, INamed provider)
      {
        Name = name;
        Value = value;
        Exists = true;
        ProviderName = provider.Name;
      } 
    }
    
    private class Config : AbstractParameterProvider
    {
      internal override SystemParameter GetSystemParameter(GServerContext serverContext, RuntimeStages stage, string name)
      {
        var value = serverContext.GetConfiguration().GetParameter(name);
        // An empty string from the configuration counts as absent, so the lookup moves on to
        // Database.
        if (value!=string.Empty)
          return SystemParameter.Found(name, value, this);
        return SystemParameter.NotFound(this);
      }
    }

    private class Database : AbstractParameterProvider
    {
      private readonly string DefaultValue;
      
      internal Database(string defaultValue)
      {
        DefaultValue = defaultValue;
      }
      internal override SystemParameter GetSystemParameter(GServerContext serverContext, RuntimeStages stage, string name)
      {
        // Database parameters are not read at stages 0 and 1 or for an unauthorized context;
        // returning NotFound there makes the lookup fall back to the default.
        if (stage==RuntimeStages.Stage0 || stage==RuntimeStages.Stage1)
          return SystemParameter.NotFound(this);
        if (!serverContext.IsAuthorized)
          return SystemParameter.NotFound(this);
        // The name is passed by ref, so whatever value the check leaves in it is the name that is
        // queried and reported.
        if (GConfiguration.IsDbParameterNameInvalid(ref name))
          return SystemParameter.NotFound(this);
        try
        {
          
          return SystemParameter.Found(name, serverContext.GetConfiguration().GetDatabaseParameter(name, DefaultValue), this);
        }
        catch (Exception e)
        {
          Logger.Error(e, $"Selhal GetSystemParameter({stage},{name})");
          return SystemParameter.NotFound(this);
        }
      }
    }
  }
}
