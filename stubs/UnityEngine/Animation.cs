// Stand-in for the Unity engine (legacy Animation, AudioSource, AudioClip, AudioListener): clips timed against game time; plays recorded, no sound.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
	public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
	public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

	public class AnimationClip : Object
	{
		/// <summary>Length in seconds (set by the scene or test that adds the clip).</summary>
		public float length { get; set; }
		public WrapMode wrapMode { get; set; }
	}

	public class AnimationState
	{
		public AnimationClip clip { get; internal set; }
		public string name { get; set; }
		public float length { get { return clip != null ? clip.length : 0f; } }
		public float speed = 1f;
		public float time;
		public WrapMode wrapMode;
		public bool enabled;
		public int layer;
	}

	public sealed class Animation : Behaviour, IEnumerable
	{
		internal List<AnimationState> m_States = new List<AnimationState>();
		List<string> m_Queue = new List<string>();

		public AnimationClip clip { get; set; }
		public bool playAutomatically { get; set; } = true;
		public WrapMode wrapMode { get; set; }

		public AnimationState this[string name] { get { return m_States.Find(s => s.name == name); } }

		public bool isPlaying { get { return m_States.Exists(s => s.enabled); } }

		public bool IsPlaying(string name) { var s = this[name]; return s != null && s.enabled; }

		public AnimationClip GetClip(string name) { var s = this[name]; return s != null ? s.clip : null; }


		public void AddClip(AnimationClip clip, string newName)
		{
			RemoveClip(newName);
			m_States.Add(new AnimationState { clip = clip, name = newName, wrapMode = clip.wrapMode });
			if (this.clip == null) this.clip = clip;
		}

		public void RemoveClip(string name) { m_States.RemoveAll(s => s.name == name); }

		public bool Play() { return clip != null && Play(clip.name); }

		public bool Play(PlayMode mode) { return clip != null && Play(clip.name, mode); }

		public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }

		public bool Play(string animation, PlayMode mode)
		{
			var state = this[animation];
			if (state == null)
			{
				Debug.LogWarning("The animation state " + animation + " could not be played because it couldn't be found!");
				return false;
			}
			foreach (var s in m_States)
				if (s != state && (mode == PlayMode.StopAll || s.layer == state.layer)) { s.enabled = false; s.time = 0f; }
			state.enabled = true;
			return true;
		}


		public AnimationState PlayQueued(string animation) { return PlayQueued(animation, QueueMode.CompleteOthers); }
		public AnimationState PlayQueued(string animation, QueueMode queue) { return PlayQueued(animation, queue, PlayMode.StopSameLayer); }

		/// <summary>
		/// Returns the named state itself, not the duplicate state Unity creates. A queued entry
		/// later plays with StopSameLayer, whatever mode was given, and only once no state on any
		/// layer is playing.
		/// </summary>
		public AnimationState PlayQueued(string animation, QueueMode queue, PlayMode mode)
		{
			if (queue == QueueMode.PlayNow || !isPlaying) Play(animation, mode);
			else m_Queue.Add(animation);
			return this[animation];
		}

		public void Stop()
		{
			foreach (var s in m_States) { s.enabled = false; s.time = 0f; }
			m_Queue.Clear();
		}

		public void Stop(string name)
		{
			var s = this[name];
			if (s != null) { s.enabled = false; s.time = 0f; }
		}


		public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }

		internal void Advance(float dt)
		{
			foreach (var s in m_States.ToArray())
			{
				if (!s.enabled) continue;
				s.time += dt * s.speed;
				WrapMode w = s.wrapMode != WrapMode.Default ? s.wrapMode : wrapMode;
				bool ended = s.speed >= 0f ? s.time >= s.length - 1e-4f : s.time <= 1e-4f;
				if (ended && (w == WrapMode.Default || w == WrapMode.Once)) { s.enabled = false; s.time = 0f; }
			}
			if (m_Queue.Count > 0 && !isPlaying)
			{
				string next = m_Queue[0];
				m_Queue.RemoveAt(0);
				Play(next);
			}
		}

		internal override void OnLive(bool on) { if (on && playAutomatically && clip != null) Play(); }

		internal override void AfterClone()
		{
			var states = new List<AnimationState>();
			foreach (var s in m_States) states.Add(new AnimationState { clip = s.clip, name = s.name, wrapMode = s.wrapMode, speed = s.speed, layer = s.layer });
			m_States = states;
			m_Queue = new List<string>();
		}
	}

	public class AudioClip : Object
	{
		/// <summary>Length in seconds (from a .wav header when loaded, or set by the scene or test).</summary>
		public float length { get; set; }

		/// <summary>
		/// Unity takes the length from the decoded clip. Here it is (file size minus 44) divided by
		/// the byte rate at offset 28, so any extra header chunk counts as sound. For example,
		/// 176,444 bytes at 176,400 bytes per second give 1 second.
		/// </summary>
		internal static float WavLength(string file)
		{
			var b = File.ReadAllBytes(file);
			if (b.Length < 44 || b[0] != 'R' || b[8] != 'W') return 0f;
			int byteRate = BitConverter.ToInt32(b, 28);
			return byteRate > 0 ? (b.Length - 44) / (float)byteRate : 0f;
		}
	}

	public sealed class AudioSource : Behaviour
	{
		/// <summary>Names of the clips every AudioSource played (Play and PlayOneShot), in order; cleared by Engine.Reset.</summary>
		public static readonly List<string> played = new List<string>();

		double m_Start = -1, m_OneShotEnd;

		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public bool mute { get; set; }
		public bool playOnAwake { get; set; } = true;
		public float volume { get; set; } = 1f;

		public bool isPlaying
		{
			get
			{
				double now = Engine.s_Time;
				return (m_Start >= 0 && clip != null && (loop || now - m_Start < clip.length)) || now < m_OneShotEnd;
			}
		}

		public float time { get { return m_Start >= 0 ? (float)(Engine.s_Time - m_Start) : 0f; } }

		public void Play()
		{
			m_Start = Engine.s_Time;
			played.Add(clip != null ? clip.name : null);
		}


		public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1f); }

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			if (clip == null) return;
			played.Add(clip.name);
			m_OneShotEnd = Math.Max(m_OneShotEnd, Engine.s_Time + clip.length);
		}

		public void Stop() { m_Start = -1; m_OneShotEnd = 0; }

		public void Pause() { m_Start = -1; }

		/// <summary>
		/// Always yields zeros here, whereas Unity fills the array with the samples currently being
		/// output.
		/// </summary>
		public void GetOutputData(float[] samples, int channel) { Array.Clear(samples, 0, samples.Length); }

		public float[] GetOutputData(int numSamples, int channel) { return new float[numSamples]; }

		internal override void OnLive(bool on) { if (on && playOnAwake && clip != null) Play(); }

		internal override void AfterClone() { m_Start = -1; m_OneShotEnd = 0; }
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}
}
