/*
 * Once, in the static constructor, resolves the SCA IDL runtime types by assembly-qualified name
 * from the IDLTypesDotNet assembly and keeps them in public static fields. It also builds a
 * positional table of CLR primitive types and those resolved types. A failed lookup makes
 * Type.GetType return null, which that field then keeps.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SCA;
using SCA.Framework;
using SCA.Framework.Bridges;

namespace SCA.Framework.Bridges.DotNet
{
	internal class IDLTypeLookup
	{
		public static Type t_SCAAny;
		public static Type t_SCATypeCode;
		public static Type t_SCAResult;
		public static Type t_SCAException;
		public static Type t_SCASystemException;
		public static Type t_SCAIService_stub;
		public static Type t_SCAIServiceFactory_stub;
		private static Type[] m_primTypes;

		static IDLTypeLookup()
		{
			t_SCAAny = Type.GetType("SCA.SCAAny,IDLTypesDotNet");
			t_SCATypeCode = Type.GetType("SCA.SCATypeCode,IDLTypesDotNet");
			t_SCAResult = Type.GetType("SCA.SCAResult,IDLTypesDotNet");
			t_SCAException = Type.GetType("SCA.SCAException,IDLTypesDotNet");
			t_SCASystemException = Type.GetType("SCA.SCASystemException,IDLTypesDotNet");
			t_SCAIService_stub = Type.GetType("SCA.SCAIService_stub,IDLTypesDotNet");
			t_SCAIServiceFactory_stub = Type.GetType("SCA.SCAIServiceFactory_stub,IDLTypesDotNet");
			// The SCA fields are assigned first because the array copies their current values.
			// Indexes 0, 18 and 19 hold null, and char and string recur at 11 and 12, 13 and 14,
			// and 21 and 22, so order must be kept.
			m_primTypes = new Type[]
			{
				null,
				typeof(sbyte),
				typeof(byte),
				typeof(short),
				typeof(ushort),
				typeof(int),
				typeof(uint),
				typeof(long),
				typeof(ulong),
				typeof(float),
				typeof(double),
				typeof(char),
				typeof(string),
				typeof(char),
				typeof(string),
				typeof(bool),
				t_SCAAny,
				t_SCATypeCode,
				null,
				null,
				t_SCAResult,
				typeof(char),
				typeof(string)
			};
		}
	};
};
