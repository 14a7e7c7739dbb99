/*
 * Holds one downloaded picture as a sprite with its last access time, which UserPictureManager
 * reads to evict stale cache entries, along with the work ID, cancel flag and callbacks of its
 * download.
 */
using System;
using UnityEngine;

public class UserPicture
{
    public string picUrl;
    private Sprite userPicture_;
    private float lastAccessTime_ = 0;
    
    /// <summary>
    /// Builds a sprite with a centred pivot at 100 pixels per unit; a null texture leaves the
    /// sprite and access time unchanged.
    /// </summary>
    public void Set(Texture2D pic)
    {
        if(pic != null)
        {
            Rect rect = new Rect(0, 0, pic.width, pic.height);
            userPicture_ = Sprite.Create(pic, rect, new Vector2(0.5f, 0.5f), 100);
            lastAccessTime_ = Time.realtimeSinceStartup;
        }
    }

    public Sprite GetUserPicture()
    {
        lastAccessTime_ = Time.realtimeSinceStartup;
        return userPicture_;
    }

    public float GetLastAccessTime()
    {
        return lastAccessTime_;
    }

    public int workId = 0;
    public bool bCancelled = false;

    /// <summary>
    /// Starts as an empty delegate, so invoking it with no handler added does nothing.
    /// </summary>
    public System.Action<Sprite> onLoadCallback_ = delegate { };
}
