using System;

using UnityEngine;


namespace SlotFramework
{
    /// <summary>
    /// 관리자 명령 default 키 집합
    /// </summary>
    public static class AdminManager
    {
        /// <summary>
        /// One shared config for all admin calls.
        /// </summary>
        public static ADConfig config = new ADConfig();     ///< 관리자 명령 설정


        public delegate bool CmdParseDelegate(string a);    ///< 명령 파싱 delegate

                                                            /// <summary>
                                                            /// 초기화
                                                            /// </summary>
        public static void init()
        {
        }

        /// <summary>
        /// Console에 입력된 명령을 반환
        /// </summary>
        /// <returns></returns>
        public static string popCheatBuffer()
        {
            // Calls AdminPopup.instance with no null check, unlike the methods further down.
            return AdminPopup.instance.popCheatBuffer();
        }

        public static string popLastCheat ()
        {
            return AdminPopup.instance.popLastCheat();
        }

        /// <summary>
        /// Does nothing when no ReelVariableControl instance exists.
        /// </summary>
        public static void setReelVarAction(Action<string, float> action)
        {
            if(ReelVariableControl.instance != null)
            {
                ReelVariableControl.instance.setReelVarSet(action);
            }
        }

        /// <summary>
        /// Console 활성/비활성
        /// </summary>
        /// <param name="bEnable"></param>
        public static void enableAdmin(bool bEnable)
        {
            AdminPopup.instance.enableAdminPopup(bEnable);
        }

        // ReelControlvar 에 값을 입력, 이후 ReelStrip/ReelFall이 자동재생될 때 인자로서 작동함.
        public static void setReelVariableControl(string strKey, float value)
        {
            if(ReelVariableControl.instance != null)
            {
                ReelVariableControl.instance.setItemValue(strKey, value);
            }
        }

        /// <summary>
        /// 관리자 명령어 인수로 사용되는 a명령을 parsing하게 될 delegate 함수를 최신 순으로 넣어준다.
        /// </summary>
        /// <param name="deleCommand"></param>
        public static void addCommandDelegate(CmdParseDelegate deleCommand)
        {
            // Without a popup instance the delegate is silently not registered.
            if (AdminPopup.instance != null)
            {
                AdminPopup.instance.commandModule.addCommandDelegate(deleCommand);
            }
        }

        /// <summary>
        /// 관리자 명령어 인수로 사용되는 a명령 parse delegate 함수를 리스트에서 제거한다.
        /// </summary>
        /// <param name="deleCommand"></param>
        public static void removeCommandDelegate(CmdParseDelegate deleCommand)
        {
            if (AdminPopup.instance != null)
            {
                AdminPopup.instance.commandModule.removeCommandDelegate(deleCommand);
            }
        }

        /// <summary>
        /// admin console 입력창 표시 여부 판단
        /// </summary>
        /// <returns></returns>
        public static bool isAdminPopupVisible()
        {
            if (AdminPopup.instance != null)
            {
                return AdminPopup.instance.isVisible();
            }
            // With no popup instance, the console counts as hidden.
            return false;
        }

        /// <summary>
        /// console에 새 행 추가. CmdParseDelegate에서 print를 대신할 목적
        /// </summary>
        public static void addChat(string chat, Color color)
        {
            AdminPopup.instance.addChat(chat, color);
        }
    }


}
