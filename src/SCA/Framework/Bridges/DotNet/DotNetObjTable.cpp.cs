using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using SCA;
using SCA.Framework;
using SCA.Framework.Bridges;

namespace SCA.Framework.Bridges.DotNet
{
	/// <summary>
	/// Gives managed objects numeric ids so native code can refer to them; the table keeps them
	/// from being collected.
	/// </summary>
	internal class DotNetObjTable
	{
		public unsafe static void* addRef(object obj)
		{
			// Ids come from a counter that only increases and is never reused; the table's lock
			// keeps concurrent calls from getting the same id.
			lock (m_ht)
			{
				Module1.hl = Module1.hl + 1;
				if (Module1.gv)
				{
					Console.WriteLine("[NB] " + "addRef .NET newaddr= " + Module1.hl.ToString());
					Console.WriteLine("[NB] " + "addRef .NET obj= " + obj);
				}
				// Hashtable.Add throws on a duplicate key, so two callers getting the same id would
				// make the second one fail.
				m_ht.Add(Module1.hl, obj);
				return Module1.amw(Module1.hl);
			}
		}
		private static Hashtable m_ht = new Hashtable();
	};
};
