/*
 * Holds an item's title, description and enabled and visible flags together as one value type.
 */
namespace ItemDescriptions
{
	internal struct ItemInfo
	{
		public string Title;

		public string Description;

		public bool IsEnabled;

		public bool IsVisible;
	}
}
