/*
 * Defines an Fb2k command whose inherited Execute sends Message to the "frw_cls" window, with
 * FRC_START as wParam and zero as lParam.
 */
using System;
using SantaMarta.Applications.Sylpheen.Commands;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Fb2k {
	[CommandCaption("再生")]
	[CommandCategory("Foobar2000")]
	[CommandDescription("再生します。")]
	[StaticCommand("InvocationCommandText", "")]
	public class PlayCommand : SendPlayerCommandBase, ITextInvocationCommand {
		public static readonly int Message;
		/// <summary>
		/// Zero equals TRACK_COMMAND_DEFAULT. Forward, Backward and Random send the same FRC_START
		/// wParam with other track_command values.
		/// </summary>
		public static readonly IntPtr LParam = IntPtr.Zero;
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

		public PlayCommand() : base(Message, LParam, WParam) {
		}
	}
}
