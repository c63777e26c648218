using UnityEngine;

/// <summary>
/// Marks the player: triggers react to a collider whose object carries this component.
/// </summary>
[System.Serializable]
public class ThirdPersonStatus : MonoBehaviour
{
}
