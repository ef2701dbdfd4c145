/*
 * Declares opaque native-sized blocks for the bridge, plus a static entry point that passes a
 * proxy id, method name and argument array to Module1.adt.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using SCA;
using SCA.Framework;
using SCA.Framework.Bridges;

[StructLayout(LayoutKind.Sequential, Size = 168)]
public struct SCADotNetFactory
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SCABridge_DotNet_Data
{
	private int _storage;
};
namespace DotNetSubComponentManager
{
	public class Invocation
	{
		public static object invoke(long proxyId, string methodName, object[] args)
		{
			// The arguments go through unchanged, and whatever Module1.adt returns or throws
			// reaches the caller.
			return Module1.adt(proxyId, methodName, args);
		}
	}
};
