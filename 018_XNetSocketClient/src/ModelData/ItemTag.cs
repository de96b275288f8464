namespace Metadata
{
    struct ItemTag
    {
    }
}
