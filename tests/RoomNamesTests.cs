/*
 * Checks the shared RoomNames table: its twelve rows follow the rowIds enum, and lookups by id, by
 * name, by numeric text and through the generic interfaces return the same row objects. A lookup
 * that misses should return null and write one line to standard error, which Logged captures.
 */
namespace Google2u.Tests {
	using System;
	using System.IO;
	using Xunit;
	
	/// <summary>
	/// The lookups log through Console.Error, so every test that reads the log stays in this class,
	/// whose tests xunit runs one at a time.
	/// </summary>
	public class RoomNamesTests {
		static readonly RoomNames Table = RoomNames.Instance;
		
		/// <summary>
		/// Redirects standard error into a StringWriter for the duration of the lookup. The finally
		/// restores the old writer even when an assertion inside throws, so later tests still log
		/// to the real stream.
		/// </summary>
		static string Logged(Action lookup) {
			TextWriter before = Console.Error;
			StringWriter log = new StringWriter();
			Console.SetError(log);
			try {
				lookup();
			} finally {
				Console.SetError(before);
			}
			return log.ToString();
		}
		
		[Fact]
		public void TableIsOneSharedInstanceWithRowNAsRoomN() {
			Assert.Same(Table, RoomNames.Instance);
			Assert.Equal(12, Table.Rows.Count);
			Assert.Equal(Enum.GetNames(typeof(RoomNames.rowIds)), Table.rowNames);
			for (int n = 0; n < Table.rowNames.Length; n++) {
				Assert.Equal("Room" + n, Table.rowNames[n]);
				Assert.Same(Table.Rows[n], Table.GetRow(Table.rowNames[n]));
			}
			Assert.Equal("The Basement", Table.Rows[0].GetStringData("EN"));
		}
		
		[Fact]
		public void LooksUpARoomById() {
			Assert.Equal("Le Grenier", Table.GetRow(RoomNames.rowIds.Room9).GetStringData("FR"));
		}
		
		[Fact]
		public void IdPastTheTableLogsAndReturnsNull() {
			string log = Logged(() => {
				// Twelve is one past Room11, the last row, and -1 is below the first; each miss
				// should log its number first.
				Assert.Null(Table.GetRow((RoomNames.rowIds)12));
				Assert.Null(Table.GetGenRow((RoomNames.rowIds)(-1)));
			});
			string[] lines = log.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
			Assert.Equal(2, lines.Length);
			Assert.StartsWith("12 not found: ", lines[0]);
			Assert.StartsWith("-1 not found: ", lines[1]);
		}
		
		[Fact]
		public void LooksUpARoomByNameOrNumericText() {
			Assert.Equal("The Fireplace", Table.GetRow("Room11").GetStringData("EN"));
			Assert.Same(Table.GetRow(RoomNames.rowIds.Room5), Table.GetRow("5"));
		}
		
		[Theory]
		[InlineData("room5")]
		[InlineData("")]
		[InlineData("12")]
		public void NameOutsideTheEnumLogsAndReturnsNull(string name) {
			string log = Logged(() => {
				Assert.Null(Table.GetRow(name));
				Assert.Null(Table.GetGenRow(name));
			});
			string line = name + " is not a member of the rowIds enumeration." + Environment.NewLine;
			Assert.Equal(line + line, log);
		}
		
		[Fact]
		public void GenericLookupReadsCellsThroughTheInterfaces() {
			IGoogle2uDB db = Table;
			IGoogle2uRow row = db.GetGenRow("Room9");
			Assert.Equal("Le Grenier", row.GetStringData("FR"));
			Assert.Equal("Le Grenier", row[2]);
			Assert.Same(row, Table.GetGenRow(RoomNames.rowIds.Room9));
		}
	}
}
