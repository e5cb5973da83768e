/*
 * Defines a Lilith command whose inherited Execute sends WM_COMMAND to the "Lilith" window, with a
 * zero wParam and 0x5 as lParam.
 */
using System;
using SantaMarta.Applications.Sylpheen.Commands;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Lilith {
	[CommandCaption("ボリューム－５")]
	[CommandCategory("SoundPlayer Lilith")]
	[CommandDescription("音量を下げます。")]
	[StaticCommand("InvocationCommandText", "")]
	public class VolumeDownCommand : SendPlayerCommandBase, ITextInvocationCommand {
		/// <summary>
		/// Only this value separates the command from VolumeUpCommand, which sends 0x4.
		/// </summary>
		public static readonly IntPtr LParam = new IntPtr(0x5);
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

		public VolumeDownCommand() : base(LParam, WParam) {
		}
	}
}
