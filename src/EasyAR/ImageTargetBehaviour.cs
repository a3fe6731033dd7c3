/*
 * Concrete image target component. At Awake it listens to its own target events: found stores
 * this target's Name as CurrentMarker and MarkerStatus "1", lost stores MarkerStatus "0", the
 * preferences that ButtonPopup reads.
 */
using UnityEngine;

namespace EasyAR
{
    public class ImageTargetBehaviour : ImageTargetBaseBehaviour
    {
        protected virtual void Awake()
        {
            TargetFound += OnTargetFound;
            TargetLost += OnTargetLost;
        }

        void OnTargetFound(TargetAbstractBehaviour target)
        {
            PlayerPrefs.SetString("CurrentMarker", Name);
            PlayerPrefs.SetString("MarkerStatus", "1");
        }

        void OnTargetLost(TargetAbstractBehaviour target)
        {
            PlayerPrefs.SetString("MarkerStatus", "0");
        }
    }
}
