namespace EipScanner.Ulitiy
{
    public static class ScannerTypes
    {
        /// <summary>
        /// Kind of a device or product, made from its type text.
        /// </summary>
        public class DeviceKind
        {
            public string Name;

            public static explicit operator DeviceKind(string name)
            {
                return new DeviceKind { Name = name };
            }
        }
    }
}
