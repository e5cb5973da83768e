/*
 * Defines a Lilith command that sends WM_COMMAND to the "Lilith" window, with a zero wParam and
 * 0x3 as lParam, when the inherited Execute runs.
 */
using System;
using SantaMarta.Applications.Sylpheen.Commands;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Lilith {
	[CommandCaption("一時停止")]
	[CommandCategory("SoundPlayer Lilith")]
	[CommandDescription("一時停止または一時停止を解除します。")]
	[StaticCommand("InvocationCommandText", "")]
	public class PauseCommand : SendPlayerCommandBase, ITextInvocationCommand {
		public static readonly IntPtr LParam = new IntPtr(0x3);
		public static readonly IntPtr WParam = IntPtr.Zero;
		/// <summary>
		/// Null until InvocationCommandText is set, and shared by all instances.
		/// </summary>
		private static string commandText;

		public string CommandText {
			get {
				return commandText;
			}
		}

		public static string InvocationCommandText {
			get {
				return commandText;
			}
			set {
				commandText = value;
			}
		}

		public PauseCommand() : base(LParam, WParam) {
		}
	}
}
