// Stand-in for the Ubimobile toolkit, which keeps the access token of the device's sign-in. There
// is no device sign-in here: a new token is made the first time one is asked for.
using System;
using System.Collections.Generic;

public class UbimobileToolkit
{
    public enum UbiservicesEnvironment
    {
        UAT,
        PROD
    }

    public static readonly UbimobileToolkit instance = new UbimobileToolkit();

    private readonly Dictionary<UbiservicesEnvironment, string> tokens = new Dictionary<UbiservicesEnvironment, string>();

    public string ubimobileAccessToken_get(UbiservicesEnvironment env)
    {
        if (!tokens.ContainsKey(env))
        {
            tokens[env] = Guid.NewGuid().ToString("N");
        }
        return tokens[env];
    }

    public void ubimobileAccessToken_save(UbiservicesEnvironment env, string token)
    {
        tokens[env] = token;
    }
}
