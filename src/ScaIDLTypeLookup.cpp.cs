/*
 * Reserves an 8-byte opaque native block with no readable fields.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using SCA;
using SCA.Framework;
using SCA.Framework.Bridges;

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct OpaqueNativeBlock8B
{
	private long _storage;
};
