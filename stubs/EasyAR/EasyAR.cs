/*
 * Stand-in for the EasyAR SDK, which can't be had here: the base behaviours that the project's
 * EasyAR components derive from, the engine calls and the builder. Its licence check refuses every
 * key, so the engine is never built and no tracking runs.
 */
using System;
using UnityEngine;

namespace EasyAR
{
	public class AugmenterBaseBehaviour : MonoBehaviour
	{
	}

	public class BarCodeScannerBaseBehaviour : MonoBehaviour
	{
	}

	public class CameraDeviceBaseBehaviour : MonoBehaviour
	{
	}

	public class ImageTrackerBaseBehaviour : MonoBehaviour
	{
	}

	public class RealityPlaneBaseBehaviour : MonoBehaviour
	{
	}

	public class RenderCameraBaseBehaviour : MonoBehaviour
	{
	}

	public class VideoPlayerBaseBehaviour : MonoBehaviour
	{
	}

	public class TargetAbstractBehaviour : MonoBehaviour
	{
		public event Action<TargetAbstractBehaviour> TargetFound;
		public event Action<TargetAbstractBehaviour> TargetLost;

		/// <summary>
		/// How a tracker reports that this target was found in, or lost from, the camera image.
		/// </summary>
		public void ReportTracking(bool found)
		{
			Action<TargetAbstractBehaviour> handler = found ? TargetFound : TargetLost;
			if (handler != null)
				handler(this);
		}
	}

	public class ImageTargetBaseBehaviour : TargetAbstractBehaviour
	{
		public string Name;
	}

	public static class Engine
	{
		public static void Pause()
		{
			Debug.Log("Engine.Pause");
		}

		public static void Resume()
		{
			Debug.Log("Engine.Resume");
		}

		public static void OnApplicationQuit()
		{
			Debug.Log("Engine.OnApplicationQuit");
		}
	}

	public class ARBuilder
	{
		public static readonly ARBuilder Instance = new ARBuilder();

		/// <summary>
		/// The licence check: no key is accepted here.
		/// </summary>
		public void InitializeEasyAR(string key)
		{
			Debug.LogError("EasyAR licence key refused");
		}

		public bool EasyBuild()
		{
			return false;
		}
	}
}
