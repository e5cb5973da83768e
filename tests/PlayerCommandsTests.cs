/*
 * Checks the player commands against windows kept as files named after window classes, where a
 * file's first line is the window's title and each sent message is added as a further line. Each
 * test gets a fresh instance, whose constructor and Dispose delete both players' files, so every
 * test begins with no player window. Tests that need a window write its file first, run a command,
 * then read the recorded line back.
 */
using System;
using System.ComponentModel;
using System.IO;
using SantaMarta.Applications.Sylpheen.Commands;
using Xunit;
using Fb2k = CyriNo.SylpheenPlugins.PlayerCommands.Fb2k;
using Lilith = CyriNo.SylpheenPlugins.PlayerCommands.Lilith;

namespace CyriNo.SylpheenPlugins.PlayerCommands.Tests {
	// The players' windows are files of the user32.dll stand-in, in the folder that the run was started with.
	public class PlayerCommandsTests : IDisposable {
		/// <summary>
		/// The folder must be the one the window files are read from; the environment variable
		/// overrides the default path.
		/// </summary>
		private static readonly string Windows = Environment.GetEnvironmentVariable("USER32_WINDOWS") ?? "/tmp/user32-windows";

		public PlayerCommandsTests() {
			Directory.CreateDirectory(Windows);
			// Calling Dispose here also clears files left behind by an earlier, interrupted run.
			Dispose();
		}

		public void Dispose() {
			File.Delete(Path.Combine(Windows, "frw_cls"));
			File.Delete(Path.Combine(Windows, "Lilith"));
		}

		/// <summary>
		/// Creates a window with an empty title, runs the command, and returns the second line of
		/// the file, which is the one message the command recorded.
		/// </summary>
		private static string Received(string windowClassName, CommandBase command) {
			File.WriteAllText(Path.Combine(Windows, windowClassName), "\n");
			command.Execute();
			return File.ReadAllLines(Path.Combine(Windows, windowClassName))[1];
		}

		[Fact]
		public void EachCommandReadsBackItsTextAndSendsItsMessage() {
			// The command text lives in static properties, so it is set before the instances below
			// read CommandText.
			Fb2k.PlayCommand.InvocationCommandText = "play";
			Fb2k.PauseCommand.InvocationCommandText = "pause";
			Fb2k.StopCommand.InvocationCommandText = "stop";
			Fb2k.ForwardCommand.InvocationCommandText = "next";
			Fb2k.BackwardCommand.InvocationCommandText = "prev";
			Fb2k.RandomCommand.InvocationCommandText = "random";
			Fb2k.VolumeUpCommand.InvocationCommandText = "up";
			Fb2k.VolumeDownCommand.InvocationCommandText = "down";
			Lilith.PlayCommand.InvocationCommandText = "lplay";
			Lilith.PauseCommand.InvocationCommandText = "lpause";
			Lilith.StopCommand.InvocationCommandText = "lstop";
			Lilith.ForwardCommand.InvocationCommandText = "lnext";
			Lilith.BackwardCommand.InvocationCommandText = "lprev";
			Lilith.VolumeUpCommand.InvocationCommandText = "lup";
			Lilith.VolumeDownCommand.InvocationCommandText = "ldown";
			var expected = new (CommandBase Command, string Text, string Window, string Message)[] {
				(new Fb2k.PlayCommand(), "play", "frw_cls", "0x0 1025 0"),
				(new Fb2k.PauseCommand(), "pause", "frw_cls", "0x0 1027 0"),
				(new Fb2k.StopCommand(), "stop", "frw_cls", "0x0 1026 0"),
				(new Fb2k.ForwardCommand(), "next", "frw_cls", "0x0 1025 2"),
				(new Fb2k.BackwardCommand(), "prev", "frw_cls", "0x0 1025 3"),
				(new Fb2k.RandomCommand(), "random", "frw_cls", "0x0 1025 5"),
				(new Fb2k.VolumeUpCommand(), "up", "frw_cls", "0x0 1042 0"),
				(new Fb2k.VolumeDownCommand(), "down", "frw_cls", "0x0 1043 0"),
				(new Lilith.PlayCommand(), "lplay", "Lilith", "0x111 0 0"),
				(new Lilith.PauseCommand(), "lpause", "Lilith", "0x111 0 3"),
				(new Lilith.StopCommand(), "lstop", "Lilith", "0x111 0 2"),
				(new Lilith.ForwardCommand(), "lnext", "Lilith", "0x111 0 9"),
				(new Lilith.BackwardCommand(), "lprev", "Lilith", "0x111 0 8"),
				(new Lilith.VolumeUpCommand(), "lup", "Lilith", "0x111 0 4"),
				(new Lilith.VolumeDownCommand(), "ldown", "Lilith", "0x111 0 5"),
			};
			// For each row, the command must read back its text and send exactly the recorded
			// message to its player's window class.
			foreach (var (command, text, window, message) in expected) {
				Assert.Equal(text, ((ITextInvocationCommand)command).CommandText);
				Assert.Equal(message, Received(window, command));
			}
		}

		[Fact]
		public void ExecuteWithoutThePlayersWindowThrowsNamingTheClass() {
			// No window files exist at this point, so finding the window fails and the exception's
			// message must name the missing class.
			var exception = Assert.Throws<Win32Exception>(() => new Lilith.StopCommand().Execute());
			Assert.Contains("クラス名: Lilith", exception.Message);
			exception = Assert.Throws<Win32Exception>(() => new Fb2k.StopCommand().Execute());
			Assert.Contains("クラス名: frw_cls", exception.Message);
		}

		[Fact]
		public void SendMessageCommandWithAWindowNameReachesOnlyTheWindowWithThatTitle() {
			// The class matches but the title "Other" does not equal "Player", so sending must
			// fail.
			File.WriteAllText(Path.Combine(Windows, "Lilith"), "Other\n");
			Assert.Throws<Win32Exception>(() => new SendMessageCommand("Lilith", "Player", 0x10, IntPtr.Zero, IntPtr.Zero).Execute());
			File.WriteAllText(Path.Combine(Windows, "Lilith"), "Player\n");
			new SendMessageCommand("Lilith", "Player", 0x10, new IntPtr(1), new IntPtr(2)).Execute();
			// The title line is left as it was, and one message line is added after it.
			Assert.Equal(new[] { "Player", "0x10 2 1" }, File.ReadAllLines(Path.Combine(Windows, "Lilith")));
		}

		[Fact]
		public void ANullClassNameThrows() {
			// The null class name is rejected by the constructor itself, before Execute is ever
			// called.
			Assert.Throws<ArgumentNullException>(() => new SendMessageCommand(null, null, 0, IntPtr.Zero, IntPtr.Zero));
		}
	}
}
