using UnityEngine;

/// <summary>
/// The studio's badge on the menu; the track picker hides it by disabling this component.
/// </summary>
public class CWSBadge : MonoBehaviour
{
}
