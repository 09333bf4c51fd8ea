/*
 * A victory screen that hides itself in Awake and is shown again by Victory.
 */
using System;
using UnityEngine;

[Serializable]
public class UI_Victory : MonoBehaviour
{
	[NonSerialized]
	public static UI_Victory instance;
	
	public virtual void Awake()
	{
		instance = this;
		gameObject.SetActive(false);
	}
	
	public static void Victory()
	{
		instance.gameObject.SetActive(true);
	}
}
