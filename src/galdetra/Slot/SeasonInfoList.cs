/*
 * Holds the imported season records and answers lookups over them by id, by validity and by each
 * of the three season flags. importSeason replaces the list with conversions of the GDS season
 * records. Each query scans in import order and returns the first match, so when several seasons
 * qualify, the earlier one wins. Before any import, after clear, or after a null import, the list
 * is null and every lookup returns null, false or an empty string.
 */
using System.Collections.Generic;

using SlotFramework;

using Telsavex.Dar2.SlotMachine;
using Telsavex.Dar2.GDS;
namespace galdetra.Slot
{
	public class SeasonInfoList {
		//----------------------------------------------------------------------------------------------------
		private List<SeasonInfo> lstSeason = null;

		//----------------------------------------------------------------------------------------------------
		public SeasonInfoList() {}

		//----------------------------------------------------------------------------------------------------
		public void clear() {
			// The list is set to null rather than emptied, and the null checks in each lookup
			// handle that.
			lstSeason = null;
		}

		private void Add(SeasonInfo season) {
			// The list is created on the first Add.
			if (lstSeason == null) {
				lstSeason = new List<SeasonInfo>();
			}
			lstSeason.Add(season);
		}

		//----------------------------------------------------------------------------------------------------
		public bool isValidSeason(string id) {
			SeasonInfo info = getSeasonInfo(id);
			if (info != null) {
				// Validity is decided by SeasonInfo.isValid; an unknown id gives false.
				return info.isValid();
			}
			return false;
		}

		public string getValidSeasonId() {
			SeasonInfo info = getValidSeason();
			if (info != null) {
				return info.seasonId;
			}
			// An empty id means no season is currently valid.
			return string.Empty;
		}

		public SeasonInfo getValidSeason() {
			if (lstSeason == null) { return null; }
			for (int ii = 0; ii < lstSeason.Count; ++ii) {
				if (lstSeason[ii].isValid() == true) {
					return lstSeason[ii];
				}
			}
			return null;
		}

		public SeasonInfo getValidSeasonForTheme() {
			if (lstSeason == null) { return null; }
			for (int ii = 0; ii < lstSeason.Count; ++ii) {
				// Both the theme flag and validity must hold.
				if (lstSeason[ii].bSeasonTheme == true && lstSeason[ii].isValid() == true) {
					return lstSeason[ii];
				}
			}
			return null;
		}

		public SeasonInfo getValidSeasonForSale() {
			if (lstSeason == null) { return null; }
			for (int ii = 0; ii < lstSeason.Count; ++ii) {
				if (lstSeason[ii].bSaleInfoPopup == true && lstSeason[ii].isValid() == true) {
					return lstSeason[ii];
				}
			}
			return null;
		}

		public string getValidSaleSeasonId() {
			SeasonInfo info = getValidSeasonForSale();
			if (info != null) {
				return info.seasonId;
			}
			return string.Empty;
		}

		public SeasonInfo getValidSeasonForEvent() {
			if (lstSeason == null) { return null; }
			for (int ii = 0; ii < lstSeason.Count; ++ii) {
				if (lstSeason[ii].bSeasonEventInfoPopup == true && lstSeason[ii].isValid() == true) {
					return lstSeason[ii];
				}
			}
			return null;
		}

		public SeasonInfo getSeasonInfo(string id) {
			if (lstSeason == null) { return null; }
			for (int ii = 0; ii < lstSeason.Count; ++ii) {
				// Matches by id regardless of validity.
				if (lstSeason[ii].seasonId == id) {
					return lstSeason[ii];
				}
			}
			return null;
		}

		//----------------------------------------------------------------------------------------------------
		public void importSeason(List<Telsavex.Dar2.GDS.SeasonInfo> seasons) {
			// Clears first, so an import replaces the list rather than appending to it.
			clear();
			if (seasons != null) {
				for (int ii = 0; ii < seasons.Count; ++ii) {
					SeasonInfo season = new SeasonInfo();
					season.seasonId = seasons[ii].seasonID;
					season.tSeasonStart = seasons[ii].seasonStartTime;
					season.tSeasonEnd = seasons[ii].seasonEndTime;
					// Nonzero integer flags from the server become true.
					season.bSeasonTheme = (seasons[ii].seasonalTheme != 0);
					season.bSeasonEventInfoPopup = (seasons[ii].seasonalEventInfoPopup != 0);
					season.bSaleInfoPopup = (seasons[ii].saleInfoPopup != 0);

					Add(season);
				}
			}
		}
	}
}
