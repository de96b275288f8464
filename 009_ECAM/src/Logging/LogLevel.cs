/*
 * Log levels numbered 0 to 4; NONE sits between DEBUG and ASSERT.
 */
namespace Logging
{
    internal enum LogLevel
    {
        ERR = 0,
        INFO = 1,
        DEBUG = 2,
        NONE = 3,
        ASSERT = 4,
    }
}
