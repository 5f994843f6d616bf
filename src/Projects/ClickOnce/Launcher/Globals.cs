/*
 * Fixed strings that Main joins into Start-menu shortcut paths and the install launch address.
 */
namespace Launcher {
	static partial class Program {
		static readonly string
			company = "Fabrikam",
			suite = "Rule Manager",
			description = "Fabrikam - Rule Manager",
			launcher = @"http://www.fabrikam.example/_downloads/Fabrikam.RuleManager.application";
	}
}
