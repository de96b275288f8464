namespace NativeHandles
{
    /// <summary>
    /// Base of the native-format handlers; each reports the format version it reads.
    /// </summary>
    internal class NativeResource
    {
        public virtual byte Version
        {
            get { return 0; }
        }
    }
}
