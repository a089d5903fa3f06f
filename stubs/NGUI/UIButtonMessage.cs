// Stand-in for NGUI's UIButtonMessage: the prefab's wiring of a tap to a method; the player sends taps itself.
using UnityEngine;

public class UIButtonMessage : MonoBehaviour
{
}
