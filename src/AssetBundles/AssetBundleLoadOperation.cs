/*
 * Base for load operations that callers poll through Update and that coroutines wait on, as an
 * enumerator, until IsDone.
 */
using UnityEngine;
using System.Collections;

namespace AssetBundles
{
	public abstract class AssetBundleLoadOperation : IEnumerator
	{
		public bool completeOperation { get; set; }

		protected bool m_bStartOperation;
		public object Current
		{
			get
			{
				return null;
			}
		}

		public bool MoveNext()
		{
			return !IsDone();
		}

		public void Reset() { }
		
		public virtual bool Update()
		{
			// OnStart runs once, on the first Update, so subclasses call base.Update first.
			if(!m_bStartOperation)
            {
				m_bStartOperation = true;
				OnStart();
			}
			return false;
        }



		public abstract bool IsDone();
		protected abstract void OnStart();

		public virtual float progress { get { return 1f; } }
	}





}
