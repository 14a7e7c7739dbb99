/*
 * Six Unity popup behaviours, all subclasses of PopupDealBaseBehaviour, show purchasable deal
 * offers from the inherited m_dealInfo and send buy-button presses to the inherited buyProudct
 * with a stored product id. Each follows the same order: OnCreate calls base.OnCreate and then
 * caches the Text components of its serialized GameObjects, and the refreshUI override reads
 * products by index from m_dealInfo, fills those texts and records the ids the buy handlers will
 * use. Prices are shown as dollars with up to two decimals, coin counts go through
 * CurrencyFormatter.formatNumber, and each offer's lounge hours and VIP points are handed to
 * JSDefine.setLoungeCommonDisplay. Every popup except the confirm-close one calls enableCountDown
 * from refreshUI. The secret-deal popup also overrides the countdown tick and the purchase-success
 * callback.
 */
using UnityEngine;
using Newtonsoft.Json;
using DG.Tweening;
using Telsavex.Dar2;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using galdetra.LanleRex;
using UnityEngine.UI;

namespace galdetra.Slot
{
    /// <summary>
    /// Shows one of three layouts, special, flash 1 or flash 2, chosen from the deal kind. Each
    /// flash layout also fills the special deal's texts, because it shows that deal's sale percent
    /// as the earlier discount.
    /// </summary>
    public class PopupFirstDealBehaviour : PopupDealBaseBehaviour
    {
#pragma warning disable 649
        /// <summary>
        /// Its Animator is looked up on every refresh and may be absent, in which case no animation
        /// state is started.
        /// </summary>
        [SerializeField] public GameObject _GoAnimator;

        /// <summary>
        /// Only one of these three roots is active after refreshUI; all three stay hidden when the
        /// deal kind matches none of the nine handled kinds.
        /// </summary>
        [SerializeField] public GameObject _GrpSpecialRoot;
        [SerializeField] public GameObject _GrpFlash1Root;
        [SerializeField] public GameObject _GrpFlash2Root;

        [SerializeField] public GameObject _TxtWasPrice;
        [SerializeField] public GameObject _TxtPrice;
        [SerializeField] public GameObject _TxtCoin;
        [SerializeField] public GameObject _TxtVip;
        [SerializeField] public GameObject _GoLounge;
        [SerializeField] public GameObject _TxtSalePro;
        [SerializeField] public GameObject _TxtReamin;

        [SerializeField] public GameObject _TxtF1WasPrice;
        [SerializeField] public GameObject _TxtF1Price;
        [SerializeField] public GameObject _TxtF1Coin;
        [SerializeField] public GameObject _TxtF1Vip;
        [SerializeField] public GameObject _GoF1Lounge;
        [SerializeField] public GameObject _TxtF1SalePro;
        [SerializeField] public GameObject _TxtF1SaleProWas;

        [SerializeField] public GameObject _TxtF2WasPrice;
        [SerializeField] public GameObject _TxtF2Price;
        [SerializeField] public GameObject _TxtF2Coin;
        [SerializeField] public GameObject _TxtF2Vip;
        [SerializeField] public GameObject _GoF2Lounge;
        [SerializeField] public GameObject _TxtF2SalePro;
        [SerializeField] public GameObject _TxtF2SaleProWas;
        [SerializeField] public GameObject _GoF2SaleMax;

        /// <summary>
        /// Cached in OnCreate so refreshUI and the setters never call GetComponent; every
        /// serialized text object must carry a Text component or these stay null.
        /// </summary>
        Text m_txtWasPrice;
        Text m_txtPrice;
        Text m_txtCoin;
        Text m_txtVip;
        Text m_txtSalePro;

        Text m_txtF1WasPrice;
        Text m_txtF1Price;
        Text m_txtF1Coin;
        Text m_txtF1Vip;
        Text m_txtF1SalePro;
        Text m_txtF1SaleProWas;

        Text m_txtF2WasPrice;
        Text m_txtF2Price;
        Text m_txtF2Coin;
        Text m_txtF2Vip;
        Text m_txtF2SalePro;
        Text m_txtF2SaleProWas;

        /// <summary>
        /// Id passed to buyProudct. It is only overwritten when the chosen product exists, so a
        /// null product leaves the id from an earlier refresh in place.
        /// </summary>
        string m_productId;
        

#pragma warning restore 649

        /// <summary>
        /// base.OnCreate runs first so inherited state is ready before the fields below are filled;
        /// the roots are hidden until refreshUI decides which one to show.
        /// </summary>
        public override void OnCreate()
        {
            base.OnCreate();

            // Inherited countdown label, assigned here so the base countdown has a Text to write
            // into.
            m_txtReaminSec = _TxtReamin.GetComponent<Text>();

            m_txtWasPrice = _TxtWasPrice.GetComponent<Text>();
            m_txtPrice = _TxtPrice.GetComponent<Text>();
            m_txtCoin = _TxtCoin.GetComponent<Text>();
            m_txtVip = _TxtVip.GetComponent<Text>();
            m_txtSalePro = _TxtSalePro.GetComponent<Text>();

            m_txtF1WasPrice = _TxtF1WasPrice.GetComponent<Text>();
            m_txtF1Price = _TxtF1Price.GetComponent<Text>();
            m_txtF1Coin = _TxtF1Coin.GetComponent<Text>();
            m_txtF1Vip = _TxtF1Vip.GetComponent<Text>();
            m_txtF1SalePro = _TxtF1SalePro.GetComponent<Text>();
            m_txtF1SaleProWas = _TxtF1SaleProWas.GetComponent<Text>();

            m_txtF2WasPrice = _TxtF2WasPrice.GetComponent<Text>();
            m_txtF2Price = _TxtF2Price.GetComponent<Text>();
            m_txtF2Coin = _TxtF2Coin.GetComponent<Text>();
            m_txtF2Vip = _TxtF2Vip.GetComponent<Text>();
            m_txtF2SalePro = _TxtF2SalePro.GetComponent<Text>();
            m_txtF2SaleProWas = _TxtF2SaleProWas.GetComponent<Text>();

            _GrpSpecialRoot.SetActive(false);
            _GrpFlash1Root.SetActive(false);
            _GrpFlash2Root.SetActive(false);
        }

        protected override void refreshUI()
        {
            // Reset all roots before choosing so a layout from an earlier refresh never stays
            // visible next to the new one.
            _GrpSpecialRoot.SetActive(false);
            _GrpFlash1Root.SetActive(false);
            _GrpFlash2Root.SetActive(false);

            Animator animator = _GoAnimator.GetComponent<Animator>();

            DealGroupKind dealKind = m_dealInfo.getDealKind();
            // In the plain special layout the special product is at index 0; in both flash layouts
            // index 0 holds the flash product and index 1 the special one.
            if (dealKind == DealGroupKind.FIRST_DEAL_1 ||
                dealKind == DealGroupKind.FIRST_DEAL_2 ||
                dealKind == DealGroupKind.FIRST_DEAL_3)
            {
                ProductMasterInfo speceprodPass = m_dealInfo.getProduct(0);
                setSpecialDeal(speceprodPass);
                _GrpSpecialRoot.SetActive(true);
                // setSpecialDeal ignores null, so the group is shown even with no product, with
                // whatever text it held before.
                if (speceprodPass != null)
                {
                    m_productId = speceprodPass.productId;
                }
                // Only this branch starts the inherited countdown; the two flash branches never
                // call enableCountDown.
                enableCountDown();

                if (animator != null)
                {
                    // Layer -1 plays the first state with this name on any layer, and normalized
                    // time 0 restarts it from the beginning on every refresh.
                    animator.Play("PopupFirstDeal_deal_eff", -1, 0f);
                }
            }
            else if (dealKind == DealGroupKind.FIRST_DEAL_1_FLASH1 ||
                     dealKind == DealGroupKind.FIRST_DEAL_2_FLASH1 ||
                     dealKind == DealGroupKind.FIRST_DEAL_3_FLASH1)
            {
                ProductMasterInfo speceprodPass = m_dealInfo.getProduct(1);
                // Must run before setFlash1Deal, which copies the special deal's sale-percent text
                // into its own "was" label.
                setSpecialDeal(speceprodPass);

                ProductMasterInfo flash1prodPass = m_dealInfo.getProduct(0);
                setFlash1Deal(flash1prodPass);
                if (flash1prodPass != null)
                {
                    m_productId = flash1prodPass.productId;
                }

                _GrpFlash1Root.SetActive(true);
                if (animator != null)
                {
                    animator.Play("PopupFirstDeal_deal01", -1, 0f);
                }
            }
            else if (dealKind == DealGroupKind.FIRST_DEAL_1_FLASH2 ||
                     dealKind == DealGroupKind.FIRST_DEAL_2_FLASH2 ||
                     dealKind == DealGroupKind.FIRST_DEAL_3_FLASH2
                )
            {
                ProductMasterInfo speceprodPass = m_dealInfo.getProduct(1);
                setSpecialDeal(speceprodPass);

                ProductMasterInfo flash2prodPass = m_dealInfo.getProduct(0);
                setFlash2Deal(flash2prodPass);
                if (flash2prodPass != null)
                {
                    m_productId = flash2prodPass.productId;
                }

                _GrpFlash2Root.SetActive(true);
                if (animator != null)
                {
                    animator.Play("PopupFirstDeal_deal02", -1, 0f);
                }
            }
        }

        /// <summary>
        /// Fills the special layout's texts. A null product changes nothing, leaving earlier text
        /// visible.
        /// </summary>
        void setSpecialDeal(ProductMasterInfo proudct)
        {
            if (proudct != null)
            {
                m_txtCoin.text = CurrencyFormatter.formatNumber(proudct.totCnt);
                // "0.##" prints up to two decimals and drops trailing zeros: 4.5 gives "$ 4.5" and
                // 10 gives "$ 10". The old price keeps a space after the dollar sign, the current
                // price does not.
                m_txtWasPrice.text = string.Format("$ {0:0.##}", proudct.baseMoney);
                m_txtPrice.text = string.Format("${0:0.##}", proudct.money);
                if (proudct.baseMoney > 0)
                {
                    // Adding 0.005 before the int cast rounds to the nearest whole percent instead
                    // of truncating: base 9.99 and price 4.99 give 0.5005 + 0.005 = 0.5055, shown
                    // as "50%"; base 10 and price 3.34 give 0.671, shown as "67%".
                    double salepercent = ((proudct.baseMoney - proudct.money) / proudct.baseMoney) + 0.005f;
                    int intsalepercent = (int)(salepercent * 100);
                    m_txtSalePro.text = intsalepercent.ToString() + "%";
                }
                else
                {
                    // A zero or negative base price would divide by zero or flip the sign, so it
                    // is shown as 0% instead.
                    m_txtSalePro.text = "0%";
                }
                m_txtVip.text = proudct.rewardVipPoint.ToString();

                JSDefine.setLoungeCommonDisplay(_GoLounge, proudct.addLoungeHour, proudct.rewardVipPoint);
            }
        }
        /// <summary>
        /// Same layout rules and rounding as setSpecialDeal, written to the flash-1 group.
        /// </summary>
        void setFlash1Deal(ProductMasterInfo proudct)
        {
            if (proudct != null)
            {
                m_txtF1Coin.text = CurrencyFormatter.formatNumber(proudct.totCnt);
                m_txtF1WasPrice.text = string.Format("$ {0:0.##}", proudct.baseMoney);
                m_txtF1Price.text = string.Format("${0:0.##}", proudct.money);
                if (proudct.baseMoney > 0)
                {
                    double salepercent = ((proudct.baseMoney - proudct.money) / proudct.baseMoney) + 0.005f;
                    int intsalepercent = (int)(salepercent * 100);
                    m_txtF1SalePro.text = intsalepercent.ToString() + "%";
                }
                else
                {
                    m_txtF1SalePro.text = "0%";
                }
                // Reuses the special deal's percent as this group's "was" discount; refreshUI sets
                // that text first, and if the special product was null the text from an earlier
                // refresh is copied.
                m_txtF1SaleProWas.text = m_txtSalePro.text;
                m_txtF1Vip.text = proudct.rewardVipPoint.ToString();

                JSDefine.setLoungeCommonDisplay(_GoF1Lounge, proudct.addLoungeHour, proudct.rewardVipPoint);
            }
        }
        /// <summary>
        /// Same rounding as setSpecialDeal, plus a choice of what to show next to the flash-2
        /// percent.
        /// </summary>
        void setFlash2Deal(ProductMasterInfo proudct)
        {
            if (proudct != null)
            {
                m_txtF2Coin.text = CurrencyFormatter.formatNumber(proudct.totCnt);
                m_txtF2WasPrice.text = string.Format("$ {0:0.##}", proudct.baseMoney);
                m_txtF2Price.text = string.Format("${0:0.##}", proudct.money);
                if (proudct.baseMoney > 0)
                {
                    double salepercent = ((proudct.baseMoney - proudct.money) / proudct.baseMoney) + 0.005f;
                    int intsalepercent = (int)(salepercent * 100);
                    m_txtF2SalePro.text = intsalepercent.ToString() + "%";
                }
                else
                {
                    m_txtF2SalePro.text = "0%";
                }

                // For the third flash-2 kind only, a separate max marker replaces the copied "was"
                // percent; every other kind shows the special deal's percent, so these two objects
                // are always toggled as a pair.
                if (m_dealInfo.getDealKind() == DealGroupKind.FIRST_DEAL_3_FLASH2 )
                {
                    _GoF2SaleMax.SetActive(true);
                    _TxtF2SaleProWas.SetActive(false);
                }
                else
                {
                    m_txtF2SaleProWas.text = m_txtSalePro.text;
                    _TxtF2SaleProWas.SetActive(true);
                    _GoF2SaleMax.SetActive(false);
                }
                m_txtF2Vip.text = proudct.rewardVipPoint.ToString();

                JSDefine.setLoungeCommonDisplay(_GoF2Lounge, proudct.addLoungeHour, proudct.rewardVipPoint);
            }
        }

        /// <summary>
        /// Buys whichever product refreshUI picked for the visible layout.
        /// </summary>
        public override void onButtonBuy()
        {
            this.buyProudct(m_productId);
        }
    }

    /// <summary>
    /// Shows the flash-1 or flash-2 offer again with prices, coins, VIP points and lounge only,
    /// with no sale percent and no countdown.
    /// </summary>
    public class PopupFirstDealConfirmCloseBehaviour : PopupDealBaseBehaviour
    {
#pragma warning disable 649
        [SerializeField] public GameObject _GrpFlash1;
        [SerializeField] public GameObject _GrpFlash2;

        [SerializeField] public GameObject _TxtF1WasPrice;
        [SerializeField] public GameObject _TxtF1Price;
        [SerializeField] public GameObject _TxtF1Coin;
        [SerializeField] public GameObject _TxtF1Vip;
#pragma warning restore 649
        [SerializeField] public GameObject _GoF1Lounge;
#pragma warning disable 649

        [SerializeField] public GameObject _TxtF2WasPrice;
        [SerializeField] public GameObject _TxtF2Price;
        [SerializeField] public GameObject _TxtF2Coin;
        [SerializeField] public GameObject _TxtF2Vip;
#pragma warning restore 649
        [SerializeField] public GameObject _GoF2Lounge;

        Text m_txtF1WasPrice;
        Text m_txtF1Price;
        Text m_txtF1Coin;
        Text m_txtF1Vip;

        Text m_txtF2WasPrice;
        Text m_txtF2Price;
        Text m_txtF2Coin;
        Text m_txtF2Vip;

        string m_productId;

        public override void OnCreate()
        {
            base.OnCreate();

            m_txtF1WasPrice = _TxtF1WasPrice.GetComponent<Text>();
            m_txtF1Price = _TxtF1Price.GetComponent<Text>();
            m_txtF1Coin = _TxtF1Coin.GetComponent<Text>();
            m_txtF1Vip = _TxtF1Vip.GetComponent<Text>();

            m_txtF2WasPrice = _TxtF2WasPrice.GetComponent<Text>();
            m_txtF2Price = _TxtF2Price.GetComponent<Text>();
            m_txtF2Coin = _TxtF2Coin.GetComponent<Text>();
            m_txtF2Vip = _TxtF2Vip.GetComponent<Text>();
        }

        /// <summary>
        /// Both groups are hidden first. The flash-1 test wins when both are true, and when neither
        /// is true nothing is shown and m_productId keeps its earlier value.
        /// </summary>
        protected override void refreshUI()
        {
            _GrpFlash1.SetActive(false);
            _GrpFlash2.SetActive(false);

            if (m_dealInfo.isFlash1Deal())
            {
                ProductMasterInfo flash1Pass = m_dealInfo.getProduct(0);
                setFlash1Deal(flash1Pass);
                if(flash1Pass != null)
                {
                    m_productId = flash1Pass.productId;
                }
                _GrpFlash1.SetActive(true);
            }
            else if (m_dealInfo.isFlash2Deal())
            {
                ProductMasterInfo flash2Pass = m_dealInfo.getProduct(0);
                setFlash2Deal(flash2Pass);
                if (flash2Pass != null)
                {
                    m_productId = flash2Pass.productId;
                }
                _GrpFlash2.SetActive(true);
            }
        }

        /// <summary>
        /// Null products are ignored, leaving earlier text; unlike the first-deal popup, no sale
        /// percent is computed here.
        /// </summary>
        void setFlash1Deal(ProductMasterInfo proudct)
        {
            if (proudct != null)
            {
                m_txtF1Coin.text = CurrencyFormatter.formatNumber(proudct.totCnt);
                m_txtF1WasPrice.text = string.Format("$ {0:0.##}", proudct.baseMoney);
                m_txtF1Price.text = string.Format("${0:0.##}", proudct.money);
                m_txtF1Vip.text = proudct.rewardVipPoint.ToString();

                JSDefine.setLoungeCommonDisplay(_GoF1Lounge, proudct.addLoungeHour, proudct.rewardVipPoint);
            }
        }
        void setFlash2Deal(ProductMasterInfo proudct)
        {
            if (proudct != null)
            {
                m_txtF2Coin.text = CurrencyFormatter.formatNumber(proudct.totCnt);
                m_txtF2WasPrice.text = string.Format("$ {0:0.##}", proudct.baseMoney);
                m_txtF2Price.text = string.Format("${0:0.##}", proudct.money);
                m_txtF2Vip.text = proudct.rewardVipPoint.ToString();

                JSDefine.setLoungeCommonDisplay(_GoF2Lounge, proudct.addLoungeHour, proudct.rewardVipPoint);
            }
        }

        public override void onButtonBuy()
        {
            buyProudct(m_productId);
        }
    }

    /// <summary>
    /// Two offers side by side, each with its own buy button and product id, sharing the inherited
    /// countdown.
    /// </summary>
    public class PopupGroupDealBehaviour : PopupDealBaseBehaviour
    {
#pragma warning disable 649
        [SerializeField] public GameObject _TxtG1WasCoin;
        [SerializeField] public GameObject _TxtG1Coin;
        [SerializeField] public GameObject _TxtG1Price;
        [SerializeField] public GameObject _TxtG1Vip;
        [SerializeField] public GameObject _GoG1Lounge;
        [SerializeField] public GameObject _TxtG1SalePro;

        [SerializeField] public GameObject _TxtG2WasCoin;
        [SerializeField] public GameObject _TxtG2Coin;
        [SerializeField] public GameObject _TxtG2Price;
        [SerializeField] public GameObject _TxtG2Vip;
        [SerializeField] public GameObject _GoG2Lounge;
        [SerializeField] public GameObject _TxtG2SalePro;

        /// <summary>
        /// Turned into the inherited countdown Text in OnCreate.
        /// </summary>
        [SerializeField] public GameObject _TxtReamin;

        Text m_txtG1WasCoin;
        Text m_txtG1Coin;
        Text m_txtG1Price;
        Text m_txtG1Vip;
        Text m_txtG1SalePro;

        Text m_txtG2WasCoin;
        Text m_txtG2Coin;
        Text m_txtG2Price;
        Text m_txtG2Vip;
        Text m_txtG2SalePro;

        string m_productId1;
        string m_productId2;
        #pragma warning restore 649

        public override void OnCreate()
        {
            base.OnCreate();

            m_txtReaminSec = _TxtReamin.GetComponent<Text>();

            m_txtG1WasCoin = _TxtG1WasCoin.GetComponent<Text>();
            m_txtG1Coin = _TxtG1Coin.GetComponent<Text>();
            m_txtG1Price = _TxtG1Price.GetComponent<Text>();
            m_txtG1Vip = _TxtG1Vip.GetComponent<Text>();
            m_txtG1SalePro = _TxtG1SalePro.GetComponent<Text>();

            m_txtG2WasCoin = _TxtG2WasCoin.GetComponent<Text>();
            m_txtG2Coin = _TxtG2Coin.GetComponent<Text>();
            m_txtG2Price = _TxtG2Price.GetComponent<Text>();
            m_txtG2Vip = _TxtG2Vip.GetComponent<Text>();
            m_txtG2SalePro = _TxtG2SalePro.GetComponent<Text>();
        }

        /// <summary>
        /// Products 0 and 1 fill the G1 and G2 texts independently; a missing product clears its id
        /// but leaves its texts as they were.
        /// </summary>
        protected override void refreshUI()
        {
            ProductMasterInfo g1 = m_dealInfo.getProduct(0);
            if (g1 != null)
            {
                m_productId1 = g1.productId;
                m_txtG1Coin.text = CurrencyFormatter.formatNumber(g1.totCnt);
                // The base coin count is shown as the earlier amount, separate from totCnt, which
                // is the amount on offer now.
                m_txtG1WasCoin.text = "WAS  " + CurrencyFormatter.formatNumber(g1.baseCnt);
                m_txtG1Vip.text = g1.rewardVipPoint.ToString();
                JSDefine.setLoungeCommonDisplay(_GoG1Lounge, g1.addLoungeHour, g1.rewardVipPoint);

                // The cast drops the fraction, so a bonus rate of 33.9 is shown as 33.
                int nbonus = (int)g1.bonusRate;
                m_txtG1SalePro.text = nbonus.ToString() + "% MORE";
                string strG1Price = string.Format("${0:0.##}", g1.money);
                m_txtG1Price.text = strG1Price;
            }
            else
            {
                // Clearing the id makes the matching buy button pass null rather than the id from
                // an earlier refresh.
                m_productId1 = null;
            }

            g1 = m_dealInfo.getProduct(1);
            if (g1 != null)
            {
                m_productId2 = g1.productId;
                m_txtG2Coin.text = CurrencyFormatter.formatNumber(g1.totCnt);
                m_txtG2WasCoin.text = "WAS  " + CurrencyFormatter.formatNumber(g1.baseCnt);
                m_txtG2Vip.text = g1.rewardVipPoint.ToString();
                JSDefine.setLoungeCommonDisplay(_GoG2Lounge, g1.addLoungeHour, g1.rewardVipPoint);

                int nbonus = (int)g1.bonusRate;
                // Unlike G1's "% MORE", this label reads e.g. "25 %".
                m_txtG2SalePro.text = nbonus.ToString() + " %";
                string strG2Price = string.Format("${0:0.##}", g1.money);
                m_txtG2Price.text = strG2Price;
            }
            else
            {
                m_productId2 = null;
            }

            // Runs whether or not either product exists.
            enableCountDown();
        }

        /// <summary>
        /// Each button buys the product shown in its own slot.
        /// </summary>
        public void onButtonBuyG1()
        {
            this.buyProudct(m_productId1);
        }

        public void onButtonBuyG2()
        {
            this.buyProudct(m_productId2);
        }
    }

    /// <summary>
    /// One product whose coin total is shown as two equal halves plus the full total.
    /// </summary>
    public class PopupReDealBehaviour : PopupDealBaseBehaviour
    {
        #pragma warning disable 649
        [SerializeField] public GameObject _TxtCoin1;
        [SerializeField] public GameObject _TxtCoin2;
        [SerializeField] public GameObject _TxtCoinTotal;
        [SerializeField] public GameObject _TxtPrice;
        [SerializeField] public GameObject _TxtVip;
        [SerializeField] public GameObject _GoLounge;
        [SerializeField] public GameObject _GoTxtReamin;

        Text m_txtCoin1;
        Text m_txtCoin2;
        Text m_txtCoinTotal;
        Text m_txtPrice;
        Text m_txtVip;
        #pragma warning restore 649

        string m_productId;

        public override void OnCreate()
        {
            base.OnCreate();

            m_txtReaminSec = _GoTxtReamin.GetComponent<Text>();

            m_txtCoin1 = _TxtCoin1.GetComponent<Text>();
            m_txtCoin2 = _TxtCoin2.GetComponent<Text>();
            m_txtPrice = _TxtPrice.GetComponent<Text>();
            m_txtVip = _TxtVip.GetComponent<Text>();
            m_txtCoinTotal = _TxtCoinTotal.GetComponent<Text>();
        }

        protected override void refreshUI()
        {
            ProductMasterInfo g1 = m_dealInfo.getProduct(0);
            if (g1 != null)
            {
                m_productId = g1.productId;
                // Integer halving drops an odd remainder: 1,000,001 coins show as 500,000 in each
                // box while the total label shows 1,000,001.
                long totalBoxCoins = g1.totCnt / 2;
                m_txtCoin1.text = CurrencyFormatter.formatNumber(totalBoxCoins);
                // Both boxes show the same half, so the second label copies the first.
                m_txtCoin2.text = m_txtCoin1.text;
                m_txtCoinTotal.text = CurrencyFormatter.formatNumber(g1.totCnt);

                m_txtVip.text = g1.rewardVipPoint.ToString();
                JSDefine.setLoungeCommonDisplay(_GoLounge, g1.addLoungeHour, g1.rewardVipPoint);

                string strG1Price = string.Format("${0:0.##}", g1.money);
                m_txtPrice.text = strG1Price;
            }
            else
            {
                m_productId = null;
            }

            // The countdown starts even when there is no product.
            enableCountDown();
        }

        public override void onButtonBuy()
        {
            this.buyProudct(m_productId);
        }
    }

    /// <summary>
    /// A single discounted offer with an earlier coin count, bonus percent and countdown.
    /// </summary>
    public class PopupReengageDealBehaviour : PopupDealBaseBehaviour
    {
        #pragma warning disable 649
        [SerializeField] public GameObject _GoTxtWasCoin;
        [SerializeField] public GameObject _GoTxtCoin;
        [SerializeField] public GameObject _GoTxtPrice;
        [SerializeField] public GameObject _GoTxtVip;
        [SerializeField] public GameObject _GoLounge;
        [SerializeField] public GameObject _GoTxtReamin;

        [SerializeField] public GameObject _TxtSalePro;

        Text m_txtCoin;
        Text m_txtWasCoin;
        Text m_txtPrice;
        Text m_txtVip;
        Text m_txtSalePro;
        #pragma warning restore 649

        string m_productId;

        public override void OnCreate()
        {
            base.OnCreate();

            m_txtReaminSec = _GoTxtReamin.GetComponent<Text>();

            m_txtCoin = _GoTxtCoin.GetComponent<Text>();
            m_txtPrice = _GoTxtPrice.GetComponent<Text>();
            m_txtWasCoin = _GoTxtWasCoin.GetComponent<Text>();
            m_txtVip = _GoTxtVip.GetComponent<Text>();
            m_txtSalePro = _TxtSalePro.GetComponent<Text>();

            // Set after base.OnCreate; an inherited flag that only the base countdown reads.
            m_bRemainSuffix = true;
        }

        protected override void refreshUI()
        {
            ProductMasterInfo g1 = m_dealInfo.getProduct(0);
            if (g1 != null)
            {
                m_productId = g1.productId;
                // A "c" is appended to the formatted total, and "WAS " is put before the base
                // count below.
                m_txtCoin.text = CurrencyFormatter.formatNumber(g1.totCnt) + "c";

                m_txtWasCoin.text = "WAS " + CurrencyFormatter.formatNumber(g1.baseCnt);

                m_txtVip.text = g1.rewardVipPoint.ToString();
                JSDefine.setLoungeCommonDisplay(_GoLounge, g1.addLoungeHour, g1.rewardVipPoint);

                // Truncated like the group deal's bonus, e.g. 12.7 is shown as "12%".
                int nbonus = (int)g1.bonusRate;
                m_txtSalePro.text = nbonus.ToString() + "%";

                string strG1Price = string.Format("${0:0.##}", g1.money);
                m_txtPrice.text = strG1Price;

                // Unlike the other popups, the countdown only starts when a product exists.
                enableCountDown();
            }
            else
            {
                // Clears the id so the buy button cannot reuse an id from an earlier refresh.
                m_productId = null;
            }
        }

        public override void onButtonBuy()
        {
            this.buyProudct(m_productId);
        }
    }

    /// <summary>
    /// Two offers that can each be sold out, with a minutes and seconds timer and an animation that
    /// runs only once three minutes or less remain.
    /// </summary>
    public class PopupSecretDealBehaviour : PopupDealBaseBehaviour
    {
#pragma warning disable 649
        [SerializeField] public GameObject _TxtG1Coin;
        [SerializeField] public GameObject _TxtG1Price;
        [SerializeField] public GameObject _TxtG1SalePro;
        [SerializeField] public GameObject _GoBtnG1;
        [SerializeField] public GameObject _TxtG1VIPPt;
        [SerializeField] public GameObject _GoG1LoungePass;

        [SerializeField] public GameObject _TxtG2Coin;
        [SerializeField] public GameObject _TxtG2Price;
        [SerializeField] public GameObject _TxtG2SalePro;
        [SerializeField] public GameObject _GoBtnG2;
        [SerializeField] public GameObject _TxtG2VIPPt;
        [SerializeField] public GameObject _GoG2LoungePass;

        [SerializeField] public GameObject _TxtTimeMin;
        [SerializeField] public GameObject _TxtTimeSec;
        [SerializeField] public GameObject _AniRemainTime;

        Text m_txtG1Coin;
        Text m_txtG1Price;
        Text m_txtG1SalePro;
        Text m_txtG1VIPPt;

        Text m_txtG2Coin;
        Text m_txtG2Price;
        Text m_txtG2SalePro;
        Text m_txtG2VIPPt;

        Text m_txtTimeSec;
        Text m_txtTimeMin;
        Animator m_aniRemain;
        #pragma warning restore 649

        string m_productId1;
        string m_productId2;

        /// <summary>
        /// Last state given to setImminent; starts false to match the Animator being disabled in
        /// OnCreate.
        /// </summary>
        bool m_bImminent;

        public override void OnCreate()
        {
            base.OnCreate();

            m_txtG1Coin = _TxtG1Coin.GetComponent<Text>();
            m_txtG1Price = _TxtG1Price.GetComponent<Text>();
            m_txtG1SalePro = _TxtG1SalePro.GetComponent<Text>();
            m_txtG1VIPPt = _TxtG1VIPPt.GetComponent<Text>();

            m_txtG2Coin = _TxtG2Coin.GetComponent<Text>();
            m_txtG2Price = _TxtG2Price.GetComponent<Text>();
            m_txtG2SalePro = _TxtG2SalePro.GetComponent<Text>();
            m_txtG2VIPPt = _TxtG2VIPPt.GetComponent<Text>();

            m_txtTimeSec = _TxtTimeSec.GetComponent<Text>();
            m_txtTimeMin = _TxtTimeMin.GetComponent<Text>();
            // The remaining-time animation is off until setImminent turns it on.
            m_aniRemain = _AniRemainTime.GetComponent<Animator>();
            if (m_aniRemain != null)
            {
                m_aniRemain.enabled = false;
            }
        }

        protected override void refreshUI()
        {
            ProductMasterInfo master1 = m_dealInfo.getProduct(0);
            // A slot counts as sold out when m_dealInfo says so or when its product is missing.
            bool bg1SoldOut = m_dealInfo.isProductSoldOut(0);
            if (master1 != null)
            {
                m_productId1 = master1.productId;
                // Overwritten with "SOLD OUT" below if this slot turns out to be sold out.
                m_txtG1Coin.text = CurrencyFormatter.formatNumber(master1.totCnt) + " coins";

                int nbonus = (int)master1.bonusRate;
                m_txtG1SalePro.text = nbonus.ToString() + "%";

                string strG1Price = string.Format("${0:0.##}", master1.money);
                m_txtG1Price.text = strG1Price;

                m_txtG1VIPPt.text = master1.rewardVipPoint.ToString();
                JSDefine.setLoungeCommonDisplay(_GoG1LoungePass, master1.addLoungeHour, master1.rewardVipPoint);
            }
            else
            {
                // A missing product is treated as sold out, so its buy button is hidden and the
                // buy handler gets a null id.
                bg1SoldOut = true;
                m_productId1 = null;
            }

            ProductMasterInfo master2 = m_dealInfo.getProduct(1);
            bool bg2SoldOut = m_dealInfo.isProductSoldOut(1);
            if (master2 != null)
            {
                m_productId2 = master2.productId;
                m_txtG2Coin.text = CurrencyFormatter.formatNumber(master2.totCnt) + " coins";

                int nbonus = (int)master2.bonusRate;
                m_txtG2SalePro.text = nbonus.ToString() + "%";

                string strG2Price = string.Format("${0:0.##}", master2.money);
                m_txtG2Price.text = strG2Price;

                m_txtG2VIPPt.text = master2.rewardVipPoint.ToString();
                JSDefine.setLoungeCommonDisplay(_GoG2LoungePass, master2.addLoungeHour, master2.rewardVipPoint);
             }
            else
            {
                bg2SoldOut = true;
                m_productId2 = null;
            }

            // Hiding the buttons is what stops a sold-out product from being bought from this
            // popup.
            _GoBtnG1.SetActive(!bg1SoldOut);
            _GoBtnG2.SetActive(!bg2SoldOut);
            // Runs after the product texts are filled, so it replaces the coin count even when the
            // product data exists.
            if (bg1SoldOut)
            {
                m_txtG1Coin.text = "SOLD OUT";
            }
            if (bg2SoldOut)
            {
                m_txtG2Coin.text = "SOLD OUT";
            }

            enableCountDown();
        }

        public void onButtonBuyG1()
        {
            this.buyProudct(m_productId1);
        }

        public void onButtonBuyG2()
        {
            this.buyProudct(m_productId2);
        }

        /// <summary>
        /// Changes the Animator only when the state flips, so the every-tick calls from
        /// onTimeCountDown do not keep re-enabling it.
        /// </summary>
        void setImminent(bool bImminent)
        {
            if(m_bImminent != bImminent)
            {
                m_bImminent = bImminent;
                if(m_aniRemain!=null)
                {
                    m_aniRemain.enabled = bImminent;
                }
            }
        }

        /// <summary>
        /// Replaces the base tick. Each call rereads remainSec from m_dealInfo into the inherited
        /// m_nRemainSec and splits it, so 245 seconds shows as "04" and "05".
        /// </summary>
        protected override void onTimeCountDown()
        {
            m_nRemainSec = m_dealInfo.remainSec;
            int min = m_nRemainSec / 60;
            int sec = m_nRemainSec % 60;
            // C# division and remainder keep the sign, so -5 would give 0 and -5; any negative
            // time is shown as 00:00.
            if (m_nRemainSec < 0)
            {
                min = 0;
                sec = 0;
            }
            m_txtTimeMin.text = string.Format("{0:00}", min);
            m_txtTimeSec.text = string.Format("{0:00}", sec);

            // At 180 seconds or less, including negative values, the remaining-time animation is
            // switched on.
            setImminent(m_nRemainSec <= 180);
        }

        /// <summary>
        /// Does not call the base implementation. It records the bought product as sold out and
        /// closes the popup.
        /// </summary>
        public override void onPurchaseSuccess(PurchseData purchaseData)
        {
            D.Log("SecretDeal Sold Out : " + purchaseData.productId);
            // Adds the id to the sold-out record in the shared HomeModel's secretDeal, from which
            // m_dealInfo.isProductSoldOut may be answered when the popup is refreshed later.
            JobMaker.globalDataBox.getData<HomeModel>().secretDeal.addSoldOut(purchaseData.productId);

            closePopup();
        }
    }
}
