/*
 * Runs the same checks over two IGoogle2uRow implementations from Rows: a RoomNames row and a
 * Sheet1Row built with padded texts. Each case pairs a row with its ten expected cells in Columns
 * order, so lookups by id, by index, through the indexer and through ToString all compare against
 * one array.
 */
namespace Google2u.Tests {
	using System.Collections.Generic;
	using System.Linq;
	using Xunit;
	
	/// <summary>
	/// Both row classes read and print their ten columns alike: a room from the table, and a
	/// message row whose padded texts must come back trimmed.
	/// </summary>
	public class RowTests {
		/// <summary>
		/// Column ids are in cell order and must match exactly, so "pt-BR" or "DE" reads as empty.
		/// </summary>
		static readonly string[] Columns = { "EN", "SP", "FR", "pt_BR", "RU", "CN_Simplificado", "CN_Tradicional", "JPN", "GER", "ITA" };
		
		public static IEnumerable<object[]> Rows() {
			yield return new object[] {
				RoomNames.Instance.GetRow(RoomNames.rowIds.Room9),
				new[] { "The Attic", "El Ático", "Le Grenier", "O Sótão", "Чердак", "阁楼", "閣樓", "屋根裏部屋", "", "L'attico" } };
			yield return new object[] {
				new Sheet1Row("Greeting", " Hello", "Hola ", "\tBonjour", "Olá\n", " Привет ", "你好", "你好", "こんにちは", "Hallo", "Ciao"),
				new[] { "Hello", "Hola", "Bonjour", "Olá", "Привет", "你好", "你好", "こんにちは", "Hallo", "Ciao" } };
		}
		
		[Theory]
		[MemberData(nameof(Rows))]
		public void ReadsCellsByColumnId(IGoogle2uRow row, string[] cells) {
			for (int i = 0; i < Columns.Length; i++) {
				Assert.Equal(cells[i], row.GetStringData(Columns[i]));
			}
			Assert.Equal("", row.GetStringData("pt-BR"));
			Assert.Equal("", row.GetStringData("DE"));
		}
		
		[Fact]
		public void GermanIsEmptyInEveryRoom() {
			Assert.All(RoomNames.Instance.Rows, room => Assert.Equal("", room.GetStringData("GER")));
		}
		
		[Theory]
		[MemberData(nameof(Rows))]
		public void ReadsCellsByIndexInColumnOrder(IGoogle2uRow row, string[] cells) {
			Assert.Equal(Columns.Length, row.Length);
			for (int i = 0; i < row.Length; i++) {
				Assert.Equal(cells[i], row.GetStringDataByIndex(i));
				Assert.Equal(cells[i], row[i]);
			}
			// One index is below the range and one is at Length, just past the end; both should
			// read as empty rather than throw.
			foreach (int outside in new[] { -1, row.Length }) {
				Assert.Equal("", row.GetStringDataByIndex(outside));
				Assert.Equal("", row[outside]);
			}
		}
		
		[Theory]
		[MemberData(nameof(Rows))]
		public void PrintsEveryColumnEndingInASpace(IGoogle2uRow row, string[] cells) {
			// Each column prints as "{id : cell} ", so Room9 starts with "{EN : The Attic} ".
			string printed = string.Concat(Columns.Select((column, i) => "{" + column + " : " + cells[i] + "} "));
			Assert.Equal(printed, row.ToString());
		}
	}
}
