/*
 * Each test starts the stand-in engine afresh, joins the project's components as the example host
 * does, and reads what the frames drew, loaded and logged. The engine's state is static, so the
 * tests run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class EngineTest : IDisposable
{
	readonly TextWriter console = Console.Out;
	readonly CultureInfo culture = CultureInfo.CurrentUICulture;
	readonly StringWriter log = new StringWriter();

	protected EngineTest()
	{
		EngineLoop.Reset();
		Console.SetOut(log);
	}

	public void Dispose()
	{
		Console.SetOut(console);
		CultureInfo.CurrentUICulture = culture;
	}

	protected static T Add<T>() where T : Component
	{
		return new GameObject(typeof(T).Name).AddComponent<T>();
	}

	protected static void Frame(float seconds = 1f / 30)
	{
		EngineLoop.Frame(seconds);
	}

	protected static void Tap(float x, float y)
	{
		EngineLoop.Frame(1f / 30, new Vector2(x, y));
	}

	/// <summary>
	/// The texture names or texts of the last frame's draws of that kind, in order.
	/// </summary>
	protected static List<string> Drawn(string kind)
	{
		return EngineLoop.drawn.Where(d => d.kind == kind).Select(d => d.name).ToList();
	}

	protected string[] Logged()
	{
		return log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}
}
