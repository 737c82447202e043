// Plays the engine's part for the scripts.
using System;
using UnityEngine;

JumpPlugin plugin = new JumpPlugin();
// Awake is invoked by name, as on script load.
plugin.SendMessage("Awake");
// The panel is set first; the tests expect Awake to throw without it.
MobileCoopTouchHandler handler = new MobileCoopTouchHandler { rectTransform_panel = new RectTransform() };
handler.SendMessage("Awake");
// The casts to bool read false once Destroy has marked an object.
Console.WriteLine($"Plugin active: {plugin.gameObject.activeSelf}, co-op handler left: {(bool)handler.gameObject}, panel left: {(bool)handler.rectTransform_panel.gameObject}");

GameInfo.global.heroes.Add(new Hero { soulGroups = { 3 } });
SpriteRenderer sprite = new SpriteRenderer { isVisible = true, gameObject = { activeSelf = false } };
LevelUpStatueArrow arrow = new LevelUpStatueArrow { statue = new LevelUpStatue(), spriteRenderer = sprite, highPosition = Vector3.UnitY, duration = 1f };
// Quarter-second steps from 0 through 2 give nine LateUpdate frames.
for (; Time.time <= 2f; Time.time += 0.25f)
{
	arrow.SendMessage("LateUpdate");
	Console.WriteLine($"Time {Time.time:0.00}: arrow shown {sprite.gameObject.activeSelf}, height {sprite.transform.localPosition.Y:0.000}");
}
