/*
 * Client-side store of promotion state: a list of PromoInfo entries keyed by promotion key, plus
 * the five-day event info, season data and a few flags. setPromoList replaces the whole list,
 * while updatePromoList and updatePromoInfo merge server updates by key. The lookup helpers read
 * remaining time and bonus amounts from that list. switchForEventAsset uses lstSeasonInfo to swap
 * certain asset names for seasonal variants.
 */
using System.Collections.Generic;

using UnityEngine;

using SlotFramework;
using galdetra.LanleRex;

using Telsavex.Dar2.SlotMachine;
using Telsavex.Dar2.GDS;
namespace galdetra.Slot
{
	public class PromotionModel : IJMData {
		public FDMInfo fdmInfo = new FDMInfo();

		/// <summary>
		/// Promotion keys, compared against PromoInfo.key.
		/// </summary>
		public static readonly string PROMO_WELCOME		= "BR_INITMONEY";
		public static readonly string PROMO_WELCOME_BACK	= "BR_WELCOMEBACK";
		public static readonly string PROMO_FBLOGIN			= "BR_FACEBOOK_LINK";
		public static readonly string PROMO_TIMEBONUS		= "BOOMBOOM_TIMEBONUS";
		public static readonly string PROMO_SHOPBONUS		= "COIN_SHOP_BONUS";
		public static readonly string PROMO_TOKEN_FREE_COIN	= "TOKEN_FREE_COIN";
		public static readonly string PROMO_UPDATE_APP		= "UPDATE_APP";
		public static readonly string PROMO_VIPBONUS		= "VIP_FREEMONEY_BONUS";
		public static readonly string PROMO_FRCHEST			= "FRIEND_CHEST";	// 친구초대 (선물)
		public static readonly string PROMO_PIGGY			= "PIGGY_BOOM";
		public static readonly string PROMO_PAYBACK			= "BOOMLOUNGE_DEPOSIT";
		public static readonly string PROMO_FDM				= "FIVEDAY_EVENT";
		//----------------------------------------------------------------------------------------------------
		private List<PromoInfo> m_promoInfoList = new List<PromoInfo>();

		public SeasonInfoList lstSeasonInfo = new SeasonInfoList();

		public bool bUserBirthday = false;
		public List<LoungeEnterInfo> birthdayLoungeEnterInfo;

		// PinToTop
		public bool bPinToTopOffer = false;

		public bool bShowMobilePopup;
		//----------------------------------------------------------------------------------------------------
		public PromotionModel() {}

		//----------------------------------------------------------------------------------------------------
		public void setPromoList(List<PromotionInfo> promoList) {
			m_promoInfoList.Clear();

			// One timestamp serves the whole list, so all entries count down from the same moment.
			long timeStamp = TimeUtil.getServerTimeStamp();
			for (int ii = 0; ii < promoList.Count; ++ii) {
				PromoInfo promoInfo = new PromoInfo();
				promoInfo.set(promoList[ii], timeStamp);
				m_promoInfoList.Add(promoInfo);
			}
		}

		//----------------------------------------------------------------------------------------------------
		public void updatePromoList(List<PromotionInfo> promoList) {
			for (int ii = 0; ii < promoList.Count; ++ii) {
				updatePromoInfo(promoList[ii]);
			}
		}

		//----------------------------------------------------------------------------------------------------
		public bool updatePromoInfo(PromotionInfo promoInfo) {
			// Returns true when an existing entry was updated, and false when a new one was added
			// or the input was null.
			if (promoInfo == null) { return false; }

			for (int ii = 0; ii < m_promoInfoList.Count; ++ii) {
				if (m_promoInfoList[ii].key == promoInfo.key) {
					// Refreshes the entry in place and restarts its countdown at the current
					// server time.
					m_promoInfoList[ii].set(promoInfo);
					return true;
				}
			}

			PromoInfo newInfo = new PromoInfo();
			newInfo.set(promoInfo);
			m_promoInfoList.Add(newInfo);

			return false;
		}

		public PromoInfo findPromoInfo(string key) {
			for (int ii = 0; ii < m_promoInfoList.Count; ++ii) {
				// Returns the first entry with the key, whereas removePromoInfo removes every
				// match.
				if (m_promoInfoList[ii].key == key) {
					return m_promoInfoList[ii];
				}
			}

			return null;
		}

		public void removePromoInfo(string key) {
			// Walks backward so RemoveAt does not shift entries that have not been checked yet.
			for (int ii = m_promoInfoList.Count - 1; ii >= 0; --ii) {
				if (m_promoInfoList[ii].key == key) {
					m_promoInfoList.RemoveAt(ii);
				}
			}
		}

		//----------------------------------------------------------------------------------------------------
		public bool isWelcome() {
			PromoInfo info = findPromoInfo(PROMO_WELCOME);
			// The presence of the entry alone counts; its remaining time is not checked.
			return (info != null);
		}

		// 로그인 후 자격획득
		public bool isWelcomeBack() {
			PromoInfo info = findPromoInfo(PROMO_WELCOME_BACK);
			return (info != null);
		}
		//----------------------------------------------------------------------------------------------------
		public void makePromoExpired(string key) {
			PromoInfo info = findPromoInfo(key);
			if (info != null) {
				info.makeExpired();
			}
		}

		//----------------------------------------------------------------------------------------------------
		public int getPromoRemainSec(string key) {
			PromoInfo info = findPromoInfo(key);
			if (info != null) {
				// Can be negative once the wait has passed; a missing promotion reports 0.
				return info.getRemainSec();
			}
			return 0;
		}

		public int getShopBonusRemainSec(out long bonus) {
			return getBonusAndReaminSec(PROMO_SHOPBONUS, out bonus);
		}

		public int getBonusAndReaminSec(string key, out long bonus) {
			PromoInfo info = findPromoInfo(key);
			if (info != null) {
				bonus = info.bonusMoney;
				return info.getRemainSec();
			}
			// A missing promotion gives a bonus of 0 and 0 seconds.
			bonus = 0;
			return 0;
		}

		//----------------------------------------------------------------------------------------------------
		public bool isSeasonTheme() {
			SeasonInfo info = lstSeasonInfo.getValidSeasonForTheme();
			return (info != null);
		}

		public bool isSeasonTheme(string seasonId) {
			SeasonInfo info = lstSeasonInfo.getSeasonInfo(seasonId);
			if (info == null) { return false; }

			// Reads the theme flag of the season with this id without checking that the season is
			// currently valid.
			return info.bSeasonTheme;
		}

		//----------------------------------------------------------------------------------------------------
		// for changing seasonal asset
		public string switchForEventAsset(string assetName) {
			// 시즌 테마
			SeasonInfo seasonThemeInfo = lstSeasonInfo.getValidSeasonForTheme();
			// A valid theme season takes precedence: the home scene and the GNB prefab get "_"
			// plus its season id appended, with no check that such an asset exists.
			if (seasonThemeInfo != null) {
				bool bSeasonTheme = false;
				if (string.IsNullOrEmpty(seasonThemeInfo.seasonId) == false) {
					if (assetName == AssetDefine.SCENE_HOME ||
						assetName == AssetDefine.PREFAB_GNB) {
						bSeasonTheme = true;
					}

				}

				// 교체
				if (bSeasonTheme == true) {
					return assetName + "_" + seasonThemeInfo.seasonId;
				}
			}

			// 세일
			SeasonInfo seasonSaleInfo = lstSeasonInfo.getValidSeasonForSale();
			// Otherwise, a valid sale season renames the shop, deal and home-bottom prefabs the
			// same way, but only when AssetDefine reports that the suffixed prefab exists.
			if (seasonSaleInfo != null) {
				string seasonId = seasonSaleInfo.seasonId;
				bool bSeasonSale = false;
				if (string.IsNullOrEmpty(seasonId) == false) {
					if (assetName == AssetDefine.PREFAB_POPUP_MAINSHOP ||	// 샾 메인
						assetName == AssetDefine.PREFAB_POPUP_DEAL_FIRST || assetName == AssetDefine.PREFAB_POPUP_DEAL_REDEAL || assetName == AssetDefine.PREFAB_POPUP_DEAL_REENGAGE ||	// Deal 계열
						assetName == AssetDefine.PREFAB_POPUP_DEAL_SINGLE || assetName == AssetDefine.PREFAB_POPUP_DEAL_GROUP ||
						assetName == AssetDefine.PREFAB_POPUP_FIRSTDEAL_CONFIRM_CLOSE ||	
						assetName == AssetDefine.PREFAB_POPUP_DEALSHOP ||		// Deal 샾
						assetName == AssetDefine.PREFAB_POPUP_DEAL_SECRET ||		// Deal 샾
						assetName == AssetDefine.PREFAB_HOME_BOTTOM	// 메인 배너
						) {
						bSeasonSale = true;	
					}
				}

				// 교체
				if (bSeasonSale == true) {
					// Asset A with season id S becomes "A_S".
					string changeAssetName = assetName + "_" + seasonId;
					if (AssetDefine.existPrefabMainAsset(changeAssetName) == true) {
						return changeAssetName;
					}
				}
			}

			// Names outside both lists, or names with no valid season, come back unchanged.
			return assetName;
		}
	}
}
