using UnityEngine;
using System.Collections.Generic;

using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class SlotDownloadActionSeq : JMActionSequencer
    {
        // 시작과 끝점을 인수로 받아서 구간을 잡아준다
        public SlotDownloadActionSeq(float fStartPercent, float fEndPercent)
        {
            List<string> listToBeLoad = AssetDefine.getSlotPrefabListToBeLoaded();

            // 서버에 있는 AssetBundle 버젼과, 로컬에 다운로드 되어있는 버전간의 차이를 확인합니다.
            // 이 프리팹 리스트에서 다운로드 해야할 화일들의 숫자를 구합니다.

            int nCountToDownload = 0;
            int nCountAll = listToBeLoad.Count;
            // Without a bundle manager the count stays 0, so the common step gets no share of the
            // range.
            if( AssetBundles.AssetBundleManList.mainAssetBundleMan != null)
            {
                 for (int i = 0; i < nCountAll; ++i)
                 {
                    string assetName = AssetDefine.getPrefabAssetBundleName(listToBeLoad[i]);
                     // 다운로드가 필요한지 
                     if ( AssetBundles.AssetBundleManList.mainAssetBundleMan.shouldAssetBundleDownloadAgain(assetName , false) == true)
                     {
                        nCountToDownload++;
                     }
                 }
            }

            // 비율을 구합니다.
            float fRatioOfSlot = (float)nCountToDownload / (float)nCountAll;
            // 영역을 0.8까지만 나누어주자
            float fRatioTo80 = fRatioOfSlot * 0.8f;
            // The common bundles get at most 80% of the range, in proportion to how many need
            // downloading; for example, 3 to 80 with half of them to download gives 3 + 77 * 0.4 =
            // 33.8. The slot bundle gets the rest.
            float FRatio = Mathf.Lerp( fStartPercent, fEndPercent, fRatioTo80);

            this.addAction<LoadProgressAction>((int)fStartPercent, "downloading common resource ...");
            this.addAction<LoadCacheMultipleABActionParallel>(fStartPercent, FRatio, listToBeLoad);

            this.addAction<LoadProgressAction>((int)FRatio, "downloading slot ...");
            // 슬롯에 필요한 AssetBundle을 로드하기
            this.addAction<DownloadSlotABAction>(FRatio, fEndPercent);
        }
    }
}
