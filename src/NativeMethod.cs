/*
 * Declares the Win32 HideCaret function from user32.dll as a static method.
 */
using System;
using System.Runtime.InteropServices;

namespace IxnoDor
{
	public class NativeMethod
	{
		/// <summary>
		/// Win32 returns nonzero on success and zero on failure.
		/// </summary>
		[DllImport("user32.dll", EntryPoint="HideCaret")]
		public static extern int HideCaret(IntPtr hwnd);
	}
}
