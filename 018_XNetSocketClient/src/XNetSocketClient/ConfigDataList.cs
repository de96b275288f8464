/*
 * Holds a list of ConfigData entries that can be filtered by runtime type. FindByType compares
 * GetType() for equality, so entries of a subclass of the given type are not returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace XNetSocketClient
{
    public class ConfigDataList : List<ConfigData>
    {
        /// <summary>
        /// 根据类型枚举参数
        /// </summary>
        internal List<ConfigData> FindByType(Type type)
        {
            return this.Where((cd) => cd.GetType() == type).ToList();
        }

        internal void AddConfig(ConfigData cd)
        {
            this.Add(cd);
        }

        internal void MergeFrom(ConfigDataList datalist)
        {
            this.Sort((c, o) =>
                {
                    return 0;
                });
        }
    }
}
