namespace Plc.Collections
{
    class RegisterItem
    {
    }
}
