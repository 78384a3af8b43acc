using System;
using System.Runtime.InteropServices;

internal static class Module1
{
	/// <summary>
	/// Frees a native block allocated with Marshal.AllocHGlobal.
	/// </summary>
	public static unsafe void fz(void* pBlock)
	{
		Marshal.FreeHGlobal((IntPtr)pBlock);
	}
}
