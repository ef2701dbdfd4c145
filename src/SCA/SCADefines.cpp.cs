/*
 * Declares the SCA namespace's native-sized opaque value types and an empty marker interface. Each
 * struct's StructLayout Size sets how many bytes it occupies, while its single private field is
 * never exposed. Managed code can therefore hold, copy or point to these blocks but cannot read
 * their contents. SCADotNetFactoryAccessor implements SCAIDotNetFactoryAccess and keeps pointers
 * to the publisher and provider blocks declared here.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using SCA;
using SCA.Framework;
using SCA.Framework.Bridges;

namespace SCA
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct SCABaseTypeCode_12_0
	{
		private long _storage;
	};
};
namespace SCA
{
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	public struct OpaqueNativeBlock32C
	{
		private long _storage;
	};
};
namespace SCA
{
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	public struct OpaqueNativeBlock32D
	{
		private long _storage;
	};
};
namespace SCA
{
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	internal struct OpaqueNativeBlock32B
	{
		private long _storage;
	};
};
namespace SCA
{
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	internal struct SCAException_12
	{
		private long _storage;
	};
};
namespace SCA
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct SCAIService
	{
		private long _storage;
	};
};
namespace SCA
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct SCAIServiceInterface
	{
		private long _storage;
	};
};
namespace SCA
{
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	internal struct OpaqueNativeBlock32A
	{
		private long _storage;
	};
};
namespace SCA
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct SCAResult_12_0
	{
		private long _storage;
	};
};
namespace SCA
{
	/// <summary>
	/// It has no members, so any class can implement it, as SCADotNetFactoryAccessor does, and be
	/// used wherever this interface is expected.
	/// </summary>
	public interface SCAIDotNetFactoryAccess
	{
	};
};
namespace SCA
{
	/// <summary>
	/// The native runtime's service publisher and provider; opaque to managed code.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct SCAIServicePublisherInterface
	{
		private long _storage;
	};
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct SCAIServiceProviderInterface
	{
		private long _storage;
	};
};
