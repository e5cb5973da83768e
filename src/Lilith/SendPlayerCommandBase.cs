/*
 * Serves as the base for the Lilith commands. It targets window class "Lilith" with a null title
 * and sends through SendCommandCommand, so the message is WM_COMMAND.
 */
using System;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Lilith {
	public abstract class SendPlayerCommandBase : SendCommandCommand {
		public const string LilithWindowClassName = "Lilith";

		public SendPlayerCommandBase(IntPtr lParam, IntPtr wParam) : base(LilithWindowClassName, null, lParam, wParam) {
		}
	}
}
