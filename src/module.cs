/// <summary>
/// Base contract every service, factory and provider implements.
/// </summary>
public interface DotNet_SCAIServiceInterface
{
    DotNet_SCAIServiceInterface getInterface(string p0);
    void addReference();
    void releaseReference();
    string getImplName();
    int getInstanceID();
}
public interface DotNet_SCAIServiceFactoryInterface : DotNet_SCAIServiceInterface
{
    object getServiceInstance(string __unnamed000, object spProvider, ref object __unnamed002);
    object orphanFactory();
}
public interface DotNet_SCAIServiceProviderInterface : DotNet_SCAIServiceInterface
{
    /// <summary>
    /// Takes and returns a result pointer, so callers need an unsafe context and must keep the
    /// pointed-to result alive during the call.
    /// </summary>
    unsafe SCA_SCAResult* getService(SCA_SCAResult* p0, string p1, string p2, ref object p3);
}
/// <summary>
/// The module's native globals and helpers.
/// </summary>
internal static class Module1
{
    /// <summary>
    /// The last id that DotNetObjTable.addRef handed out.
    /// </summary>
    internal static long hl;
    /// <summary>
    /// Turns on addRef's "[NB]" trace lines.
    /// </summary>
    internal static bool gv;
    internal static unsafe void* amw(long id)
    {
        return (void*)id;
    }
    /// <summary>
    /// Hands a proxy call to the native SCA runtime.
    /// </summary>
    internal static object adt(long proxyId, string methodName, object[] args)
    {
        return SCA.SCARuntime.invoke(proxyId, methodName, args);
    }
}
