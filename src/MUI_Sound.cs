/*
 * Plays an interface sound through this object's AudioSource, using the eSoundMUI value as an
 * index into clips.
 */
using System;
using UnityEngine;

[Serializable]
public class MUI_Sound : MonoBehaviour
{
	public AudioClip[] clips;
	[NonSerialized]
	public static MUI_Sound instance;
	
	public virtual void Awake()
	{
		instance = this;
	}
	
	public static void Play(eSoundMUI sound)
	{
		instance.GetComponent<AudioSource>().PlayOneShot(instance.clips[(int)sound]);
	}
}
