// Stand-in for the table generator's runtime interface of a row, which no registry serves. It
// declares what RoomNamesRow and Sheet1Row carry for a caller that holds only the interface.
namespace Google2u {
	public interface IGoogle2uRow {
		int Length { get; }
		string this[int i] { get; }
		string GetStringDataByIndex(int index);
		string GetStringData(string colID);
	}
}
