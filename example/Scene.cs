// Does Unity's part for one mission scene: makes and wires the objects, sends Awake, Start and Update.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Scene
{
	/// <summary>
	/// Holds every object Make creates, in creation order, and Send delivers messages in that
	/// order. Objects made directly with new GameObject(), such as the dialogue buttons and the
	/// info pivot, are not in this list and get no messages.
	/// </summary>
	private static List<GameObject> objects = new List<GameObject>();
	public static EnemyInfoWindow enemyInfo;
	public static string talk = "#Anna\nWe cross the ford at dawn, before the fog lifts.\nStay close.\n#Borg\nUnderstood.";
	
	private static T Make<T>() where T : Component, new()
	{
		var go = new GameObject();
		objects.Add(go);
		return go.AddComponent<T>();
	}
	
	public static void Send(string message)
	{
		foreach (var go in objects)
		{
			go.SendMessage(message);
		}
	}
	
	public static void Build()
	{
		Time.deltaTime = 0.5f;
		// Both lists are cleared because Build runs again before each test, and Unit.Awake appends
		// to UnitManager.units, so units from an earlier build would otherwise stay counted.
		objects.Clear();
		UnitManager.units.Clear();
		var fade = Make<MUI_Fade>();
		fade.text = Make<TextMesh>();
		fade.material = new Material();
		var dialogue = Make<Dialogue>();
		dialogue.hideGO = new GameObject();
		dialogue.picture = new Material();
		dialogue.buttonClose = new GameObject();
		dialogue.buttonNext = new GameObject();
		dialogue.buttonPrev = new GameObject();
		(dialogue.text = Make<TextMesh>()).gameObject.AddComponent<TextBreak>();
		dialogue.textName = Make<TextMesh>();
		dialogue.maxLines = 2;
		Make<AudioSource>().gameObject.AddComponent<MUI_Sound>().clips = new[] { new AudioClip() };
		Make<AudioSource>().gameObject.AddComponent<VoiceManager>();
		Make<UI_Victory>();
		var unitWindow = Make<UnitWindow>();
		Make<CameraMove>().transform.position = new Vector3 { y = 20f };
		enemyInfo = Make<BoxCollider>().gameObject.AddComponent<EnemyInfoWindow>();
		enemyInfo.pivot = new GameObject();
		(enemyInfo.text = Make<TextMesh>()).gameObject.AddComponent<TextBreak>();
		// Makes one enemy per difficulty at x = 10 × its int, so easy, medium and hard stand at 0,
		// 10 and 20. They take indexes 0 to 2 in UnitManager.units, since Awake reaches them in
		// creation order.
		for (var dif = eDifficulty.easy; dif <= eDifficulty.hard; dif++)
		{
			var unit = Make<Unit>();
			unit.party = eParty.enemy;
			unit.transform.position = new Vector3 { x = 10f * (int)dif };
			unit.gameObject.AddComponent<Difficulty>().dif = dif;
		}
		Make<FadeIn>().text = "tMission1";
		// Awake reaches every object before any Start, so the static instances are set before
		// Start code uses them.
		Send("Awake");
		// The window is hidden after its Awake has set the instance, so UnitWindow.IsVisible
		// starts out false.
		unitWindow.gameObject.SetActive(false);
		Send("Start");
	}
	
	public static void Main()
	{
		Build();
		Send("Update");
		Console.WriteLine(MUI_Fade.instance.text.text);
		Console.WriteLine(enemyInfo.text.text);
		Dialogue.Show(talk);
		while (Dialogue.IsOpen())
		{
			Console.WriteLine("\n[" + Dialogue.instance.textName.text + "]\n" + Dialogue.instance.text.text);
			Dialogue.instance.Next();
		}
	}
}
