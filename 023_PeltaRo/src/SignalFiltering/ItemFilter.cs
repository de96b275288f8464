/*
 * Collects FilterEntry records. Apply invokes the Source of each enabled entry in list order and
 * then empties the list, so an entry fires at most once.
 */
using System.Collections.Generic;
using Handlers;

namespace SignalFiltering {
    internal class ItemFilter
    {
        private List<FilterEntry> entries = new List<FilterEntry>();
        public void AddEntry(string key, ActiveProject source)
        {
        }
        public void RemoveEntry(string key, ActiveProject source)
        {
        }
        public void Reset()
        {
        }

        /// <summary>
        /// Runs the handlers of the enabled entries, then empties the filter.
        /// </summary>
        public void Apply()
        {
            // FindAll builds a separate list, so handlers that change entries do not break the
            // loop. The Clear that follows also drops disabled entries.
            foreach (FilterEntry entry in entries.FindAll(e => e.IsEnabled))
            {
                entry.Source?.Invoke();
            }
            entries.Clear();
        }

        private class FilterEntry
        {
            public string Key;
            public ActiveProject Source;
            public double Weight;
            public bool IsEnabled;
        }
    }
}
