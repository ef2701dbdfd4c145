using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using SCA;
using SCA.Framework;
using SCA.Framework.Bridges;

namespace std
{
	internal struct OpaqueNativeValueD
	{
		public static unsafe void CopyAssign(OpaqueNativeValueD* destination, OpaqueNativeValueD* source)
		{
		}
	};
};
public partial class SCADotNetFactoryAccessor
{
	internal unsafe SCADotNetFactoryAccessor(SCAIServicePublisherInterface* pServicePublisher, SCAIServiceProviderInterface* pServiceProvider)
	{
		m_pServicePublisher = pServicePublisher;
		m_pServiceProvider = pServiceProvider;
		m_pSCADotNetFactory = (SCADotNetFactory*)Marshal.AllocHGlobal(sizeof(SCADotNetFactory));
	}
	/// <summary>
	/// Frees the native factory state; the pointers go back to null so a second call frees nothing.
	/// </summary>
	private unsafe void aud()
	{
		Marshal.FreeHGlobal((System.IntPtr)m_pSCADotNetFactory);
		m_pSCADotNetFactory = null;
		m_pServicePublisher = null;
		m_pServiceProvider = null;
	}
};
