using System.Collections.Generic;

namespace WinForms.Helpers
{
    internal static class UiHelper
    {
        /// <summary>Callback handed a model object and its data.</summary>
        internal delegate void ProgressCallback<T1, T2>(T1 item, T2 data);

        /// <summary>The controls a view works with.</summary>
        internal class ControlList<T> : List<T>
        {
        }
    }
}
