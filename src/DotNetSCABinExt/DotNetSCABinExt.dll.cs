/*
 * Declares a public class that has no state and only a parameterless constructor.
 */
using System.Diagnostics.CodeAnalysis;
namespace DotNetSCABinExt
{
    public class Internal
    {
        public Internal()
        {
        }
    }
}
