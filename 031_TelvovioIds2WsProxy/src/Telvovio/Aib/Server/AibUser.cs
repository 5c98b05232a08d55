using System;

namespace Telvovio.Aib.Server;

/// <summary>
/// A user of the AIB as the web server signed it in ("DOMAIN\user", or "user" without a domain) or as
/// the aibSettings/authorization rules name it ("DOMAIN\*" stands for every user of the domain).
/// </summary>
public sealed class AibUser
{
    public AibUser(string logonUserName)
    {
        string name = (logonUserName ?? string.Empty).Trim();
        int separator = name.IndexOf('\\');
        if (separator >= 0)
        {
            UserDomain = name.Substring(0, separator);
            UserName = name.Substring(separator + 1);
        }
        else
        {
            UserDomain = string.Empty;
            UserName = name;
        }
    }

    public string UserName { get; }

    public string UserDomain { get; }
}
