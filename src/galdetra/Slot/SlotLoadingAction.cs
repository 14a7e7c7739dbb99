/*
 * Actions used while entering a slot: one requests the game info for the slot and stores the
 * server reply in SlotLoadingData, one unloads the intro prefab bundle, and one finishes as soon
 * as it is entered.
 */
using UnityEngine;

using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;
using DG.Tweening;

using System;

using SlotFramework;

namespace galdetra.Slot
{
    class PacketGameInfoReqAction : PacketRequestAction
    {
        public PacketGameInfoReqAction()
        {
        }

        /// <summary>
        /// Builds the request from the global auth token and user id, the slot id in
        /// SlotLoadingData and the lounge flag from HomeModel.
        /// </summary>
        protected override void onEnter()
        {
            SlotLoadingData slotLoadData = dataBox.getData<SlotLoadingData>();
            GameInfo_Req pkt = new GameInfo_Req();
            pkt.token = GlobalInfo.authinfo.token;
            pkt.uid = GlobalInfo.userinfo.lluid;
            pkt.subGameId = slotLoadData.slotID;
            pkt.loungeMode = globalDataBox.getData<HomeModel>().isInLounge(); 

            sendPacket(pkt);

        }
        protected override void onExit()
        {
        }

        /// <summary>
        /// Parses the reply into a new GameInfo_Res and stores it on the data box's
        /// SlotLoadingData.
        /// </summary>
        protected override void onPacketResponse(System.Net.Json.JsonCollection resJsonObj)
        {
            GameInfo_Res resGameInfo = new GameInfo_Res();
            resGameInfo.LoadJSON(resJsonObj);

            SlotLoadingData slotLoadData = dataBox.getData<SlotLoadingData>();
            slotLoadData.gameInfoRes = resGameInfo;
        }
    } // class

    public class UnLoadSlotIntroPrefabAction : JMAction
    {
        string m_slotid;
        Transform m_tfmParent;

        public UnLoadSlotIntroPrefabAction(string slotid)
        {
            m_slotid = slotid;
        }

        protected override void onEnter()
        {
            if (AssetBundles.AssetBundleManList.mainAssetBundleMan != null)
            {
                // Must build the same key as LoadSlotIntroPrefabAction so that the bundle unloaded
                // is the one that was loaded; nothing is unloaded when there is no bundle manager.
                string slotintroKeyName = "slotintro_" + m_slotid.ToLower();
                string abName = AssetDefine.getPrefabAssetBundleName(slotintroKeyName);
                AssetBundles.AssetBundleManList.mainAssetBundleMan.UnloadAssetBundle(abName);
            }

            // Finishes whether or not anything was unloaded.
            finish();

        }
    }

    public class UnLoadABLevelAction : JMAction
    {
        string m_sceneName;

        public UnLoadABLevelAction(string sceneName)
        {
            m_sceneName = sceneName;
        }

        protected override void onEnter()
        {
            finish();
        }
    }
}
