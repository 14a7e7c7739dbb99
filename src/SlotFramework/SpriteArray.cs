/*
 * Shows one sprite from a list on an Image chosen by index, falling back to the Image on the same
 * object when none is assigned.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SlotFramework
{
    public class SpriteArray : MonoBehaviour
    {
        [SerializeField]
        public Image targetImage;

        [SerializeField]
        public Sprite[] sprites;

        void Awake()
        {
            if(targetImage == null)
            {
                targetImage = GetComponent<Image>();
            }
        }

        /// <summary>
        /// Returns null when sprites is unset or idx is at or beyond its length.
        /// </summary>
        public Sprite getSprite(int idx)
        {
            if(sprites != null && idx < sprites.Length)
            {
                return sprites[idx];
            }
            return null;
        }

        public void setSprite(int idx)
        {
            if(targetImage != null)
            {
                targetImage.sprite = getSprite(idx);
            }
        }
    }

}
