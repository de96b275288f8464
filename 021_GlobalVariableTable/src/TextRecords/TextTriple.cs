/*
 * Groups three related strings, primary, secondary and tertiary, into one value type.
 */
using System.Xml.Serialization;

namespace TextRecords
{
	internal struct TextTriple
	{
		internal string Primary;

		internal string Secondary;

		internal string Tertiary;
	}
}
