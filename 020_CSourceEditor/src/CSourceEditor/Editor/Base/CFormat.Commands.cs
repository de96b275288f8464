namespace CSourceEditor.Editor.Base
{
    public partial class CFormat
    {
        /// <summary>The toolbar's format command.</summary>
        public void CodeFormatting()
        {
            CodeFormat();
        }
    }
}
