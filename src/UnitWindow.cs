/*
 * A unit window whose visibility IsVisible reports, giving false when there is no instance.
 */
using System;
using UnityEngine;

[Serializable]
public class UnitWindow : MonoBehaviour
{
	[NonSerialized]
	public static UnitWindow instance;
	
	public virtual void Awake()
	{
		instance = this;
	}
	
	public static bool IsVisible()
	{
		return instance && instance.gameObject.activeSelf;
	}
}
