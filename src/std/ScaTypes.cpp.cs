/*
 * Declares an 8-byte opaque block and three value types, each with a static CopyAssign that takes
 * a destination pointer and a source pointer of its own type.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using SCA;
using SCA.Framework;
using SCA.Framework.Bridges;

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct OpaqueNativeBlock8D
{
	private long _storage;
};
namespace std
{
	internal struct OpaqueNativeValueC
	{
		public static unsafe void CopyAssign(OpaqueNativeValueC* destination, OpaqueNativeValueC* source)
		{
		}
	};
	internal struct OpaqueNativeValueB
	{
		public static unsafe void CopyAssign(OpaqueNativeValueB* destination, OpaqueNativeValueB* source)
		{
		}
	};
};
namespace std
{
	internal struct OpaqueNativeValueA
	{
		public static unsafe void CopyAssign(OpaqueNativeValueA* destination, OpaqueNativeValueA* source)
		{
		}
	};
};
