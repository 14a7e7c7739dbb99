/*
 * Runs the lobby time-bonus widget: a bomb fuse animation counting down to the next bonus, icons,
 * markers and labels for the current step of a 12-step cycle, speed and toss booster states,
 * booster offers and a reward-video button. setPromotionInfo, or refreshTimeBonusStatus reading
 * PromotionModel, sets the step; SetType picks the clip, setTimeBonusDuration scales animator
 * speed to it and setTimeBonusRemain seeks it. A Repeater tick created in Start reads remaining
 * seconds back from the fuse's normalized time and reacts to booster changes and the fuse reaching
 * zero. Buttons start FSMs with the scene data box.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

using Telsavex.Dar2.GDS;

using SlotFramework;

using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class TimeBonus : MonoBehaviour
	{
		/// <summary>
		/// Bonus-round type keys handed to the collect FSMs; getExpectingBRType chooses one from
		/// the current step and the toss state.
		/// </summary>
		public static readonly string BRTYPE_TOSS = "BR_TOSS_BOOM_BONUS";
		public static readonly string BRTYPE_WHEEL = "BR_WHEEL_BONUS";
		public static readonly string BRTYPE_BALL = "BR_LOTTERY_BONUS";
		public static readonly string BRTYPE_SEVEN = "BR_SEVEN_BONUS";
		public static readonly string BRTYPE_DEFAULT = "BR_DEFAULT_BOOM_BONUS";

		public GameObject		goAniBomb;

		public GameObject		goTextName;
		public GameObject		goTextName1;
		public GameObject		goTextName2;
		public GameObject		goTextName3;

		public GameObject		goSpeedBoosterUsing;

		/// <summary>
		/// Step markers; Set_BonusCnt shows none, one, two or all of them according to the step's
		/// position in its group of four.
		/// </summary>
		public GameObject[]	goBonusCountlist;

		/// <summary>
		/// Index 0, 1 and 2 are the icons for steps 1–4, 5–8 and 9–12; SetIcon shows one of them,
		/// or none for a step outside 1–12.
		/// </summary>
		public GameObject[]	goBonusIconlist;

		public GameObject		goEffect;

		public GameObject		goSpeedEffect;

		public GameObject m_textbox;

		public GameObject m_controllericon;

		/// <summary>
		/// Offer panels shown by showTossBoomOffer and showSpeedBoomOffer; closeBoosterOffer hides
		/// both.
		/// </summary>
		public GameObject _GoTossBoomOffer;
		public GameObject _GoSpeedBoomOffer;
		/// <summary>
		/// Object carrying the LocalTouchHook that closes an open offer on touch.
		/// </summary>
		public GameObject m_Localtouch;

		public GameObject _GoBtnRewardVideo;

		Animator	m_aniBomb;
		/// <summary>
		/// Length of the fuse clip chosen by SetType; divided by the fuse duration it gives the
		/// bomb animator speed.
		/// </summary>
		float		m_fBombFuseAniDuration = 0;
		/// <summary>
		/// Total fuse seconds; the tick multiplies it by normalized animation time to get remaining
		/// seconds, and setTimeBonusRemain divides by it.
		/// </summary>
		float		m_fTotalTimeBonusDuration = 0;
		Text		m_textRemain;
		Text		m_textRemain1;
		Text		m_textName;
		Text		m_textName1;
		Text		m_textName2;
		Text		m_textName3;
		/// <summary>
		/// Current step of the cycle, expected 1 to 12; steps 4, 8 and 12 map to the wheel, ball
		/// and seven bonus types.
		/// </summary>
		int			m_nTimeBonusReceiveCount = 0;
		float		m_fRemainSettingTime = 0;
		/// <summary>
		/// Whether a speed booster had time left on the last tick; gates the speed effect animator
		/// in setTimeBonusDuration and setBombFuseRatio.
		/// </summary>
		bool		m_isSpeedboost = false;
		/// <summary>
		/// Toss booster state as of the last tick; a change triggers a full rebuild of the display.
		/// </summary>
		bool		m_isToss = false;
		Animator		m_anispeed;
		LobbyBounsType	m_nowType;
		/// <summary>
		/// Name of the fuse clip chosen by SetType and played by setBombFuseRatio.
		/// </summary>
		string			m_aniname;
		/// <summary>
		/// Label prefix chosen by SetType; setReaminSecText appends the time to it.
		/// </summary>
		string			m_text1;

		BonusTextController m_txtController;
		SpriteChanger		m_sprChanger;

		Repeater	m_repeater;

		/// <summary>
		/// Scene data box from setSceneDataBox, handed to every FSM this widget starts and to
		/// checkBoosterExpired.
		/// </summary>
		JMDataBox	m_sceneDataBox;

		/// <summary>
		/// Start at -1 so the first tick normally writes the label; later calls skip values that
		/// have not changed.
		/// </summary>
		int			m_nLastRemainSec = -1;
		int 		m_nLastSpeedRemainSec = -1;

		/// <summary>
		/// Remaining seconds from the previous tick; a drop from above zero to exactly zero marks
		/// the fuse running out.
		/// </summary>
		int 		m_prevRemainSec = 0;
		/// <summary>
		/// Counts ticks since Start; isRightAfterAppLaunch treats the first five as just after
		/// launch.
		/// </summary>
		int			m_nElapsedSec = 0;

		LocalTouchHook		m_localtouchhook = null;

		/// <summary>
		/// Set in Start so OnEnable refreshes only on later enables, not on the first one, which
		/// Unity runs before Start.
		/// </summary>
		bool		m_bStart = false;

		// Use this for initialization
		void Awake()
		{
			m_aniBomb = goAniBomb.GetComponent<Animator>();

			// Passing true lets GetComponentInChildren find the Animator even while the speed
			// effect object is inactive.
			m_anispeed = goSpeedEffect.GetComponentInChildren<Animator>(true);

			m_textName = goTextName.GetComponent<Text> ();
			m_textName1 = goTextName1.GetComponent<Text> ();
			m_textName2 = goTextName2.GetComponent<Text> ();
			m_textName3 = goTextName3.GetComponent<Text> ();

			m_txtController = m_textbox.GetComponent<BonusTextController>();
			m_sprChanger	= GetComponent<SpriteChanger>();

			m_nElapsedSec = 0;

			m_localtouchhook = m_Localtouch.GetComponent<LocalTouchHook>();

			// The reward-video button starts hidden; refreshRewardVideo decides its visibility on
			// each tick.
			if (_GoBtnRewardVideo != null) {
				_GoBtnRewardVideo.SetActive (false);
			}
		}

		void OnEnable ()
		{
			if (m_bStart) {
				refreshTimeBonusStatus ();
			}
		}
		

		public void refreshTimeBonusStatus()
		{
			// Uses val1 of the time-bonus promo as the step and val3 as the total fuse seconds,
			// with remaining seconds from getPromoRemainSec; nothing changes when the promo is not
			// found.
			PromotionModel promoMdl = JobMaker.globalDataBox.getData<PromotionModel>();
			
			PromoInfo promoInfo = promoMdl.findPromoInfo( PromotionModel.PROMO_TIMEBONUS );
			if (promoInfo != null) {
				int nRemainSec = promoMdl.getPromoRemainSec(PromotionModel.PROMO_TIMEBONUS);
				int nTotalFuseSec = promoInfo.val3;
				
				int nReceiveStep = promoInfo.val1;
				setPromotionInfo( nReceiveStep, nRemainSec, nTotalFuseSec );
			}
		}

		// Use this for initialization
		void Start()
		{
			m_bStart = true;
			goEffect.SetActive (false);

			// closeBoosterOffer unhooks m_localtouchhook, so Awake must already have found it on
			// m_Localtouch.
			closeBoosterOffer();
			// Tick handler given to Repeater with 1.0f and cleared in OnDestroy. Each tick derives
			// remaining time, updates booster display, detects the fuse expiring and refreshes the
			// reward-video button.
			m_repeater = new Repeater (1.0f, delegate() {
					
				AnimatorStateInfo stateBomb = m_aniBomb.GetCurrentAnimatorStateInfo(0);
				
				// Remaining time comes from the animation rather than a clock: e.g. a 600 s fuse
				// at normalizedTime 0.25 gives 600 - 150 = 450; the int cast truncates toward
				// zero.
				int nRemainSec = (int)( (float)m_fTotalTimeBonusDuration - (float)m_fTotalTimeBonusDuration * stateBomb.normalizedTime);
				setReaminSecText(nRemainSec);

				HomeModel homeMdl = JobMaker.globalDataBox.getData<HomeModel>();
				
				int nSpeedRemainSec = homeMdl.getRemainSec(ItemInfo.SPEEDBOOM);
				int nTossRemainSec = homeMdl.getRemainSec(ItemInfo.TOSSBOOM);

				if (nSpeedRemainSec > 0) {
					setSpeedReaminSec(nSpeedRemainSec);

					// The speed effect shows only while the fuse still has time left.
					if( 0 < nRemainSec)
						goSpeedEffect.SetActive(true);
					else
						goSpeedEffect.SetActive(false);

					m_isSpeedboost = true;
				}
				else {
					goSpeedBoosterUsing.SetActive(false);
					goSpeedEffect.SetActive (false);

					m_isSpeedboost = false;
				}

				// On a toss state change m_isToss is flipped first because SetType reads it, then
				// icon, clip, markers, speed and position are rebuilt so the coin clip switches
				// between its toss and plain forms at the current remaining time.
				if (nTossRemainSec > 0) {
					if (!m_isToss) {
						m_isToss = true;
						m_txtController.Set_Scrolling(false);
						SetIcon();
						SetType ();
						Set_BonusCnt ();
						setTimeBonusDuration(m_fTotalTimeBonusDuration);
						setTimeBonusRemain(nRemainSec);
					}
				}
				else {
					if (m_isToss) {
						m_isToss = false;
						m_txtController.Set_Scrolling(false);
						SetIcon();
						SetType ();
						Set_BonusCnt ();
						setTimeBonusDuration(m_fTotalTimeBonusDuration);
						setTimeBonusRemain(nRemainSec);
					}
				}

				// Fires on the tick where remaining time hits exactly zero; the toss offer is
				// considered only when no toss booster is active and the step is a plain coin
				// step.
				if (m_prevRemainSec > 0 && nRemainSec == 0) {
					closeBoosterOffer();
					string brType = getExpectingBRType();
					if (nTossRemainSec <= 0 && brType == BRTYPE_DEFAULT) {
						showTossBoomOffer();
					}
				}

				homeMdl.checkBoosterExpired(m_sceneDataBox);

				refreshRewardVideo(homeMdl.rewardVideoInfo, nRemainSec);

				// Kept for the zero-crossing test on the next tick.
				m_prevRemainSec = nRemainSec;
				m_nElapsedSec++;
			});
		}

		public void setSceneDataBox( JMDataBox dataBox )
		{
			m_sceneDataBox = dataBox;
		}

		/// <summary>
		/// Order matters: SetType sets the clip name and length, setTimeBonusDuration needs that
		/// length for the speed, and setTimeBonusRemain needs the duration and clip name to seek.
		/// Afterwards the toss offer is considered when no time is left and the speed offer while
		/// the fuse still burns.
		/// </summary>
		public void	setPromotionInfo( int nReceiveCount, int nRemainSec, int nTotalFuseSec )
		{
			m_nTimeBonusReceiveCount = nReceiveCount;
			float remainTime = (float)nRemainSec;
			float totalFuseTime = (float)nTotalFuseSec;

			SetIcon();
			SetType ();
			Set_BonusCnt ();
			setTimeBonusDuration(totalFuseTime);
			setTimeBonusRemain(remainTime);

			HomeModel homeMdl = JobMaker.globalDataBox.getData<HomeModel>();

			if ( nRemainSec <= 0 ) {
				// show TossBoom offer
				int nTossRemainSec = homeMdl.getRemainSec(ItemInfo.TOSSBOOM);
				string brType = getExpectingBRType();
				if (nTossRemainSec <= 0 && brType == BRTYPE_DEFAULT) {
					showTossBoomOffer();
				}
			}
			else {
				// show SpeedBoom offer
				int nSpeedRemainSec = homeMdl.getRemainSec(ItemInfo.SPEEDBOOM);
				if (nSpeedRemainSec <= 0) {
					string brType = getExpectingBRType();
					// Only steps 4, 8 and 12 give these types, so the speed offer is limited to
					// special steps with no speed booster running.
					if(brType == BRTYPE_WHEEL || brType == BRTYPE_BALL || brType == BRTYPE_SEVEN)
						showSpeedBoomOffer();
				}
			}
		}

		void SetIcon()
		{
			// All icons are hidden first so that at most the chosen one stays visible.
			for (int i = 0; i < goBonusIconlist.Length; i++) {
				goBonusIconlist[i].SetActive (false);
			}
			// Each group of four steps shares one icon; e.g. step 6 shows index 1.
			if (m_nTimeBonusReceiveCount == 1||m_nTimeBonusReceiveCount==2||m_nTimeBonusReceiveCount==3||m_nTimeBonusReceiveCount==4) {
				goBonusIconlist [0].SetActive (true);
			} else if (m_nTimeBonusReceiveCount == 5||m_nTimeBonusReceiveCount==6||m_nTimeBonusReceiveCount==7||m_nTimeBonusReceiveCount==8) {
				goBonusIconlist [1].SetActive (true);
			} else if (m_nTimeBonusReceiveCount == 9||m_nTimeBonusReceiveCount==10||m_nTimeBonusReceiveCount==11||m_nTimeBonusReceiveCount==12) {
				goBonusIconlist [2].SetActive (true);
			}
		}

		void SetType()
		{
			// ftemp stays 0 for a step outside 1–12, so the next setTimeBonusDuration sets the
			// bomb animator speed to 0.
			float ftemp = 0f;

			// Coin steps (all but 4, 8 and 12) use the toss form of the coin clip while a toss
			// booster is active. Their texts count down to the next special step: e.g. step 2 says
			// 2 more, since step 4 is two away.
			switch (m_nTimeBonusReceiveCount) {
			case 1:
				m_nowType = LobbyBounsType.Coin;
				m_controllericon.SetActive (true);

				if(m_isToss)
				{
					// Rebind is called before each clip change so the Animator's bindings and
					// state are rebuilt before the new clip is measured and played.
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_TossBoom_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "         TOSS BOOM IN ";
				}
				else
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "  BOOMBOOM BONUS IN ";
				}

				m_textName1.text = "Get 3 more BOOMBOOM BONUSES";
				m_textName2.text = "to play BOOMBOOM WHEEL";
				break;
			case 2:
				m_nowType = LobbyBounsType.Coin;
				m_controllericon.SetActive (true);

				if(m_isToss)
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_TossBoom_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "         TOSS BOOM IN ";
				}
				else
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "  BOOMBOOM BONUS IN ";
				}

				m_textName1.text = "Get 2 more BOOMBOOM BONUSES";
				m_textName2.text = "to play BOOMBOOM WHEEL";
				break;
			case 3:
				m_nowType = LobbyBounsType.Coin;
				m_controllericon.SetActive (true);

				if(m_isToss)
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_TossBoom_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "         TOSS BOOM IN ";
				}
				else
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "  BOOMBOOM BONUS IN ";
				}

				m_textName1.text = "Get 1 more BOOMBOOM BONUS";
				m_textName2.text = "to play BOOMBOOM WHEEL";
				break;
			// Special steps hide m_controllericon and leave the two info texts unchanged;
			// setTimeBonusRemain passes false to Set_TextInfo for them.
			case 4:
				m_nowType = LobbyBounsType.BBWheel;
				m_controllericon.SetActive(false);
				m_aniBomb.Rebind ();
				m_aniname = "icon_collect_bonus_03_Wheel_ani";
				ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
				m_text1 = "  BOOMBOOM WHEEL IN ";
				break;
			case 5:
				m_nowType = LobbyBounsType.Coin;
				m_controllericon.SetActive (true);

				if(m_isToss)
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_TossBoom_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "         TOSS BOOM IN ";
				}
				else
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "  BOOMBOOM BONUS IN ";
				}

				m_textName1.text = "Get 3 more BOOMBOOM BONUSES";
				m_textName2.text = "to play BOOMBOOM BALL";
				break;
			case 6:
				m_nowType = LobbyBounsType.Coin;
				m_controllericon.SetActive (true);

				if(m_isToss)
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_TossBoom_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "         TOSS BOOM IN ";
				}
				else
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "  BOOMBOOM BONUS IN ";
				}

				m_textName1.text = "Get 2 more BOOMBOOM BONUSES";
				m_textName2.text = "to play BOOMBOOM BALL";
				break;
			case 7:
				m_nowType = LobbyBounsType.Coin;
				m_controllericon.SetActive (true);

				if(m_isToss)
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_TossBoom_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "         TOSS BOOM IN ";
				}
				else
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "  BOOMBOOM BONUS IN ";
				}

				m_textName1.text = "Get 1 more BOOMBOOM BONUS";
				m_textName2.text = "to play BOOMBOOM BALL";
				break;
			case 8:
				m_nowType = LobbyBounsType.BBBall;
				m_controllericon.SetActive(false);
				m_aniBomb.Rebind ();
				m_aniname = "icon_collect_bonus_02_ball_ani";
				ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
				m_text1 = "    BOOMBOOM BALL IN ";
				break;
			case 9:
				m_nowType = LobbyBounsType.Coin;
				m_controllericon.SetActive(true);
				if(m_isToss)
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_TossBoom_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "         TOSS BOOM IN ";
				}
				else
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "  BOOMBOOM BONUS IN ";
				}

				m_textName1.text = "Get 3 more BOOMBOOM BONUSES";
				m_textName2.text = "to play BOOMBOOM SEVEN";
				break;
			case 10:
				m_nowType = LobbyBounsType.Coin;
				m_controllericon.SetActive(true);
				if(m_isToss)
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_TossBoom_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "         TOSS BOOM IN ";
				}
				else
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "  BOOMBOOM BONUS IN ";
				}

				m_textName1.text = "Get 2 more BOOMBOOM BONUSES";
				m_textName2.text = "to play BOOMBOOM SEVEN";
				break;
			case 11:
				m_nowType = LobbyBounsType.Coin;
				m_controllericon.SetActive(true);
				if(m_isToss)
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_TossBoom_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "         TOSS BOOM IN ";
				}
				else
				{
					m_aniBomb.Rebind ();
					m_aniname = "icon_collect_bonus_01_coin_ani";
					ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
					m_text1 = "  BOOMBOOM BONUS IN ";
				}

				m_textName1.text = "Get 1 more BOOMBOOM BONUS";
				m_textName2.text = "to play BOOMBOOM SEVEN";
				break;
			case 12:
				m_nowType = LobbyBounsType.BBSeven;
				m_controllericon.SetActive(false);
				m_aniBomb.Rebind ();
				m_aniname = "icon_collect_bonus_04_Seven_ani";
				ftemp = VfxHelper.GetLengthOfClip (m_aniBomb, m_aniname);
				m_text1 = "  BOOMBOOM SEVEN IN ";
				break;
			}

			// Stored for setTimeBonusDuration, which has to run after this to bring the animator
			// speed in line with the new clip.
			m_fBombFuseAniDuration = ftemp;
		}

		void Set_BonusCnt()
		{
			// Markers show the position within the group of four: first shows none, second one,
			// third two, fourth all; e.g. step 7 lights indices 0 and 1. The second and third
			// positions need at least one and two entries in goBonusCountlist.
			for (int i = 0; i < goBonusCountlist.Length; i++) {
				goBonusCountlist[i].SetActive (false);
			}
			switch (m_nTimeBonusReceiveCount) {
			case 1:
				break;
			case 2:
                for (int i = 0; i < 1; i++) {
                goBonusCountlist[i].SetActive (true);
				}
				break;
			case 3:
				for (int i = 0; i < 2; i++) {
					goBonusCountlist[i].SetActive (true);
				}
				break;
			case 4:
				for (int i = 0; i < goBonusCountlist.Length; i++) {
					goBonusCountlist[i].SetActive (true);
				}
				break;
			case 5:
				break;
			case 6:
				for (int i = 0; i < 1; i++) {
					goBonusCountlist[i].SetActive (true);
				}
				break;
			case 7:
				for (int i = 0; i < 2; i++) {
					goBonusCountlist[i].SetActive (true);
				}
				break;
			case 8:
				for (int i = 0; i < goBonusCountlist.Length; i++) {
					goBonusCountlist[i].SetActive (true);
				}
				break;
			case 9:
				break;
			case 10:
				for (int i = 0; i < 1; i++) {
					goBonusCountlist[i].SetActive (true);
				}
				break;
			case 11:
				for (int i = 0; i < 2; i++) {
					goBonusCountlist[i].SetActive (true);
				}
				break;
			case 12:
				for (int i = 0; i < goBonusCountlist.Length; i++) {
					goBonusCountlist[i].SetActive (true);
				}
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// Turns remaining seconds into clip progress as 1 - remain / total, clamped to 0–1; e.g.
		/// 150 s left of 600 gives 0.75. Nothing happens while the duration is 0 or less, so
		/// setTimeBonusDuration must run first.
		/// </summary>
		public void	setTimeBonusRemain( float fRemainTime )
		{
			if ( m_fTotalTimeBonusDuration > 0f ) {
				
				float fRemainRatio = 1.0f - fRemainTime / m_fTotalTimeBonusDuration;
				// Clamped because remaining time can exceed the total or go negative; e.g. 700 of
				// 600 would give -0.17, which becomes 0.
				if ( fRemainRatio < 0 ) fRemainRatio = 0;
				if ( fRemainRatio > 1.0f ) fRemainRatio = 1.0f;

				m_fRemainSettingTime = Time.fixedTime;

				setBombFuseRatio(fRemainRatio);

				// Below 1 the fuse is still burning: special steps pass false to Set_TextInfo and
				// coin steps pass true.
				if ( fRemainRatio < 1.0f ) {
					if(	m_nTimeBonusReceiveCount == 4 || m_nTimeBonusReceiveCount == 8 || m_nTimeBonusReceiveCount == 12)
						m_txtController.Set_TextInfo(false);
					else
						m_txtController.Set_TextInfo(true);
				}
				else {		// 아츼점화 상태
					
					m_txtController.Set_TextInfo(false);
				}
			}
		}

		/// <summary>
		/// Scales both animators so one pass of each clip lasts the whole fuse: speed = clip length
		/// / total seconds; e.g. a 2 s clip over 600 s plays at about 0.0033. The speed effect
		/// animator is rescaled only while a speed booster is active.
		/// </summary>
		public void setTimeBonusDuration( float fDuration )
		{
			m_fTotalTimeBonusDuration = fDuration;
			if ( m_fTotalTimeBonusDuration > 0f ) {
				float fSpped = m_fBombFuseAniDuration / m_fTotalTimeBonusDuration;
				float fspeedSpped = VfxHelper.GetLengthOfClip( m_anispeed, null ) / m_fTotalTimeBonusDuration;
				
				m_aniBomb.speed = fSpped;
				if (m_isSpeedboost) {
					m_anispeed.speed = fspeedSpped;
				}
			}
		}
		
		void setBombFuseRatio( float fProgRatio )
		{
			// Seeks the fuse clip to the given normalized time with layer -1; Play with hash 0
			// moves the speed effect's current state to the same point.
			m_aniBomb.Play( m_aniname, -1, fProgRatio );
			if (m_isSpeedboost) {
				m_anispeed.Play (0, -1, fProgRatio);	
			}
		}
		
		string getExpectingBRType()
		{
			// Special steps take precedence over the toss state; e.g. step 8 with a toss booster
			// active still yields BRTYPE_BALL.
			if (m_nTimeBonusReceiveCount == 4) {
				return BRTYPE_WHEEL;
			}
			else if(m_nTimeBonusReceiveCount == 8) {
				return BRTYPE_BALL;
			}
			else if(m_nTimeBonusReceiveCount == 12) {
				return BRTYPE_SEVEN;
			}
			else if(m_isToss) {
				return BRTYPE_TOSS;
			}
			else {
				return BRTYPE_DEFAULT;
			}
		}

		public void onButtonCollect()
		{
			closeBoosterOffer();

			m_txtController.Set_Scrolling (false);

			// Special types open PopupSpecialBonusFSM; other types start CollectTimeBonusFSM, play
			// the click sound and, when not tossing, show the collect effect for two seconds
			// through DOTween.
			string brType = getExpectingBRType();
			if (brType == BRTYPE_WHEEL || brType == BRTYPE_BALL || brType == BRTYPE_SEVEN) {
				JobMaker.createFSM<PopupSpecialBonusFSM>( new object[] { brType } )
						.setDataBox(m_sceneDataBox)
						.startFSM();
			}
			else {
				if (!m_isToss) {
					goEffect.SetActive (true);
					DOVirtual.DelayedCall (2.0f, delegate() {
						goEffect.SetActive (false);
					});
				}

				JobMaker.createFSM<CollectTimeBonusFSM>( new object[] { brType } )
						.setDataBox(m_sceneDataBox)
						.startFSM();

				SoundManager.PlayFX("fx_bb_bonus_click", false, false);
			}
		}

		void setReaminSecText(int nRemainSec)
		{
			// Both labels are written only when the second count changes, as MM:SS in yellow after
			// the prefix chosen by SetType.
			if (m_nLastRemainSec != nRemainSec) {
				m_nLastRemainSec = nRemainSec;
				m_textName.text = m_text1 + "<color=#FFFF00FF>" + UIHelper.timeMMSS (nRemainSec) + "</color>";
				m_textName3.text = m_text1 + "<color=#FFFF00FF>" + UIHelper.timeMMSS (nRemainSec) + "</color>";
			}
		}

		void setSpeedReaminSec(int nRemainSec)
		{
			if (m_nLastSpeedRemainSec != nRemainSec) {
				m_nLastSpeedRemainSec = nRemainSec;
				
				// The tick calls this only with positive values, so here it turns the indicator
				// on; the tick itself hides the indicator once the booster ends.
				if(false == goSpeedBoosterUsing.activeSelf && 0 < nRemainSec)
					goSpeedBoosterUsing.SetActive(true);
				else if(goSpeedBoosterUsing.activeSelf && 0 >= nRemainSec)
					goSpeedBoosterUsing.SetActive(false);
			}
		}

		void OnDestroy()
		{
			// Releases the repeater created in Start; the null check covers a component destroyed
			// before Start ran or destroyed twice.
			if (m_repeater != null) {
				m_repeater.clear();
				m_repeater = null;
			}
		}

		public void setLoungeTheme(bool bLounge)
		{
			if (m_sprChanger != null) {
				// Maps the flag to state 1 or 0 for every sprite through setStateAll; nothing
				// happens without a SpriteChanger on this object.
				m_sprChanger.setStateAll(bLounge? 1:0);
			}
		}

		bool isRightAfterAppLaunch() 
		{
			// True during the first five ticks when the previous scene name starts with the
			// home-loading scene; the toss offer is held back then.
			return ( ( m_nElapsedSec < 5 ) && Controller.getPrevScene().StartsWith(AssetDefine.SCENE_HOMELOADING) );
		}

		void showTossBoomOffer()
		{
			// Needs user level above 5, the gameConfig check that the offer is due, and not being
			// right after launch; saveOfferTossBoom records the showing, and the touch hook
			// callback closes both offers.
			if ( GlobalInfo.userinfo.level > 5 && GlobalInfo.gameConfig.needOfferTossBoom() && !isRightAfterAppLaunch() ) {
				GlobalInfo.gameConfig.saveOfferTossBoom();
				_GoTossBoomOffer.SetActive(true);
				// The hook is fetched again if it was not found earlier.
				if (m_localtouchhook == null) {
					m_localtouchhook = m_Localtouch.GetComponent<LocalTouchHook>();
				}
				m_localtouchhook.hook(delegate() {
					closeBoosterOffer();
				});
			}
		}

		void showSpeedBoomOffer()
		{
			// Same pattern as the toss offer, with no level or launch checks.
			if ( GlobalInfo.gameConfig.needOfferSpeedBoom() ) {
				GlobalInfo.gameConfig.saveOfferSpeedBoom();
				_GoSpeedBoomOffer.SetActive(true);
				if (m_localtouchhook == null) {
					m_localtouchhook = m_Localtouch.GetComponent<LocalTouchHook>();
				}
				m_localtouchhook.hook(delegate() {
					closeBoosterOffer();
				});
			}
		}

		void closeBoosterOffer()
		{
			// Hides both offers and unhooks the touch hook whether or not an offer was open.
			_GoTossBoomOffer.SetActive(false);
			_GoSpeedBoomOffer.SetActive(false);
			m_localtouchhook.unhook();
		}

		public void onClickTossBoomOffer()
		{
			closeBoosterOffer();

			// Both offer clicks open the coin shop on its Booster tab with the scene data box.
			JobMaker.createFSM<DisplayCoinShopFSM>( new object[] { DispCoinShopTab.Booster } )
					.setDataBox(m_sceneDataBox)
					.startFSM();
		}

		public void onClickSpeedBoomOffer()
		{
			closeBoosterOffer();

			JobMaker.createFSM<DisplayCoinShopFSM>( new object[] { DispCoinShopTab.Booster } )
					.setDataBox(m_sceneDataBox)
					.startFSM();
		}

		void refreshRewardVideo( RewardVideoInfo rvInfo, int nRemainSec )
		{
			// Visible only with more than 9 seconds left on the last coin step before a special
			// step (3, 7 or 11) whose skip-ad counter is positive; e.g. step 7 with 30 s left and
			// skipToBallbonusAdRemain 1 shows it, while 9 s left hides it.
			bool bShowWatchVideo =  (nRemainSec > 9) &&
			( (m_nTimeBonusReceiveCount == 3 && rvInfo.skipToWheelbonusAdRemain > 0) ||
			  (m_nTimeBonusReceiveCount == 7 && rvInfo.skipToBallbonusAdRemain > 0 ) ||
			  (m_nTimeBonusReceiveCount == 11 && rvInfo.skipToSevenbonusAdRemain > 0 ) );
			_GoBtnRewardVideo.SetActive( bShowWatchVideo );
		}

		public void onClickWatchVideo()
		{
			// Steps 3, 7 and 11 map to the skip-to-wheel, ball and seven ad types; any other step
			// leaves AD_NONE and starts nothing.
			AdType ad_type = AdType.AD_NONE;
			if (m_nTimeBonusReceiveCount == 3) {
				ad_type = AdType.AD_SKIP_TO_WHEEL;
			}
			else if (m_nTimeBonusReceiveCount == 7) {
				ad_type = AdType.AD_SKIP_TO_BALL;
			}
			else if (m_nTimeBonusReceiveCount == 11) {
				ad_type = AdType.AD_SKIP_TO_SEVEN;
			}
		
			if (ad_type != AdType.AD_NONE) {
				var fsm = JobMaker.createFSM<RewardVideoBonusFSM>( new object[] { ad_type } );
				fsm.setDataBox(m_sceneDataBox);
				fsm.startFSM();
			}
		}
	}
}
