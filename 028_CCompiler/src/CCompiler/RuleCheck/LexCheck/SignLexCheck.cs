/*
 * Static lexical checks on a parsed signature: block name, parameter count, each parameter's name,
 * type, sequence setting and device, and how input, output and head roles spread across
 * parameters. CheckOneParameterRule runs its checks in a fixed order and returns the error of the
 * first that fails. CheckConflict writes back into the parameters, upper-casing non-pointer modes
 * and setting HasInput and HasOutput. Its result therefore depends on those flags being clear on
 * entry.
 */
using CCompiler.Base;
using System;
using System.Linq;

namespace CCompiler.RuleCheck.LexCheck
{
    public class SignLexCheck
    {
        /// <summary>
        /// Returns Success for any name.
        /// </summary>
        public static ErrorCodeEnum CheckNameRule(string name)
        {
            return ErrorCodeEnum.Success;
        }

        /// <summary>
        /// False when the name starts with any entry of Function.unfoldBlockNamePrefix.
        /// </summary>
        private static bool NamePrefixCheck(string name)
        {
            foreach (string prefix in Function.unfoldBlockNamePrefix)
                if (name.StartsWith(prefix))
                    return false;
            return true;
        }

        /// <summary>
        /// False when the name ends with any entry of Function.unfoldBlockNameSuffix.
        /// </summary>
        private static bool NameSuffixCheck(string name)
        {
            foreach (string suffix in Function.unfoldBlockNameSuffix)
                if (name.EndsWith(suffix))
                    return false;
            return true;
        }

        /// <summary>
        /// False on an exact, case-sensitive match with any entry of
        /// Function.unfoldBlockNameConflict.
        /// </summary>
        private static bool NameConflictCheck(string name)
        {
            foreach (string item in Function.unfoldBlockNameConflict)
                if (name == item)
                    return false;
            return true;
        }

        public static ErrorCodeEnum CheckParameterRule(ParameterInfoLst paramsInfo)
        {
            // 30 parameters pass and 31 give SignParameterTooMuch.
            if (!ParameterCountCheck(paramsInfo.Count))
                return ErrorCodeEnum.SignParameterTooMuch;
            return ErrorCodeEnum.Success;
        }

        public static ErrorCodeEnum CheckParameterCountConflictRule(ParameterInfoLst paramsInfo)
        {
            return ErrorCodeEnum.Success;
        }

        public static ErrorCodeEnum CheckOneParameterRule(ref ParameterInfo parameter)
        {
            // Name and sequence failures map to SignParameterInvaild; type, count and mode
            // failures map to SignTypeInvaild; device failures map to SignDeviceInvaild.
            if (!CheckParamNameWord(parameter.Name))
                return ErrorCodeEnum.SignParameterInvaild;
            if (!CheckType(parameter.Type))
                return ErrorCodeEnum.SignTypeInvaild;
            if (!parameter.IsConSeqCheck())
                return ErrorCodeEnum.SignParameterInvaild;
            // The count check runs only when IsOccParamType is false, and CheckOccCount returns
            // true for any value.
            if (!parameter.IsOccParamType())
                if (!CheckOccCount(ref parameter.OccCount))
                    return ErrorCodeEnum.SignTypeInvaild;
            if (CheckMode(new string[] { parameter.Mode }) != ErrorCodeEnum.Success)
                return ErrorCodeEnum.SignTypeInvaild;
            if (!CheckDevice(parameter.Device))
                return ErrorCodeEnum.SignDeviceInvaild;
            return ErrorCodeEnum.Success;
        }
        private static bool ParameterCountCheck(int count)
        {
            return count <= 30;
        }

        public static bool CheckConflict(ParameterInfoLst paramsInfo)
        {
            // The plain counters tally parameters taking the head, input and output roles; the Seq
            // counters tally those among them whose ConSeqType is the mask type.
            int hCount = 0, iCount = 0, oCount = 0;
            int hSeqCount = 0, iSeqCount = 0, oSeqCount = 0;
            for (int i = 0; i < paramsInfo.Count; i++)
            {
                // A pointer mode must be exactly six characters, contain no uppercase 'C', and
                // have two identical halves compared as written, without upper-casing. Such a
                // parameter counts once in every role.
                if (paramsInfo[i].IsPointerType())
                {
                    //如果长度不够六
                    if (paramsInfo[i].Mode.Length != 6)
                        return false;
                    //携带C
                    if (paramsInfo[i].Mode.Contains('C'))
                        return false;
                    //指针类型的输入输出相同
                    if (paramsInfo[i].Mode.Substring(0, 3) != paramsInfo[i].Mode.Substring(3, 3))
                        return false;
                    paramsInfo[i].HasInput = paramsInfo[i].HasOutput = true;
                    hSeqCount += (paramsInfo[i].ConSeqType == ParameterInfo.ConSeqMaskType) ? 1 : 0;
                    iSeqCount += (paramsInfo[i].ConSeqType == ParameterInfo.ConSeqMaskType) ? 1 : 0;
                    oSeqCount += (paramsInfo[i].ConSeqType == ParameterInfo.ConSeqMaskType) ? 1 : 0;
                    hCount++;
                    iCount++;
                    oCount++;

                }
                else
                {
                    //如果长度不够三
                    if (paramsInfo[i].Mode.Length != 3)
                        return false;
                    // Upper-casing is written back, so callers see the normalised mode after this
                    // call.
                    paramsInfo[i].Mode = paramsInfo[i].Mode.ToUpper();
                    if (paramsInfo[i].Mode[0] == 'H')
                    {
                        hCount++;
                        hSeqCount += (paramsInfo[i].ConSeqType == ParameterInfo.ConSeqMaskType) ? 1 : 0;
                    }

                    if (paramsInfo[i].Mode[0] == 'I' || paramsInfo[i].Mode[1] == 'I' || paramsInfo[i].Mode[2] == 'I')
                    {
                        // A flag already set on entry, for instance by an earlier CheckConflict
                        // over the same list, makes this parameter fail.
                        if (paramsInfo[i].HasInput == true) return false;
                        paramsInfo[i].HasInput = true;
                        iCount++;
                        iSeqCount += (paramsInfo[i].ConSeqType == ParameterInfo.ConSeqMaskType) ? 1 : 0;
                    }

                    if (paramsInfo[i].Mode[0] == 'O' || paramsInfo[i].Mode[1] == 'O' || paramsInfo[i].Mode[2] == 'O')
                    {
                        if (paramsInfo[i].HasOutput == true) return false;
                        paramsInfo[i].HasOutput = true;
                        oCount++;
                        oSeqCount += (paramsInfo[i].ConSeqType == ParameterInfo.ConSeqMaskType) ? 1 : 0;
                    }
                }
            }
            // Pointer parameters also count as head, so two pointers, or a pointer plus an H mode,
            // fail. Inputs and outputs fail only when there are several and more than one is
            // masked: two inputs with one masked pass, two masked inputs fail.
            if (hCount > 1 || hSeqCount > 1) return false;
            if (iCount > 1 && iSeqCount > 1) return false;
            if (oCount > 1 && oSeqCount > 1) return false;

            return true;
        }

        public static bool CheckParamNameWord(string paramName)
        {
            // Matching is case-sensitive substring search, so "xMAIN" fails and "main" passes.
            if (paramName.Contains("\t"))
                return false;
            if (paramName.Contains(" "))
                return false;
            if (paramName.Contains("INFO"))
                return false;
            if (paramName.Contains("UNFOLD"))
                return false;
            if (paramName.Contains("MAIN"))
                return false;
            return true;

        }

        public static bool CheckType(string typeName)
        {
            // A type not in ValueTypeDescriptionList must start with ParameterInfo.structPrefix
            // and name a struct for which SourceBlocks.ExistStruct returns true.
            if (!FunctionSignStruct.ValueTypeDescriptionList.Contains(typeName))
                if(!typeName.StartsWith(ParameterInfo.structPrefix))
                    return false;
                else
                {
                    if(!SourceBlocks.ExistStruct(typeName))
                        return false;
                }
            return true;
        }

        public static bool CheckDevice(string[] devices)
        {
            // Every device must appear in DeviceDescriptionList, and an empty array passes.
            foreach (string device in devices)
                if (!FunctionSignStruct.DeviceDescriptionList.Contains(device))
                    return false;
            return true;
        }

        /// <summary>
        /// Returns Success for any modes, so the mode step in CheckOneParameterRule never rejects.
        /// </summary>
        public static ErrorCodeEnum CheckMode(string[] modes)
        {
            return ErrorCodeEnum.Success;
        }

        private static bool ModeHasInCheck(string[] modes)
        {
            return true;
        }

        private static bool ModeHasOutCheck(string[] modes)
        {
            return true;
        }

        private static bool ModeHasHeadCheck(string[] modes)
        {
            return true;
        }

        public static bool CheckOccCount(ref string occCount)
        {
            return true;
        }
    }
}
