// Does Unity's part, as the game's scenes would.
using System;
using UnityEngine;
// Objects made by Hidden start inactive, so components added to them get Awake but no OnEnable
// until SetActive(true) is called.
GameObject Hidden(string name) { var o = new GameObject(name); o.SetActive(false); return o; }
var main = new GameObject("Main").AddComponent<MainManager>();
new GameObject("Deco").AddComponent<DecoManager>().Deco2 = true;
main.UFOState = 1;
main.FixScene = new GameObject("FixScene");
var robot = main.FixRobot = new GameObject("Robot").transform;
robot.parent = main.FixScene.transform;
robot.gameObject.AddComponent<AudioSource>();
foreach (var part in new[] { "ARM_LEFT", "ARM_RIGHT", "Body", "Foot", "Head" }) { new GameObject(part).transform.parent = robot; }
// Head is captured now so the second printout can show where it was reparented; the test expects
// HeadSlot.
var head = robot.FindChild("Head");
main.Head = new GameObject("HeadSlot").transform;
main.PrologScene = Hidden("Prolog");
var scene = main.EndingScene = Hidden("Ending");
var ending = scene.AddComponent<EndingManager>();
ending.Btn_GoTitle = new GameObject("Button");
ending.EndingUFO = new GameObject("UFO").transform;
ending.UFOState = [new GameObject("UFO1"), new GameObject("UFO2")];
ending.Deco1 = Hidden("Deco1");
ending.Deco2 = Hidden("Deco2");
ending.Deco3 = Hidden("Deco3");
var card = new GameObject("PostCard");
card.AddComponent<AudioSource>();
card.AddComponent<MoveActionScript>().vMoveTargetPosition = Vector3.one;
ending.PostCard = card.AddComponent<InterActionPlay>();
// Activating the scene only after all its fields are wired sends OnEnable to components that are
// already set up.
scene.SetActive(true);
// Eleven half-second frames bring Time.time from 0 to 5.5, each stepping every coroutine whose
// wait has elapsed.
while (Time.time < 5.5f) { Time.Frame(0.5f); }
Console.WriteLine($"ending: robot {robot.localPosition} on {robot.parent.name}, postcard {card.transform.localPosition}, UFO 2 {ending.UFOState[1].activeSelf}, decos {ending.Deco1.activeSelf} {ending.Deco2.activeSelf} {ending.Deco3.activeSelf}");
scene.SendMessage("Btn_Title");
Console.WriteLine($"title: prolog {main.PrologScene.activeSelf}, head in {head.parent.name}, robot in {robot.parent.name} at {robot.localPosition}");
foreach (var name in new[] { "Tree", "Rock" })
{
    var o = new GameObject(name);
    var t = o.transform;
    // Set before the components are added, so InterActionController's Awake records (3, 3, 3) as
    // InitPosition; the Release test expects that position after UpItem.
    t.localPosition = Vector3.one * 3;
    o.AddComponent<AudioSource>();
    o.AddComponent<MoveActionScript>();
    o.AddComponent<InterActionController>();
    o.AddComponent<tk2dUIItem>();
    var move = o.AddComponent<ObjectMove>();
    // The coroutine's first step runs inside StartCoroutine, before any frame is advanced.
    move.StartCoroutine(move.SuchTag());
    Time.Frame(0.1f);
    Console.Write($"{name}: tagged at {t.localPosition}");
    Time.Frame(1);
    // Zeroed before UpItem, so a release at (3, 3, 3) cannot be left over from the setup above.
    t.localPosition = Vector3.zero;
    o.SendMessage("UpItem", move.BGObject);
    Time.Frame(0.1f);
    Console.WriteLine($", released at {t.localPosition}");
}
