// The engine's part for one goalkeeper round and then the statistics screen: it builds the scene's
// objects, adds the real scripts and steps frames.
using System;
using UnityEngine;

const float frame = 1 / 60f;

GaolKeeperControoler keeper = Scene.Add<GaolKeeperControoler>("GaolKeeper");
keeper.chances = 3;
foreach (string shot in args) {
	if (shot != "saved" && shot != "missed") {
		Console.WriteLine("usage: dotnet run --project example -- (saved|missed)...");
		return;
	}
	// A shot was taken, and the keeper stopped it or not.
	SimpleSoundLogic.turntaken = true;
	SimpleSoundLogic.stoped = shot == "saved";
	SimpleSoundLogic.notstoped = shot == "missed";
	Engine.Step(frame);
	Console.WriteLine($"{shot}: saves {keeper.goal_stoped}, chances {keeper.chances}");
}
Engine.Step(frame);
Console.WriteLine($"coins {keeper.coins.text}, stored WealthCoin {PlayerPrefs.GetInt("WealthCoin")}");
Console.WriteLine($"pause panel {keeper.PausePanel.activeSelf}, win panel {keeper.WInPanel.activeSelf}, upgrades panel {keeper.UpdgradesP.activeSelf}");

Engine.NewScene();
States states = Scene.Add<States>("States");
Engine.Step(frame);
states.GoalKeeperStates();
Console.WriteLine($"{states.Totalnot.text}: {states.Totalshots.text}");
Console.WriteLine($"{states.ConvertedNot.text}: {states.Converted.text}");
Console.WriteLine($"{states.MissedNot.text}: {states.Missed.text}");
Console.WriteLine($"{states.RatioNOt.text}: {states.Ratio.text}");
Console.WriteLine($"Remark: {states.Remarks.text}");
