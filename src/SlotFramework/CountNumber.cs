/*
 * Shows a number in a UI Text, either set at once or counted toward a target over m_time seconds
 * by a coroutine. m_number holds the target and m_numberForDisp holds the value on screen.
 * Set_Number jumps both; Set_NumberAni and Increase_Number restart CountAni from the value on
 * screen. The completion action runs at the end of either path.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace SlotFramework
{
    public class CountNumber : MonoBehaviour
    {
        [SerializeField]
        private Text m_text;
        [SerializeField]
        private float m_time = 3.0f;
        [SerializeField]
        private bool m_bMoney = true;
        private long m_number;
        private long m_numberForDisp;
        private long m_minimumDisp;
        private Action m_action;

        // 돈을 표시하는지 자연수.소숫점을 표시하는지
        // 금액표시는 fullUnit, 자연수는  minUnit, 자리수 콤마는 모두찍는 공통정보

        public void Set_Minimum(long minimum)
        {
            m_minimumDisp = minimum;
        }

        public void Set_OnComplete(Action action)
        {
            m_action = action;
        }
        public void Set_Number(long to)
        {
            // Cancels any running count so it cannot overwrite the jumped value on its next frame.
            StopAllCoroutines();
            m_number = to;
            m_numberForDisp = to;
            setTextNum(m_number);
            if (m_action != null)
            {
                m_action();
            }
        }

        public void Increase_Number(long num)
        {
            // Adds to the target, not to the value on screen: with target 100 and 40 shown,
            // Increase_Number(50) sets the target to 150 and counts on from 40.
            long temNumber = m_number + num; // 증가시킨 숫자위에 기본숫자 적용할 수 있게 처리
            m_number += num;
            Set_NumberAni(temNumber);
        }

        public void Set_NumberAni(long to)
        {
            m_number = to;
            // The restart begins from m_numberForDisp, so changing the target during a count
            // continues smoothly instead of starting from zero.
            StopAllCoroutines();
            StartCoroutine(CountAni());
        }

        public long Get_Number()
        {
            return m_number;
        }

        private void setTextNum(long num)
        {
            if (num < m_minimumDisp)
            {
                m_text.text = CurrencyFormatter.formatNumber(m_numberForDisp, !m_bMoney);
            }
            else
            {
                m_text.text = CurrencyFormatter.formatNumber(num, !m_bMoney);
            }
        }


        private IEnumerator CountAni()
        {
            float duration = m_time;
            // The offset can be negative, which makes the count go down: from 200 to 50 over 3
            // seconds, 1.5 seconds in shows 125.
            long offset = m_number - m_numberForDisp;
            long start_num = m_numberForDisp;

            // Time.fixedTime moves in physics steps, so the shown value updates in those steps
            // rather than every frame.
            float fStartTime = Time.fixedTime;
            while (true)
            {
                float elpased = (Time.fixedTime - fStartTime);
                m_numberForDisp = start_num + (long)((double)offset * (elpased / duration));
                // A frame landing after the duration gives a ratio above 1; the clamp keeps the
                // value from passing the target in either direction.
                if (offset < 0)
                {
                    if (m_numberForDisp < m_number)
                    {
                        m_numberForDisp = m_number;
                    }
                }
                else
                {
                    if (m_numberForDisp > m_number)
                    {
                        m_numberForDisp = m_number;
                    }
                }

                setTextNum(m_numberForDisp);
                if (elpased >= duration)
                {
                    m_numberForDisp = m_number;
                    if (m_action != null)
                    {
                        m_action();
                    }

                    break;
                }

                yield return null;
            }
            setTextNum(m_numberForDisp);
        }
    }
}
