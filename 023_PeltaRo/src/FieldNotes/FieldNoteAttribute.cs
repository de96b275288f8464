/*
 * Marker attribute with no members, allowed once per field and marked inherited.
 */
using System;

namespace FieldNotes;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
internal class FieldNoteAttribute : Attribute
{
}
