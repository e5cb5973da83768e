/*
 * Serves as the base for the Fb2k commands. It fixes the window class to "frw_cls" and passes a
 * null title, so FindWindow matches any window name.
 */
using System;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Fb2k {
	public abstract class SendPlayerCommandBase : SendMessageCommand {
		public const string Fb2kWindowClassName = "frw_cls";

		public SendPlayerCommandBase(int message, IntPtr lParam, IntPtr wParam) : base(Fb2kWindowClassName, null, message, lParam, wParam) {
		}
	}
}
