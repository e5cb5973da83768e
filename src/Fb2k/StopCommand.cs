/*
 * Defines an Fb2k command whose inherited Execute sends Message to the "frw_cls" window, with
 * FRC_STOP as wParam and zero as lParam.
 */
using System;
using SantaMarta.Applications.Sylpheen.Commands;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Fb2k {
	[CommandCaption("停止")]
	[CommandCategory("Foobar2000")]
	[CommandDescription("停止します。")]
	[StaticCommand("InvocationCommandText", "")]
	public class StopCommand : SendPlayerCommandBase, ITextInvocationCommand {
		public static readonly int Message;
		public static readonly IntPtr LParam = IntPtr.Zero;
		public static readonly IntPtr WParam = new IntPtr((int)FOO_REMOTE_CMD.FRC_STOP);
		private static string commandText;

		public string CommandText {
			get {
				return commandText;
			}
		}

		/// <summary>
		/// Writes the static field shared by every StopCommand instance, so CommandText changes for
		/// all of them at once.
		/// </summary>
		public static string InvocationCommandText {
			get {
				return commandText;
			}
			set {
				commandText = value;
			}
		}

		public StopCommand() : base(Message, LParam, WParam) {
		}
	}
}
