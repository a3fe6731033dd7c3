using UnityEngine;

#if !UNITY_EDITOR && UNITY_METRO
using TargetQRCode = ScanTargetExample.TargetQRCode;
#else
#endif

namespace EasyAR
{
    public class BarCodeScannerBehaviour : BarCodeScannerBaseBehaviour
    {
    }
}
