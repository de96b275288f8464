/*
 * Holds one text entry in German, English and Chinese.
 */
namespace FreeMonitor
{
    public class LangItem
    {
        public string de;
        public string en;
        public string zh;
    }
}
