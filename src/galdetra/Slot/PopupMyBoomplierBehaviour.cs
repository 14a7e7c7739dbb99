/*
 * Shows how the player's total boomplier breaks down into level and VIP parts, along with the
 * level and grade. OnCreate caches the Text components, and setInfo formats the values into them.
 * setInfo also swaps between the normal and the maxed level-boomplier title.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class PopupMyBoomplierBehaviour : PopupBehaviour
    {
        public GameObject _TxtBoomplier;
        public GameObject _TxtLevelBP;
        public GameObject _TxtVIPBP;
        public GameObject _TxtLevel;
        public GameObject _TxtGrade;

        public GameObject _GOMaxLvBPTitle;
        public GameObject _GOLvBPTitle;
       
        private Text m_txtBoomplier;
        private Text m_txtLevelBP;
        private Text m_txtVIPBP;
        private Text m_txtLevel;
        private Text m_txtGrade;

        public override void OnCreate()
        {
            base.OnCreate();
            
            m_txtBoomplier = this._TxtBoomplier.GetComponent<Text>();
            m_txtLevelBP = this._TxtLevelBP.GetComponent<Text>();
            m_txtVIPBP = this._TxtVIPBP.GetComponent<Text>();
            m_txtLevel = this._TxtLevel.GetComponent<Text>();
            m_txtGrade = this._TxtGrade.GetComponent<Text>();
        }

        public void setInfo(float boomplier, float levelBP, float vipBP, int level, string grade) 
        {
            m_txtBoomplier.text = JSDefine.formatBoomplier(boomplier);
            m_txtLevelBP.text = JSDefine.formatBoomplier(levelBP);
            m_txtVIPBP.text = JSDefine.formatBoomplier(vipBP);
            m_txtLevel.text = "LEVEL " + level.ToString();
            m_txtGrade.text = grade;
                
            // The two titles are mutually exclusive. At or above MAX_LEVEL_BP the max title shows,
            // and below it the normal one does.
            bool bMaxLevelBP = levelBP >= JSDefine.MAX_LEVEL_BP;
            _GOLvBPTitle.SetActive(!bMaxLevelBP);
            _GOMaxLvBPTitle.SetActive(bMaxLevelBP);
        }
    }
}
