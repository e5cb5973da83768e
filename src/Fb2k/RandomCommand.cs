/*
 * Defines an Fb2k command that sends Message to the "frw_cls" window, with FRC_START as wParam and
 * TRACK_COMMAND_RAND as lParam, once the inherited Execute runs.
 */
using System;
using SantaMarta.Applications.Sylpheen.Commands;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Fb2k {
	[CommandCaption("ランダム")]
	[CommandCategory("Foobar2000")]
	[CommandDescription("ランダムに移動します。")]
	[StaticCommand("InvocationCommandText", "")]
	public class RandomCommand : SendPlayerCommandBase, ITextInvocationCommand {
		public static readonly int Message;
		/// <summary>
		/// TRACK_COMMAND_RAND is the last implicitly numbered member after DEFAULT = 0, so this
		/// wraps 5.
		/// </summary>
		public static readonly IntPtr LParam = new IntPtr((int)track_command.TRACK_COMMAND_RAND);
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

		public RandomCommand() : base(Message, LParam, WParam) {
		}
	}
}
