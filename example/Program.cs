using System;
using b;
using DotNetSubComponentManager;
using SCA;
using SCA.Framework.Bridges.DotNet;

// Plays the native host's part: holds .NET objects, calls a service through a proxy id, creates
// and disposes the factory accessor, and hooks a cleanup handler for unload.
internal class WordService
{
	public string joinWords(string[] words)
	{
		return string.Join(" + ", words);
	}
}

internal static class Program
{
	private static unsafe void Main(string[] args)
	{
		string[] words = args.Length > 0 ? args : new[] { "hello", "world" };

		Module1.gv = true;
		foreach (string word in words)
		{
			long handle = (long)DotNetObjTable.addRef(word);
			Console.WriteLine("handle for \"" + word + "\": " + handle);
		}

		long proxyId = SCARuntime.registerService(new WordService());
		object result = Invocation.invoke(proxyId, "joinWords", new object[] { words });
		Console.WriteLine("invoke joinWords on proxy " + proxyId + ": " + result);

		SCAIServicePublisherInterface publisher;
		SCAIServiceProviderInterface provider;
		SCADotNetFactoryAccessor accessor = new SCADotNetFactoryAccessor(&publisher, &provider);
		accessor.Dispose();
		Console.WriteLine("factory accessor created and disposed");

		ModuleUninitializer._ModuleUninitializer.AddHandler((source, arguments) => Console.WriteLine("module uninitializer ran at exit"));
	}
}
