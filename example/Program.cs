// Plays the engine's part over the stand-in in stubs/: builds the objects a scene would, then runs one frame a line of input.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

// The F0 and F2 formats in the output line follow the current culture, so fixing it to the
// invariant one keeps a dot as the decimal separator on any machine.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

var player = new GameObject("Player");
player.tag = "RealPlayer";
var rigidbody = player.AddComponent<Rigidbody>();
var animator = player.AddComponent<Animator>();
var controller = player.AddComponent<MoveCharacterController>();
controller.Rigidbody = rigidbody;
controller.Speed = 5;
var turn = player.AddComponent<Turn>();
turn.MoveCharacterController = controller;
turn.Transform = player.transform;
turn.Rotation = 10;
var setAnimator = player.AddComponent<SetAnimator>();
setAnimator.Rigidbody = rigidbody;
setAnimator.Animator = animator;
var freeze = player.AddComponent<Freeze>();
freeze.MoveCharacterController = controller;
// Both key triggers share the one Freeze: F runs it, capturing the direction held on that line,
// and U stops it; with ButtonDown, a key kept on several lines acts only on the first of them.
var freezeOnF = player.AddComponent<KeyInputTrigger>();
freezeOnF.KeyName = "f";
freezeOnF.InputMethod = InputMethod.ButtonDown;
freezeOnF.TriggerExecutionType = TriggerExecutionType.ExecuteActions;
freezeOnF.ActionsToExecute = new List<ActionBase> { freeze };
var unfreezeOnU = player.AddComponent<KeyInputTrigger>();
unfreezeOnU.KeyName = "u";
unfreezeOnU.InputMethod = InputMethod.ButtonDown;
unfreezeOnU.TriggerExecutionType = TriggerExecutionType.StopActions;
unfreezeOnU.ActionsToExecute = new List<ActionBase> { freeze };

var camera = new GameObject("Camera");
camera.transform.position = new Vector3(0, 10, -10);
camera.AddComponent<CameraFollowLerp>().Target = player.transform;

var scene = new[] { player, camera };
// Every object gets Awake before any object gets Start, as in a scene.
Array.ForEach(scene, gameObject => gameObject.SendMessage("Awake"));
Array.ForEach(scene, gameObject => gameObject.SendMessage("Start"));

var frame = 0;
string line;
while ((line = Console.ReadLine()) != null)
{
    // An empty line means no key held, and repeated spaces are skipped.
    var keys = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    Input.SetKeys(keys);
    // FixedUpdate sets the velocity from this line's keys, Simulate moves by it, then Update sees
    // the new position; with W alone at Speed 5 the player moves 0.10 along z per line.
    Array.ForEach(scene, gameObject => gameObject.SendMessage("FixedUpdate"));
    Physics.Simulate(0.02f);
    Array.ForEach(scene, gameObject => gameObject.SendMessage("Update"));
    frame++;
    Console.WriteLine($"{frame} keys [{string.Join(" ", keys)}] position {player.transform.position} y {player.transform.rotation.eulerAngles.y:F0} velocity {rigidbody.velocity} animator X {animator.GetFloat("X"):F2} Y {animator.GetFloat("Y"):F2} frozen {controller.IsFrozen} {controller.FrozenVector} camera {camera.transform.position}");
}
