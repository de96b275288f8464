/*
 * A FuncBlock list that drops duplicates and re-sorts by FuncBlock.CompareTo after each addition.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace FuncBlockModule.Core.SourceNS.FuncBlockManager
{
    public partial class FuncBlockArrayList : List<FuncBlock>
    {
        /// <summary>
        /// 将一个对象在集合中添加一个对象
        /// </summary>
        /// <param name="value">添加的对象</param>
        public new void Add(FuncBlock value)
        {
            // Because Add is declared new, calls made through a List<FuncBlock> reference skip
            // this check and the sort.
            if( !Contains(value) )
            {
                base.Add( value );
                Sort( CompareFuncBlocks );
            }

        }

        private static int CompareFuncBlocks(FuncBlock x, FuncBlock y)
        {
            return x.CompareTo(y);
        }
    }
}
