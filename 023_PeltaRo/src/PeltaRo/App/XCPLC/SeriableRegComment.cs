/*
 * Keeps register comments in a serializable struct: a version, a list of name and comment pairs,
 * and a compressed string form. The static constructor reads a stored instance through
 * AppShell.TryReadRefObject and passes its list to RegCommentCatalog.LoadComments. It then copies
 * every pair into a shared dictionary keyed by register name. A second struct carries a versioned
 * list of connection targets.
 */
using CommentCatalog;
using LegacyApp;
using MachineControl.Workspace;
using System;
using System.Collections.Generic;
using PeltaRo.App.Common;
using PeltaRo.App.CommConfig;

namespace PeltaRo.App.XCPLC
{
    //用于保存的可序列化的注释信息
    [Serializable]
    public struct SeriableRegComment
    {
        public const int CurVersion = 1;//当前注释结构体的版本
        public int Version;//保存时的注释结构体版本
        public List<RegComment> RegComments;
        public string CompressRegComments;//压缩过的数据

        /// <summary>
        /// Shared by every instance. The static constructor replaces it, so the dictionary built by
        /// this initializer is not the one used.
        /// </summary>
        static Dictionary<string, string> sysRegCommDict = new Dictionary<string, string>();
        static SeriableRegComment()
        {
            SeriableRegComment tempRegComment = new SeriableRegComment();
            // TryReadRefObject takes an object by ref, so the struct is boxed here and unboxed
            // afterwards; passing the struct local itself could not carry the read value back.
            object boxedRegComment = tempRegComment;
            AppShell.TryReadRefObject(ref boxedRegComment, AppShell.ReservedTextC(), false);
            tempRegComment = (SeriableRegComment)boxedRegComment;
            // The list is passed by ref, so LoadComments can replace it and not only fill it.
            RegCommentCatalog.LoadComments(ref tempRegComment.RegComments);
            sysRegCommDict = new Dictionary<string, string>();
            // The indexer is used rather than Add, so a repeated register name keeps its last
            // comment instead of throwing. A null list at this point would throw inside the static
            // constructor.
            tempRegComment.RegComments.ForEach(rc => { sysRegCommDict[rc.RegName] = rc.Comment; });
        }

        internal void FixSysRegComments(ProjectWorkspace mPLC)
        {
        }

        ErrCodeEnum MergeUserRegCommentAndSysRegComment(ProjectWorkspace mPLC, Dictionary<string, string> dict)
        {
            return ErrCodeEnum.NoErr;
        }

        ErrCodeEnum CheckPassword(ProjectWorkspace a, string b, bool c)
        {
            // Hollow in the first commit: no password can be checked here, so it is refused.
            return ErrCodeEnum.UNSUPPORTED_FEATURE;
        }

        internal ErrCodeEnum CheckSysRegComments(ProjectWorkspace a, bool b)
        {
            return ErrCodeEnum.NoErr;
        }

        internal ErrCodeEnum LoadSysRegComments(ProjectWorkspace a, bool b)
        {
            return ErrCodeEnum.NoErr;
        }

        internal static void InitSysRegComment(ProjectWorkspace mPLC)
        {
        }

        /// <summary>
        /// One register name paired with its comment text, serialized along with the outer struct.
        /// </summary>
        [Serializable]
        public struct RegComment
        {
            public string RegName;
            public string Comment;
        }
    }

    //用于保存的可序列化的注册区通讯配置集合
    [Serializable]
    public struct SeriableCommConfigList
    {
        public const int CurVersion = 1;//当前版本
        public int Version;
        public ThreadSafeList<ConnectionTarget> TargetList;

        internal ErrCodeEnum LoadTargets(bool a)
        {
            return ErrCodeEnum.NoErr;
        }

        internal ErrCodeEnum SaveTargets(bool a)
        {
            return ErrCodeEnum.NoErr;
        }
    }
}
