/*
 * Declares track_command. After ABORT = -1 and DEFAULT = 0 the members count up, from PLAY at 1 to
 * RAND at 5.
 */
namespace CyriNo.SylpheenPlugins.PlayerCommands.Fb2k {
	internal enum track_command {
		TRACK_COMMAND_ABORT = -1,
		TRACK_COMMAND_DEFAULT = 0,
		TRACK_COMMAND_PLAY,
		TRACK_COMMAND_NEXT,
		TRACK_COMMAND_PREV,
		TRACK_COMMAND_SETTRACK,
		TRACK_COMMAND_RAND
	}
}
