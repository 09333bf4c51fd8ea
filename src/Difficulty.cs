/*
 * Destroys its object when the player's difficulty is below dif.
 */
using System;
using UnityEngine;

[Serializable]
public class Difficulty : MonoBehaviour
{
	public eDifficulty dif = eDifficulty.medium;
	
	public virtual void Start()
	{
		if (Player.GetDifficulty() < (int)dif)
		{
			Destroy(gameObject);
		}
	}
}
