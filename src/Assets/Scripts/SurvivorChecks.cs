/*
 * Applies one tick of the survival rules per Run call: drowning, smothering, hunger decay,
 * starvation damage and regeneration, all through SurvivorCore. DeathMessages picks a random
 * suffix for a death line.
 */
using System;
using UnityEngine;
using MigblockClient.Helix;
using TMPro;

public static class DeathMessages
{
	public static string[] deathMessages = new string[]
	{
		"perished.",
		"has perished.",
		"is perished.",
		"died.",
		"is died.",
		"is defeated.",
		"is dead now.",
		"succumb death.",
		"expired.",
		"relinquished life.",
		"relinquished life, and is now dead.",
		"is deceased.",
		"met their demise.",
		"was wasted.",
		"got wasted.",
		"got rekt.",
		"burnt out.",
		"was extinguished.",
		"was vanquished."
	};

	public static string GetMessage()
	{
		return deathMessages[UnityEngine.Random.Range(0, deathMessages.Length)];
	}
}

public class SurvivorChecks : MonoBehaviour
{
	public static SurvivorChecks instance;

	/// <summary>
	/// Counts Run calls made while the drown effect is active, and is reset to 8 whenever it is
	/// inactive.
	/// </summary>
	public static int drownTimer = 8;
	private int starveTimer;

	public GameObject drownEffect;
	public GameObject smotherEffect;

	private void Awake()
	{
		instance = this;
	}

	public void Run()
	{
		if (GlobalRuntimeValues.loadingGame) return;
		DrownCheck();
		SufficateCheck();
		StarveCheck();
		RegenCheck();
	}

	void DrownCheck()
	{
		if (drownEffect.activeSelf)
		{
			drownTimer--;
			if (drownTimer <= 0)
			{
				// From the eighth consecutive drowning tick onward, each tick deals 2 to 5 damage.
				SurvivorCore.Damage(UnityEngine.Random.Range(2, 6));
			}
		} else
		{
			drownTimer = 8;
		}
	}

	void SufficateCheck()
	{
		if (smotherEffect.activeSelf)
		{
			SurvivorCore.Damage(UnityEngine.Random.Range(2, 6));
		}
	}

	void StarveCheck()
	{
		// Every 129th tick, hunger drops by 0 or 1. At zero or below, each tick has a one-in-two
		// chance of dealing 1 damage.
		starveTimer++;
		if (starveTimer > 128)
		{
			starveTimer = 0;
			SurvivorCore.hunger -= UnityEngine.Random.Range(0, 2);
		}
		if (SurvivorCore.hunger <= 0 && UnityEngine.Random.Range(0, 2) == 0)
		{
			SurvivorCore.Damage(1);
		}
	}

	void RegenCheck()
	{
		if (SurvivorCore.health == SurvivorCore.maxHealth) return;
		// Heals only when hunger is within 5 of maxHunger (when playerIsMale) or within 10
		// otherwise. Range(1, 2) always heals 1, and each heal costs 0 or 1 hunger.
		if (SurvivorCore.hunger >= SurvivorCore.maxHunger-GRC() && UnityEngine.Random.Range(0, 2) == 0)
		{
			SurvivorCore.Heal(UnityEngine.Random.Range(1, 2));
			SurvivorCore.Starve(UnityEngine.Random.Range(0, 2));
		}
	}

	int GRC() => GlobalRuntimeValues.playerIsMale ? 5 : 10;
}
