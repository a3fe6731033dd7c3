/*
 * Concrete image target component that inherits all behaviour from ImageTargetBaseBehaviour
 * unchanged.
 */
namespace EasyAR
{
    public class ImageTargetBehaviour : ImageTargetBaseBehaviour
    { }
}
