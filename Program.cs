// The start: does the engine's part for one frame.
using UnityEngine;
using UnityStandardAssets.Characters.FirstPerson;

// Stores the bus choice from the first argument, builds a four-script scene, and steps one frame
// through Awake, Start, optional mouse input, Update and two OnGUI passes. It then prints slot 1,
// the fire button state and the look angles.
PlayerPrefs.SetInt("SelectedBus", int.Parse(args[0]));
var weapons = new PlayerWeapons { weaponOrder = new GameObject[2] };
var manager = new WeaponManagerScript { Weapons = new GameObject[5], FireBtn = new("FireBtn") };
for (int i = 0; i < 5; i++) manager.Weapons[i] = new("Weapon " + (i + 1));
var player = new RigidbodyFirstPersonController1 { cam = new() };
MonoBehaviour[] scene = { weapons, manager, player, new GUIManager { MiniMapTexture = new(), MiniMapMaterial = new() } };
void Send(string message) { foreach (var script in scene) script.SendMessage(message); }

Send("Awake");
Send("Start");
// Mouse axes are set only when both values follow the bus number.
if (args.Length > 2)
{
	Input.axes["Mouse X"] = float.Parse(args[1]);
	Input.axes["Mouse Y"] = float.Parse(args[2]);
	player.Pressssed(true);
}
Send("Update");
Event.current.type = EventType.Layout;
Send("OnGUI");
Event.current.type = EventType.Repaint;
Send("OnGUI");
MonoBehaviour.print($"slot 1: {weapons.weaponOrder[1].name}, fire button active: {manager.FireBtn.activeSelf}, yaw: {player.transform.eulerAngles.y}, pitch: {player.cam.transform.eulerAngles.x}");
