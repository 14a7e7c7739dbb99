/*
 * Drives one row of a mission list. Awake caches the Text, Image, Button, SpriteChanger and
 * Animator components from the objects assigned in the inspector, so the setters below expect
 * Awake to have run first. Outside code calls the set methods to fill the row with its number,
 * description, progress, reward and state. The same methods store the mission type, link kind and
 * scene data box that the two click handlers read later. The link button starts a shop, VIP or
 * gift flow and runs PopupDMissionAction when that flow finishes; the reward button starts a
 * reward flow for the stored mission type.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class DMissionItem : MonoBehaviour
	{
		/// <summary>
		/// Chooses which flow the link button opens; NONE shows the progress group in place of the
		/// link button.
		/// </summary>
		public enum LINK {NONE,VIP,SHOP,SOCIAL}

		public GameObject _TxtNo;
		public GameObject _TxtMission;
		public GameObject _GrpCollectable;
		public GameObject _GrpComplete;
		public GameObject _GrpProgress;
		public GameObject _BtnReward;
		public GameObject _TxtReward;
		public GameObject _TxtProgress;
		public GameObject _ImgProgress;
		public GameObject _BtnLink;
		public GameObject _ImgRewardBG;

		private Text m_txtNo;
		private Text m_txtMission;
		private Text m_txtReward;
		private Text m_txtProgress;
		private Image m_imgProgress;
		private Button m_btnLink;
		private Button m_btnReward;
		private SpriteChanger m_sprChanger;
		private SpriteChanger m_sprRewardBG;
		private Animator m_aniRewardBG;
		private string m_strProgress;
		private LINK m_link;
		private MissionRequestType m_mtype;
		/// <summary>
		/// Passed to the link flow through setDataBox; it stays null until setSceneDataBox is
		/// called.
		/// </summary>
		private JMDataBox m_sceneDataBox;

		void Awake()
		{
			m_txtNo = _TxtNo.GetComponent<Text>();
			m_txtMission = _TxtMission.GetComponent<Text>();
			m_txtReward = _TxtReward.GetComponent<Text>();
			m_txtProgress = _TxtProgress.GetComponent<Text>();
			m_btnReward = _BtnReward.GetComponent<Button>();
			m_imgProgress = _ImgProgress.GetComponent<Image>();
			m_btnLink = _BtnLink.GetComponent<Button>();
			m_sprChanger = this.GetComponent<SpriteChanger>();
			m_sprRewardBG = _ImgRewardBG.GetComponent<SpriteChanger>();
			m_aniRewardBG = _ImgRewardBG.GetComponent<Animator>();
		}

		public void setNo( int n )
		{
			m_txtNo.text = n.ToString();
		}

		public void setMtype( MissionRequestType mtype )
		{
			m_mtype = mtype;
		}

		public void setDesc( string desc )
		{
			m_txtMission.text = desc;
		}

		public void setSceneDataBox( JMDataBox sceneDataBox )
		{
			m_sceneDataBox = sceneDataBox;
		}

		/// <summary>
		/// The text reads "now/goal" with comma formatting and the bar fills to now/goal, so now 3
		/// and goal 4 give "3/4", a fill of 0.75 and a disabled reward button.
		/// </summary>
		public void setProg( long now, long goal )
		{
			m_strProgress = CurrencyFormatter.formatComma (now) + "/" + CurrencyFormatter.formatComma (goal);
			m_txtProgress.text = m_strProgress;
			// The zero check avoids dividing by zero and leaves the bar empty.
			if (goal != 0) 
			{
				m_imgProgress.fillAmount = (float)now / (float)goal;
			}
			else 
			{
				m_imgProgress.fillAmount = 0;
			}
			// The reward button becomes clickable only once now reaches goal.
			UIHelper.enableButton( m_btnReward, now >= goal );
		}

		public void setReward( long reward )
		{
			m_txtReward.text = CurrencyFormatter.formatNumber( reward );
		}

		/// <summary>
		/// Completing a row shows the complete group, sets fixed colours on the mission text,
		/// reward text and reward outline, switches the reward background to sprite state 1 and
		/// stops its animator; passing false restores the other colours, state 0 and the animation.
		/// </summary>
		public void setComplete( bool bComplete )
		{
			_GrpComplete.SetActive( bComplete );
			if (bComplete) 
			{
				m_txtMission.color = new Color32 (231, 78, 159, 255);
				m_txtReward.color = new Color32 (232, 137, 209, 255);
				Outline otRewardTxt = m_txtReward.GetComponent<Outline> ();
				if (otRewardTxt != null) 
				{
					otRewardTxt.effectColor = new Color32 (145, 45, 120, 255);
				}
			}
			else 
			{
				m_txtMission.color = new Color(1,1,1);
				m_txtReward.color = new Color(1,1,1);
				 
				Outline otRewardTxt = m_txtReward.GetComponent<Outline> ();
				if (otRewardTxt != null) {
					otRewardTxt.effectColor = new Color32 (172, 96, 19, 255);
				}
			}
			// The background sprite changer and animator are optional, so each is checked before
			// use.
			if( m_sprRewardBG != null ){
				m_sprRewardBG.setStateAll( bComplete ? 1 : 0 );
			}
			if( m_aniRewardBG != null ){
				m_aniRewardBG.enabled = !bComplete;
			}
		}

		public void setCollectable( bool bCollectable )
		{
			_GrpCollectable.SetActive( bCollectable );
		}
		

		/// <summary>
		/// Sets the type; if it is of special type.
		/// </summary>
		/// <param name="bSpecial">If set to <c>true</c> b special.</param>
		public void setSpecial( bool bSpecial )
		{
			// Sprite state 1 marks a special mission and 0 a normal one, set on this object's own
			// SpriteChanger.
			m_sprChanger.setStateAll( bSpecial ? 1 : 0 );
		}

		public void setLink( LINK eLink )
		{
			m_link = eLink;
			// The groups are toggled only when the link object has a Button; otherwise the link
			// kind is stored and visibility is left unchanged.
			if( m_btnLink != null ){
				if( m_link != LINK.NONE ){
					_GrpProgress.SetActive( false );
					_BtnLink.SetActive( true );
				}else{
					_GrpProgress.SetActive( true );
					_BtnLink.SetActive( false );
				}
			}
		}

		public void onClickTakeMe()
		{
			JMFSM fsm = null;
			// With LINK.NONE no flow is created and the click does nothing.
			if (m_link == LINK.SHOP) 
			{
				fsm = JobMaker.createFSM<DisplayCoinShopFSM> ( DispCoinShopTab.Coin_Auto );
			}
			else if (m_link == LINK.VIP) 
			{
				fsm = JobMaker.createFSM<RunActionFSM<PopupVipInfoAction>> ();
			}
			else if (m_link == LINK.SOCIAL) 
			{
				fsm = JobMaker.createFSM<DisplaySendGiftFSM> ();
			}
			if( fsm != null ){
				fsm.setDataBox(m_sceneDataBox);
				fsm.startFSM();
				// When the started flow's end FSM reports FSM_FINISHED, a new FSM runs
				// PopupDMissionAction.
				fsm.endFSM.addEventListener( JMEvent.FSM_FINISHED, (EventArg arg)=>{
					JobMaker.createFSM<RunActionFSM<PopupDMissionAction>>().startFSM();
				});
			}
		}

		public void onClickReward()
		{
			// The reward flow receives the mission type stored by setMtype.
			RewardMissionFSM fsm = JobMaker.createFSM<RewardMissionFSM> (m_mtype);
			fsm.startFSM ();
		}
	}
}
