// Does Sylpheen's part for the plug-in: sets each command's invocation text from the bindings given as
// arguments (Folder.Class=text), then runs the command whose text is typed on each line of standard input.
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using CyriNo.SylpheenPlugins.PlayerCommands;
using SantaMarta.Applications.Sylpheen.Commands;

// Split with limit 2 keeps any later '=' in the text. An argument without '=' throws, and so does
// a class given twice.
var bindings = args.Select(arg => arg.Split('=', 2)).ToDictionary(pair => typeof(SendCommandCommand).Namespace + "." + pair[0], pair => pair[1]);
var commands = typeof(SendCommandCommand).Assembly.GetTypes()
	.Where(type => !type.IsAbstract && typeof(CommandBase).IsAssignableFrom(type) && typeof(ITextInvocationCommand).IsAssignableFrom(type))
	.Select(type => {
		var staticCommand = type.GetCustomAttribute<StaticCommandAttribute>();
		// The static text is set before the instance is made. A type without
		// StaticCommandAttribute throws NullReferenceException here.
		type.GetProperty(staticCommand.PropertyName).SetValue(null, bindings.TryGetValue(type.FullName, out var text) ? text : staticCommand.DefaultValue);
		return (CommandBase)Activator.CreateInstance(type);
	})
	.ToList();

string line;
while ((line = Console.ReadLine()) != null) {
	// An empty line never matches. When two commands share a text, the first one found runs.
	var command = commands.FirstOrDefault(candidate => line != "" && ((ITextInvocationCommand)candidate).CommandText == line);
	if (command == null) {
		Console.WriteLine("No command has the text \"{0}\".", line);
		continue;
	}
	// Only Win32Exception is reported; any other exception ends the run.
	try {
		command.Execute();
		var type = command.GetType();
		Console.WriteLine("{0}: {1}", type.GetCustomAttribute<CommandCategoryAttribute>().Category, type.GetCustomAttribute<CommandCaptionAttribute>().Caption);
	} catch (Win32Exception exception) {
		Console.WriteLine(exception.Message);
	}
}
