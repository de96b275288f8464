/*
 * Defines an exception type whose constructor takes an ErrorInfo and which offers a text accessor
 * for that error.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ConfigErrors2
{
	internal class WrappedConfigException : Exception
	{
		public WrappedConfigException(ErrorInfo error)
		{
		}

		public string GetErrorText()
		{
			return null;
		}

		private ErrorInfo errorInfo;
	}
}
