/*
 * Plays a voice clip once through the AudioSource on the singleton's object.
 */
using System;
using UnityEngine;

[Serializable]
public class VoiceManager : MonoBehaviour
{
	[NonSerialized]
	public static VoiceManager instance;
	
	public virtual void Awake()
	{
		instance = this;
	}
	
	public static void PlayClip(AudioClip clip)
	{
		instance.GetComponent<AudioSource>().PlayOneShot(clip);
	}
}
