namespace Handlers
{
    internal delegate void ActiveProject();
}
