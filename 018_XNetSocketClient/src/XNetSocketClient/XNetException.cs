/*
 * Application exception carrying a numeric error code in the public ErrNo field.
 */
using System;

namespace XNetSocketClient
{
    public class XNetException : ApplicationException
    {
        public int ErrNo;

        public static string GetErrInfo(int errNo)
        {

            return null;
        }
    }
}
