/*
 * Declares fixed-size opaque value types that match native structures by size and are passed
 * around without being inspected. Each StructLayout Size sets the block's byte length, and the
 * type of its single private field, int or long, sets its alignment. No member is readable, so
 * managed code only copies these blocks or handles pointers to them.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using SCA.Framework.Bridges;

/// <summary>
/// These blocks get long alignment from their field and reserve the listed byte counts, from 36 up
/// to 95.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct OpaqueNativeBlock36A
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 37)]
internal struct OpaqueNativeBlock37
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 38)]
internal struct OpaqueNativeBlock38
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 39)]
internal struct OpaqueNativeBlock39
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 41)]
internal struct OpaqueNativeBlock41
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 42)]
internal struct OpaqueNativeBlock42
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 43)]
internal struct OpaqueNativeBlock43
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 47)]
internal struct OpaqueNativeBlock47
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct OpaqueNativeBlock48
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 70)]
internal struct OpaqueNativeBlock70
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 90)]
internal struct OpaqueNativeBlock90
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 91)]
internal struct OpaqueNativeBlock91
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 95)]
internal struct OpaqueNativeBlock95
{
	private long _storage;
};
/// <summary>
/// These int-field blocks align on 4 bytes, and their sizes of 20, 28, 36 and 12 are all multiples
/// of four.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct OpaqueNativeBlock20A
{
	private int _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct OpaqueNativeBlock20B
{
	private int _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct OpaqueNativeBlock28
{
	private int _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct OpaqueNativeBlock36B
{
	private int _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct OpaqueNativeBlock12
{
	private int _storage;
};
/// <summary>
/// The three host and COM interface types are each 8 bytes, room for one pointer in a 64-bit
/// process.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ICLRRuntimeHost
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ICorRuntimeHost
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IUnknown
{
	private long _storage;
};
/// <summary>
/// SCA_SCAString and SCA_SCAWString share a 16-byte size, as do SCA_SCASequence, SCA_SCAVector and
/// SCA_SCAAny.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct SCABin_SCAException
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct SCA_SCAAny
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct SCA_SCAException
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct SCA_SCAInterface
{
	private long _storage;
};
/// <summary>
/// Unlike the other blocks in this file, this one is public, so it can appear in public signatures
/// seen outside the assembly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
public struct SCA_SCAResult
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct SCA_SCASequence
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct SCA_SCAString
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SCA_SCATypeCode
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct SCA_SCAVector
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct SCA_SCAWString
{
	private long _storage;
};
/// <summary>
/// 16 bytes is room for the two pointers of a Windows EXCEPTION_POINTERS record in a 64-bit
/// process.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _EXCEPTION_POINTERS
{
	private long _storage;
};
/// <summary>
/// A GUID is 16 bytes, and the int field gives it 4-byte alignment, as it does for __s_GUID.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _GUID
{
	private int _storage;
};
/// <summary>
/// Same 168-byte size as SCADotNetFactory.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 168)]
internal struct _SCABridge_Bridge
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct __s_GUID
{
	private int _storage;
};
/// <summary>
/// The _s__ records use int fields, so they align on 4 bytes and take 20 to 36 bytes each.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct _s__CatchableType
{
	private int _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct _s__RTTIBaseClassDescriptor2
{
	private int _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct _s__RTTIClassHierarchyDescriptor
{
	private int _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct _s__RTTICompleteObjectLocator2
{
	private int _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct _s__ThrowInfo
{
	private int _storage;
};
/// <summary>
/// Two more 8-byte blocks with long alignment.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct OpaqueNativeBlock8A
{
	private long _storage;
};
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct OpaqueNativeBlock8C
{
	private long _storage;
};
