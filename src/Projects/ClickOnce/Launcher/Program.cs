/*
 * Runs the installed ClickOnce app through its .appref-ms shortcut under the Start-menu Programs
 * folder, trying the suite subfolder before the company folder. The sole argument "install" opens
 * the deployment address instead.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Launcher {
	static partial class Program {
		[STAThread]
		static void Main(string[] args) {
			string path;
			if (args.Length >= 1) {
				if (args[0] == "install") {
					try {
						// Extra arguments after install are rejected, and the exception is only
						// traced, so nothing starts.
						if (args.Length > 1) throw new ApplicationException("got argument " + args[1]);
						Process.Start(launcher);
					} catch (Exception e) {
						Trace.WriteLine(e.Message);
					}
				} else {
					path = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + @"\" + company + @"\" + suite + @"\" + description + ".appref-ms";
					if (!File.Exists(path)) path = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + @"\" + company + @"\" + description + ".appref-ms";
					if (File.Exists(path)) {
						// Each argument is wrapped in quotes, so a and b c pass on as "a" "b c".
						Process.Start(path, "\"" + string.Join("\" \"", args) + "\"");
						return;
					}
				}
			} else {
				path = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + @"\" + company + @"\" + suite + @"\" + description + ".appref-ms";
				if (File.Exists(path)) {
					Process.Start(path);
					return;
				}
				// If neither shortcut exists, the launcher exits without starting anything.
				path = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + @"\" + company + @"\" + description + ".appref-ms";
				if (File.Exists(path)) Process.Start(path);
			}
		}
	}
}
