/*
 * Looks up a window by class name and optional title with FindWindow, then on Execute sends it
 * WM_COMMAND with the stored wParam and lParam. SendMessageCommand reuses the stored values but
 * overrides Execute.
 */
using System;
using System.Runtime.InteropServices;
using SantaMarta.Applications.Sylpheen.Commands;

namespace CyriNo.SylpheenPlugins.PlayerCommands {
	public abstract class SendCommandCommand : CommandBase {
		internal const int WM_COMMAND = 0x0111;
		private string windowClassName, windowName;
		private IntPtr lParam, wParam;

		[DllImport("user32.dll")]
		internal static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll")]
		internal static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

		public string WindowClassName { get { return windowClassName; } }
		public string WindowName { get { return windowName; } }
		public IntPtr LParam { get { return lParam; } }
		public IntPtr WParam { get { return wParam; } }

		public SendCommandCommand(string windowClassName, string windowName, IntPtr lParam, IntPtr wParam) {
			// Only the class name is required; a null title makes FindWindow match any window
			// name.
			if (windowClassName == null) {
				throw new ArgumentNullException("windowClassName");
			}

			this.windowClassName = windowClassName;
			this.windowName = windowName;
			this.lParam = lParam;
			this.wParam = wParam;
		}

		public override void Execute() {
			var window = FindWindow(windowClassName, windowName);

			// No match gives a zero handle. The exception then reports the last Win32 error code
			// and both names, with a null title printed as empty.
			if (IntPtr.Zero.Equals(window)) {
				throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error(), string.Format("送信対象のウィンドウが見つかりませんでした。　クラス名: {0}、タイトル: {1}", windowClassName, windowName ?? ""));
			}

			SendMessage(window, WM_COMMAND, wParam, lParam);
		}
	}
}
