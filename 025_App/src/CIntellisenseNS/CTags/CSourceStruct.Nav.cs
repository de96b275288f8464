namespace CIntellisenseNS.CTags
{
    public partial struct CSourceStruct
    {
        /// <summary>Go-to-definition is on.</summary>
        public static bool NavigationEnabled = true;

        public static bool IsNavigationEnabled()
        {
            return NavigationEnabled;
        }
    }
}
