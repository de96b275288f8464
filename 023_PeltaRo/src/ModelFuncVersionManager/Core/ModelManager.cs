using System;

namespace ModelFuncVersionManager.Core
{
    internal static class ModelManager
    {
        /// <summary>
        /// Receives the errors of the model database.
        /// </summary>
        public static Action<Exception> ErrorLog;
    }
}
