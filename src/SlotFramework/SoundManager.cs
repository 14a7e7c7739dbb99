using System.Collections.Generic;
using UnityEngine;

namespace SlotFramework
{
	/// <summary>
	/// The game's sound player: one BGM channel and any number of FX channels, each found by its
	/// clip key in the registered sound resources (CommonSoundRes for the whole game, SceneSoundRes/
	/// SlotSoundRes for a scene) or in the clips made from resource paths. Volumes, fades, mutes and
	/// the enable switches are tracked per channel and advance each frame; nothing is heard here.
	/// The static API forwards to the one instance, made on first use and kept across scenes.
	/// </summary>
	public class SoundManager : MonoBehaviour
	{
		/// One playing sound.
		class Channel
		{
			public CustomAudioClip clip;
			public bool loop;
			public float time;
			public float fade = 1f;
			public float fadeFrom, fadeTo = 1f, fadeTime, fadeDuration;
			public bool stopAfterFade;

			public string key { get { return clip.key; } }

			public void startFade(float from, float to, float duration, bool stop)
			{
				fade = fadeFrom = from;
				fadeTo = to;
				fadeTime = 0f;
				fadeDuration = duration;
				stopAfterFade = stop;
				if (duration <= 0f) fade = to;
			}

			/// False once it has ended.
			public bool advance(float dt)
			{
				time += dt;
				if (fadeDuration > 0f && fadeTime < fadeDuration)
				{
					fadeTime = Mathf.Min(fadeTime + dt, fadeDuration);
					fade = Mathf.Lerp(fadeFrom, fadeTo, fadeTime / fadeDuration);
					if (fadeTime >= fadeDuration && stopAfterFade) return false;
				}
				else if (stopAfterFade) return false;
				float length = clip.audio != null ? clip.audio.length : 0f;
				return loop || time < length;
			}
		}

		static SoundManager s_instance;

		readonly List<CustomSoundRes> m_soundRes = new List<CustomSoundRes>();
		readonly Dictionary<string, CustomAudioClip> m_resourceClips = new Dictionary<string, CustomAudioClip>();
		readonly List<Channel> m_fx = new List<Channel>();
		Channel m_bgm;
		float m_fBGMVolume = 1f;
		float m_fFXVolume = 1f;
		bool m_bMuteBGM;
		bool m_bMuteFX;
		bool m_bEnableBGM = true;
		bool m_bEnableFX = true;

		public static SoundManager instance
		{
			get
			{
				if (s_instance == null)
				{
					GameObject go = new GameObject("SoundManager");
					DontDestroyOnLoad(go);
					s_instance = go.AddComponent<SoundManager>();
				}
				return s_instance;
			}
		}

		/// The instance if one exists (null before any sound call).
		public static SoundManager gs_oInstance { get { return s_instance; } }

		void Awake() { if (s_instance == null) s_instance = this; }

		void OnDestroy() { if (s_instance == this) s_instance = null; }

		void Update()
		{
			float dt = Time.deltaTime;
			if (m_bgm != null && !m_bgm.advance(dt)) m_bgm = null;
			m_fx.RemoveAll(c => !c.advance(dt));
		}

		#region Resources
		public static void registerSoundRes(CustomSoundRes soundRes) { instance._registerSoundRes(soundRes); }
		public static void unregisterSoundRes(CustomSoundRes soundRes) { if (s_instance != null) s_instance._unregisterSoundRes(soundRes); }

		public void _registerSoundRes(CustomSoundRes soundRes)
		{
			if (soundRes != null && !m_soundRes.Contains(soundRes)) m_soundRes.Add(soundRes);
		}

		public void _unregisterSoundRes(CustomSoundRes soundRes) { m_soundRes.Remove(soundRes); }

		/// Clips loaded from Resources and kept for the whole game under their file names.
		public static void CreateFromResourcePath(string path) { instance.addResourceClip(path); }

		public static void CreateListFromResourcePath(string[] bgms, string[] sfxs)
		{
			foreach (string s in bgms ?? new string[0]) instance.addResourceClip(s);
			foreach (string s in sfxs ?? new string[0]) instance.addResourceClip(s);
		}

		void addResourceClip(string path)
		{
			if (string.IsNullOrEmpty(path) || m_resourceClips.ContainsKey(System.IO.Path.GetFileName(path))) return;
			CustomAudioClip c = new CustomAudioClip();
			c.key = System.IO.Path.GetFileName(path);
			c.audio = Resources.Load<AudioClip>(path);
			if (c.audio != null) m_resourceClips[c.key] = c;
		}

		/// The clip of the key (see findSound).
		public AudioClip findAudioClip(string name)
		{
			CustomAudioClip c = findSound(name);
			return c != null ? c.audio : null;
		}

		/// The latest registered resource that holds the key wins (a scene's over the common one).
		CustomAudioClip findSound(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			for (int i = m_soundRes.Count - 1; i >= 0; --i)
			{
				if (m_soundRes[i] == null) continue;
				CustomAudioClip c = m_soundRes[i].getSoundRes(name);
				if (c != null) return c;
			}
			CustomAudioClip r;
			return m_resourceClips.TryGetValue(name, out r) ? r : null;
		}

		public static bool ExistSound(string name) { return instance.findSound(name) != null; }

		/// Playing now (BGM or FX).
		public static bool IsPlayingSound(string name)
		{
			SoundManager sm = s_instance;
			if (sm == null) return false;
			return (sm.m_bgm != null && sm.m_bgm.key == name) || sm.m_fx.Exists(c => c.key == name);
		}
		#endregion

		#region BGM
		public static void PlayBGM(string name, bool bLoop = true)
		{
			CustomAudioClip clip = instance.findSound(name);
			if (clip != null) instance.PlayBGM(clip, bLoop);
		}

		public void PlayBGM(CustomAudioClip clip, bool bLoop)
		{
			if (clip == null) return;
			if (m_bgm != null && m_bgm.clip == clip && m_bgm.stopAfterFade == false) { m_bgm.startFade(1f, 1f, 0f, false); return; }
			m_bgm = new Channel { clip = clip, loop = bLoop };
		}

		public void PlayBGM(AudioClip clip) { PlayBGM(wrap(clip), true); }

		/// Plays the last BGM again.
		public void PlayBGM()
		{
			if (m_bgm != null) m_bgm.startFade(1f, 1f, 0f, false);
		}

		public static void StopBGM() { if (s_instance != null) s_instance._StopBGM(); }
		public void _StopBGM() { m_bgm = null; }

		public static void FadeOutBGM(float duration) { FadeOutBGM(duration, 0f, true); }
		public static void FadeOutBGM(float duration, float toVolume, bool bStop = true) { instance._FadeOutBGM(duration, toVolume, bStop); }
		public void _FadeOutBGM(float duration, float toVolume, bool bStop)
		{
			if (m_bgm == null) return;
			m_bgm.startFade(m_bgm.fade, toVolume, duration, bStop);
			if (duration <= 0f && bStop) m_bgm = null;
		}

		public static void FadeInBGM(float duration, float fromVolume, float toVolume) { instance._FadeInBGM(duration, fromVolume, toVolume); }
		public void _FadeInBGM(float duration, float fromVolume, float toVolume)
		{
			if (m_bgm != null) m_bgm.startFade(fromVolume, toVolume, duration, false);
		}

		public static void SetBGMVolume(float volume) { instance._SetBGMVolume(volume); }
		public void _SetBGMVolume(float volume) { m_fBGMVolume = Mathf.Clamp01(volume); }

		/// Off (the setting, or the window out of focus): the BGM goes silent but stays current,
		/// and is heard again when switched back on.
		public static void enableBGM(bool enable) { instance.m_bEnableBGM = enable; }

		public void MuteBGM(bool mute) { m_bMuteBGM = mute; }
		public static bool isMuteBGM() { return instance._isMuteBGM(); }
		public bool _isMuteBGM() { return m_bMuteBGM || !m_bEnableBGM; }

		public static string currentBGM { get { return s_instance != null && s_instance.m_bgm != null ? s_instance.m_bgm.key : null; } }

		/// What the BGM is heard at now: its clip volume, fade and the BGM volume; 0 when muted or off.
		public static float currentBGMVolume
		{
			get
			{
				SoundManager sm = s_instance;
				if (sm == null || sm.m_bgm == null || sm._isMuteBGM()) return 0f;
				return sm.m_bgm.clip.volume * sm.m_bgm.fade * sm.m_fBGMVolume;
			}
		}
		#endregion

		#region FX
		/// bUnique: if the key is already playing it is restarted instead of played twice.
		public static void PlayFX(string name, bool bLoop = false, bool bUnique = false)
		{
			CustomAudioClip clip = instance.findSound(name);
			if (clip != null) instance.PlayFX(clip, bLoop, bUnique);
		}

		public AudioClip PlayFX(CustomAudioClip clip, bool bLoop, bool bUnique)
		{
			if (!m_bEnableFX || clip == null) return null;
			if (bUnique) m_fx.RemoveAll(c => c.clip == clip);
			m_fx.Add(new Channel { clip = clip, loop = bLoop });
			return clip.audio;
		}

		public void PlayFX(AudioClip clip, bool bLoop) { PlayFX(wrap(clip), bLoop, false); }

		public static void PlayFXFadeIn(string name, float duration, bool bLoop = false, bool bUnique = false)
		{
			CustomAudioClip clip = instance.findSound(name);
			if (clip == null || instance.PlayFX(clip, bLoop, bUnique) == null) return;
			instance.m_fx[instance.m_fx.Count - 1].startFade(0f, 1f, duration, false);
		}

		public static void StopFX(string name) { if (s_instance != null) s_instance.m_fx.RemoveAll(c => c.key == name); }
		public void StopFX(CustomAudioClip clip) { m_fx.RemoveAll(c => c.clip == clip); }
		public void StopFX(AudioClip clip) { m_fx.RemoveAll(c => c.clip.audio == clip); }

		public static void StopAllFX() { if (s_instance != null) s_instance._StopAllFX(); }
		public void _StopAllFX() { m_fx.Clear(); }

		public static void FadeOutFX(string name, float duration)
		{
			if (s_instance == null) return;
			foreach (Channel c in s_instance.m_fx.FindAll(x => x.key == name)) c.startFade(c.fade, 0f, duration, true);
		}

		public void _FadeOutFX(AudioClip clip, float duration)
		{
			foreach (Channel c in m_fx.FindAll(x => x.clip.audio == clip)) c.startFade(c.fade, 0f, duration, true);
		}

		public static void FadeInFX(string name, float duration, float fromVolume = 0f)
		{
			foreach (Channel c in instance.m_fx.FindAll(x => x.key == name)) c.startFade(fromVolume, 1f, duration, false);
		}

		public void _FadeInFX(AudioClip clip, float duration, float fromVolume)
		{
			foreach (Channel c in m_fx.FindAll(x => x.clip.audio == clip)) c.startFade(fromVolume, 1f, duration, false);
		}

		public static void FadeInAllFX(float duration, float fromVolume) { instance._FadeInAll(duration, fromVolume); }
		public void _FadeInAll(float duration, float fromVolume)
		{
			foreach (Channel c in m_fx) c.startFade(fromVolume, 1f, duration, false);
		}

		/// Restarts every FX channel from its start (bLoopOnly: only the looping ones).
		public void PlayAllFX(bool bLoopOnly)
		{
			foreach (Channel c in m_fx) if (!bLoopOnly || c.loop) c.time = 0f;
		}

		public void SetFXVolume(float volume) { m_fFXVolume = Mathf.Clamp01(volume); }

		public static void enableFX(bool enable) { instance._enableFX(enable); }
		public void _enableFX(bool enable)
		{
			m_bEnableFX = enable;
			if (!enable) m_fx.Clear();
		}

		public static void muteFX(bool mute) { instance._muteFX(mute); }
		public void _muteFX(bool mute) { m_bMuteFX = mute; }
		public static bool isMuteFX() { return instance._isMuteFX(); }
		public bool _isMuteFX() { return m_bMuteFX || !m_bEnableFX; }

		public void muteAll(bool bMuteBGM, bool bMuteFX)
		{
			m_bMuteBGM = bMuteBGM;
			m_bMuteFX = bMuteFX;
		}
		#endregion

		static CustomAudioClip wrap(AudioClip clip)
		{
			if (clip == null) return null;
			CustomAudioClip c = new CustomAudioClip();
			c.key = clip.name;
			c.audio = clip;
			return c;
		}
	}
}
