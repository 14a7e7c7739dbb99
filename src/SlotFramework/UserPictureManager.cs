/*
 * Downloads user pictures by URL, turns them into sprites and caches them per URL, through a
 * single persistent instance that is found or created on first access. A Facebook ID is first
 * resolved to a picture URL, either from the known friend list or through an asynchronous
 * FBManager request, and URLs can be routed through a proxy. Each uncached request gets a non-zero
 * work ID, which CancelWork uses to suppress the callback whether the request is still waiting for
 * its URL or already downloading. A background coroutine evicts cache entries that have not been
 * read for an hour.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SlotFramework
{
    public class UserPictureManager : MonoBehaviour
    {
        protected static UserPictureManager s_oInstance = null;
        /// <summary>
        /// Uses an instance already in the scene; only when none exists does it create a new object
        /// that survives scene loads.
        /// </summary>
        public static UserPictureManager gs_oInstance
        {
            get
            {
                if (null == s_oInstance)
                {
                    D.Log("UserPictureManager Create");
                    s_oInstance = GameObject.FindObjectOfType<UserPictureManager>();
                    if (null == s_oInstance)
                    {
                        GameObject gameObj = new GameObject();
                        gameObj.name = typeof(UserPictureManager).ToString();
                        s_oInstance = gameObj.AddComponent<UserPictureManager>();
                        DontDestroyOnLoad(gameObj);
                    }
                }
                return s_oInstance;
            }
        }

        void Awake()
        {
            DontDestroyOnLoad(this.transform.gameObject);
        }
      
        private Sprite defaultTex2D;

        private string m_FBPicProxyUrl;
        /// <summary>
        /// Starts at 1 so every issued work ID is non-zero. A returned 0 means a cache hit with
        /// nothing to cancel, and a workId argument of 0 asks for a new ID.
        /// </summary>
        private int m_workIdSeed = 1;

        private Dictionary<string, UserPicture> listPictureMap_ = new Dictionary<string, UserPicture>();
        /// <summary>
        /// Entries still downloading; Co_LoadPicture finds its entry here by work ID.
        /// </summary>
        private List<UserPicture> m_lstDownloadingPic = new List<UserPicture>();

        /// <summary>
        /// Work IDs still waiting for FBManager to return a URL; removal by CancelWork makes the
        /// pending callback return early.
        /// </summary>
        List<int> listGetPicWork = new List<int>();

        void Start()
        {            
            StartCoroutine(Co_RemoveCache());
        }

        public void SetFBPicProxy(string url)
        {
            m_FBPicProxyUrl = url;
        }

        string ConvertToProxyUrl(string url)
        {
            if (string.IsNullOrEmpty(m_FBPicProxyUrl) == false)
            {
                // The original URL is escaped and passed as the "l" query parameter of the proxy.
                return m_FBPicProxyUrl + "?l=" + WWW.EscapeURL(url);
            }
            return url;
        }

        public int GetFBPicture(string fbid, System.Action<Sprite> _onLoad)
        {
            FBUserInfo player = FBManager.getAppFriendWithFBID(fbid);

            if( player != null && string.IsNullOrEmpty(player.gs_strPictureURL) == false)
            {
                string resultUrl = ConvertToProxyUrl(player.gs_strPictureURL);

                return GetUrlPicture(resultUrl, _onLoad);
            }
            else
            {
                // The same ID carries on into the download, so one ID cancels both stages; an
                // empty URL result hands defaultTex2D to the callback.
                int nNewWorkID = m_workIdSeed++;
                listGetPicWork.Add(nNewWorkID);

                FBManager.GetUserImageUrl(fbid, (string resultUrl) =>
                {
                    if (listGetPicWork.Contains(nNewWorkID) == false)
                    {
                        return;
                    }

                    listGetPicWork.Remove(nNewWorkID);

                    if (string.IsNullOrEmpty(resultUrl))
                    {
                        _onLoad(defaultTex2D);
                    }
                    else
                    {
                        string strProxyUrl = ConvertToProxyUrl(resultUrl);
                        _GetUrlPicture(strProxyUrl, _onLoad, nNewWorkID);
                    }
                });
                return nNewWorkID;
            }
        }

        /// <summary>
        /// For a cached URL, _onLoad is called at once, before returning, and the result is 0.
        /// Otherwise a new UserPicture entry is queued and its download started; two requests for
        /// the same uncached URL each download separately.
        /// </summary>
        int _GetUrlPicture(string url, System.Action<Sprite> _onLoad, int workId)
        {
            UserPicture pic = null;
            if (listPictureMap_.TryGetValue(url, out pic))
            {
                _onLoad(pic.GetUserPicture());

                return 0;
            }

            int nId = workId;
            if( nId == 0)
            {
                nId = m_workIdSeed++;
            }

            pic = new UserPicture();
            pic.picUrl = url;

            pic.onLoadCallback_ += _onLoad;
            pic.workId = nId;

            m_lstDownloadingPic.Add(pic);
            StartCoroutine(Co_LoadPicture(url, nId));

            return pic.workId;
        }

        public int GetUrlPicture(string url, System.Action<Sprite> _onLoad)
        {
            return _GetUrlPicture(url, _onLoad, 0);
        }
        
        public void CancelWork(int workId)
        {
            //로딩 전에 취소할 때를 대비
            listGetPicWork.Remove(workId);

            //다운받고 있을 때를 대비
            for (int i = 0; i < m_lstDownloadingPic.Count; i++)
            {
            
                if (m_lstDownloadingPic[i].workId == workId)
                {
                    m_lstDownloadingPic[i].bCancelled = true;
                }
            
            }
        }

        /// <summary>
        /// A failed download leaves the texture null, so the callback gets a null sprite. A
        /// cancelled entry skips the callback but is still stored. Only successful downloads are
        /// cached, and an entry already stored for the URL is kept.
        /// </summary>
        IEnumerator Co_LoadPicture(string url, int workId)
        {
            WWW www = new WWW(url);
            
            yield return www;

            Texture2D result = null;
            if (www.error == null)
            {
                result = www.texture;
            }

            for (int i = 0; i < m_lstDownloadingPic.Count; i++)
            {
                if (m_lstDownloadingPic[i].workId == workId)
                {
                    UserPicture pic = m_lstDownloadingPic[i];
                    pic.Set(result);

                    if(pic.bCancelled == false)
                    {
                        pic.onLoadCallback_(pic.GetUserPicture());
                    }

                    if (www.error == null)
                    {
                        if(listPictureMap_.ContainsKey(url) == false)
                            listPictureMap_.Add(url, pic);
                    }
                    m_lstDownloadingPic.RemoveAt(i);

                    break;
                }
            }

            www.Dispose();
        }

        /// <summary>
        /// Every 10 minutes drops entries whose last access is more than 3600 s of real time old.
        /// Keys are collected first because removing from a Dictionary during enumeration throws.
        /// </summary>
        IEnumerator Co_RemoveCache()
        {
            while(true)
            {
                yield return new WaitForSeconds(10 * 60);
                List<string> temp = new List<string>();
                foreach(KeyValuePair<string, UserPicture> it in listPictureMap_)
                {
                    if(it.Value.GetLastAccessTime() + 60 * 60 < Time.realtimeSinceStartup)
                    {
                        temp.Add(it.Key);
                    }
                }

                for(int i = 0; i < temp.Count; i++)
                {
					listPictureMap_.Remove(temp[i]);
                }
            }
        }
    }
}
