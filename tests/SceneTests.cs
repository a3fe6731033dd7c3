/*
 * Checks language handling, a toggled window, how decor scripts colour and turn their objects over
 * time, and how the EasyAR behaviour reports start-up and lifecycle calls.
 */
using System.Globalization;
using EasyAR;
using UnityEngine;
using Xunit;

public class SceneTests : EngineTest
{
	[Theory]
	[InlineData("fr-FR", true)]
	[InlineData("en-GB", false)]
	public void HintAndObjectStayOnlyInFrench(string culture, bool french)
	{
		// Application.systemLanguage is read from this culture, and the base class's Dispose puts
		// the old one back.
		CultureInfo.CurrentUICulture = new CultureInfo(culture);
		Add<Interactiond1>();
		EnglishException exception = Add<EnglishException>();
		Frame();
		Assert.Equal(french, Drawn("DrawTexture").Contains("hint0"));
		Assert.Equal(!french, exception.gameObject.destroyed);
	}

	[Fact]
	public void ToggleHidesAndShowsTheWindow()
	{
		Add<FinalSceneGUI>();
		Frame();
		Assert.Equal(new[] { "Basic Window" }, Drawn("Window"));
		Assert.Equal(new[] { "Click Me!" }, Drawn("Button"));
		Tap(20, 15);
		Assert.Empty(Drawn("Window"));
		Tap(20, 15);
		Assert.Equal(new[] { "Basic Window" }, Drawn("Window"));
	}

	static Renderer Painted<T>() where T : Component
	{
		// The Renderer is added first, since AddComponent runs the script's Awake at once.
		GameObject gameObject = new GameObject(typeof(T).Name);
		Renderer renderer = gameObject.AddComponent<Renderer>();
		gameObject.AddComponent<T>();
		return renderer;
	}

	static string Rgba(Renderer renderer)
	{
		Color c = renderer.material.color;
		// At most two decimals are kept, so float colours compare as short text.
		return string.Format(CultureInfo.InvariantCulture, "{0:0.##} {1:0.##} {2:0.##} {3:0.##}", c.r, c.g, c.b, c.a);
	}

	[Fact]
	public void DecorColoursTurnsAndPrintsOnClick()
	{
		Renderer orbitale = Painted<Orbitale>();
		Renderer plane = Painted<Plane>();
		Renderer tetraedre = Painted<Tetraedre>();
		Rotation rotation = Add<Rotation>();
		click click = Add<click>();
		Frame(1);
		Frame(1.5f);
		Assert.Equal("1 0 1 0.7", Rgba(orbitale));
		// Color's minus operator does not clamp, so components below 0 are kept.
		Assert.Equal("-1 -1 1 -0.4", Rgba(plane));
		Assert.Equal("0 0 1 0.25", Rgba(tetraedre));
		Assert.Equal(10f, rotation.transform.eulerAngles.y, 3);

		click.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(new[] { "SomeLevel" }, Logged());
	}

	[Fact]
	public void EngineStartIsRefusedOnceAndLifecycleReachesEngine()
	{
		EasyARBehaviour behaviour = Add<EasyARBehaviour>();
		behaviour.Initialize();
		behaviour.gameObject.SendMessage("OnApplicationPause", true);
		behaviour.gameObject.SendMessage("OnApplicationPause", false);
		behaviour.gameObject.SendMessage("OnApplicationQuit");
		// ARBuilder refuses every key and EasyBuild returns false, which gives the two errors;
		// pause true and false reach Engine.Pause and Engine.Resume.
		Assert.Equal(new[] { "Error: EasyAR licence key refused", "Error: fail to build AR", "Engine.Pause", "Engine.Resume", "Engine.OnApplicationQuit" }, Logged());
	}
}
