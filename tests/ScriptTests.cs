/*
 * xUnit tests run the scripts by calling Awake or LateUpdate by name through SendMessage with
 * Time.time set by hand, then check active and destroyed flags and the arrow's height. Each test
 * gets a fresh instance and arrow, and Dispose empties the static hero list that tests add to.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

public class ScriptTests : IDisposable
{
	private LevelUpStatueArrow arrow = new LevelUpStatueArrow { statue = new LevelUpStatue(), spriteRenderer = new SpriteRenderer { isVisible = true, gameObject = { activeSelf = false } }, highPosition = Vector3.UnitY, duration = 1f };

	public void Dispose()
	{
		GameInfo.global.heroes.Clear();
	}

	/// <summary>
	/// Sets the clock, runs one LateUpdate and reports whether the arrow's game object is then
	/// active.
	/// </summary>
	private bool Frame(float time)
	{
		Time.time = time;
		this.arrow.SendMessage("LateUpdate");
		return this.arrow.spriteRenderer.gameObject.activeSelf;
	}

	[Fact]
	public void JumpPluginSwitchesItselfOffOnAwake()
	{
		JumpPlugin plugin = new JumpPlugin();
		plugin.SendMessage("Awake");
		Assert.False(plugin.gameObject.activeSelf);
	}

	[Fact]
	public void CoopHandlerDestroysPanelAndItselfOnAwake()
	{
		MobileCoopTouchHandler handler = new MobileCoopTouchHandler { rectTransform_panel = new RectTransform() };
		handler.SendMessage("Awake");
		Assert.False(handler.rectTransform_panel.gameObject);
		Assert.False(handler.gameObject);
		handler = new MobileCoopTouchHandler();
		// Without a panel Awake throws, reflection wraps that in TargetInvocationException, and
		// the handler is left not destroyed.
		Assert.Throws<TargetInvocationException>(() => handler.SendMessage("Awake"));
		Assert.True(handler.gameObject);
	}

	[Fact]
	public void ArrowShowsWhileAHeroHoldsSoulGroupsAndTheStatueIsFree()
	{
		GameInfo.global.heroes.Add(new Hero());
		Assert.False(this.Frame(0f));
		GameInfo.global.heroes.Add(new Hero { soulGroups = { 1 } });
		Assert.True(this.Frame(0f));
		this.arrow.statue.isBusy = true;
		Assert.False(this.Frame(0f));
	}

	[Fact]
	public void ArrowBobsFromEachAppearanceOnlyWhileVisible()
	{
		GameInfo.global.heroes.Add(new Hero { soulGroups = { 1 } });
		Transform arrowTransform = this.arrow.spriteRenderer.transform;
		this.Frame(10f);
		this.Frame(10.5f);
		// Half a second after the arrow shows at 10, the expected height is 0.5.
		Assert.Equal(0.5f, arrowTransform.localPosition.Y);
		this.Frame(11f);
		this.Frame(11.5f);
		Assert.Equal(0.5f, arrowTransform.localPosition.Y);
		this.arrow.spriteRenderer.isVisible = false;
		this.Frame(11.75f);
		Assert.Equal(0.5f, arrowTransform.localPosition.Y);
	}
}
