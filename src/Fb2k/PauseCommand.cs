/*
 * Defines an Fb2k command that sends Message to the "frw_cls" window, with FRC_PAUSE as wParam and
 * a zero lParam, when the inherited Execute runs.
 */
using System;
using SantaMarta.Applications.Sylpheen.Commands;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Fb2k {
	[CommandCaption("一時停止")]
	[CommandCategory("Foobar2000")]
	[CommandDescription("一時停止または一時停止を解除します。")]
	[StaticCommand("InvocationCommandText", "")]
	public class PauseCommand : SendPlayerCommandBase, ITextInvocationCommand {
		public static readonly int Message;
		public static readonly IntPtr LParam = IntPtr.Zero;
		public static readonly IntPtr WParam = new IntPtr((int)FOO_REMOTE_CMD.FRC_PAUSE);
		private static string commandText;

		public string CommandText {
			get {
				return commandText;
			}
		}

		/// <summary>
		/// Setting this replaces the text that CommandText returns for all PauseCommand instances,
		/// since both read one static field.
		/// </summary>
		public static string InvocationCommandText {
			get {
				return commandText;
			}
			set {
				commandText = value;
			}
		}

		public PauseCommand() : base(Message, LParam, WParam) {
		}
	}
}
