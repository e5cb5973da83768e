/*
 * Defines a Lilith command whose inherited Execute sends WM_COMMAND to the "Lilith" window, with a
 * zero wParam and 0x2 as lParam.
 */
using System;
using SantaMarta.Applications.Sylpheen.Commands;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Lilith {
	[CommandCaption("停止")]
	[CommandCategory("SoundPlayer Lilith")]
	[CommandDescription("停止します。")]
	[StaticCommand("InvocationCommandText", "")]
	public class StopCommand : SendPlayerCommandBase, ITextInvocationCommand {
		public static readonly IntPtr LParam = new IntPtr(0x2);
		public static readonly IntPtr WParam = IntPtr.Zero;
		private static string commandText;

		public string CommandText {
			get {
				return commandText;
			}
		}

		/// <summary>
		/// Static, so assigning it changes CommandText for every StopCommand instance; while unset,
		/// both return null.
		/// </summary>
		public static string InvocationCommandText {
			get {
				return commandText;
			}
			set {
				commandText = value;
			}
		}

		public StopCommand() : base(LParam, WParam) {
		}
	}
}
