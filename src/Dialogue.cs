/*
 * Shows translated dialogue text page by page through one scene-wide instance that is reached via
 * static methods. Show resets the close actions, translates the text and splits it into lines;
 * ShowLines then fills a page of up to maxLines lines and stops early at a line starting with '#',
 * which names the next speaker. Next and Prev move between pages, and savePoints keeps each page's
 * first line so that Prev can redraw it. Closing plays an optional voice clip and opens the
 * victory screen if ShowVictory opened the dialogue.
 */
using System;
using UnityEngine;

[Serializable]
public class Dialogue : MonoBehaviour
{
	public GameObject hideGO;
	public Material picture;
	public GameObject bkg;
	public Transform buttonsPivot;
	public GameObject buttonClose;
	public GameObject buttonNext;
	public GameObject buttonPrev;
	public TextMesh text;
	public TextMesh textName;
	public int maxLines = 10;
	[NonSerialized]
	public static Dialogue instance;
	[NonSerialized]
	private static AudioClip clip;
	[NonSerialized]
	private static bool victory;
	private string[] lines;
	private int lineToShow;
	private int[] savePoints;
	private int step;
	
	/// <summary>
	/// Moves the panel far up instead of deactivating it, so IsOpen still reports it as open;
	/// Unhide puts it back at y 0.
	/// </summary>
	public static void Hide()
	{
		var vector = instance.transform.localPosition;
		vector.y = 10000f;
		instance.transform.localPosition = vector;
	}
	
	public static void Unhide()
	{
		var vector = instance.transform.localPosition;
		vector.y = 0f;
		instance.transform.localPosition = vector;
	}
	
	public virtual void Awake()
	{
		instance = this;
		clip = null;
		victory = false;
		// Holds the start line of up to 128 pages; index 0 is never written and stays 0, which is
		// where Prev returns for the first page.
		savePoints = new int[128];
		CloseConsole();
	}
	
	public virtual void CloseConsoleNow()
	{
		if (clip)
		{
			VoiceManager.PlayClip(clip);
		}
		gameObject.SetActive(false);
		hideGO.SetActive(true);
		if (victory)
		{
			victory = false;
			UI_Victory.Victory();
		}
	}
	
	public virtual void Update()
	{
		// Runs only while the dialogue is active, so hideGO stays off while it shows and stays on
		// once CloseConsoleNow deactivates it.
		hideGO.SetActive(false);
	}
	
	public static void CloseConsole()
	{
		instance.CloseConsoleNow();
	}
	
	public static void Show(string s)
	{
		clip = null;
		victory = false;
		instance.gameObject.SetActive(true);
		instance.SetTextInternal(s);
		MUI_Sound.Play(eSoundMUI.open);
	}
	
	public static void Show(string s, AudioClip cl)
	{
		Show(s);
		// Set after Show because Show clears clip.
		clip = cl;
	}
	
	public static void ShowVictory(string s)
	{
		Show(s);
		victory = true;
	}
	
	public static bool IsOpen()
	{
		return instance.gameObject.activeSelf;
	}
	
	public static bool IsVisible()
	{
		return instance && instance.gameObject.activeSelf;
	}
	
	private void SetTextInternal(string t)
	{
		hideGO.SetActive(false);
		buttonClose.SetActive(false);
		buttonNext.SetActive(false);
		buttonPrev.SetActive(false);
		t = Trl.Get(t);
		text.text = t;
		// Re-reads the text after the BreakNow message, so lines are split from whatever the text
		// component now holds.
		text.gameObject.SendMessage("BreakNow");
		t = text.text;
		lines = t.Split('\n');
		lineToShow = 0;
		step = 0;
		ShowLines();
	}
	
	private void ShowName(string t)
	{
		// '#' becomes 't' to form both the translation key and the head texture name.
		var key = t.Replace('#', 't').TrimEnd(' ', '\r');
		textName.text = Trl.Get(key);
		var texture = Resources.Load("Heads/" + key) as Texture;
		picture.SetTexture("_MainTex", texture);
	}
	
	private void ShowLines()
	{
		var pageText = string.Empty;
		if (step > 0)
		{
			savePoints[step] = lineToShow;
		}
		step++;
		if (lines[lineToShow].Length > 0 && lines[lineToShow][0] == '#')
		{
			ShowName(lines[lineToShow]);
			lineToShow++;
		}
		else
		{
			// A continued page shows its speaker, also when paged back to.
			var n = Array.FindLastIndex(lines, lineToShow, l => l.StartsWith('#'));
			if (n >= 0)
			{
				ShowName(lines[n]);
			}
		}
		var sameSpeaker = true;
		var i = lineToShow;
		while (i < lines.Length && sameSpeaker && i < lineToShow + maxLines)
		{
			if (lines[i].Length > 0 && lines[i][0] == '#')
			{
				sameSpeaker = false;
				// Combined with the += below, this leaves lineToShow on the '#' line; for example,
				// with maxLines 10 and a '#' at 6, it is -4 + 10 = 6.
				lineToShow = i - maxLines;
			}
			else
			{
				if (i != lineToShow)
				{
					pageText += "\n";
				}
				pageText += lines[i];
			}
			i++;
		}
		lineToShow += maxLines;
		text.text = pageText;
		buttonPrev.SetActive(step > 1);
		var hasMore = lineToShow < lines.Length;
		buttonNext.SetActive(hasMore);
		buttonClose.SetActive(!hasMore);
	}
	
	public virtual void Next()
	{
		if (lineToShow < lines.Length)
		{
			ShowLines();
		}
		else
		{
			CloseConsoleNow();
		}
	}
	
	public virtual void Prev()
	{
		if (step > 1)
		{
			// Two steps back because ShowLines increments step again: on page 3 (step 3) this
			// loads savePoints[1], the start of page 2.
			step -= 2;
			lineToShow = savePoints[step];
			ShowLines();
		}
	}
}
