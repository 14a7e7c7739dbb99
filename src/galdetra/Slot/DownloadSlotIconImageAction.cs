/*
 * Fetches an icon image over HTTP and shows it on the icon parent held in the shared
 * SubABLoadingData, finishing once the sprite is assigned.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using SlotFramework.Network;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class DownloadSlotIconImageAction : HttpAction
    {
        public DownloadSlotIconImageAction()
        {

        }

        protected override void onEnter()
        {
            SubABLoadingData loadingData = dataBox.getData<SubABLoadingData>();

            string url = "http://image";
            setUrl(url, true);
        }

        protected override void onHttpResponse(HttpReqRes res)
        {
            SubABLoadingData loadingData = dataBox.getData<SubABLoadingData>();

            // dataTexture 사용
            Rect spriteRt = new Rect(0, 0, res.dataTexture.width, res.dataTexture.height);

            // The sprite covers the whole texture with a centred pivot; a 128 by 64 texture gives
            // the rect (0, 0, 128, 64).
            Sprite loadedSprite = UnityEngine.Sprite.Create(res.dataTexture, spriteRt, new Vector2(0.5f, 0.5f));

            // An Image already on the icon parent is reused; otherwise one is added so the sprite
            // has somewhere to show.
            Image imgIcon = loadingData.tfmIconParent.gameObject.GetComponent<Image>();
            if (imgIcon == null)
            {
                imgIcon = loadingData.tfmIconParent.gameObject.AddComponent<Image>();
            }

            imgIcon.sprite = loadedSprite;

            finish();
        }
    }
}
