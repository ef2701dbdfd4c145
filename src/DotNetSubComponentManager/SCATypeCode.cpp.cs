/*
 * Declares an empty wrapper class with no state or members.
 */
using System.Diagnostics.CodeAnalysis;
using SCA;
using SCA.Framework;
using SCA.Framework.Bridges;

namespace DotNetSubComponentManager
{
	public class SCATypeCodeWrapper
	{
	};
};
