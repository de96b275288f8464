/*
 * Event data for a PLC status report, made of a numeric code, a ChangeKind category and a text,
 * all passed to the constructor.
 */
using System;
using System.Runtime.CompilerServices;
using StatusChanges;

namespace StatusEvents;

internal class PlcStatusEventArgs : EventArgs
{
	public int Code;

	public ChangeKind Category;

	public string Text;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PlcStatusEventArgs(int code, ChangeKind category, string text)
	{
	}
}
