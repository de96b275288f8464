/*
 * Event data carrying a Windows Forms Cursor, given through the constructor and exposed as a
 * public field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace UiEvents;

internal class CursorEventArgs : EventArgs
{
	public Cursor TargetCursor;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public CursorEventArgs(Cursor cursor)
	{
	}
}
