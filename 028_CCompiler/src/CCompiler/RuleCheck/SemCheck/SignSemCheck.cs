/*
 * Semantic checks on parsed parameters, most of which constrain only void-typed parameters and let
 * every other type pass. CheckParameterRule runs CheckOneParameterRule on each parameter in order
 * and stops at the first error. That method checks mode, count range, the count of occurrence
 * types and the register map in turn. For occurrence types it also rewrites OccCount.
 */
using CCompiler.Base;
using System;

namespace CCompiler.RuleCheck.SemCheck
{
    public class SignSemCheck
    {
        public const int OccCountMin = 0;
        public const int OccCountMax = 1024;
        /// <summary>
        /// Written as "1" into OccCount for parameters whose IsOccParamType is true.
        /// </summary>
        public const int OccCountNotPointer = 1;

        /// <summary>
        /// Exact, case-sensitive comparison; any difference gives SignParameterInvaild.
        /// </summary>
        public static ErrorCodeEnum CheckBlockName(string oldName, string name)
        {
            if(oldName != name)
                return ErrorCodeEnum.SignParameterInvaild;
            return ErrorCodeEnum.Success;
        }

        

        public static ErrorCodeEnum CheckParameterRule(ParameterInfoLst paramsInfo)
        {
            for (int i = 0; i < paramsInfo.Count; i++)
            {
                ErrorCodeEnum ec = CheckOneParameterRule(paramsInfo[i]);
                if (ec != ErrorCodeEnum.Success)
                    return ec;
            }
            return ErrorCodeEnum.Success;
        }

        public static ErrorCodeEnum CheckOneParameterRule(ParameterInfo parameter)
        {
            if (!CheckMode(parameter.Type, new string[] { parameter.Mode }))
                return ErrorCodeEnum.SignParameterInvaild;
            if (!CheckOccCountRange(parameter.Type, parameter.OccCount))
                return ErrorCodeEnum.SignParameterInvaild;
            if (parameter.IsOccParamType())
            {
                if (!CheckOccCountPointer(parameter.Type, parameter.OccCount))
                    return ErrorCodeEnum.SignParameterInvaild;
                // Reached only after the pointer count check passes, so afterwards OccCount reads
                // "1".
                parameter.OccCount = OccCountNotPointer.ToString();
            }
            if (!CheckMapPointer(parameter.Type, parameter.RegMap))
                return ErrorCodeEnum.SignParameterInvaild;

            return ErrorCodeEnum.Success;
        }

        public static bool CheckMode(string type, string[] modes)
        {
            // A void parameter needs exactly one mode, equal to ModeOthersList[0].
            if (type == ParameterInfo.VoidType)
                if (modes.Length != 1 || modes[0] != ParameterInfo.ModeOthersList[0])
                    return false;
            return true;
        }

        public static bool CheckOccCountRange(string type, string occCount)
        {
            // A void parameter's count must equal OccCountDefault in string form.
            if (type == ParameterInfo.VoidType)
                if (occCount != ParameterInfo.OccCountDefault.ToString())
                    return false;
            return true;
        }
        public static bool CheckOccCountPointer(string type, string occCount)
        {
            if (type == ParameterInfo.VoidType)
                if (occCount == ParameterInfo.OccCountDefault.ToString())
                    return false;
            return true;
        }

        public static bool CheckMapPointer(string type, string[] regmap)
        {
            // A void parameter must have an empty register map.
            if (type == ParameterInfo.VoidType)
                if (regmap.Length != 0)
                    return false;
            return true;
        }

        public static bool CheckMap(string type, string[] regmap)
        {
            if (type == ParameterInfo.VoidType)
                if (regmap.Length != 0)
                    return false;
            return true;
        }
    }
}
