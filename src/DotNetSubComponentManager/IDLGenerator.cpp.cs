/*
 * Holds an error code, a message table id and a parameter array sized at construction; a count of
 * zero or less leaves the array null.
 */
using System.Diagnostics.CodeAnalysis;
using SCA;
using SCA.Framework;
using SCA.Framework.Bridges;

namespace DotNetSubComponentManager
{
	public class SCAErrorData
	{
		public int m_error;
		public int m_msgTableId;
		public string[] m_param;
		public SCAErrorData(int error, int msgTableId, int numParam)
		{
			m_error = error;
			m_msgTableId = msgTableId;
			if (numParam > 0)
			{
				m_param = new string[numParam];
			}
			else
			{
				m_param = null;
			}
		}
	};
};
