/*
 * Checks the quiz through PlayerPrefs: CurrentMarker and MarkerStatus pick the question on show,
 * "question" plus n holds 1 once question n is answered right, and "NombreEssai" plus n counts
 * wrong tries. Answers, score and angle buttons are read from what the frames drew.
 */
using System;
using System.Linq;
using EasyAR;
using UnityEngine;
using Xunit;

public class QuizTests : EngineTest
{
	/// <summary>
	/// Chooses the marker through preferences alone, with no tracked target.
	/// </summary>
	static void ShowMarker(string marker)
	{
		PlayerPrefs.SetString("CurrentMarker", marker);
		PlayerPrefs.SetString("MarkerStatus", "1");
	}

	[Fact]
	public void FoundTargetShowsItsAnswersAndLostHidesThem()
	{
		Add<ButtonPopup>();
		ImageTargetBehaviour target = Add<ImageTargetBehaviour>();
		target.Name = "d2";
		Frame();
		Assert.Empty(EngineLoop.drawn);

		target.ReportTracking(true);
		Frame();
		Assert.Equal(new[] { "xfr3", "xfr4", "xfr2" }, Drawn("Button"));
		target.ReportTracking(false);
		Frame();
		Assert.Empty(EngineLoop.drawn);
	}

	[Fact]
	public void WrongTapCountsASecondLaterAndRightTapShowsTheHelp()
	{
		Add<ButtonPopup>();
		ShowMarker("d1");
		Frame();
		Tap(100, 1700);
		// The count is expected one second after the tap's frame at t = 2/30: not yet at t of
		// about 0.967, but at about 1.067.
		Frame(0.9f);
		Assert.Equal(new[] { "Faux" }, Drawn("Label"));
		Assert.Equal(0, PlayerPrefs.GetInt("question1"));
		Assert.Equal(0, PlayerPrefs.GetInt("NombreEssai1"));
		Frame(0.1f);
		Assert.Equal(1, PlayerPrefs.GetInt("NombreEssai1"));
		Frame(1);
		Assert.Empty(Drawn("Label"));

		Tap(900, 1700);
		Assert.Equal(1, PlayerPrefs.GetInt("question1"));
		Frame();
		Assert.Equal(new[] { "Vrai" }, Drawn("Label"));
		Assert.Equal(new[] { "icon11" }, Drawn("DrawTexture"));
		Assert.Empty(Drawn("Button"));
		// A right answer is expected not to add to the wrong-try count.
		Assert.Equal(1, PlayerPrefs.GetInt("NombreEssai1"));
	}

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(4)]
	[InlineData(5)]
	[InlineData(6)]
	[InlineData(7)]
	[InlineData(8)]
	[InlineData(9)]
	public void EachMarkerAnswersItsOwnQuestion(int n)
	{
		Add<ButtonPopup>();
		ShowMarker("d" + n);
		Frame();
		// The answer is found by its texture name rather than by a fixed place, and tapped just
		// inside its top left corner, which Rect.Contains counts as inside.
		Rect slot = EngineLoop.drawn.Single(d => d.name == "xfr" + n).rect;
		Tap(slot.x + 1, slot.y + 1);
		Assert.Equal(1, PlayerPrefs.GetInt("question" + n));
	}

	[Fact]
	public void ScoreFollowsTheAnswersAndEndsASecondAfterTheNinth()
	{
		Add<ScoreUpdate>();
		Frame();
		Assert.Equal(new[] { "fond", "0", "iprog11" }, Drawn("Label"));
		PlayerPrefs.SetInt("question4", 1);
		PlayerPrefs.SetInt("NombreEssai1", 6);
		Frame();
		// One question right gives a score of 1, and six wrong tries move the image to iprog3.
		Assert.Equal(new[] { "fond", "1", "iprog3" }, Drawn("Label"));

		for (int n = 1; n <= 9; n++)
			PlayerPrefs.SetInt("question" + n, 1);
		Frame();
		Frame(0.9f);
		// The ending is expected one second after the frame that first saw all nine answers.
		Assert.Empty(Drawn("DrawTexture"));
		Frame(0.1f);
		Assert.Equal(new[] { "Fin", "icon12" }, Drawn("DrawTexture"));
		Assert.Equal(new[] { "fond", "9", "iprog3", "iprog3" }, Drawn("Label"));
		Tap(130, 50);
		Assert.Equal("Vuforia-ImageTarget", Application.loadedLevelName);
		Tap(50, 170);
		Assert.Equal("menu3", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(0, 0, "iprog11")]
	[InlineData(1, 1, "iprog7")]
	[InlineData(2, 3, "iprog3")]
	public void FinalScorePicksTheImageOfTheTotal(int first, int ninth, string image)
	{
		PlayerPrefs.SetInt("NombreEssai1", first);
		PlayerPrefs.SetInt("NombreEssai9", ninth);
		Add<SceneScoreFinal>();
		Frame();
		Assert.Equal(new[] { image }, Drawn("Label"));
	}

	[Theory]
	[InlineData(typeof(ToggleAngle), "angle", "Vuforia-ImageTarget2")]
	[InlineData(typeof(ToggleAngle2), "angle2", "Vuforia-ImageTarget")]
	public void AngleButtonShowsWhileAMarkerIsShown(Type type, string icon, string scene)
	{
		new GameObject(type.Name).AddComponent(type);
		PlayerPrefs.SetString("MarkerStatus", "0");
		Tap(1000, 50);
		// With MarkerStatus "0", a tap where the button would be draws nothing and loads nothing.
		Assert.Empty(EngineLoop.drawn);
		Assert.Equal("", Application.loadedLevelName);

		PlayerPrefs.SetString("MarkerStatus", "1");
		Tap(1000, 50);
		Assert.Equal(new[] { icon }, Drawn("Button"));
		Assert.Equal(scene, Application.loadedLevelName);
	}
}
