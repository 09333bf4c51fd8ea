/*
 * Optionally sets translated fade text, then fades in with duration 2.
 */
using System;
using UnityEngine;

[Serializable]
public class FadeIn : MonoBehaviour
{
	public string text = string.Empty;
	
	public virtual void Awake()
	{
		if (text != string.Empty)
		{
			MUI_Fade.SetText(Trl.Get(text));
		}
		MUI_Fade.In(2f);
	}
}
