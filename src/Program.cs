/*
 * Runs the Mainform window in an STA message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace AnimSharpEdit {

	static class Program {
		[STAThread]
		static void Main() {
			Application.Run(new Mainform());
		}
	}
}
