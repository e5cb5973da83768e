/*
 * Defines a Lilith command whose inherited Execute sends WM_COMMAND to the "Lilith" window, with
 * wParam zero and lParam 0x9.
 */
using System;
using SantaMarta.Applications.Sylpheen.Commands;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Lilith {
	[CommandCaption("次へ")]
	[CommandCategory("SoundPlayer Lilith")]
	[CommandDescription("次の曲に移動します。")]
	[StaticCommand("InvocationCommandText", "")]
	public class ForwardCommand : SendPlayerCommandBase, ITextInvocationCommand {
		public static readonly IntPtr LParam = new IntPtr(0x9);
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

		/// <summary>
		/// The arguments go lParam first, matching the Lilith base constructor.
		/// SendCommandCommand.Execute then passes wParam before lParam to SendMessage.
		/// </summary>
		public ForwardCommand() : base(LParam, WParam) {
		}
	}
}
