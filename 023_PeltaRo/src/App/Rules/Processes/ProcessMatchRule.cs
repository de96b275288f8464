/*
 * A process rule on LadderElement whose predicate matches every DataBlock. Processing and
 * resolution report success without reading their arguments, and Clone and CreateCopy both return
 * null. UpdateState is not overridden, so calls to it run LadderElement's implementation.
 */
using System;
using System.Collections.Generic;
using PeltaRo.App.XCPLC;
using LadderCore;
using LadderEditor;
using LadderModel;

namespace App.Rules.Processes
{
    [Serializable]
    internal class ProcessMatchRule : LadderElement
    {
        static Predicate<DataBlock> processInOutPredicate = delegate (DataBlock e)
        {
            return true;
        };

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
    }
}
