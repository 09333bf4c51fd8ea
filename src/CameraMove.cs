/*
 * Keeps the scene camera in a static instance and moves it over a target while keeping the
 * camera's own height.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraMove : MonoBehaviour
{
	[NonSerialized]
	public static CameraMove instance;
	
	public virtual void Awake()
	{
		instance = this;
	}
	
	public static void LookAt(Vector3 target)
	{
		target.y = instance.transform.position.y;
		instance.transform.position = target;
	}
}
