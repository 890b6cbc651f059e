// Plays the engine's part: the last and best score, then a frame an argument.
using System;
using UnityEngine;
using UnityEngine.UI;

// Both scores are stored before Awake is sent; int.Parse throws on a missing or non-numeric
// argument.
PlayerPrefs.SetInt("scorePref", int.Parse(args[0]));
PlayerPrefs.SetInt("bestScorePref", int.Parse(args[1]));
var home = new reklam { scoreText = new Text(), bestScoreText = new Text() };
var ball = new ballPosition();
// GetComponent searches only this list, so the Rigidbody is added before any message.
ball.components.Add(new Rigidbody());
void Send(string message) { home.SendMessage(message); ball.SendMessage(message); }

Send("Awake");
Send("Start");
Console.WriteLine($"score {home.scoreText.text}, best {home.bestScoreText.text}, {Application.targetFrameRate} fps, vSync {QualitySettings.vSyncCount}");
// Each further argument is one frame, handled in order; with two arguments no frame runs.
foreach (var frame in args[2..]) {
    if (Application.quitCalled) break;
    // Escape is held only during its own frame; every other frame clears the key.
    Input.keyDownThisFrame = frame == "escape" ? KeyCode.Escape : null;
    if (frame == "play") home.TekrarButon();
    else if (frame == "settings") home.selectedScene();
    else if (frame == "ads") home.adsRequest();
    else if (frame != "escape") ball.transform.position = new Vector3(float.Parse(frame), 0, 0);
    Send("Update");
    Send("FixedUpdate");
    Console.WriteLine($"ball x {ball.transform.position.x}, velocity x {ball.rb.velocity.x}, scene {Application.loadedLevelName}, time scale {Time.timeScale}, quit {Application.quitCalled}");
}
