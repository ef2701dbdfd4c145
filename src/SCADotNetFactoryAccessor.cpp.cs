/*
 * Implements IDisposable for the factory accessor: Dispose() runs Dispose(true), which calls aud
 * to free the native factory block and clear the stored pointers, then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using SCA;
using SCA.Framework;
using SCA.Framework.Bridges;

public partial class SCADotNetFactoryAccessor : SCA.SCAIDotNetFactoryAccess, IDisposable
{
	private unsafe SCAIServicePublisherInterface* m_pServicePublisher;
	private unsafe SCAIServiceProviderInterface* m_pServiceProvider;
	private unsafe SCADotNetFactory* m_pSCADotNetFactory;
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			aud();
		}
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
};
