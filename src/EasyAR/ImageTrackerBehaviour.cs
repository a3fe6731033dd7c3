/*
 * Concrete image tracker component that inherits all behaviour from its base unchanged.
 */
using UnityEngine;

namespace EasyAR
{
    public class ImageTrackerBehaviour : ImageTrackerBaseBehaviour
    {
    }
}
