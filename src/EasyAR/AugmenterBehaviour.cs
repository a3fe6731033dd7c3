/*
 * Concrete augmenter component that inherits all behaviour from its base unchanged.
 */
using UnityEngine;

namespace EasyAR
{
    public class AugmenterBehaviour : AugmenterBaseBehaviour
    {
    }
}
