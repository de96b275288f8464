/*
 * Exception carrying a PLC error code together with either a text detail or a TimerValue context,
 * each set chosen by one of the three constructors, and it overrides Message. Report takes an
 * optional ProjectContext that defaults to null.
 */
using System;
using System.Runtime.CompilerServices;
using PlcCore;
using TimerValues;
using PeltaRo.App.Common;

namespace PlcErrors;

internal class PlcException : Exception
{
	public ErrCodeEnum ErrorCode;

	public string Detail;

	public TimerValue Context;

	public override string Message
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PlcException(ErrCodeEnum errorCode)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PlcException(ErrCodeEnum errorCode, string detail)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PlcException(ErrCodeEnum errorCode, TimerValue context)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Report(ProjectContext context = null)
	{
	}
}
