/*
 * Declares a disposable struct that keeps an ActiveProject and offers static swap helpers; as
 * shown, the constructor, both swaps and Dispose leave all state unchanged.
 */
using System;
using System.Net.Sockets;
using Handlers;
using Caching;

namespace Locking
{
	internal struct  ScopedLock : IDisposable
	{
		private ActiveProject project;

		public ScopedLock(ActiveProject project) : this()
		{
		}

		public static void Swap(ActiveProject target, ActiveProject value, ActiveProject comparand)
		{
		}

		public static void SwapIf(AsyncResult<bool> condition, ActiveProject target, ActiveProject value)
		{
		}

		public void Dispose()
		{
		}
	}
}
