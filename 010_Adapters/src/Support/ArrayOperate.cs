namespace Support
{
    public static class ArrayOperate
    {
        /// <summary>Copies the first min(len) elements of src into dst; nothing when either is null.</summary>
        public static void CopyArray<T>(T[] src, T[] dst)
        {
            if (src == null || dst == null) return;
            System.Array.Copy(src, dst, System.Math.Min(src.Length, dst.Length));
        }
    }
}
