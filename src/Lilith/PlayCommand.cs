/*
 * Defines a Lilith command whose inherited Execute sends WM_COMMAND to the "Lilith" window with
 * both wParam and lParam zero.
 */
using System;
using SantaMarta.Applications.Sylpheen.Commands;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Lilith {
	[CommandCaption("再生")]
	[CommandCategory("SoundPlayer Lilith")]
	[CommandDescription("再生します。")]
	[StaticCommand("InvocationCommandText", "")]
	public class PlayCommand : SendPlayerCommandBase, ITextInvocationCommand {
		/// <summary>
		/// This is the only Lilith command here with a zero lParam. The others differ from it only
		/// in this value.
		/// </summary>
		public static readonly IntPtr LParam = IntPtr.Zero;
		public static readonly IntPtr WParam = IntPtr.Zero;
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

		public PlayCommand() : base(LParam, WParam) {
		}
	}
}
