using System.Diagnostics.CodeAnalysis;
using SCA;
using SCA.Framework;
using SCA.Framework.Bridges;

namespace std
{
	internal struct OpaqueNativeValueD
	{
		public static unsafe void CopyAssign(OpaqueNativeValueD* destination, OpaqueNativeValueD* source)
		{
		}
	};
};
