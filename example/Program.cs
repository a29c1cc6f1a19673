namespace Google2u.Example {
	using System;
	using Google2u;
	
	/// <summary>
	/// Prints a room's row, or one of its cells: example ROW [COLUMN], as in "Room9 FR".
	/// </summary>
	public static class Program {
		public static int Main(string[] args) {
			if (args.Length == 0) {
				Console.Error.WriteLine("usage: example ROW [COLUMN]");
				return 2;
			}
			RoomNamesRow row = RoomNames.Instance.GetRow(args[0]);
			if (row == null) {
				return 1;
			}
			Console.WriteLine(args.Length > 1 ? row.GetStringData(args[1]) : row.ToString());
			return 0;
		}
	}
}
