/*
 * Switches Images between per-state sprites. Each SpritesChangeInfo pairs one Image with the
 * sprites for its states, and SpriteChanger applies a state index to one entry or to every entry.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class SpritesChangeInfo
{
    [SerializeField]
    public Image _ImageToChange = null;
    [SerializeField]
    public Sprite[] _spriteOfState = null;

    /// <summary>
    /// Leaves the sprite unchanged when the image or the sprite list is missing or i is outside the
    /// list.
    /// </summary>
    public void setState(int i)
    {
        if (_ImageToChange != null && _spriteOfState != null && i >= 0 && _spriteOfState.Length > i)
        {
            _ImageToChange.sprite = _spriteOfState[i];
        }
    }
}

namespace SlotFramework
{
    public class SpriteChanger : MonoBehaviour
    {
        [SerializeField]
        SpritesChangeInfo[] _spriteChangeInfo = null;

        /// <summary>
        /// Applies the same state index to each entry; an entry without that state keeps its
        /// current sprite.
        /// </summary>
        public void setStateAll(int iSpr)
        {
            if (_spriteChangeInfo != null)
            {
                for (int i = 0; i < _spriteChangeInfo.Length; i++)
                {
                    _spriteChangeInfo[i].setState(iSpr);
                }
            }
        }

        public void setState(int i, int iSpr)
        {
            if (_spriteChangeInfo != null && i >= 0 && _spriteChangeInfo.Length > i)
            {
                _spriteChangeInfo[i].setState(iSpr);
            }
        }
    }

}
