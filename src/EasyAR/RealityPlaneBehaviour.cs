/*
 * Concrete reality plane component that inherits all behaviour from its base unchanged.
 */
using UnityEngine;

namespace EasyAR
{
    public class RealityPlaneBehaviour : RealityPlaneBaseBehaviour
    {
    }
}
