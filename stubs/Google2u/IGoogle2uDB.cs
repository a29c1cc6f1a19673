// Stand-in for the table generator's runtime interface of a table, which no registry serves. It
// declares the generic lookup that RoomNames implements.
namespace Google2u {
	public interface IGoogle2uDB {
		IGoogle2uRow GetGenRow(string in_RowString);
	}
}
