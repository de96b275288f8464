/*
 * A ladder rule whose members all return fixed values: true for processing and resolution, null
 * for cloning, copying and node text, and zero for the argument count. The grid view field is kept
 * out of serialization.
 */
using System;
using System.Collections.Generic;
using PeltaRo.App.XCPLC;
using LadderPrimitives;
using LadderCore;
using LadderEditor;
using LadderModel;

namespace App.Rules.Nodes
{
    [Serializable]
    internal class NodeMatchRule : LadderBlock
    {
        /// <summary>
        /// NonSerialized keeps this reference out of the serialized rule, so after deserialization
        /// the field is null until it is assigned again.
        /// </summary>
        [NonSerialized]
        private LadderGridView gridView;

        public override bool ProcessItems(List<DataBlock> InOutList, ref LadNode rootNode,
            LadderGridView pou, string[] formalArgument, List<string> vars)
        {
            return true;
        }

        private string BuildNodeText(ref LadNode node, LadderGridView pou)
        {
            return null;
        }

        public override object Clone()
        {
            return null;
        }

        public override LadderElement CreateCopy()
        {
            return null;
        }

        private int GetArgumentCount(LadderInstruction fm)
        {
            return 0;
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
