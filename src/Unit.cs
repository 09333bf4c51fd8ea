/*
 * A unit with a party and a dead flag, registered with UnitManager on Awake.
 */
using System;
using UnityEngine;

[Serializable]
public class Unit : MonoBehaviour
{
	public eParty party;
	public bool dead;
	
	public virtual void Awake()
	{
		UnitManager.units.Add(this);
	}
}
