/*
 * A ladder rule that accepts every item: processing and resolution report success without reading
 * their inputs, Clone yields a fresh instance, and CreateCopy yields a plain LadderElement rather
 * than a rule. Its static predicate changes initial_value types to undefined as a side effect of
 * being evaluated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PeltaRo.App;
using PeltaRo.App.XCPLC;
using LadderPrimitives;
using LadderCore;
using LadderEditor;
using LadderModel;

namespace App.Rules.Defaults
{
    [Serializable]
    class DefaultMatchRule : LadderBlock
    {
        /// <summary>
        /// This predicate never returns true, so a search such as List.Exists driven by it visits
        /// every element, and each initial_value entry is rewritten in place to undefined.
        /// </summary>
        static Predicate<DataBlock> functionInOutPredicate = delegate (DataBlock e)
        {
            if (e.Type == FReferenceType.initial_value)
            {
                e.Type = FReferenceType.undefined;
            }
            return false;
        };

        public override bool ProcessItems(List<DataBlock> InOutList, ref LadNode rootNode,
            LadderGridView pou, string[] formalArgument, List<string> vars)
        {
            return true;
        }
        /// <summary>
        /// No fields are carried over, so the clone equals a newly constructed rule.
        /// </summary>
        public override object Clone()
        {
            DefaultMatchRule function = new DefaultMatchRule();

            return function;
        }
        public override LadderElement CreateCopy()
        {
            LadderElement info = new LadderElement();

            
            return info;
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
