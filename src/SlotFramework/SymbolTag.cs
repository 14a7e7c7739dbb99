/*
 * Drives one slot symbol's display, made of a static image plus keyed animators, with at most one
 * animator tracked as current in m_currentAni. Init runs from Awake and does its setup once: it
 * creates the tween helper, hides and links every animator, and optionally adds curved-UI effects.
 * Every Init call ends in the static state. Play finds an animator by key, stops the current one
 * and starts the new one, hiding the static image when that animator has its own image. On finish,
 * the symbol goes back to the static image or hands off to an idle hook. Spawn, release,
 * reel-attach and status-change events are forwarded to hook actions set from outside.
 */
using UnityEngine;
using System;
using DG.Tweening;
using UnityEngine.UI;
using galdetra;
using galdetra.Slot;

namespace SlotFramework
{
	/// <summary>
	/// Symbol Tag for symbol prefab
	/// </summary>
    public class SymbolTag : MonoBehaviour
    {
        /// <summary>
        /// When set, Init gives every child Graphic a CurvedUIVertexEffect and Play marks those
        /// effects dirty after starting an animator.
        /// </summary>
        [SerializeField]
		protected bool m_bCurvedUI = false;
        /// <summary>
        /// placeAnimTransform pushes to or pops from the layer only when this is true and
        /// SetSymbolAniLayer has supplied a layer.
        /// </summary>
        [SerializeField]
        protected bool m_bAniLayer = false;
		/// <summary>
		/// Key used by the parameterless Play; setDefaultAnimKey replaces it at runtime.
		/// </summary>
		[SerializeField]
		protected string m_strDefaultKey;
		/// <summary>
		/// Searched in array order by key, so when two animators share a key the first one wins.
		/// </summary>
		[SerializeField]
        protected SymbolAnimator[] m_arrAnimator;
		
		[SerializeField]
		protected Image m_symbolImage;           //static symbol image


        /// <summary>
        /// Null when nothing is tracked; StopPlay, StopAllPlay and OnFinishAnimator clear it.
        /// </summary>
        protected SymbolAnimator m_currentAni;   //current played animator object
		protected bool m_isInit = false;
		/// <summary>
		/// Created only in Init, so PlayTween does nothing before Init has run.
		/// </summary>
		protected STweener m_oTween;
        protected SymbolAniLayer m_symbolAniLayer;
        /// <summary>
        /// Lazily resolved cache behind symbolImage; never set directly elsewhere.
        /// </summary>
        protected Image m_oImage;

        /// <summary>
        /// This one instance is kept for the component's lifetime; OnSpawn fills it through
        /// copyFrom, so the object returned by symbolData stays the same across spawns.
        /// </summary>
        protected SymbolData m_symbolData = new SymbolData();

        protected Action m_idleAction;
        protected Action m_onSpawnAction;
        protected Action m_onReleaseAction;
        protected Action m_onStatusChangeAction;
        protected Action<int> m_onReelAttachedAction;


        public int cascadeCount = 0;
        public int nLink
        {
            get { return m_symbolData.nLink; }
        }

        public int nSymbolID
        {
            get { return m_symbolData.id; }
        }

        public SymbolData symbolData
        {
            get { return m_symbolData; }
        }

        public bool bAniLayer
        {
            get { return m_bAniLayer; }
            set { m_bAniLayer = value; }
        }

        //============================================================
        // Method
        //============================================================
		void Awake()
		{
			// A later explicit Init call skips the one-time setup but still resets the symbol to
			// its static state.
			Init();
		}

        void OnDestroy()
        {
            // Drops the hook delegates so the destroyed component no longer references their
            // targets.
            m_idleAction = null;
            m_onSpawnAction = null;
            m_onReleaseAction = null;
            m_onStatusChangeAction = null;
            m_onReelAttachedAction = null;
        }

		public Image symbolImage
		{
			get
			{
				// The serialized image is preferred; otherwise the first Image among the children,
				// inactive ones included, is used. If none is found the cache stays null and the
				// lookup is retried on the next access.
				if(m_oImage == null)
				{
					if(m_symbolImage == null)
					{
					    m_oImage = GetComponentInChildren<Image>(true);
					} 
					else if(m_oImage == null)
					{
					    m_oImage = m_symbolImage;
					}
				}
				return m_oImage;
			}
		}
		//初始化配置
		public void Init()
		{
			if(!m_isInit)
			{
				m_isInit = true;
				m_oTween = new STweener(transform);
				// The image is forced active here so that its visibility afterwards is controlled
				// only by SetStaticImageVisible.
				if(symbolImage != null)
					symbolImage.gameObject.SetActive(true);
				if(m_arrAnimator != null)
				{
					// Every animator is initialized, hidden until played, and given a
					// back-reference to this tag.
					for (int i = 0; i < m_arrAnimator.Length; i++)
					{
						m_arrAnimator[i].Init();
						m_arrAnimator[i].SetActive(false);
						m_arrAnimator[i].symbolTag = this;
					}
				}
				var comSymbol = ScriptAgent.AddComponent<Symbol>(this.gameObject);

				if(m_bCurvedUI)
				{
					Graphic[] graphics = this.GetComponentsInChildren<Graphic>(true);
					for(int i = 0;i < graphics.Length;i++)
					{
						// Only graphics that lack the effect get one, and SetAllDirty makes each
						// one rebuild with it.
						if(graphics[i].GetComponent<CurvedUI.CurvedUIVertexEffect>() == null)
						{
							graphics[i].gameObject.AddComponent<CurvedUI.CurvedUIVertexEffect>();
							graphics[i].SetAllDirty();
						}
					}
				}
			}
            // Outside the guard, so it runs on every call: the symbol is made visible, its static
            // image shown and its tint reset to white.
            StateStatic();
		}

        /// <summary>
        /// Each hook setter replaces the previous action instead of adding to it; passing null
        /// turns the hook off.
        /// </summary>
        public void SetIdleHookAction(Action idleAction)
        {
            m_idleAction = idleAction;
        }

        public void SetOnSpawnHookAction(Action onSpawnAction)
        {
            m_onSpawnAction = onSpawnAction;
        }

        public void SetOnReleaseHookAction(Action onReleaseAction)
        {
            m_onReleaseAction = onReleaseAction;
        }

        public void SetOnReelAttachedAction(Action<int> onReelAttachAction)
        {
            m_onReelAttachedAction = onReelAttachAction;
        }

        public void SetOnStatusChangeAction(Action onStatusChangeAction)
        {
            m_onStatusChangeAction = onStatusChangeAction;
        }
        
        public void OnSpawn(SymbolData symbolData)
        {
            // The data is filled in before the hook runs, so the spawn hook already sees the new
            // id and nLink.
            m_symbolData.copyFrom(symbolData);

            if (m_onSpawnAction!=null)
            {
                m_onSpawnAction();
            }
        }

        public void OnRelease()
        {
            if (m_onReleaseAction != null)
            {
                m_onReleaseAction();
            }
        }

        public void OnReelAttached(int nReelIndex)
        {
            if (m_onReelAttachedAction != null)
            {
                m_onReelAttachedAction(nReelIndex);
            }
        }

        public void OnSymbolStatusChanged()
        {   
            if (m_onStatusChangeAction!=null)
            {
                m_onStatusChangeAction();
            }
        }

		/// <summary>
		/// Linear search by key; returns null when no animators are set or none matches.
		/// </summary>
		public SymbolAnimator FindSymbolAnimator(string _strAnimKey)
		{
			if(m_arrAnimator != null)
			{
			    for (int i = 0; i < m_arrAnimator.Length; i++)
			    {
			        if (m_arrAnimator[i].gs_strAnimKey.Equals(_strAnimKey))
			            return m_arrAnimator[i];
			    }
			}
			return null;
		}

		public Animator FindAnimator(string _strAnimKey)
		{
            SymbolAnimator anim = FindSymbolAnimator(_strAnimKey);
            if (anim != null)
                return anim.GetAnimator();
            return null;
        }

        public bool IsPlaying(string strAnimKey)
        {
            // Only the current animator is checked. After a play with bKeepVisibleOnFinish,
            // m_currentAni is not cleared, so this still reports true once the animation has
            // finished.
            if (m_currentAni == null)
                return false;

            return m_currentAni.gs_strAnimKey.Equals(strAnimKey);
        }

        /// <summary>
        /// Called with true when an animator starts and with false when it stops. It does nothing
        /// unless both the flag and a layer are present.
        /// </summary>
        protected void placeAnimTransform(SymbolAnimator anim,bool bAnimLayer)
        {
            if (m_bAniLayer && m_symbolAniLayer != null)
            {
                if (bAnimLayer)
                {
                    m_symbolAniLayer.push(anim);
                }
                else
                {
                    m_symbolAniLayer.pop(anim);
                }
            }
        }

        public void StopPlay(string strAnimKey)
        {
            // The key is not checked; whatever is currently playing is stopped, and its finish
            // callback is removed.
            if (m_currentAni != null)
            {
                m_currentAni.SetActive(false).SetOnFinish(null);
                placeAnimTransform(m_currentAni, false);
                m_currentAni = null;
            }
        }

        /// <summary>
        /// Returns false and changes nothing when no animator has the key. nomalizedTime is handed
        /// to the animator's Play as the start point.
        /// </summary>
        public bool Play(string strAnimKey, int nLoop,bool bKeepVisibleOnFinish = false,Action _onPlayFinish = null , float nomalizedTime = 0f)
		{
			//如果有可播放的物体
            SymbolAnimator animator = FindSymbolAnimator(strAnimKey);
			if(animator != null)
			{
				//这里尝试管理动画流程
				SetStaticImageColor(Color.white);
                // Removes the previous animator's finish callback, so a later finish from it can't
                // clear m_currentAni or the state of this play.
                StopAllPlay();
                animator.SetActive(true).Loop(nLoop).Play(nomalizedTime).SetOnFinish(()=>
					{
						// When the animator is kept visible, OnFinishAnimator is skipped and
						// m_currentAni still points at it; the caller's callback runs in both
						// cases.
						if(!bKeepVisibleOnFinish)
						{
                            OnFinishAnimator(animator);
						}
						if(_onPlayFinish != null)
						    _onPlayFinish();
					});
				if(m_bCurvedUI)
				{
					// Every curved-UI effect under this symbol is marked dirty after the animator
					// is activated.
					CurvedUI.CurvedUIVertexEffect[] ams = this.GetComponentsInChildren<CurvedUI.CurvedUIVertexEffect>(true);
					if(ams != null)
					{
						foreach(var item in ams)
							item.SetDirty();
					}
				}

                placeAnimTransform(animator, true);
                // Set before OnRefreshShowStaticImage, which reads it to decide whether the static
                // image is shown.
                m_currentAni = animator;
                OnRefreshShowStaticImage();
				return true;
			}
			return false;
		}

        /// <summary>
        /// Hides the static image only when the current animator has its own symbol image, and
        /// shows it otherwise, including when nothing plays; SetStaticImageVisible also makes the
        /// whole symbol active.
        /// </summary>
        public void OnRefreshShowStaticImage()
        {
            bool ownAnimate = false;
            if (m_currentAni != null && m_currentAni.gs_HasOwnSymbolImage)
            {
                ownAnimate = true;
            }
            SetStaticImageVisible(!ownAnimate);
        }

        protected void OnFinishAnimator(SymbolAnimator animator)
        {
            animator.SetActive(false);
            placeAnimTransform(animator, false);
            m_currentAni = null;

            // m_currentAni was cleared just above, so this check finds no animator and the idle
            // branch below is taken.
            bool ownAnimate = false;
            if (m_currentAni != null && m_currentAni.gs_HasOwnSymbolImage)
            {
                ownAnimate = true;
            }

            if (ownAnimate)
            {
                SetStaticImageVisible(false);
            }
            else
            {
                //使用静态图片优先抛给一个专门的Action来处理
                if (m_idleAction != null)
                {
                    // The idle hook takes over from the default, so the static image is not shown
                    // here and the hook decides what to display.
                    m_idleAction();
                }
                //没有Action,则直接当作静态符号来处理
                else
                {
                    SetStaticImageVisible(true);
                }
            }
        }

        /// <summary>
        /// Same stop as StopPlay, with no key argument.
        /// </summary>
        public void StopAllPlay()
        {
            if (m_currentAni != null)
            {
                m_currentAni.SetActive(false).SetOnFinish(null);
                placeAnimTransform(m_currentAni, false);
                m_currentAni = null;
            }
        }

        public bool visible
        {
            get
            {
                // Reflects activeSelf only, not whether a parent is inactive.
                return gameObject.activeSelf;
            }

            set
            {
                gameObject.SetActive(value);
            }
        }

		[ContextMenu("Play (Use Default key)")]
		public virtual void Play()
		{
			// Plays the default key with nLoop 1.
			Play(m_strDefaultKey, 1);
		}

        protected void SetStaticImageVisible(bool bVisible)
        {
			// The whole symbol object is activated first, so hiding the static image never hides
			// the symbol itself.
			SetVisible(true);
			if(symbolImage != null)
				symbolImage.gameObject.SetActive(bVisible);
        }
				
        public virtual void SetVisible(bool _visible)
        {
				visible = _visible;
        }

        /// <summary>
        /// Plays with nLoop 1 only when an animator has the key; a missing key leaves the current
        /// state untouched.
        /// </summary>
        public void PlayIfExists(string animKey)
        {
            if (m_arrAnimator != null)
            {
                for (int i = 0; i < m_arrAnimator.Length; i++)
                {
                    if (m_arrAnimator[i].gs_strAnimKey.Equals(animKey))
                    {
                        Play(animKey, 1);
                        break;
                    }
                }
            }
        }

        public void setDefaultAnimKey(string animKey)
        {
            m_strDefaultKey = animKey;
        }

		/// <summary>
		/// Show symbol in Dim state (usually use in futurespins game)
		/// </summary>
		[ContextMenu("StateDim")]
		public virtual void StateDim()
		{
            // Only the static image is tinted grey; the animators keep their colour.
            SetVisible(true);
			SetStaticImageVisible(true);
            SetStaticImageColor(Color.grey);
		}

		/// <summary>
		/// normal idle state for symbol
		/// </summary>
		[ContextMenu("StateIdle")]
        public void StateIdle()
        {
            // Same as StateStatic.
            StateStatic();
        }

		/// <summary>
		/// Show symbol in static state ( Usually use for scatter/wild/bonus ... symbol)
		/// </summary>
		[ContextMenu("StateStatic")]
		public void StateStatic()
		{
            SetVisible(true);
			SetStaticImageVisible(true);
            SetStaticImageColor(Color.white);
		}

		/// <summary>
		/// Play the tween effect
		/// </summary>
		/// <param name="_oParam">O parameter.</param>
		/// <param name="_onFinish">On finish.</param>
		public void PlayTween(STweenerParam _oParam, Action _onFinish = null)
		{
			if(m_oTween != null)
				m_oTween.Play(_oParam, _onFinish);
		}

        /// <summary>
        /// Tints the static image and also every animator through SetAnimationColor.
        /// </summary>
        public void SetColor(Color _oColor)
        {
            SetStaticImageColor(_oColor);
            for (int i = 0; i < m_arrAnimator.Length; i++)
            {
                m_arrAnimator[i].SetAnimationColor(_oColor);
            }
        }

		public void SetStaticImageColor(Color color)
		{
			if(symbolImage != null)
				symbolImage.color = color;
		}

		/// <summary>
		/// Replace the animator at the given index with the new animator component.
		/// </summary>
		/// <param name="newAnimator">New animator.</param>
		/// <param name="index">Index.</param>
		public void ReplaceAnimator(Animator newAnimator, int index)
		{
			// index is a position in the serialized animator array; only that entry's Animator is
			// swapped, and its key stays the same.
			m_arrAnimator[index].SetAnimator(newAnimator);
		}


		public SymbolAnimator[] GetSymbolAnimators()
		{
			return m_arrAnimator;
		}

        /// <summary>
        /// Without a layer, Play and stop do no push or pop. A layer set while an animator plays
        /// will get a pop for it without a matching push.
        /// </summary>
        public void SetSymbolAniLayer(SymbolAniLayer symbolAniLayer)
        {
            m_symbolAniLayer = symbolAniLayer;
        }

        /// <summary>
        /// Only the static image receives the material; animators are unaffected.
        /// </summary>
        public void SetSymbolMaterial(Material mat)
        {
            if (symbolImage != null)
                symbolImage.material = mat;
        }
    }
}
