/*
 * Adds service URLs to the inherited settings and derives connection strings from the inherited
 * ConnectionString. Reading TrustServerCertConnectionString changes ConnectionString itself, so
 * after the first read the stored string already ends with the trust option.
 */
using System;
using Zentalia.Base.Domain.Models;
using Zentalia.DI.Domain.Entities;

namespace Zentalia.DI.Domain.Models;

public class EnvVariable : BaseAppSetting
{
    public EnvVariable() : base()
    {
    }
    public EnvVariable(string connectionString) : base()
    {
        ConnectionString = connectionString;
    }
    public string RmqUrl { get; set; } = string.Empty;
    public string IdentityServerUrl { get; set; } = string.Empty;
    public string MediaApiUrl { get; set; } = string.Empty;
    public string LocationApiUrl { get; set; } = string.Empty;
    public string RmqManagementUrl { get; set; } = string.Empty;
    public string SocketIOClientUrl { get; set; } = string.Empty;
    public string RedisUrl { get; set; } = string.Empty;

    /// <summary>
    /// Appends a trailing ";" so that further "key=value;" pairs can be joined on directly.
    /// </summary>
    private void _formatConnectionString()
    {
        if (ConnectionString == null)
            return;

        if (!ConnectionString.EndsWith(";"))
        {
            ConnectionString += ";";
        }
    }

    public string TrustServerCertConnectionString
    {
        get
        {
            if (ConnectionString == null)
                return string.Empty;

            _formatConnectionString();
            if (ConnectionString.Contains("TrustServerCertificate"))
                return ConnectionString;

            // Assigns back to ConnectionString; the Contains check above is case-sensitive and
            // then stops a second append.
            return ConnectionString += "TrustServerCertificate=True;";

        }
    }

    /// <summary>
    /// Not stored: each read adds "ApplicationIntent=ReadOnly;" to the trust string.
    /// </summary>
    public string ReadonlyConnectionString => TrustServerCertConnectionString + "ApplicationIntent=ReadOnly;";

    public string GetRmqCredentail()
    {
        try
        {
            var result = RmqUrl.Substring(0, RmqUrl.IndexOf('@')).Replace("amqp://", "");
            if (string.IsNullOrEmpty(result)) throw new Exception();
            return result;
        }
        catch
        {
            return string.Empty;
        }
    }
}
