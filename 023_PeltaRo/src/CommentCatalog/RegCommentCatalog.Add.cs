using System.Collections.Generic;

namespace CommentCatalog
{
    partial class RegCommentCatalog
    {
        /// <summary>
        /// Adds the next element of a system register family: its name from fmt and its comment from
        /// aliasFmt, both with the family's next element number (counted per aliasFmt, since a caller may
        /// fill the number into fmt itself); the stub then serves that register.
        /// </summary>
        private static void AddCommentByRegType(string fmt, string aliasFmt, RegisterCommentFamilies.RegCommentBase stub, List<PeltaRo.App.XCPLC.SeriableRegComment.RegComment> comments)
        {
            int n = stub.NextIndex(aliasFmt);
            string name = string.Format(fmt, n);
            stub.AddReg(name);
            comments.Add(new PeltaRo.App.XCPLC.SeriableRegComment.RegComment { RegName = name, Comment = string.Format(aliasFmt, n) });
        }
    }
}
