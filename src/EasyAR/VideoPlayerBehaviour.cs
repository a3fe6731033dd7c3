/*
 * Concrete video player component that inherits all behaviour from its base unchanged.
 */
using UnityEngine;

namespace EasyAR
{
    public class VideoPlayerBehaviour : VideoPlayerBaseBehaviour
    { }
}
