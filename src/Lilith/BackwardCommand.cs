/*
 * Defines a Lilith command whose inherited Execute finds the "Lilith" window and sends it
 * WM_COMMAND, with a zero wParam and 0x8 as lParam.
 */
using System;
using SantaMarta.Applications.Sylpheen.Commands;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Lilith {
	[CommandCaption("前へ")]
	[CommandCategory("SoundPlayer Lilith")]
	[CommandDescription("前の曲に移動します。")]
	[StaticCommand("InvocationCommandText", "")]
	public class BackwardCommand : SendPlayerCommandBase, ITextInvocationCommand {
		public static readonly IntPtr LParam = new IntPtr(0x8);
		public static readonly IntPtr WParam = IntPtr.Zero;
		private static string commandText;

		public string CommandText {
			get {
				return commandText;
			}
		}

		/// <summary>
		/// Shares one static field with CommandText, so a value set here is what every instance
		/// reports.
		/// </summary>
		public static string InvocationCommandText {
			get {
				return commandText;
			}
			set {
				commandText = value;
			}
		}

		public BackwardCommand() : base(LParam, WParam) {
		}
	}
}
