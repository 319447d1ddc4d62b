// Stand-in for the code-protection runtime: no hidden resource is shipped or read.
using System;
using System.IO;

/// <summary>
/// Hands the forwarders the one invoker and an empty resource stream.
/// </summary>
internal static class ResourceHost
{
    private static readonly CallInvoker invoker = new CallInvoker();

    public static CallInvoker go()
    {
        return ResourceHost.invoker;
    }

    public static Stream gp()
    {
        return Stream.Null;
    }
}
