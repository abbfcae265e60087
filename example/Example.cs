// Plays the engine's part: creates the parselogin component, calls its Start once, then its OnGUI
// once a frame for about a second, by reflection, as the engine does.
using System.Reflection;
using System.Threading;

public static class Example {
	public static void Main() {
		var script = new parselogin();
		var flags = BindingFlags.Instance | BindingFlags.NonPublic;
		typeof(parselogin).GetMethod("Start", flags).Invoke(script, null);
		MethodInfo onGUI = typeof(parselogin).GetMethod("OnGUI", flags);
		for(int frame = 0; frame < 30; frame++){
			Thread.Sleep(33);
			onGUI.Invoke(script, null);
		}
	}
}
