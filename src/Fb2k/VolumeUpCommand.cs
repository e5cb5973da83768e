/*
 * Defines an Fb2k command whose inherited Execute sends Message to the "frw_cls" window, with
 * FRC_VOLUME_UP as wParam and zero as lParam.
 */
using System;
using SantaMarta.Applications.Sylpheen.Commands;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Fb2k {
	[CommandCaption("ボリューム上げる。")]
	[CommandCategory("Foobar2000")]
	[CommandDescription("音量を上げます。")]
	[StaticCommand("InvocationCommandText", "")]
	public class VolumeUpCommand : SendPlayerCommandBase, ITextInvocationCommand {
		public static readonly int Message;
		public static readonly IntPtr LParam = IntPtr.Zero;
		public static readonly IntPtr WParam = new IntPtr((int)FOO_REMOTE_CMD.FRC_VOLUME_UP);
		/// <summary>
		/// Stays null until InvocationCommandText is assigned. The static slot is per class, so
		/// VolumeUpCommand and VolumeDownCommand keep separate texts.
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

		public VolumeUpCommand() : base(Message, LParam, WParam) {
		}
	}
}
