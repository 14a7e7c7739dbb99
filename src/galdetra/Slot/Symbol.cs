/*
 * SymbolAniDef lists the animation keys that reels and symbols pass to Play. Symbol is a component
 * wrapper over the SymbolTag on the same GameObject: it fetches the tag on first use and registers
 * its own idle and spawn hooks on it. Play and the State methods first try the tag's animation for
 * a key and fall back to the tag's plain idle, dim or static states when no animation plays.
 * Subclasses extend behaviour through the virtual methods.
 */
using System;
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class SymbolAniDef
    {
		public static readonly string HIT = "hit";
		public static readonly string IDLE = "idle";
		public static readonly string STATIC = "static";
		public static readonly string DIM = "dim";
		public static readonly string EXPECT = "expect";
		public static readonly string JACKPOT = "jackpot";
        public static readonly string APPEAR = "appear";
    }

    public class Symbol : MonoBehaviour
    {
		SymbolTag m_symbolTag;
		/// <summary>
		/// Requires a SymbolTag on the same GameObject. The hooks are registered only once, on the
		/// first access.
		/// </summary>
		void cacheSymbolTag()
		{
			if(m_symbolTag == null){
				m_symbolTag = GetComponent<SymbolTag>();
				m_symbolTag.SetIdleHookAction(StateIdle);
                m_symbolTag.SetOnSpawnHookAction(OnSpawn);
			}
		}
		
        public int nSymbolID
        {
            get { return this.symbolTag.nSymbolID; }
        }
        
        public int nLink
        {
            get { return this.symbolTag.nLink; }
        }
        
        public SymbolData symbolData
        {
            get { return this.symbolTag.symbolData; }
        }
		
		protected SymbolTag symbolTag
		{
			get {
				cacheSymbolTag();

				return m_symbolTag;
			}
		}

        protected virtual void OnSpawn()
        {

        }

        protected virtual void OnRelease()
        {

        }

        protected virtual void Awake()
        {
			// When this is a subclass, it destroys the first other Symbol component on the object.
			// This lets a specialised symbol replace a plain one. Unity runs the destroy at the
			// end of the frame.
			if(this.GetType().Name != "Symbol"){
				var arrInstances = this.gameObject.GetComponents<Symbol>();
				for (int i = 0; i < arrInstances.Length; i++)
				{
					if(arrInstances[i] != this){
						GameObject.Destroy(arrInstances[i]);
						break;
					}
				}
			}

			cacheSymbolTag();
        }
        
        protected virtual void Start()
        {

        }
        
        public virtual void StopAllPlay()
        {
			this.StateIdle();
        }

        /// <summary>
        /// STATIC always applies the static state first, then still tries the tag's animation. For
        /// "dim" with no playable animation, Play falls back to StateDim and returns true. For
        /// "hit" with no playable animation, it returns false.
        /// </summary>
        public virtual bool Play(string strKey, int nLoop = 0, bool bKeepVisibleOnFinish = false, Action onPlayFinish = null, float nomalizedTime = 0f)
        {
            if (strKey == SymbolAniDef.STATIC)
            {
                this.symbolTag.StopAllPlay();
				this.symbolTag.StateStatic();
            }

			if(!this.symbolTag.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish, nomalizedTime)){
				if(strKey == SymbolAniDef.IDLE){
					this.symbolTag.StopAllPlay();
					this.symbolTag.StateIdle();
				}
				else if(strKey == SymbolAniDef.DIM){
					this.symbolTag.StopAllPlay();
					this.symbolTag.StateDim();
				}
				else{
					return false;
				}
			}

            return true;
        }
        
		/// <summary>
		/// Prefers a dim animation and falls back to the tag's built-in dim state only when none
		/// plays.
		/// </summary>
		public virtual void StateDim()
		{
            this.symbolTag.StopAllPlay();
			if(this.symbolTag.Play(SymbolAniDef.DIM, 0, false, null)){
				// handled
			}
			else{
				this.symbolTag.StateDim();
			}
		}

		public virtual void StateIdle()
		{
            this.symbolTag.StopAllPlay();
			if(this.symbolTag.Play(SymbolAniDef.IDLE, 0, false, null)){
				// handled
			}
			else{
				this.symbolTag.StateIdle();
			}
		}

		public virtual void StateStatic()
		{
            this.symbolTag.StopAllPlay();
			this.symbolTag.StateStatic();
		}

		public virtual void SetVisible(bool _visible)
		{
            symbolTag.SetVisible(_visible);
		}

		public virtual void PlayTween(STweenerParam _oParam, Action _onFinish = null)
		{
            symbolTag.PlayTween(_oParam, _onFinish);
		}

		public virtual void SetColor(Color _oColor)
		{
            symbolTag.SetColor(_oColor);
		}

        /// <summary>
        /// After stopping that animation, the tag's static image is shown again.
        /// </summary>
        public virtual void StopPlay(string strAnimKey)
        {
            this.symbolTag.StopPlay(strAnimKey);
            this.symbolTag.OnRefreshShowStaticImage();
        }

        public Animator findAnimator(string _strAnimKey)
        {
            return this.symbolTag.FindAnimator( _strAnimKey );
        }
    }
}
