/*
 * Per-call logger for an AIB module that writes through a module-named logger and manages a daily
 * folder tree: a day folder, a Requests subfolder and a module subfolder. PrepareLogFolder only
 * stores an action; the folders are created the first time LogFolder is read. While the module
 * path stays unset, LogFolder returns AibConfig.LogFolder instead. Write formats one
 * pipe-separated row with request and HTTP metadata taken from the call context.
 * EnsureLogDirectory builds the same tree statically.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.IO;
using System.Web;
using GLogLevel = Telvovio.General.GLogLevel;

namespace Telvovio.Aib.Server;

public sealed class AibLoggerNET48
{
    private readonly AibModules Module;
    private readonly IGLogger Logger;
    private readonly IAibCallContext AibCallContext;
    private string LogFolderRequests;
    private string _LogFolder;
    private Action PreparedLogFolder;

    public AibLoggerNET48(IAibCallContext aibCallContext)
    {
        this.AibCallContext = aibCallContext;
        this.Module = aibCallContext.Module;
        // The logger is named after the module's enum name, so a module value DataOperations gives
        // the logger "DataOperations".
        this.Logger = GLogManager.GetLogger(this.Module.ToString());
    }

    private string GetLogFileName(string methodName)
    {
        // Replace turns any colon, including one in methodName, into a dash. The time uses the
        // 12-hour hh pattern with milliseconds, so method Send at 2:05:07.123 PM gives "Send-",
        // the date, then "02-05-07.123.xml".
        return $"{methodName}-{DateTime.Now:yyyy-MM-dd hh-mm-ss.fff}.xml".Replace(":", "-");
    }

    private string GetFullPath(string methodName)
    {
        return Path.Combine(LogFolderRequests, GetLogFileName(methodName));
    }

    public string LogFolder
    {
        get
        {
            // Runs the prepared action only while _LogFolder is null; because the action is kept,
            // a failed preparation is retried on the next read.
            if (_LogFolder == null && PreparedLogFolder != null)
            {
                PreparedLogFolder();
            }

            // Falls back to the global folder when preparation was never requested or did not set
            // the module path.
            return !string.IsNullOrEmpty(_LogFolder) ? _LogFolder : AibConfig.LogFolder;
        }
        private set => _LogFolder = value;
    }

    private void InicializeFolder()
    {
        try
        {
            //log day folder
            var logDayFolder = EnsureLogFolderDay(); 
            //request folder
            LogFolderRequests = EnsureLogFolderRequests(logDayFolder);

            //module folder
            //log folder = log.day/Module
            _LogFolder = Path.Combine(logDayFolder, Module.ToString());
            // _LogFolder is assigned before the directory is created, so a creation failure
            // swallowed below still leaves the module path set.
            if (!Directory.Exists(_LogFolder))
                Directory.CreateDirectory(_LogFolder);
        }
        catch
        {
            //nic
        }
    }

    /// <summary>
    /// Defers folder creation to the first LogFolder read; calling this again replaces the pending
    /// action.
    /// </summary>
    public void PrepareLogFolder(string methodName)
    {
        PreparedLogFolder = () =>
        {
            try
            {
                InicializeFolder();
                // The computed file path is only written to the debug log here.
                var fullPath = GetFullPath(methodName);
                Logger.Debug("PrepareLogFolder({methodName}) = {fullPath}", methodName, fullPath);
            }
            catch (Exception e)
            {
                Logger.Error(e, "PrepareLogFolder failed");
            }
        };
    }

    private GLogLevel ConvertLevel(LogLevel level)
    {
        switch (level)
        {
            case LogLevel.Error:
                return GLogLevel.Error;
            case LogLevel.Warning:
                return GLogLevel.Warn;
            case LogLevel.Info:
                return GLogLevel.Info;
            case LogLevel.Debug:
                return GLogLevel.Debug;
            default:
                // Any other level, including values outside the listed ones, maps to Trace.
                return GLogLevel.Trace;
        }
    }

    private string GetUserHostAddress()
    {
        return AibCallContext.HttpContextAdapter.GetMetadata(HttpMetadata.UserHostAddress);
    }

    private string GetRawUrl()
    {
        return AibCallContext.HttpContextAdapter.GetMetadata(HttpMetadata.RawUrl);
    }

    private string GetLogonUserName()
    {
        return AibCallContext.HttpContextAdapter.GetMetadata(HttpMetadata.LogonUserName);
    }

    private bool IsAuthenticated()
    {
        return AibCallContext.HttpContextAdapter.IsAuthenticated;
    }

    private string ConvertLogLevel(LogLevel level)
    {
        // Produces the upper-case level name; for example, LogLevel.Warning gives "WARNING".
        return (level == LogLevel.Debug ? "Debug" : Convert.ToString(level)).ToUpper();
    }

    public void Write(LogLevel level, string message)
    {
        try
        {
            // The columns are: timestamp with four fraction digits, request ID, level, client
            // address, raw URL, logon user, authenticated flag, module and message. A null message
            // becomes empty, and any exception while formatting or logging is swallowed.
            var rowCsv =
              $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.ffff}|{AibCallContext.RequestID}|{ConvertLogLevel(level)}|{GetUserHostAddress()}|{GetRawUrl()}|{GetLogonUserName()}|{IsAuthenticated()}|{Module}|{message ?? ""}";
            Logger.LogFull(ConvertLevel(level), false, null, rowCsv);
        }
        catch
        {
            // ignored
        }
    }

    public void Info(string message)
    {
        Logger.Info(message);
    }

    public void Warn(string message)
    {
        Logger.Warn(message);
    }

    public void Error(Exception ex)
    {
        Logger.Error(ex, "Error");
    }

    /// <summary>
    /// Static counterpart of InicializeFolder that returns the module folder path and lets
    /// directory errors propagate to the caller.
    /// </summary>
    internal static string EnsureLogDirectory(AibModules module)
    {
        string logDayFolder = EnsureLogFolderDay(); //log day folder
        EnsureLogFolderRequests(logDayFolder); //request folder

        //module folder log folder = log.day/Module
        var folder = Path.Combine(logDayFolder, module.ToString());
        if (!Directory.Exists(folder))
            Directory.CreateDirectory(folder);

        return folder;
    }

    private static string EnsureLogFolderDay()
    {
        // The day folder path comes from AibSystemConfiguration.GetLogFolderDay.
        var logDayFolder = AibSystemConfiguration.GetLogFolderDay();
        // exists ? use as is : create
        if (!Directory.Exists(logDayFolder))
            Directory.CreateDirectory(logDayFolder);

        return logDayFolder;
    }

    internal static string EnsureLogFolderRequests(string logFolderDay)
    {
        var requests = Path.Combine(logFolderDay, "Requests");
        // exists ? use as is : create
        if (!Directory.Exists(requests))
            Directory.CreateDirectory(requests);

        return requests;
    }
}
