/*
 * Left-aligned multiline text block whose tooltip returns its own commentText field rather than
 * Text.
 */
namespace PeltaRo.App
{
    public class InstCommentMultilineTextBlock : MultilineLeftTextBlock//指令注释的文本框
    {
        private readonly string commentText;
        public override string ToolTipText
        {
            get
            {
                return  commentText;
            }
        }
    }
}
