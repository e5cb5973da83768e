/*
 * Defines an Fb2k command whose inherited Execute sends Message to the "frw_cls" window, with
 * FRC_START as wParam and TRACK_COMMAND_NEXT as lParam.
 */
using System;
using SantaMarta.Applications.Sylpheen.Commands;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Fb2k {
	[CommandCaption("次へ")]
	[CommandCategory("Foobar2000")]
	[CommandDescription("次の曲に移動します。")]
	[StaticCommand("InvocationCommandText", "")]
	public class ForwardCommand : SendPlayerCommandBase, ITextInvocationCommand {
		public static readonly int Message;
		/// <summary>
		/// Implicit enum numbering from DEFAULT = 0 gives TRACK_COMMAND_NEXT the value 2, which is
		/// what this wraps.
		/// </summary>
		public static readonly IntPtr LParam = new IntPtr((int)track_command.TRACK_COMMAND_NEXT);
		public static readonly IntPtr WParam = new IntPtr((int)FOO_REMOTE_CMD.FRC_START);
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

		public ForwardCommand() : base(Message, LParam, WParam) {
		}
	}
}
