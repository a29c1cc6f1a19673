/*
 * Stores one row of translated text as ten trimmed string fields and offers three ways to read it:
 * by column position, by column name, and as one formatted string. Position and name lookups both
 * return string.Empty for keys they do not know rather than throwing.
 */
namespace Google2u {
	using System; 
	using UnityEngine; 
	
	[Serializable]
	public class RoomNamesRow : IGoogle2uRow {
		public string _EN;	// EN
		public string _SP;	// SP
		public string _FR;	// FR
		public string _pt_BR;	// pt-BR
		public string _RU;	// RU
		public string _CN_Simplificado;	// CN-Simplificado
		public string _CN_Tradicional;	// CN-Tradicional
		public string _JPN;	// JPN
		public string _GER;	// GER
		public string _ITA;	// ITA
		
		// Constructor
		public RoomNamesRow(
				string __ID
				, string __EN
				, string __SP
				, string __FR
				, string __pt_BR
				, string __RU
				, string __CN_Simplificado
				, string __CN_Tradicional
				, string __JPN
				, string __GER
				, string __ITA
				) {
			// Trim removes surrounding whitespace from each value. A null argument would throw
			// NullReferenceException here, so every column must be given a string, even an empty
			// one.
			_EN = __EN.Trim();
			_SP = __SP.Trim();
			_FR = __FR.Trim();
			_pt_BR = __pt_BR.Trim();
			_RU = __RU.Trim();
			_CN_Simplificado = __CN_Simplificado.Trim();
			_CN_Tradicional = __CN_Tradicional.Trim();
			_JPN = __JPN.Trim();
			_GER = __GER.Trim();
			_ITA = __ITA.Trim();
		}
		
		/// <summary>
		/// Fixed at 10 to match the positions 0 to 9 handled by GetStringDataByIndex.
		/// </summary>
		public int Length {
			get {
				return 10;
			}
		}
		public string this[int i] {
			get {
				return GetStringDataByIndex(i);
			}
		}
		public string GetStringDataByIndex(int index) {
			string ret = string.Empty;
			// Positions follow field order, from EN at 0 through ITA at 9. Any other index, such
			// as 10 or -1, falls through and returns string.Empty.
			switch (index) {
			case 0:
				ret = _EN.ToString();
				break;
			case 1:
				ret = _SP.ToString();
				break;
			case 2:
				ret = _FR.ToString();
				break;
			case 3:
				ret = _pt_BR.ToString();
				break;
			case 4:
				ret = _RU.ToString();
				break;
			case 5:
				ret = _CN_Simplificado.ToString();
				break;
			case 6:
				ret = _CN_Tradicional.ToString();
				break;
			case 7:
				ret = _JPN.ToString();
				break;
			case 8:
				ret = _GER.ToString();
				break;
			case 9:
				ret = _ITA.ToString();
				break;
			}
			return ret;
		}
		public string GetStringData(string colID) {
			string ret = string.Empty;
			// Keys are case-sensitive field names without the leading underscore, so "pt_BR"
			// matches but "pt-BR" or "en" returns string.Empty.
			switch (colID) {
			case "EN":
				ret = _EN.ToString();
				break;
			case "SP":
				ret = _SP.ToString();
				break;
			case "FR":
				ret = _FR.ToString();
				break;
			case "pt_BR":
				ret = _pt_BR.ToString();
				break;
			case "RU":
				ret = _RU.ToString();
				break;
			case "CN_Simplificado":
				ret = _CN_Simplificado.ToString();
				break;
			case "CN_Tradicional":
				ret = _CN_Tradicional.ToString();
				break;
			case "JPN":
				ret = _JPN.ToString();
				break;
			case "GER":
				ret = _GER.ToString();
				break;
			case "ITA":
				ret = _ITA.ToString();
				break;
			}
			return ret;
		}
		public override string ToString() {
			// For the Room0 row this gives "{EN : The Basement} {SP : El Sótano} ...". Each pair
			// is followed by a space, including the last.
			string rowString = string.Empty;
			rowString += "{EN : " + _EN.ToString() + "} ";
			rowString += "{SP : " + _SP.ToString() + "} ";
			rowString += "{FR : " + _FR.ToString() + "} ";
			rowString += "{pt_BR : " + _pt_BR.ToString() + "} ";
			rowString += "{RU : " + _RU.ToString() + "} ";
			rowString += "{CN_Simplificado : " + _CN_Simplificado.ToString() + "} ";
			rowString += "{CN_Tradicional : " + _CN_Tradicional.ToString() + "} ";
			rowString += "{JPN : " + _JPN.ToString() + "} ";
			rowString += "{GER : " + _GER.ToString() + "} ";
			rowString += "{ITA : " + _ITA.ToString() + "} ";
			return rowString;
		}
	}

}
