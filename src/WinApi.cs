/*
 * Holds the Win32 message number, structure and SendMessage import that instances use to pass data
 * with WM_COPYDATA.
 */
using System;
using System.Runtime.InteropServices;

namespace sai2SManager {
	public static class WinApi {
		public const int WM_COPYDATA = 0x004A;

		/// <summary>
		/// Sequential layout keeps the fields in the native COPYDATASTRUCT order, so the struct can
		/// be marshalled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct COPYDATASTRUCT {
			public IntPtr dwData;
			public int cbData;
			public IntPtr lpData;
		}

		[DllImport("user32.dll")]
		public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
	}
}
