/*
 * Runs a three-reel mini game during loading. startMiniGame arms it with a coin cap, and each
 * accepted playClick starts the reels rolling. DOTween delayed calls then stop the reels one at a
 * time, add the payout to the CountNumber display and unlock input again. m_bMiniGameStart gates
 * input until the cap is reached, and m_bSpinning blocks clicks from the click until the last
 * delayed call. OnDestroy kills any pending call, so no callback runs on a destroyed object.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace SlotFramework
{
public class LoadingMiniGame : MonoBehaviour {
    /// <summary>
    /// Wait between the click and the first reel stop, and also between the first and second reel
    /// stops.
    /// </summary>
    private const float SPIN_DELAY = 0.3f;

    public Animator m_boomClick;
    public Text m_txtClick;
    
    /// <summary>
    /// Parallel arrays indexed by reel. reel1 to reel3 read elements 0 to 2, so each array needs at
    /// least three entries.
    /// </summary>
    public GameObject[] reelRoll;
    public GameObject[] reelGold;
    public GameObject[] reelSeven;

    public GameObject click_effect;
    public GameObject miniGameStart;
    public CountNumber m_reward;

    private bool m_bSpinning = false;
    private bool m_bMiniGameStart = false;
    /// <summary>
    /// Cap on the total coins the game can pay out, and the running total paid so far.
    /// </summary>
    private int m_maxCoin;
    private int m_getCoin = 0;

    /// <summary>
    /// Handles of pending delayed calls. Each callback clears its own field when it runs, so a
    /// non-null field means that call is still pending.
    /// </summary>
    private DG.Tweening.Tween m_tween = null;
    private DG.Tweening.Tween m_tween1 = null;
    private DG.Tweening.Tween m_tween2 = null;
    private DG.Tweening.Tween m_tween3 = null;

    void OnDestroy()
    {
        if (m_tween != null)
        {
            m_tween.Kill();
            m_tween = null;
        }

        if (m_tween1 != null)
        {
            m_tween1.Kill();
            m_tween1 = null;
        }

        if (m_tween2 != null)
        {
            m_tween2.Kill();
            m_tween2 = null;
        }

        if (m_tween3 != null)
        {
            m_tween3.Kill();
            m_tween3 = null;
        }
    }

	/// <summary>
	/// Shows every reel as a stopped seven with no roll object, no effect and a zero reward. This
	/// is the same look that reel1 to reel3 give a non-gold result.
	/// </summary>
	void Start () {

        for ( int i = 0; i < reelGold.Length; i++ )
        {
            reelGold[i].SetActive( false );
        }

        for (int i = 0; i < reelSeven.Length; i++)
        {
            reelSeven[i].SetActive( true );
        }

        for (int i = 0; i < reelRoll.Length; i++)
        {
            reelRoll[i].SetActive( false );
        }

        click_effect.SetActive( false );
        miniGameStart.SetActive( false );

        m_reward.Set_Number( 0 );

        m_txtClick.text = "touch!";
	}
	
    public void startMiniGame( int maxCoins )
    {
        m_bMiniGameStart = true;
        m_maxCoin = maxCoins;
        miniGameStart.SetActive( true );
    }

    public void endMiniGame()
    {
        m_bMiniGameStart = false;
    }

    public void playClick(  )
    {
        // Clicks are ignored before startMiniGame, after the cap has ended the game, and while a
        // spin is still in progress.
        if (!m_bMiniGameStart)
        {
            return;
        }

        if (m_bSpinning)
        {
            return;
        }

        m_bSpinning = true;
       
        m_boomClick.SetBool("click", true);

        spinReels();

        // Timeline from the click: the reels roll at 0 s, the first stops at 0.3 s, the second at
        // 0.6 s, the third stops with the payout at 0.9 s, and input unlocks at 1.4 s.
        m_tween = DG.Tweening.DOVirtual.DelayedCall(SPIN_DELAY, () => {
            m_boomClick.SetBool("click", false);
            m_tween = null;

            // Each reel's gold-or-seven result is drawn separately through
            // RandomUtil.drawWithChance(50).
            spinStop(RandomUtil.drawWithChance(50), RandomUtil.drawWithChance(50), RandomUtil.drawWithChance(50));
        });
    }

    private void spinReels()
    {
        for ( int i = 0; i < reelGold.Length; i++ )
        {
            reelGold[i].SetActive( false );
        }

        for (int i = 0; i < reelSeven.Length; i++)
        {
            reelSeven[i].SetActive( false );
        }

        for (int i = 0; i < reelRoll.Length; i++)
        {
            reelRoll[i].SetActive( true );
        }
    }

    /// <summary>
    /// Pays 5000 when all three reels match, whether all gold or all sevens, and 1000 otherwise.
    /// </summary>
    int getAddCoin( bool bGold1, bool bGold2, bool bGold3 ) {
        if (bGold1 == bGold2 && bGold2 == bGold3) {
            return 5000;
        }
        return 1000;
    }

    private void spinStop(bool bGold1, bool bGold2, bool bGold3)
    {
        reel1(bGold1);

        m_tween1 = DG.Tweening.DOVirtual.DelayedCall(SPIN_DELAY, () => {

            m_tween1 = null;

            reel2(bGold2);
        } );

        m_tween2 = DG.Tweening.DOVirtual.DelayedCall(0.6f, () => {
            m_tween2 = null;

            reel3(bGold3);
            int nAddCoin = getAddCoin( bGold1, bGold2, bGold3);
            // Clamps the last payout to the cap and ends the game. With m_maxCoin 12000 and
            // m_getCoin 10000, a 5000 win becomes 2000, the total lands exactly on 12000, and
            // later clicks are ignored.
            if (m_getCoin + nAddCoin >= m_maxCoin) {
                nAddCoin = m_maxCoin - m_getCoin;
                endMiniGame();
            }
            m_getCoin += nAddCoin;
            m_reward.Increase_Number(nAddCoin);
            click_effect.SetActive(true);
        } );

        // Clearing m_bSpinning last keeps clicks locked until the effect has shown for 0.5 s after
        // the payout.
        m_tween3 = DG.Tweening.DOVirtual.DelayedCall(1.1f, () => {
            m_tween3 = null;
            m_bSpinning = false;
            click_effect.SetActive(false);
        } );
    }

    /// <summary>
    /// Stops one reel by hiding its roll object, then showing gold when bGold is true or seven
    /// otherwise.
    /// </summary>
    private void reel1(bool bGold)
    {
        reelRoll[0].SetActive(false);
        reelGold[0].SetActive(bGold);
        reelSeven[0].SetActive(!bGold);
    }

    private void reel2(bool bGold)
    {
        reelRoll[1].SetActive(false);
        reelGold[1].SetActive(bGold);
        reelSeven[1].SetActive(!bGold);
    }

    private void reel3(bool bGold)
    {
        reelRoll[2].SetActive(false);
        reelGold[2].SetActive(bGold);
        reelSeven[2].SetActive(!bGold);
    }
}
}
