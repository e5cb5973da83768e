// Stand-in for Sylpheen's command API: the attributes that describe a command class to Sylpheen.
using System;

namespace SantaMarta.Applications.Sylpheen.Commands {
	public class CommandCaptionAttribute : Attribute {
		public string Caption { get; }

		public CommandCaptionAttribute(string caption) {
			Caption = caption;
		}
	}

	public class CommandCategoryAttribute : Attribute {
		public string Category { get; }

		public CommandCategoryAttribute(string category) {
			Category = category;
		}
	}

	public class CommandDescriptionAttribute : Attribute {
		public CommandDescriptionAttribute(string description) {
		}
	}

	// Names the static property that Sylpheen sets before it creates the command, and that property's default value.
	public class StaticCommandAttribute : Attribute {
		public string PropertyName { get; }
		public string DefaultValue { get; }

		public StaticCommandAttribute(string propertyName, string defaultValue) {
			PropertyName = propertyName;
			DefaultValue = defaultValue;
		}
	}
}
