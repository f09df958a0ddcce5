// The host's part: sets the action up, enters the state and plays the frames.
using System;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Slate;
using Slate;
using UnityEngine;

// Puts an optional cutscene, with its length taken from the first argument, on a game object for
// the action, then prints the stored result after entry and after each update.
Cutscene cutscene = args.Length > 0 ? new Cutscene { length = float.Parse(args[0]) } : null;
GetRemainingTime action = new GetRemainingTime();
action.Reset();
action.cutsceneGameObject = new FsmGameObject { Value = new GameObject(cutscene) };
action.storeResult = new FsmFloat();
action.everyFrame = args.Length < 2 || args[1] != "once";
action.OnEnter();
Console.WriteLine(action.storeResult.Value);
while (cutscene != null && cutscene.currentTime < cutscene.length && !action.Finished)
{
    // The step is clamped: a length of 2.5 gives times 1, 2 and 2.5, and then the loop ends.
    cutscene.currentTime = Math.Min(cutscene.currentTime + 1, cutscene.length);
    action.OnUpdate();
    Console.WriteLine(action.storeResult.Value);
}
