/*
 * Declares an 8-byte opaque block that managed code holds or points to without reading its
 * contents.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using SCA;
using SCA.Framework;
using SCA.Framework.Bridges;

namespace b
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct LanguageSupport
	{
		private long _storage;
	};
};
