/*
 * Word-wraps a TextMesh in place by turning the last space of an overlong line into a newline.
 * Lines that have no space are left long.
 */
using System;
using UnityEngine;

[Serializable]
public class TextBreak : MonoBehaviour
{
	public int maxChars = 30;
	
	public virtual void BreakNow()
	{
		var mesh = GetComponent<TextMesh>();
		var chars = mesh.text.ToCharArray();
		var start = 0;
		var space = -1;
		for (var i = 0; i < chars.Length; i++)
		{
			if (chars[i] == '\n')
			{
				start = i + 1;
			}
			else if (chars[i] == ' ')
			{
				space = i;
			}
			// Char i passes maxChars: break at the line's last space, if any.
			if (i - start >= maxChars && space >= start)
			{
				// For "We cross the ford at dawn, before the fog lifts." with maxChars 30, i
				// reaches 30 while the last space is at 26, so that space becomes the break.
				chars[space] = '\n';
				start = space + 1;
			}
		}
		mesh.text = new string(chars);
	}
	
	public virtual void Calculate()
	{
		BreakNow();
	}
}
