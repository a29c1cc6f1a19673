/*
 * Holds a fixed table of twelve room names, each translated into ten language columns, built once
 * in a private constructor and reached through one shared instance. Callers look a row up either
 * by a rowIds value or by its name as a string. Both paths turn the key into an int and index Rows
 * directly, so the order in which rows are added must match the enum values. Failed lookups log
 * through Unity's Debug.LogError and return null instead of throwing.
 */
namespace Google2u {
	using System; 
	using System.Collections.Generic; 
	using UnityEngine; 
	
	public sealed class RoomNames : IGoogle2uDB {
		/// <summary>
		/// Rows are indexed by position, not searched: Rows[3] is the row for Room3 only because it
		/// is the fourth one added.
		/// </summary>
		public List<RoomNamesRow> Rows = new List<RoomNamesRow>();
		public string[] rowNames = new string[] { "Room0", "Room1", "Room2", "Room3", "Room4", "Room5", "Room6", "Room7", "Room8", "Room9", "Room10", "Room11" };
		
		/// <summary>
		/// Each call passes the ID first, then the ten columns in the order RoomNamesRow expects.
		/// The GER slot is string.Empty for every row, so GER lookups yield empty strings.
		/// </summary>
		private RoomNames() {
			Rows.Add(new RoomNamesRow(
				"Room0"		,"The Basement"		,"El Sótano"		,"Le Sous-Sol"	,"O Porão"		,"Подвал"		,"地下室"	,"地下室"	,"地下室"	,string.Empty	,"La Cantina"		));
			Rows.Add(new RoomNamesRow(
				"Room1"		,"The Bedroom"		,"La Alcoba"		,"La Chambre"	,"A Alcova"		,"Спальня"		,"卧室"		,"臥室"		,"寝室"		,string.Empty	,"La Camera da letto"	));
			Rows.Add(new RoomNamesRow(
				"Room2"		,"The Patio"		,"El Patio"			,"Le Patio"		,"O Pátio"		,"Патио"		,"客厅"		,"客廳"		,"リビング"	,string.Empty	,"Il Patio"			));
			Rows.Add(new RoomNamesRow(
				"Room3"		,"The Chamber"		,"El Aposento"		,"Les Appartements","A Câmara"	,"Камера"		,"密室"		,"密室"		,"秘密の部屋"	,string.Empty	,"La Camera"		));
			Rows.Add(new RoomNamesRow(
				"Room4"		,"The Library"		,"La Bilblioteca"	,"La Bibliothèque","A Biblioteca","Библиотека"	,"图书馆"	,"圖書館"	,"図書館"	,string.Empty	,"La Biblioteca"	));
			Rows.Add(new RoomNamesRow(
				"Room5"		,"The Haunting"		,"El Terror"		,"La Peur"		,"A Amaldiçoada","Мистика"		,"鬼屋"		,"鬼屋"		,"お化け部屋"	,string.Empty	,"La Casa infestata"	));
			Rows.Add(new RoomNamesRow(
				"Room6"		,"The Holiday"		,"Las Fiestas"		,"Les Vacances"	,"A Festiva"	,"Банкет"		,"圣诞"		,"聖誕"		,"クリスマス"	,string.Empty	,"La Vacanza"		));
			Rows.Add(new RoomNamesRow(
				"Room7"		,"The Washitsu"		,"El Washitsu"		,"Le Washitsu"	,"O Washitsu"	,"Вашицу"		,"和室"		,"和室"		,"和室"		,string.Empty	,"Il Washitsu"		));
			Rows.Add(new RoomNamesRow(
				"Room8"		,"The Garage"		,"El Garage"		,"Le Garage"	,"A Garagem"	,"Гараж"		,"车库"		,"車庫"		,"ガレージ"	,string.Empty	,"Il Garage"		));
			Rows.Add(new RoomNamesRow(
				"Room9"		,"The Attic"		,"El Ático"			,"Le Grenier"	,"O Sótão"		,"Чердак"		,"阁楼"		,"閣樓"		,"屋根裏部屋",string.Empty	,"L'attico"			));
			Rows.Add(new RoomNamesRow(
				"Room10"	,"The Garden"		,"El Jardín"		,"Le jardin"	,"O Jardim"		,"Сад"			,"花园"		,"花園"		,"お庭"		,string.Empty	,"Il Giardino"		));
			Rows.Add(new RoomNamesRow(
				"Room11"	,"The Fireplace"	,"La Chimenea"		,"La cheminée"	,"A Chaminé"	,"Камин"		,"暖室"		,"暖室"		,"暖炉のある部屋",string.Empty	,"Il Caminetto"		));
		}
		
		/// <summary>
		/// The constructor is private, so this property is the only way to reach the table. The
		/// instance lives in a static readonly field of the nested class.
		/// </summary>
		public static RoomNames Instance {
			get {
				return NestedRoomNames.instance;
			}
		}
		
		public IGoogle2uRow GetGenRow(string in_RowString) {
			IGoogle2uRow row = null;
			try {
				// Enum.Parse is case-sensitive and also accepts numbers. "room0" throws. "12"
				// parses to rowIds 12, and then Rows[12] throws ArgumentOutOfRangeException. That
				// exception derives from ArgumentException, so it lands in the same catch and
				// gives null.
				row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			} catch (ArgumentException) {
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return row;
		}
		/// <summary>
		/// An enum value cast from outside 0 to 11 logs an error and returns null.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID) {
			IGoogle2uRow row = null;
			try {
				row = Rows[(int)in_RowID];
			} catch (ArgumentOutOfRangeException ex) {
				Debug.LogError(in_RowID + " not found: " + ex.Message);
			}
			return row;
		}
		/// <summary>
		/// Does the same index lookup as the rowIds overload of GetGenRow, but is typed as
		/// RoomNamesRow so callers can read the named fields without a cast.
		/// </summary>
		public RoomNamesRow GetRow(rowIds in_RowID) {
			RoomNamesRow row = null;
			try {
				row = Rows[(int)in_RowID];
			} catch (ArgumentOutOfRangeException ex) {
				Debug.LogError(in_RowID + " not found: " + ex.Message);
			}
			return row;
		}
		public RoomNamesRow GetRow(string in_RowString) {
			RoomNamesRow row = null;
			try {
				row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			} catch (ArgumentException) {
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return row;
		}
		
		// Container for row identifiers.
		// Rows container instance count should match number of identifiers.
		public enum rowIds {
			Room0 = 0,
			Room1 = 1,
			Room2 = 2,
			Room3 = 3,
			Room4 = 4,
			Room5 = 5,
			Room6 = 6,
			Room7 = 7,
			Room8 = 8,
			Room9 = 9,
			Room10 = 10,
			Room11 = 11,
		}
		
		private class NestedRoomNames {
			internal static readonly RoomNames instance = new RoomNames();
		}
	}
}
