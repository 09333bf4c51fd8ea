/*
 * Shows a text over an overlay that In resets to full alpha. Each Update then lowers the alpha by
 * deltaTime / seconds until the object hides itself.
 */
using System;
using UnityEngine;

[Serializable]
public class MUI_Fade : MonoBehaviour
{
	public TextMesh text;
	public Material material;
	[NonSerialized]
	public static MUI_Fade instance;
	private float seconds;
	
	public virtual void Awake()
	{
		instance = this;
	}
	
	public static void SetText(string t)
	{
		instance.text.text = t;
	}
	
	public static void In(float seconds)
	{
		instance.seconds = seconds;
		var color = instance.material.color;
		color.a = 1f;
		instance.material.color = color;
		instance.gameObject.SetActive(true);
	}
	
	public virtual void Update()
	{
		var color = material.color;
		// With deltaTime 0.5 and seconds 2, alpha goes 0.75, 0.5, 0.25, 0, so the object hides on
		// the fourth Update.
		color.a -= Time.deltaTime / seconds;
		material.color = color;
		if (color.a <= 0f)
		{
			gameObject.SetActive(false);
		}
	}
}
