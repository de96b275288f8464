/*
 * Exception whose GetDescription just returns its standard Message text.
 */
using System;

namespace Errors
{
    internal sealed class SequenceException : Exception
    {
        public string GetDescription()
        {
            return this.Message;
        }
    }
}
