/*
 * Defines an Fb2k command whose inherited Execute sends Message to the "frw_cls" window, with
 * FRC_VOLUME_DOWN as wParam and zero as lParam.
 */
using System;
using SantaMarta.Applications.Sylpheen.Commands;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Fb2k {
	[CommandCaption("ボリュームを下げる。")]
	[CommandCategory("Foobar2000")]
	[CommandDescription("音量を下げます。")]
	[StaticCommand("InvocationCommandText", "")]
	public class VolumeDownCommand : SendPlayerCommandBase, ITextInvocationCommand {
		public static readonly int Message;
		public static readonly IntPtr LParam = IntPtr.Zero;
		public static readonly IntPtr WParam = new IntPtr((int)FOO_REMOTE_CMD.FRC_VOLUME_DOWN);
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

		/// <summary>
		/// Arguments go in the order (Message, LParam, WParam). SendMessageCommand.Execute later
		/// places WParam before LParam in the Win32 call.
		/// </summary>
		public VolumeDownCommand() : base(Message, LParam, WParam) {
		}
	}
}
