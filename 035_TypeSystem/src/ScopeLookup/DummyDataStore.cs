using System.Collections.Generic;
using System.Linq;
using TypeSystem.TypeInfoNS;
using TypeSystem.UI;

namespace ScopeLookup
{
    /// <summary>Type names offered by the type-name box when no variable narrows them.</summary>
    internal class DummyDataStore
    {
        public static readonly DummyDataStore Instance = new DummyDataStore();

        public IEnumerable<string> GetDummyDataFromFilter(UserTypeManager manager, ConfigDataTypeForm.VarScopeEnum scope)
        {
            if (manager == null)
                return Enumerable.Empty<string>();
            return manager.GetAllTypes().Select(t => t.Name).Where(n => !string.IsNullOrEmpty(n)).Distinct();
        }
    }
}
