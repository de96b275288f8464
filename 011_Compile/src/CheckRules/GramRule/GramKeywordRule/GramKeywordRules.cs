/*
 * Holds the keyword-rule registry and the shared structure list for keyword matching. StructInfo
 * records a label with its head and tail tag types and positions. The static constructor creates
 * one rule object per keyword and adds each to AllRules. CheckRule and GetLabelInfo both hand back
 * the same static list, so callers share one list instance and its contents carry over between
 * calls. The lookup and matching helpers all return fixed results without reading their input.
 */
using System;
using System.Collections.Generic;
using Compile.CheckRules.LexRule;
using System.Drawing;
using Compile.CheckRules.GramRule.GramKeywordRule;


namespace Compile.CheckRules.GramRule.GramKeywordRule
{

    //用作栈结构里记录压入栈的假指令的信息
    struct StructInfo
    {
        /// <summary>
        /// The constructor below chains to this() and assigns nothing in its body, so a value built
        /// with it has a null TagLabel, default tag types and all indexes at zero whatever
        /// arguments are passed.
        /// </summary>
        internal String TagLabel;                   //标号
        internal TagType HeadTagType;               //头标号类型
        internal TagType TailTagType;               //尾标号类型
        internal int HeadRowIndex;                 //扫描到的头标号所在的源代码行
        internal int HeadColIndex;                 //扫描到的头标号所在的源代码列        
        internal int TailRowIndex;                 //扫描到的尾标号所在的源代码行
        internal int TailColIndex;                 //扫描到的尾标号所在的源代码列        
        

        //压入栈的构造函数
        internal StructInfo( string tagLabel, TagType headTagType, int headRowIndex, int headColIndex)
            : this()
        {

        }
    }

    class GramKeywordRules
    {

        /// <summary>
        /// Assigned only in the static constructor. It then holds 22 entries, and a rule is
        /// identified by its LabelType.
        /// </summary>
        private static List<IGramKeywordRule> AllRules;                            //假指令语法检查单元集合
        /// <summary>
        /// Static and created once, so one list instance is shared by every caller for the life of
        /// the process; nothing in this class clears it between checks.
        /// </summary>
        private static List<StructInfo> allStrcutInfos = new List<StructInfo>();            //存储假指令匹配信息的栈


        /// <summary>
        /// Runs once, before the class is first used, so the registry is complete before any static
        /// member is reached.
        /// </summary>
        static GramKeywordRules()
        {
            AllRules = new List<IGramKeywordRule>();

            GramKeywordFORRule forRule = new GramKeywordFORRule();              //FOR假指令对应的检查类
            GramKeywordNEXTRule nextRule = new GramKeywordNEXTRule();           //NEXT假指令对应的检查类
            GramKeywordGROUPERule groupeRule = new GramKeywordGROUPERule();     //GROUPE假指令对应的检查类
            GramKeywordGROUPRule groupRule = new GramKeywordGROUPRule();        //GROUP假指令对应的检查类
            GramKeywordIRETRule iretRule = new GramKeywordIRETRule();           //IRET假指令对应的检查类
            GramKeywordIRule iRule = new GramKeywordIRule();                    //I假指令对应的检查类
            GramKeywordCALLRule callRule = new GramKeywordCALLRule();           //CALL假指令对应的检查类
            GramKeywordCJRule cjRule = new GramKeywordCJRule();                 //CJ假指令对应的检查类
            GramKeywordT_COMMRule t_commRule = new GramKeywordT_COMMRule();     //T_COMM假指令对应的检查类
            GramKeywordT_MODRule t_modRule = new GramKeywordT_MODRule();        //T_MOD假指令对应的检查类
            GramKeywordT_MSG_4GRule t_msg_4gRule = new GramKeywordT_MSG_4GRule();    //T_MSG_4G假指令对应的检查类
            GramKeywordT_MSGRule t_msgRule = new GramKeywordT_MSGRule();        //T_MSG假指令对应的检查类
            GramKeywordT_PLSRule t_plsRule = new GramKeywordT_PLSRule();        //T_PLS假指令对应的检查类
            GramKeywordT_TRANRule t_tranRule = new GramKeywordT_TRANRule();     //T_TRAN假指令对应的检查类
            GramKeywordSBLOCKRule sblockRule = new GramKeywordSBLOCKRule();     //SBLOCK假指令对应的检查类
            GramKeywordSBLOCKERule sblockeRule = new GramKeywordSBLOCKERule();  //SBLOCKE假指令对应的检查类
            GramKeywordSTLERule stleRule = new GramKeywordSTLERule();           //STLE假指令对应的检查类
            GramKeywordSTLRule stlRule = new GramKeywordSTLRule();              //STL假指令对应的检查类
            GramKeywordENDRule endRule = new GramKeywordENDRule();              //END假指令对应的检查类
            GramKeywordFENDRule fendRule = new GramKeywordFENDRule();           //FEND假指令对应的检查类
            GramKeywordPRule pRule = new GramKeywordPRule();                    //P假指令对应的检查类
            GramKeywordSRETRule sretRule = new GramKeywordSRETRule();           //SRET假指令对应的检查类


            // Entries are added in registry order, which is not the order of the TagType values
            // (TagType starts with NULL = 0): a rule is found by its LabelType, not by position.
            AllRules.Add(forRule);
            // Each rule object is added exactly once, so AllRules never holds two entries for the
            // same keyword class.
            AllRules.Add(nextRule);
            AllRules.Add(groupeRule);
            AllRules.Add(groupRule);
            AllRules.Add(iretRule);
            AllRules.Add(iRule);
            AllRules.Add(callRule);
            AllRules.Add(cjRule);
            AllRules.Add(t_commRule);
            AllRules.Add(t_modRule);
            AllRules.Add(t_msg_4gRule);
            AllRules.Add(t_msgRule);
            AllRules.Add(t_plsRule);
            AllRules.Add(t_tranRule);
            AllRules.Add(sblockRule);
            AllRules.Add(sblockeRule);
            AllRules.Add(stleRule);
            AllRules.Add(stlRule);
            AllRules.Add(endRule);
            AllRules.Add(fendRule);
            AllRules.Add(pRule);
            AllRules.Add(sretRule);
        }


        //对指定关键的源代码进行关键字语法检查，符号表中的关键字项
        internal static void CheckRule( List<KeyValuePair<Point, InstToken>> tokens, CheckLevel level, out List<StructInfo> structInfo)
        {
            // Gives the caller the shared static list itself, not a copy, so entries the caller
            // adds or removes are also seen through GetLabelInfo and by later calls. The tokens
            // and level arguments are not read.
            structInfo = allStrcutInfos;
        }

        //完整匹配栈为空
        internal static bool ExitEnd(List<StructInfo> curStructInfos)
        {
            // Returns true for any argument, whether the list is null, empty or full.
            return true;
        }

        //属性接口
        internal static List<StructInfo> GetLabelInfo()
        {
            // Returns the same list instance that CheckRule gives out through its out parameter.
            return allStrcutInfos;
        }

        //拷贝数组
        private static void CopyStructInfos(List<StructInfo> curStructInfos)
        {

        }

        //通过假指令的类型得到对应的检查类
        private static bool GetRule(string tagType, out IGramKeywordRule curRule)
        {
            // For any tagType the result is true with curRule set to null, and AllRules is not
            // searched, so a caller must guard against a null rule even on true.
            curRule = null;
            return true;
        }

        //（1）逆向扫描区域内有与该标号匹配的SRET假指令的检查
        private static bool CheckSretMatch(StructInfo curStructInfo)
        {
            // Accepts any StructInfo, including a default one with a null label, and returns true.
            return true;
        }
    }
}
