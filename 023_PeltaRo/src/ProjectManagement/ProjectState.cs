namespace ProjectManagement
{
    internal static class ProjectState
    {
        public static readonly SerialPortSettings SerialSettings = new SerialPortSettings();

        internal class SerialPortSettings
        {
            /// <summary>
            /// Reads the saved serial settings; the program keeps none yet, so the defaults stay.
            /// </summary>
            public void Load()
            {
            }
        }
    }
}
