/*
 * Defines the data passed between checking stages and the lexing entry point. LexCheck creates an
 * empty InstToken and lets LexInstRules fill in its operator and operands. On bad input a
 * LexException, carrying a LexError, propagates to the caller. InstOperandToken is marked
 * Serializable and exposes one operand's parts as public fields.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;



using Support;

using Compile.ModelInfo;
using Compile.CheckRules.LexRule.LexInstRule;
using Compile.CheckRules.LexRule.LexInstRule.LexInstOperandRule;

namespace Compile.CheckRules.LexRule
{
    public class InstToken
    {
        internal string Operator;
        internal string Comment;
        internal bool IsComment;
        internal List<InstOperandToken> Operands;
        internal Inst InstInfo;
    }
    [Serializable]
    public class InstOperandToken
    {
        public string Operand;
        public OperandType OperType;
        public string RegType;
        public int RegNum;
        public string OffsetType;
        public int OffsetNum;
        public int BitOffset;
        public byte DataUnit;
        public string ConstStr;
    }
    
    /// <summary>
    /// 词法检查异常，当出现不满足词法的错误时抛出
    /// </summary>
    internal class LexException : System.Exception
    {
        private LexError error;

        internal LexError Err
        {
            get;
            private set;
        }

        /// <summary>
        /// The base message is the enum member's name, so Message and Err.ToString() give the same
        /// text.
        /// </summary>
        internal LexException(LexError err)
            : base(err.ToString())
        {
            error = err;
            Err = err;
        }
    }
    /// <summary>
    /// 词法分析规则
    /// </summary>
    internal class LexRules
    {
        /// <summary>
        /// 词法检查规则
        /// </summary>
        internal static InstToken LexCheck(string str)
        {
            InstToken token = new InstToken();
            // LexInstRules only sets fields on the token it receives, so the object returned here
            // is the one created above.
            LexInstRules.CheckRule(str, ref token);
            return token;
        }
        
        private static string ResolveOperand(string str)
        {
            return null;
        }
    }
}
