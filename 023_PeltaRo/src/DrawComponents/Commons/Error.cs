/*
 * Static factory for exception objects, so callers write "throw Error.X(...)" in one expression;
 * AbsDrawComponent.AddRange uses ArgumentNull this way to reject null input before touching its
 * list.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace DrawComponents.Commons
{
    public static class Error
    {
        #region ArgumentNullException (ArgumentNullException, argumentName)

        /// <summary>
        /// Builds but does not throw an ArgumentNullException whose ParamName is the given string,
        /// so the caller's throw statement stays the point where the stack trace starts.
        /// </summary>
        public static ArgumentNullException ArgumentNull(string argumenName) {
            return new ArgumentNullException(argumenName);
        }

        #endregion

        #region InvalidOperationException

        public static Exception NoElements() {
            return null;
        }

        public static Exception NoMatch() {
            return null;
        }

        public static Exception MoreThanOneElement() {
            return null;
        }


        public static Exception MoreThanOneMatch() {
            return null;
        }

        #endregion

        #region ArgumentOutOfRangeException

        public static ArgumentOutOfRangeException MoreThanOneMatch(string argName) {
            return null;
        }

        public static ArgumentOutOfRangeException ArgumentOutOfRange(string argName) {
            return null;
        }

        #endregion

        #region NotSupported

        public static Exception NotSupported() {
            return null;
        }

        #endregion
    }
}
