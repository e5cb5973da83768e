// Stand-in for Sylpheen's command API: the base of every command that Sylpheen runs.
namespace SantaMarta.Applications.Sylpheen.Commands {
	public abstract class CommandBase {
		public abstract void Execute();
	}
}
