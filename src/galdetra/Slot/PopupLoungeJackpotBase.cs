/*
 * Runs a lounge jackpot popup with three reward wheels. OnCreate and Start cache components, set
 * up the wheel controllers and fade out the music. setInfo then fills in progress, winner and
 * wheel data from an LJInfo and builds each wheel's local wedge order. A spin click starts a
 * server flow; its result picks the wedge index for each wheel, spins all three and lights the
 * jackpot item panels. The third wheel's end callback schedules the win count-up, after which
 * Collect shows the high result with sharing or closes the popup. Subclasses supply the share type
 * and the two sound effects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Telsavex.Dar2.GDS;
using SlotFramework;
using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class PopupLoungeJackpotBase : PopupShareBehaviour
	{
		public GameObject _TxtWinnerName; // 당첨자이름
		public GameObject _TxtWinnerDate; // 당첨날짜
		public GameObject _TxtWinnerPot;  // 당첨금액
		public GameObject _ImgProgress;   // 잭팟 진행 상황		
		public GameObject _BtnNext;    // 다이아/스타 다른 잭팟 이동
		public GameObject _BtnCollect; // 수집 버튼
		public GameObject _GrpSpinBtn; // 스핀 버튼 그룹
		public GameObject _GrpGauge; // 게이지 그룹
		public GameObject _TxtProgress; // 당첨 진행률 텍스트
		public GameObject _GrpResultNormal; // 일반 결과 그룹
		public GameObject _GrpResultHigh; // 결과 하트 그룹
		public GameObject _GrpWinner; // 당첨자 정보 그룹		
		public GameObject _TxtWinResult;  // 당첨금액
		public GameObject _TxtWinResult2; // 당첨금액
		public GameObject _FBPic;         // 당첨자 페북계정 이미지
		public GameObject[] _JPItems;
		public GameObject _GrpWinnerNotExist; // 당첨자 없을 경우 그룹
		public GameObject _GrpWinnerExist;    // 당첨자 있을 경우 그룹
		public GameObject[] _W1Wedge;
		public GameObject[] _W2Wedge;
		public GameObject[] _W3Wedge;
		public GameObject[] _WheelController;

		private MoneyIncrease	m_moneyInc;
		private Dictionary<int,int> _W1Mapper = new Dictionary<int, int>();
		private LoungeJackpotType m_eType;
		/// <summary>
		/// Holds the delayed tween created by onEndSpin.
		/// </summary>
		private Tween m_twnDelayCall;
		/// <summary>
		/// Total win from the last spin result, zero before any spin; the count-up and getWinCoin
		/// both read it.
		/// </summary>
		private long m_winCoin;
		/// <summary>
		/// Set only in onSpinResult; onClickCollect and getCoinEffectStartPos read its
		/// jackpotMoney, so both expect a spin to have finished.
		/// </summary>
		private LoungeJackpotResult m_result;
		private JackpotDisplay m_jpDisplay;
		private WheelWedge[] m_wheelWedge = new WheelWedge[3];
		private LoungeJackpotWheelController[] m_controller = new LoungeJackpotWheelController[3];
		private Animator[] m_aniJPItems = new Animator[3];
		/// <summary>
		/// Set by onClickNext so that onPopupDestroy leaves the music faded.
		/// </summary>
		private bool m_bClickNext;

		public PopupLoungeJackpotBase(string shareType) : base(shareType)
		{
		}

		public override void OnCreate()
		{
			base.OnCreate();

			m_winCoin = 0; 
			m_moneyInc = _TxtWinResult.GetComponent<MoneyIncrease>();

			// Reads the first three _JPItems entries, including inactive children, so _JPItems
			// needs at least three entries.
			for( int i = 0; i < m_aniJPItems.Length; i++ )
			{
				m_aniJPItems[i] = _JPItems[i].GetComponentInChildren<Animator>(true);
			}
			m_jpDisplay = this.gameObject.GetComponentInChildren<JackpotDisplay>(true);
			for( int i = 0; i < m_wheelWedge.Length; i++ ){
				m_wheelWedge[i] = new WheelWedge();
			}
			// Sharing stays off until onClickCollect finds a jackpot.
			enableShare (false);
		}

		protected override void Start()
		{
			base.Start();
			for( int i = 0; i < 3; i++ )
			{
				m_controller[i] = _WheelController[i].GetComponent<LoungeJackpotWheelController>();
			}
			// The segment counts 8, 10 and 12 match the number of local indices initWheels adds to
			// each wheel.
			m_controller[0].init( 8 );
			m_controller[1].init( 10 );
			m_controller[2].init( 12 );
			_GrpResultNormal.SetActive(false);
			_GrpResultHigh.SetActive(false);
			_GrpWinner.SetActive(true);
			// A count of zero puts every item panel in its non-hit state.
			setJPItem( 0 );

			// The music fades out while the popup is open; onPopupDestroy fades it back in.
			SoundManager.FadeOutBGM(2, 0);	
		}

		protected override void onPopupDestroy()
		{
			// Skipped when onClickNext closed this popup to open the other jackpot, so the music
			// stays down across the switch.
			if( !m_bClickNext )
			{
				SoundManager.FadeInBGM( 0.0f, 2.5f, 0.5f );
			}
		}

		public virtual void setInfo( LoungeJackpotType eType, LJInfo info )
		{
			m_eType = eType;

			Text txtProgress = _TxtProgress.GetComponent<Text>();
			Text txtWinnerName = _TxtWinnerName.GetComponent<Text>();
			Text txtWinnerDate = _TxtWinnerDate.GetComponent<Text>();
			Text txtWinnerPot = _TxtWinnerPot.GetComponent<Text> ();
			Image imgProgress = _ImgProgress.GetComponent<Image>();

			// The ratio fills the bar and appears as a percentage with at most one decimal, so
			// 0.4567 becomes "45.7 %".
			float progressRatio = info.getRatio( eType );
			
			if( imgProgress != null ){
				imgProgress.fillAmount = progressRatio;
			}
			txtProgress.text = string.Format("{0:0.#}", progressRatio * 100.0f) + " %";

			// Either the spin button group or the gauge is shown, never both.
			bool spinable = info.isSpinable(m_eType);
			_GrpSpinBtn.SetActive( spinable );
			_GrpGauge.SetActive( !spinable );

			if( info.LJWheelInfo != null )
			{
				// A winner counts only when winMoney is positive; otherwise the winner texts and
				// picture are not written.
				bool bWinnerExist = info.LJWheelInfo.winner.winMoney > 0;
				_GrpWinnerNotExist.SetActive( !bWinnerExist );
				_GrpWinnerExist.SetActive( bWinnerExist );

				if( bWinnerExist ){
					string fbid = info.LJWheelInfo.winner.fbid;
					long winDateLocalTime = TimeUtil.convertToLocalTimeExact( info.LJWheelInfo.winner.winDateUTCTime );
					txtWinnerDate.text = UIHelper.timestampToString(winDateLocalTime, "yyyy-MM-dd");
					txtWinnerPot.text = CurrencyFormatter.formatNumber(info.LJWheelInfo.winner.winMoney);

					// A winner without an id is shown as "Guest" and no picture is requested. On
					// the Google platform the picture is fetched by id; on other platforms it is
					// fetched from a URL built from the id. Both paths deliver the sprite to
					// onLoadPicSpirte.
					if( string.IsNullOrEmpty( fbid ) )
					{
						txtWinnerName.text = "Guest";
					}
					else
					{
						txtWinnerName.text = info.LJWheelInfo.winner.name;
						if( PlatformBridge.xapi.getPlatformType() == LOGINTYPE.GOOGLE )
						{
							UserPictureManager.gs_oInstance.GetFBPicture( fbid, onLoadPicSpirte );
						}
                        else 
						{
							string strUrl = string.Format("https://graph.facebook.com/{0}/picture?type=normal", fbid);
							UserPictureManager.gs_oInstance.GetUrlPicture( strUrl, onLoadPicSpirte );
						}
					}
				}
				// The server wedge data must be loaded before initWheels, which reads wedge coins
				// from it.
				m_wheelWedge[0].setWedgeFromServer( info.LJWheelInfo.wheel1 );
				m_wheelWedge[1].setWedgeFromServer( info.LJWheelInfo.wheel2 );
				m_wheelWedge[2].setWedgeFromServer( info.LJWheelInfo.wheel3 );

				initWheels();
			}

			// Only the diamond and star types set a slot id; any other type leaves the display as
			// it was.
			if( m_jpDisplay != null )
			{
				if( m_eType == LoungeJackpotType.LJT_DIAMOND ){
					m_jpDisplay.setSlotId( "LOUNGE_DIA" );
				}
				if( m_eType == LoungeJackpotType.LJT_STAR ){
					m_jpDisplay.setSlotId( "LOUNGE_STAR" );
				}
			}
		}

		/// <summary>
		/// Picture callback; it does nothing if the picture object or its Image is missing.
		/// </summary>
		private void onLoadPicSpirte(Sprite spr)
		{
			if( _FBPic != null )
			{
				Image img = _FBPic.GetComponent<Image>();
				if( img != null ){
					img.sprite = spr;
				}
			}
		}

		/// <summary>
		/// The order of the addLocalWedgeIndex calls defines each wheel's local wedge layout: 8
		/// indices for the first wheel, 10 for the second and 12 for the third.
		/// </summary>
		private void initWheels()
		{
			m_wheelWedge[0].addLocalWedgeIndex( 1 );
			m_wheelWedge[0].addLocalWedgeIndex( 5 );
			m_wheelWedge[0].addLocalWedgeIndex( 3 );
			m_wheelWedge[0].addLocalWedgeIndex( 7 );
			m_wheelWedge[0].addLocalWedgeIndex( 2 );
			m_wheelWedge[0].addLocalWedgeIndex( 6 );
			m_wheelWedge[0].addLocalWedgeIndex( 4 );
			m_wheelWedge[0].addLocalWedgeIndex( 0 );

			m_wheelWedge[1].addLocalWedgeIndex( 1 );
			m_wheelWedge[1].addLocalWedgeIndex( 3 );
			m_wheelWedge[1].addLocalWedgeIndex( 6 );
			m_wheelWedge[1].addLocalWedgeIndex( 9 );
			m_wheelWedge[1].addLocalWedgeIndex( 7 );
			m_wheelWedge[1].addLocalWedgeIndex( 4 );
			m_wheelWedge[1].addLocalWedgeIndex( 8 );
			m_wheelWedge[1].addLocalWedgeIndex( 2 );
			m_wheelWedge[1].addLocalWedgeIndex( 0 );
			m_wheelWedge[1].addLocalWedgeIndex( 5 );

			m_wheelWedge[2].addLocalWedgeIndex( 1 );
			m_wheelWedge[2].addLocalWedgeIndex( 3 );
			m_wheelWedge[2].addLocalWedgeIndex( 6 );
			m_wheelWedge[2].addLocalWedgeIndex( 9 );
			m_wheelWedge[2].addLocalWedgeIndex( 11 );
			m_wheelWedge[2].addLocalWedgeIndex( 7 );
			m_wheelWedge[2].addLocalWedgeIndex( 10 );
			m_wheelWedge[2].addLocalWedgeIndex( 5 );
			m_wheelWedge[2].addLocalWedgeIndex( 2 );
			m_wheelWedge[2].addLocalWedgeIndex( 0 );
			m_wheelWedge[2].addLocalWedgeIndex( 4 );
			m_wheelWedge[2].addLocalWedgeIndex( 8 );

			// Label i shows the coins of wedge i, shortened by NumberEllipsis. A null label, a
			// coin value of zero or less, or a missing Text child leaves that label's text as it
			// was.
			for( int i = 0; i < _W1Wedge.Length; i++ )
			{
				if( _W1Wedge[i] != null ){
					long wedgeCoin = m_wheelWedge[0].getWedgeCoin(i);
					if( wedgeCoin > 0 ){
						Text txt = _W1Wedge[i].GetComponentInChildren<Text>();
						if( txt != null ){
							txt.text =  CurrencyFormatter.NumberEllipsis (wedgeCoin);
						}
					}
				}
			}
			
			for( int i = 0; i < _W2Wedge.Length; i++ )
			{
				if( _W2Wedge[i] != null ){
					long wedgeCoin = m_wheelWedge[1].getWedgeCoin(i);
					if( wedgeCoin > 0 ){
						Text txt = _W2Wedge[i].GetComponentInChildren<Text>();
						if( txt != null ){
							txt.text =  CurrencyFormatter.NumberEllipsis (wedgeCoin);
						}
					}
				}
			}

			for( int i = 0; i < _W3Wedge.Length; i++ )
			{
				if( _W3Wedge[i] != null ){
					long wedgeCoin = m_wheelWedge[2].getWedgeCoin(i);
					if( wedgeCoin > 0 ){
						Text txt = _W3Wedge[i].GetComponentInChildren<Text>();
						if( txt != null ){
							txt.text =  CurrencyFormatter.NumberEllipsis (wedgeCoin);
						}
					}
				}
			}
		}

		public void onClickSpin()
		{
			SpinLoungeJackpotFSM fsm = JobMaker.createFSM<SpinLoungeJackpotFSM>(m_eType);
			fsm.setDataBox( m_sceneDataBox );
			// The result is handled only when the flow reports success; after a failed spin the
			// popup stays as it was.
			fsm.endFSM.addEventListener( JMEvent.FSM_FINISHED, ( EventArg arg )=>{
				if( fsm.isSuccess() ){
					LoungeJackpotResult result = fsm.getResult();
					onSpinResult( result );
				}
			});
			fsm.startFSM();
		}

		protected virtual void onSpinResult( LoungeJackpotResult result )
		{
			m_result = result;

			// getIndex turns each server wedge type and amount into the wheel index that Spin_Play
			// stops on.
			int nW1 = m_wheelWedge[0].getIndex( result.w1.wType, result.w1.money );
			int nW2 = m_wheelWedge[1].getIndex( result.w2.wType, result.w2.money );
			int nW3 = m_wheelWedge[2].getIndex( result.w3.wType, result.w3.money );

			int nJPItemCnt1 = result.getJPItemCount(0);
			int nJPItemCnt2 = result.getJPItemCount(1);
			int nJPItemCnt3 = result.getJPItemCount(2);

			m_winCoin = result.totalWinMoney;

			// Each wheel's end callback lights the panel for the running item total. With counts
			// 1, 0 and 2, setJPItem receives 1, 1 and 3, which lights panel 0, then panel 0 again,
			// then panel 2. Only the third callback calls onEndSpin.
			m_controller[0].Spin_Play( nW1, 2, ()=>{
				m_controller[0].playEndEffect( nJPItemCnt1 > 0 );
				setJPItem( nJPItemCnt1 );
			} );
			m_controller[1].Spin_Play( nW2, 6, ()=>{
				m_controller[1].playEndEffect( nJPItemCnt2 > 0 );
				setJPItem( nJPItemCnt1 + nJPItemCnt2 );
			} );
			m_controller[2].Spin_Play( nW3, 12, ()=>{
				m_controller[2].playEndEffect( nJPItemCnt3 > 0 );
				setJPItem( nJPItemCnt1 + nJPItemCnt2 + nJPItemCnt3 );
				onEndSpin();
			} );
			// Hides the close, next and spin controls during the spin, and fills in the second win
			// text straight away.
			CloseButtonGO[0].SetActive(false);
			_BtnNext.SetActive(false);
			_GrpSpinBtn.SetActive(false);
			Text txtWinResult2 = _TxtWinResult2.GetComponent<Text>();
			if( txtWinResult2 != null ){
				txtWinResult2.text = CurrencyFormatter.formatNumber( m_winCoin );
			}

			playSoundSpin();
		}

		private void setJPItem( int nCount )
		{
			for( int i = 0; i < m_aniJPItems.Length; i++ )
			{
				// Only panel nCount-1 plays the hit animation, so a count of 0 or above 3 lights
				// none.
				if( i == nCount - 1){
					m_aniJPItems[i].Play("LoungeJackpot_pannel_hit");
				}else{
					m_aniJPItems[i].Play("LoungeJackpot_pannel_non");
				}
			}
		}

		private void onEndSpin()
		{
			// After 1.5 seconds, regardless of time scale, the winner group gives way to the
			// normal result and the win counts up from 0 to m_winCoin.
			m_twnDelayCall = DOVirtual.DelayedCall( 1.5f, delegate() {
				_GrpResultNormal.SetActive(true);
				_GrpWinner.SetActive(false);

				m_moneyInc.start( 0, m_winCoin, 4 ); 				
			} , true );
		}

		public void onClickCollect()
		{
			// With a jackpot the popup stays open on the high result and sharing is enabled;
			// otherwise it closes.
			if( m_result.jackpotMoney > 0 )
			{
				_GrpResultHigh.SetActive(true);
				_GrpResultNormal.SetActive(false);
				playSoundJackpotResult();

				enableShare (true);
			} 
			else 
			{
				enableShare (false);
				closePopup();
			}

		}

		public void onClickNext()
		{
			m_bClickNext = true;
			closePopup();
			// Diamond switches to star; any other type, star included, switches to diamond.
			LoungeJackpotType newType = LoungeJackpotType.LJT_NONE;
			if( m_eType == LoungeJackpotType.LJT_DIAMOND ){
				newType = LoungeJackpotType.LJT_STAR;
			}else{
				newType = LoungeJackpotType.LJT_DIAMOND;
			}

			DisplayLoungeJackpotFSM fsm = JobMaker.createFSM<DisplayLoungeJackpotFSM>(newType);
			fsm.setDataBox( m_sceneDataBox ).startFSM();
		}


		public long getWinCoin()
		{
			return m_winCoin;
		}

	
		public override Nullable<Vector2> getCoinEffectStartPos()
		{
			// The coin effect starts from the second close button after a jackpot, otherwise from
			// the collect button.
			if( m_result.jackpotMoney > 0 ){
				return (Vector2)CloseButtonGO[1].transform.position;
			}
			return (Vector2)_BtnCollect.transform.position;
		}

		protected virtual void playSoundSpin(){}
		protected virtual void playSoundJackpotResult(){}
	}
}
