/*
 * A serializable template record of a group, a name, a node list, content text and a comment.
 */
using System;
using System.Collections.Generic;

namespace PeltaRo.App.XCPLC.CfgFuncB
{
    [Serializable]
    public struct ConfigTemplate
    {
        public ConfigInstTypeEnum Group;
        public string Name;
        public List<TemplateNode> NodeList;
        public string Content;
        public string Comment;
        /// <summary>
        /// Declared with new, so it hides ValueType.ToString instead of overriding it: only calls
        /// on a variable typed ConfigTemplate reach it, while boxed or interpolated uses do not.
        /// </summary>
        public new string ToString()
        {
            return null;
        }
    }
}
