// Stand-in for Sylpheen's command API: a command that the user runs by typing its text.
namespace SantaMarta.Applications.Sylpheen.Commands {
	public interface ITextInvocationCommand {
		string CommandText { get; }
	}
}
