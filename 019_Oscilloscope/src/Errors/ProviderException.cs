/*
 * Exception type for data-type provider failures, built from an ErrorDetails value.
 */
using System;
using ProviderErrors;
namespace Errors
{
	internal class ProviderException : Exception
    {
		private ErrorDetails EthError;

		public ProviderException(ErrorDetails error)
        {
        }

        public string GetMessageText()
        {
            return null;
        }
    }
}
