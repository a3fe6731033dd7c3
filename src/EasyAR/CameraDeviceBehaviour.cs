/*
 * Concrete camera device component that inherits all behaviour from its base unchanged.
 */
using UnityEngine;

namespace EasyAR
{
    public class CameraDeviceBehaviour : CameraDeviceBaseBehaviour
    {
    }
}
