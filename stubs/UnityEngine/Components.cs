// Stands in for the Unity engine (UnityEngine), which can't be had here: animation, sound, light,
// particles and the other components the game's scripts drive. Nothing is rendered or heard; each
// keeps the state that a scene would show.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode { Once = 1, Loop = 2, ClampForever = 8 }

	public sealed class AnimationClip : Object
	{
	}

	public sealed class AnimationState
	{
		public string name { get; internal set; }
		public float weight { get; set; }
		public float speed { get; set; } = 1;
		public float normalizedTime { get; set; }
		public WrapMode wrapMode { get; set; }

		public static implicit operator bool(AnimationState state)
		{
			return state != null;
		}
	}

	/// <summary>Plays one clip at a time; a state is made for each clip name it is asked for.</summary>
	public sealed class Animation : Behaviour, IEnumerable
	{
		private readonly List<AnimationState> states = new List<AnimationState>();
		private string playing;

		public AnimationClip clip { get; set; }
		public WrapMode wrapMode { get; set; }

		/// <summary>
		/// An unknown name adds a new state here; Unity's indexer gives null.
		/// </summary>
		public AnimationState this[string name]
		{
			get
			{
				AnimationState state = states.Find(s => s.name == name);
				if (state == null)
				{
					state = new AnimationState { name = name };
					states.Add(state);
				}
				return state;
			}
		}

		public void Play()
		{
			if (clip != null)
			{
				Play(clip.name);
			}
		}

		public void Play(string animation)
		{
			foreach (AnimationState state in states)
			{
				state.weight = 0;
			}
			this[animation].weight = 1;
			this[animation].normalizedTime = 0;
			playing = animation;
		}

		public void CrossFade(string animation)
		{
			Play(animation);
		}

		/// <summary>
		/// fadeLength is ignored and the switch is instant; Unity blends over that many seconds.
		/// </summary>
		public void CrossFade(string animation, float fadeLength)
		{
			Play(animation);
		}

		public void Stop()
		{
			foreach (AnimationState state in states)
			{
				state.weight = 0;
			}
			playing = null;
		}

		public bool IsPlaying(string name)
		{
			return playing == name;
		}

		public IEnumerator GetEnumerator()
		{
			return states.GetEnumerator();
		}
	}

	public sealed class AudioClip : Object
	{
		public float length { get; set; }
	}

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1;
		public float rolloffFactor { get; set; } = 1;
		public bool isPlaying { get; private set; }

		/// <summary>
		/// isPlaying stays true until Stop; Unity clears it when a clip that does not loop ends.
		/// </summary>
		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public sealed class Light : Behaviour
	{
		public float intensity { get; set; } = 1;
	}

	public sealed class ParticleEmitter : Component
	{
		public bool emit { get; set; } = true;
	}

	public sealed class Material : Object
	{
		public Vector2 mainTextureOffset { get; set; }
	}

	public sealed class Renderer : Component
	{
		public Material material { get; } = new Material();
	}

	public class Collider : Component
	{
	}

	public sealed class CharacterController : Collider
	{
		public Vector3 velocity { get; set; }
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponentAttribute : Attribute
	{
		public RequireComponentAttribute(Type requiredComponent)
		{
		}
	}
}
