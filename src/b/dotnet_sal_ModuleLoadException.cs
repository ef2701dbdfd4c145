/*
 * Defines the exception raised when a module fails to load, and a subclass that also carries a
 * nested exception raised while the first one was being handled. The subclass adds that nested
 * exception to serialization and to ToString, so both failures appear in one report.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Diagnostics.CodeAnalysis;
using SCA;
using SCA.Framework;
using SCA.Framework.Bridges;

namespace b
{
	[SerializableAttribute]
	internal class ModuleLoadException : Exception
	{
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";
		protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
		{
		}
		public ModuleLoadException(string message) : base(message)
		{
		}
	};
	[SerializableAttribute]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		/// <summary>
		/// The placeholders are type, message, primary (inner) text and nested text. For example,
		/// message "load failed" with no inner exception gives "\n&lt;type&gt;: load failed\n---
		/// Start of primary exception ---\n\n--- End of primary exception ---…", with an empty
		/// primary section.
		/// </summary>
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
		private Exception nestedException;
		public Exception NestedException
		{
			get { return nestedException; }
			set { nestedException = value; }
		}
		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Reads back the "NestedException" entry written by GetObjectData. The two key strings
			// must stay identical, or GetValue throws during deserialization.
			NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
		}
		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			NestedException = nestedException;
		}
		public override string ToString()
		{
			// A missing inner or nested exception, or a null message, prints as an empty section
			// instead of failing.
			string inner = InnerException != null ? InnerException.ToString() : string.Empty;
			string nested = NestedException != null ? NestedException.ToString() : string.Empty;
			return string.Format(formatString, GetType(), Message ?? string.Empty, inner, nested);
		}
		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("NestedException", NestedException, typeof(Exception));
		}
	};
};
