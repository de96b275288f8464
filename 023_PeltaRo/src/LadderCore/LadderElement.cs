using System;
using System.Collections.Generic;
using ItemProcessing;
using LadderEditor;
using PeltaRo.App.XCPLC;

namespace LadderPrimitives
{
    /// <summary>How a data block of an instruction's parameter is referenced.</summary>
    internal enum FReferenceType
    {
        undefined,
        initial_value,
        initial_state
    }
}

namespace LadderModel
{
    /// <summary>The instruction a ladder rule resolves a name against.</summary>
    [Serializable]
    internal class LadderInstruction
    {
    }
}

namespace LadderCore
{
    /// <summary>
    /// Base of the ladder rules: processes a node's data blocks and resolves its instruction.
    /// </summary>
    [Serializable]
    internal class LadderElement : IItemProcessor, ICloneable
    {
        public virtual string DisplayText
        {
            get { return GetType().Name; }
        }

        public virtual string Description
        {
            get { return string.Empty; }
        }

        public virtual bool ProcessItems(List<DataBlock> InOutList, ref LadNode rootNode,
            LadderGridView pou, string[] formalArgument, List<string> vars)
        {
            return true;
        }

        public virtual object Clone()
        {
            return MemberwiseClone();
        }

        public virtual LadderElement CreateCopy()
        {
            return (LadderElement)Clone();
        }

        public virtual bool TryResolve(LadderModel.LadderInstruction fm, string functionName, ref bool isSupportPlus)
        {
            return fm != null;
        }

        public virtual void UpdateState(string name, bool isFunc, ref int dynamicArgumentsCount)
        {
        }
    }

    /// <summary>A ladder rule that stands for a whole block (function or function block).</summary>
    [Serializable]
    internal abstract class LadderBlock : LadderElement
    {
    }
}
