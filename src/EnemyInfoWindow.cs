/*
 * Shows how many enemies are left only while UnitWindow is hidden. The count is refreshed whenever
 * visibility flips and on the frame after UpdateNow. Clicking moves the camera to the first living
 * enemy.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemyInfoWindow : MonoBehaviour
{
	public GameObject pivot;
	public TextMesh text;
	[NonSerialized]
	private static bool updateNow;
	private BoxCollider box;
	private float time;
	private string t;
	private bool visible;
	
	public virtual void Start()
	{
		box = GetComponent<BoxCollider>();
		t = Trl.Get("tEnemiesLeft");
	}
	
	public virtual void Update()
	{
		if (updateNow)
		{
			updateNow = false;
			Print();
		}
		// Flips only when the state matches UnitWindow, keeping the two opposite.
		if (visible != UnitWindow.IsVisible())
		{
			return;
		}
		visible = !visible;
		pivot.SetActive(visible);
		box.enabled = visible;
		Print();
	}
	
	public virtual void Print()
	{
		if (!visible)
		{
			return;
		}
		text.text = t + ' ' + UnitManager.CountUnits(eParty.enemy);
		text.gameObject.SendMessage("Calculate");
	}
	
	public virtual void Click()
	{
		var unit = UnitManager.GetFirstAliveUnit(eParty.enemy);
		if (unit)
		{
			CameraMove.LookAt(unit.transform.position);
		}
	}
	
	public static void UpdateNow()
	{
		updateNow = true;
	}
}
