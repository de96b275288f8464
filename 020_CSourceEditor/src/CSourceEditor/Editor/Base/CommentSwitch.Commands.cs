namespace CSourceEditor.Editor.Base
{
    public partial class CommentSwitch
    {
        /// <summary>Comments every line touched by the selection.</summary>
        public void AddComments()
        {
            string[] infoArr;
            int begin;
            ReadSelectedLines(out infoArr, out begin);
            ApplyCommentText(AddComment(infoArr), begin);
        }

        /// <summary>Uncomments every line touched by the selection.</summary>
        public void RemoveComments()
        {
            string[] infoArr;
            int begin;
            ReadSelectedLines(out infoArr, out begin);
            ApplyCommentText(RemoveComment(infoArr), begin);
        }

        /// <summary>Toggles the comments of the selected lines.</summary>
        public void CommentSwitchEvend()
        {
            Convert();
        }
    }
}
