/*
 * Declares a source that hands out a list of object editors.
 */
using System.Collections.Generic;

namespace EditorProviders
{
    internal interface IEditorProvider
    {
        List<ObjectEditors.IObjectEditor> GetEditors();
    }
}
