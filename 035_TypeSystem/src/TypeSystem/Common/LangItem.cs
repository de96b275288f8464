/*
 * Holds one piece of text in three languages, one string field each.
 */
namespace TypeSystem.Common
{
    public class LangItem
    {
        public string zh;
        public string en;
        public string de;
    }
}
