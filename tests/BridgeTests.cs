/*
 * Tests the .NET bridge in three ways: handle allocation under concurrent and sequential calls
 * along with its console trace, proxy invocation of a registered service by method name, and
 * release of the factory accessor's native state on Dispose.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Reflection;
using DotNetSubComponentManager;
using SCA;
using SCA.Framework.Bridges.DotNet;
using Xunit;

public class BridgeTests
{
	private class Adder
	{
		public int add(int a, int b)
		{
			return a + b;
		}
	}

	[Fact]
	public unsafe void AddRefHandsOutNextIdAsHandleAndTracesIt()
	{
		// Two tasks fill the even and odd slots of 200000 handles, and the barrier releases them
		// together so their calls overlap; if the set is as large as the array, no handle repeats
		// under contention.
		long[] handles = new long[200000];
		Barrier start = new Barrier(2);
		Action<int> fill = offset =>
		{
			start.SignalAndWait();
			for (int i = offset; i < handles.Length; i += 2)
			{
				handles[i] = (long)DotNetObjTable.addRef(i);
			}
		};
		Task.WaitAll(Task.Run(() => fill(0)), Task.Run(() => fill(1)));
		Assert.Equal(handles.Length, new HashSet<long>(handles).Count);
		object first = new object();
		string second = "second object";
		StringWriter trace = new StringWriter();
		TextWriter console = Console.Out;
		long firstHandle = (long)DotNetObjTable.addRef(first);
		Assert.Equal(Module1.hl, firstHandle);
		Module1.gv = true;
		// The trace is read from a StringWriter swapped in for Console.Out, and the finally block
		// puts the real console back even when an assertion fails.
		Console.SetOut(trace);
		try
		{
			long secondHandle = (long)DotNetObjTable.addRef(second);
			Assert.Equal(Module1.hl, secondHandle);
			Assert.Equal(firstHandle + 1, secondHandle);
			Assert.Contains("[NB] addRef .NET newaddr= " + secondHandle, trace.ToString());
			Assert.Contains("[NB] addRef .NET obj= second object", trace.ToString());
		}
		finally
		{
			Console.SetOut(console);
			Module1.gv = false;
		}
	}

	[Fact]
	public void InvokeRunsTheServiceMethodWithTheArguments()
	{
		long proxyId = SCARuntime.registerService(new Adder());
		Assert.Equal(5, Invocation.invoke(proxyId, "add", new object[] { 2, 3 }));
	}

	[Fact]
	public unsafe void DisposeReleasesTheFactoryState()
	{
		SCAIServicePublisherInterface publisher;
		SCAIServiceProviderInterface provider;
		SCADotNetFactoryAccessor accessor = new SCADotNetFactoryAccessor(&publisher, &provider);
		// The private native pointer is read through reflection and Pointer.Unbox.
		FieldInfo factory = typeof(SCADotNetFactoryAccessor).GetField("m_pSCADotNetFactory", BindingFlags.NonPublic | BindingFlags.Instance);
		Assert.True(Pointer.Unbox(factory.GetValue(accessor)) != null);
		accessor.Dispose();
		Assert.True(Pointer.Unbox(factory.GetValue(accessor)) == null);
		// A second Dispose must return without throwing.
		accessor.Dispose();
	}
}
