/*
 * Keeps one process-wide stack of EventHandler callbacks and runs them when the AppDomain unloads
 * or the process exits. The static constructor creates the shared lock before the single instance,
 * and that instance's constructor subscribes SingletonDomainUnload to both events. AddHandler
 * pushes under the lock and the unload handler enumerates under it, so registering and running
 * handlers never overlap.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Remoting;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
using SCA;
using SCA.Framework;
using SCA.Framework.Bridges;

namespace b
{
	internal class ModuleUninitializer : Stack
	{
		internal static ModuleUninitializer _ModuleUninitializer;
		[SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				Monitor.Enter(@lock, ref lockTaken);
				// Prepares the delegate's target in advance, so calling it inside the constrained
				// region during unload needs no fresh preparation.
				RuntimeHelpers.PrepareDelegate(handler);
				Push(handler);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(@lock);
				}
			}
		}
		[SecurityCritical]
		static ModuleUninitializer()
		{
			@lock = new object();
			_ModuleUninitializer = new ModuleUninitializer();
		}
		[SecuritySafeCritical]
		private ModuleUninitializer()
		{
			EventHandler handler = new EventHandler(SingletonDomainUnload);
			AppDomain.CurrentDomain.DomainUnload += handler;
			AppDomain.CurrentDomain.ProcessExit += handler;
		}
		[PrePrepareMethod]
		[SecurityCritical]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				Monitor.Enter(@lock, ref lockTaken);
				// Enumerating a Stack runs the last-added handler first; handlers are enumerated,
				// not popped, so they stay on the stack afterwards.
				foreach (EventHandler handler in this)
				{
					handler(source, arguments);
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(@lock);
				}
			}
		}
		private static object @lock;
	};
};
