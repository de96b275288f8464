using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using FuncBlockModule.Core.SourceNS.FuncBlockManager;

namespace FuncBlockModule.Core.HeaderNS
{
    /// <summary>The steps a compile run of an editor window is asked for.</summary>
    public enum CompileStep
    {
        defible,
        mn79958kSWQMnbWj07,
        rHD9XmVtgwu5YnPIXp,
    }

    public class CompileCompleteEventArgs : EventArgs
    {
        public bool Success;
        public string ErrorText;
        /// <summary>The code the run saved and compiled.</summary>
        public string Code;
    }

    /// <summary>
    /// A compile run of the code of a library header: on the next turn of the message loop the code
    /// is saved to its file and compiled, then CompileComplete is raised. The outside C compiler is
    /// not here, so the compile itself reports success with no output.
    /// </summary>
    public class LibFunctionCompiler
    {
        public readonly string Code;
        public readonly string CodeFilePath;
        public readonly FuncBlock Block;
        public readonly List<CompileStep> Submissions = new List<CompileStep>();

        public event EventHandler<CompileCompleteEventArgs> CompileComplete;

        public LibFunctionCompiler(string code, string codeFilePath, FuncBlock block)
        {
            Code = code ?? "";
            CodeFilePath = codeFilePath;
            Block = block;
            (SynchronizationContext.Current ?? new SynchronizationContext()).Post(_ => Run(), null);
        }

        private void Run()
        {
            var result = new CompileCompleteEventArgs { Success = true, ErrorText = "", Code = Code };
            try
            {
                if (!string.IsNullOrEmpty(CodeFilePath))
                    File.WriteAllText(CodeFilePath, Code);
            }
            catch (Exception ex)
            {
                if (!(ex is IOException || ex is UnauthorizedAccessException))
                    throw;
                result.Success = false;
                result.ErrorText = ex.Message;
            }
            CompileComplete?.Invoke(this, result);
        }
    }
}
