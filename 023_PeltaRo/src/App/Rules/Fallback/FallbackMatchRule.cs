/*
 * A rule with the same shape as the default rule: processing and resolution report success without
 * touching their arguments, Clone returns a new empty instance, and CreateCopy returns a bare
 * LadderElement. Its static predicate turns undefined types into initial_state and returns false
 * for every element.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PeltaRo.App.XCPLC;
using PeltaRo.App;
using LadderPrimitives;
using LadderCore;
using LadderEditor;
using LadderModel;


namespace App.Rules.Fallback
{
    [Serializable]
    class FallbackMatchRule : LadderBlock
    {
        /// <summary>
        /// Because the result is false for every element, any list search driven by this predicate
        /// walks the whole list, so every undefined entry becomes initial_state.
        /// </summary>
        static Predicate<DataBlock> functionBlockInOutPredicate = delegate (DataBlock e)
        {
            if (e.Type == FReferenceType.undefined)
            {
                e.Type = FReferenceType.initial_state;
            }
            return false;
        };

        public override LadderElement CreateCopy()
        {
            return new LadderElement();
        }

        public override bool ProcessItems(List<DataBlock> InOutList, ref LadNode rootNode,
            LadderGridView pou, string[] formalArgument, List<string> vars)
        {

            return true;
        }

        public override object Clone()
        {
            FallbackMatchRule functionBlock = new FallbackMatchRule();
            
            return functionBlock;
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
