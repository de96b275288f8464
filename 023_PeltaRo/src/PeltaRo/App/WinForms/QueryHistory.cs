/*
 * Serializable holder for a list of past query strings.
 */
using System;
using System.Collections.Generic;

namespace PeltaRo.App.WinForms
{
    [Serializable]
    public class QueryHistory
    {
        public List<string> hisQuery;
    }
}
