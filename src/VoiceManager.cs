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
		((AudioSource)instance.GetComponent(typeof(AudioSource))).PlayOneShot(clip);
	}
}
