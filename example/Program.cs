// Does the engine's part: builds the scene, runs a frame per input line
using System;
using UnityEngine;
using UnityEngine.UI;

var manager = new TinderCharacterManager();
for(int i = 0; i < int.Parse(args[0]); i++) manager.happyCouples.Add(new TinderCharacter());
for(int i = 0; i < int.Parse(args[1]); i++) manager.brokenHearts.Add(new TinderCharacter());
var score = new ScoreManager {
  happyCoupleText = new Text(), brokenHeartText = new Text(),
  happyScoreParticles = new ParticleSystem(), brokenHeartParticles = new ParticleSystem()
};
score.happyScoreChanged.AddListener(() => Console.WriteLine("happy couples changed"));
score.brokenScoreChanged.AddListener(() => Console.WriteLine("broken hearts changed"));
// Cheat before score, so a revival shows in its frame
MonoBehaviour[] scripts = { manager, new CheatResurrectLast(), score };
foreach(var s in scripts) s.SendMessage("Awake");
foreach(var s in scripts) s.SendMessage("OnEnable");
string line;
while((line = Console.ReadLine()) != null){
  Input.keyDown = Enum.TryParse(line, true, out KeyCode key) ? key : KeyCode.None;
  foreach(var s in scripts) s.SendMessage("Update");
  Console.WriteLine($"happy couples: {score.happyCoupleText.text}, broken hearts: {score.brokenHeartText.text}");
}
