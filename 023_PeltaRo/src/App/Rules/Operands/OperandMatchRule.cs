/*
 * An operand rule on LadderElement that answers every query with a fixed result: null display text
 * and description, the default OperandStyleEnum value, success from processing and resolution, and
 * null from Clone and CreateCopy. Its predicate accepts every DataBlock without inspecting it.
 */
using System;
using System.Collections.Generic;
using PeltaRo.App.XCPLC;
using LadderCore;
using LadderEditor;
using LadderModel;

namespace App.Rules.Operands
{
    [Serializable]
    internal class OperandMatchRule : LadderElement
    {
        /// <summary>
        /// Returns true for any element, so a filter such as List.FindAll keeps the whole list and
        /// list order is unchanged.
        /// </summary>
        static Predicate<DataBlock> operandInOutPredicate = delegate (DataBlock e)
        {
            return true;
        };

        public override string DisplayText
        {
            get { return null; }
        }

        public override string Description
        {
            get { return null; }
        }

        /// <summary>
        /// Yields default(OperandStyleEnum), the enum's zero value.
        /// </summary>
        public OperandStyleEnum GetOperandStyle()
        {
            return default(OperandStyleEnum);
        }

        public override bool ProcessItems(List<DataBlock> InOutList, ref LadNode rootNode,
            LadderGridView pou, string[] formalArgument, List<string> vars)
        {
            return true;
        }

        public override object Clone()
        {
            return null;
        }

        public override LadderElement CreateCopy()
        {
            return null;
        }

        public override bool TryResolve(LadderInstruction fm, string functionName, ref bool isSupportPlus)
        {
            return true;
        }

        public override void UpdateState(string name, bool isFunc, ref int dynamicArgumentsCount)
        {
        }
    }
}
