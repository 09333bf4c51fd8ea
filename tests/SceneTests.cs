/*
 * Tests the mission scene through the singletons that Scene.Build creates. The constructor
 * rebuilds the scene before each test, so every test starts with fresh objects and a fresh unit
 * list, after Awake and Start. The assertions read recorded stub state, such as AudioSource.played
 * for sounds and activeSelf for shown or hidden objects.
 */
using UnityEngine;
using Xunit;

public class SceneTests
{
	public SceneTests()
	{
		Scene.Build();
	}
	
	private static AudioSource Source(Component c)
	{
		return c.GetComponent<AudioSource>();
	}
	
	[Fact]
	public void DialoguePagesThroughSpeakers()
	{
		var d = Dialogue.instance;
		Dialogue.Show(Scene.talk);
		Assert.Same(MUI_Sound.instance.clips[0], Source(MUI_Sound.instance).played);
		Assert.Equal("Captain Anna", d.textName.text);
		// The test expects TextBreak to wrap at the comma's space and maxLines 2 to push "Stay
		// close." onto the next page.
		Assert.Equal("We cross the ford at dawn,\nbefore the fog lifts.", d.text.text);
		Assert.NotNull(d.picture.mainTexture);
		d.Next();
		Assert.Equal("Stay close.", d.text.text);
		d.Next();
		Assert.Equal("Sergeant Borg", d.textName.text);
		Assert.Equal("Understood.", d.text.text);
		Assert.Null(d.picture.mainTexture);
		Assert.True(d.buttonPrev.activeSelf);
		Assert.True(d.buttonClose.activeSelf);
		d.Prev();
		Assert.Equal("Captain Anna", d.textName.text);
		Assert.Equal("Stay close.", d.text.text);
		d.Next();
		d.Next();
		Assert.False(Dialogue.IsOpen());
	}
	
	[Fact]
	public void DialogueClosePlaysClipThenVictoryAndHides()
	{
		var clip = new AudioClip();
		Dialogue.Show("Hold the ford.", clip);
		// The voice clip is expected to play only when the console closes, not when the dialogue
		// is shown.
		Assert.Null(Source(VoiceManager.instance).played);
		Dialogue.CloseConsole();
		Assert.Same(clip, Source(VoiceManager.instance).played);
		Dialogue.ShowVictory("The ford is ours.");
		Assert.False(UI_Victory.instance.gameObject.activeSelf);
		Dialogue.CloseConsole();
		Assert.True(UI_Victory.instance.gameObject.activeSelf);
		Dialogue.Hide();
		Assert.NotEqual(0f, Dialogue.instance.transform.localPosition.y);
		Dialogue.Unhide();
		Assert.Equal(0f, Dialogue.instance.transform.localPosition.y);
	}
	
	[Fact]
	public void EnemiesLeftCountsLivingEnemiesWhileUnitWindowHidden()
	{
		var panel = Scene.enemyInfo;
		Scene.Send("Update");
		Assert.Equal("Enemies left: 2", panel.text.text);
		// Marking the easy enemy dead leaves only the medium one, because the hard one was already
		// removed at Start, so the count drops from 2 to 1.
		UnitManager.units[0].dead = true;
		EnemyInfoWindow.UpdateNow();
		Scene.Send("Update");
		Assert.Equal("Enemies left: 1", panel.text.text);
		panel.Click();
		// The click is expected to move the camera to the first living enemy, the medium one at x
		// 10, keeping the camera's height of 20.
		Assert.Equal(10f, CameraMove.instance.transform.position.x);
		Assert.Equal(20f, CameraMove.instance.transform.position.y);
		UnitWindow.instance.gameObject.SetActive(true);
		Scene.Send("Update");
		Assert.False(panel.pivot.activeSelf);
	}
	
	[Fact]
	public void DifficultyRemovesHarderObjectsAtStart()
	{
		// With Player.difficulty at medium, the medium unit stays and the hard one tests false.
		Assert.True(UnitManager.units[1]);
		Assert.False(UnitManager.units[2]);
	}
	
	[Fact]
	public void FadeInShowsTextAndClearsOverItsTime()
	{
		var fade = MUI_Fade.instance;
		Assert.Equal("The Ford", fade.text.text);
		// Build sends no Update, so at deltaTime 0.5 these are the fade's first three steps, and
		// it hides on the fourth.
		for (var i = 0; i < 3; i++)
		{
			Scene.Send("Update");
		}
		Assert.True(fade.gameObject.activeSelf);
		Scene.Send("Update");
		Assert.False(fade.gameObject.activeSelf);
		new GameObject().AddComponent<FadeIn>().Awake();
		Assert.Equal("The Ford", fade.text.text);
	}
}
