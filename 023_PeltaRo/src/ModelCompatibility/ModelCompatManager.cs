namespace ModelCompatibility
{
    internal class ModelCompatManager
    {
    }
}
