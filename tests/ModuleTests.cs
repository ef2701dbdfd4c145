/*
 * Checks the order in which unload handlers run, how the loader exception formats and serializes
 * its two inner exceptions, and when error data allocates its parameter slots.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using b;
using DotNetSubComponentManager;
using Xunit;

public class ModuleTests
{
	[Fact]
	public void UnloadRunsHandlersNewestFirst()
	{
		List<string> ran = new List<string>();
		ModuleUninitializer._ModuleUninitializer.AddHandler((source, arguments) => ran.Add("older"));
		ModuleUninitializer._ModuleUninitializer.AddHandler((source, arguments) => ran.Add("newer"));
		// The private unload method is invoked by reflection with a null sender, so the handlers
		// run without ending the process; of the two added here, the newer must run first.
		typeof(ModuleUninitializer).GetMethod("SingletonDomainUnload", BindingFlags.NonPublic | BindingFlags.Instance)
			.Invoke(ModuleUninitializer._ModuleUninitializer, new object[] { null, EventArgs.Empty });
		Assert.Equal(new[] { "newer", "older" }, ran);
	}

	[Fact]
	public void HandlerExceptionReportsBothExceptionsAndKeepsNestedOneWhenSerialized()
	{
		Exception primary = new InvalidOperationException("primary");
		Exception nested = new ArgumentException("nested");
		ModuleLoadExceptionHandlerException exception = new ModuleLoadExceptionHandlerException("load failed", primary, nested);
		// The expected text is a newline, the type name and message, then each inner exception
		// between its start and end markers.
		Assert.Equal("\n" + typeof(ModuleLoadExceptionHandlerException) + ": load failed"
			+ "\n--- Start of primary exception ---\n" + primary + "\n--- End of primary exception ---\n"
			+ "\n--- Start of nested exception ---\n" + nested + "\n--- End of nested exception ---\n", exception.ToString());

		// Null inner exceptions leave an empty line between each pair of markers.
		string empty = new ModuleLoadExceptionHandlerException("load failed", null, null).ToString();
		Assert.Contains("--- Start of primary exception ---\n\n--- End of primary exception ---", empty);
		Assert.Contains("--- Start of nested exception ---\n\n--- End of nested exception ---", empty);

		SerializationInfo info = new SerializationInfo(typeof(ModuleLoadExceptionHandlerException), new FormatterConverter());
		StreamingContext context = new StreamingContext(StreamingContextStates.All);
		exception.GetObjectData(info, context);
		// The object is rebuilt through the non-public serialization constructor, and Assert.Same
		// shows the nested exception comes back as the same object, since SerializationInfo holds
		// the reference without a formatter round trip.
		ModuleLoadExceptionHandlerException copy = (ModuleLoadExceptionHandlerException)Activator.CreateInstance(typeof(ModuleLoadExceptionHandlerException),
			BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { info, context }, null);
		Assert.Same(nested, copy.NestedException);
	}

	[Fact]
	public void ErrorDataHasSlotsOnlyForPositiveCount()
	{
		// A count of 3 gives three null strings, and a count of 0 gives no array at all.
		Assert.Equal(new string[3], new SCAErrorData(1, 2, 3).m_param);
		Assert.Null(new SCAErrorData(1, 2, 0).m_param);
	}
}
