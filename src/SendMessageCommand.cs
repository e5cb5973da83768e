/*
 * Does the same lookup as SendCommandCommand but sends a caller-chosen message number instead of
 * WM_COMMAND. The lookup and the not-found exception repeat the base Execute.
 */
using System;
using System.Runtime.InteropServices;

namespace CyriNo.SylpheenPlugins.PlayerCommands {
	public class SendMessageCommand : SendCommandCommand {
		private int message;

		public int Message { get { return message; } }

		public SendMessageCommand(string windowClassName, string windowName, int message, IntPtr lParam, IntPtr wParam) : base(windowClassName, windowName, lParam, wParam) {
			this.message = message;
		}

		public override void Execute() {
			// Reads the values through the base class properties because the base fields are
			// private.
			var window = FindWindow(WindowClassName, WindowName);

			if (IntPtr.Zero.Equals(window)) {
				throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error(), string.Format("送信対象のウィンドウが見つかりませんでした。　クラス名: {0}、タイトル: {1}", WindowClassName, WindowName ?? ""));
			}

			SendMessage(window, message, WParam, LParam);
		}
	}
}
