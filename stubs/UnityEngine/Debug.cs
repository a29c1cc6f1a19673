// Stand-in for the Unity engine's UnityEngine.Debug, which is not on this machine. It holds only
// the member the room-name tables call, and writes each message as a line to standard error.
namespace UnityEngine {
	using System;
	
	public static class Debug {
		public static void LogError(object message) {
			Console.Error.WriteLine(message);
		}
	}
}
