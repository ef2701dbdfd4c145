// Stand-in for the native SCA component runtime, a host program that is not on these machines.
// It keeps services under the proxy ids it hands out and runs a call by id, method name and
// arguments on the service; Module1.adt hands proxy calls to it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace SCA
{
	internal static class SCARuntime
	{
		private static readonly Dictionary<long, object> m_services = new Dictionary<long, object>();

		public static long registerService(object service)
		{
			// Services are never removed, so the next id is one past their count.
			long proxyId = m_services.Count + 1;
			m_services.Add(proxyId, service);
			return proxyId;
		}

		public static object invoke(long proxyId, string methodName, object[] args)
		{
			object service;
			if (!m_services.TryGetValue(proxyId, out service))
			{
				throw new ArgumentException("No service is registered under proxy id " + proxyId + ".", "proxyId");
			}
			// Throws MissingMethodException naming the method when the service has none that fits.
			return service.GetType().InvokeMember(methodName, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, service, args);
		}
	};
};
