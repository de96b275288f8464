/*
 * A Header list that drops duplicates and re-sorts by Header.CompareTo after each addition.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace FuncBlockModule.Core.HeaderNS
{
    public class HeaderArrayList : List<Header>
    {
        /// <summary>
        /// 将一个对象在集合中添加一个对象
        /// </summary>
        /// <param name="value">添加的对象</param>
        public new void Add(Header value)
        {
            // Because Add is declared new, calls made through a List<Header> reference skip this
            // check and the sort.
            if( !Contains( value ) )
            {
                base.Add( value );
                Sort( CompareHeaders );
            }
        }

        private static int CompareHeaders(Header x, Header y)
        {
            return x.CompareTo(y);
        }
    }
}
