/*
 * Declares a writer whose public Write takes a ProjectContext and whose private helpers are named
 * for functions, registers and libraries. Every body is empty, so calling Write has no effect on
 * the context.
 */
using PlcCore;

namespace App.FirmwareWriting
{
    internal class FirmwareWriter
    {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(ProjectContext PLCFuncs)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void WriteFunctions(ProjectContext context)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void WriteRegisters(ProjectContext context)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void WriteLibraries(ProjectContext context)
		{
		}
	}
}
