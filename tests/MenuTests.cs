/*
 * Drives each menu script with taps on the default 1080 by 1920 screen and checks the level it
 * loads, the buttons and textures it draws, and whether a "wait" image covers the screen once a
 * level is loading. Application.isLoadingLevel stays true after the first LoadLevel, so every
 * later frame counts as loading.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : EngineTest
{
	[Fact]
	public void MainMenuLoadsOpensTheMarkersAndQuitsOnlyOnWindows()
	{
		Add<Menu>();
		Application.platform = RuntimePlatform.LinuxPlayer;
		Frame();
		Assert.Equal(new[] { "icon0", "icon1", "icon2" }, Drawn("Button"));
		Assert.Empty(Drawn("DrawTexture"));

		Tap(100, 800);
		Assert.Equal("menu2", Application.loadedLevelName);
		Tap(100, 1000);
		Assert.Contains("OpenURL https://science-notes.example/2019/08/marqueursra.pdf", Logged());
		Tap(100, 1300);
		Assert.Equal("menu3", Application.loadedLevelName);
		// The cover is expected in the very frame of the tap that loaded menu3, as that frame's
		// last draw.
		Assert.Equal("wait0", EngineLoop.drawn.Last().name);
		Assert.DoesNotContain("Quit", Logged());

		Application.platform = RuntimePlatform.WindowsPlayer;
		Tap(100, 1800);
		// On Windows, the quit button is expected to be drawn before the other buttons.
		Assert.Equal("quitter", Drawn("Button")[0]);
		Assert.Contains("Quit", Logged());
	}

	[Fact]
	public void InfoPageDrawsItsImageAndGoesBack()
	{
		Add<Menu2>();
		Tap(50, 1800);
		Assert.Equal(new[] { "icon6" }, Drawn("DrawTexture"));
		// The image is expected to fill a square as wide as the screen, at its top.
		Assert.Equal(new Rect(0, 0, 1080, 1080), EngineLoop.drawn[0].rect);
		Assert.Equal("Menu", Application.loadedLevelName);
		Frame();
		Assert.Equal("wait0", EngineLoop.drawn.Last().name);
	}

	[Theory]
	[InlineData(600, "HelloARQRCode", "wait")]
	[InlineData(1300, "HelloARQRCode2", "wait2")]
	public void SceneChoiceLoadsItsSceneAndWaitsOnlyAfterAChoice(float y, string scene, string wait)
	{
		Add<Menu3>();
		Tap(50, 1800);
		Assert.Equal("menu", Application.loadedLevelName);
		Frame();
		Assert.Equal(new[] { "title0", "title1" }, Drawn("DrawTexture"));

		Tap(100, y);
		Assert.Equal(scene, Application.loadedLevelName);
		Frame();
		Assert.Equal(new[] { "title0", "title1", wait }, Drawn("DrawTexture"));
	}

	[Theory]
	[InlineData(typeof(Menu4), "menu", false)]
	[InlineData(typeof(GraphicInterface), "menu", true)]
	[InlineData(typeof(GraphicInterface2), "menu", true)]
	[InlineData(typeof(MenuRetinal), "menu3", false)]
	[InlineData(typeof(retour), "Menu", false)]
	public void BackButtonLoadsItsMenu(Type type, string level, bool coversWhileLoading)
	{
		new GameObject(type.Name).AddComponent(type);
		Tap(10, 10);
		Assert.Equal(new[] { "back" }, Drawn("Button"));
		Assert.Empty(Drawn("DrawTexture"));
		Assert.Equal(level, Application.loadedLevelName);
		Frame();
		// Only the two GraphicInterface scripts are expected to draw "wait" while their menu
		// loads.
		Assert.Equal(coversWhileLoading, Drawn("DrawTexture").Contains("wait"));
	}
}
