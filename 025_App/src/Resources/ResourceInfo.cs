/*
 * Holds a resource's title and description with its width and height.
 */
namespace Resources
{
    internal struct ResourceInfo
    {
        public string Title;
        public string Description;
        public int Width;
        public int Height;
    }
}
