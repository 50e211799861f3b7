using UnityEngine;

/// <summary>
/// Marks the gift list of the information screens. MyInformationUI fills the list itself, so this
/// component holds nothing more.
/// </summary>
public class GivrGiftListView : MonoBehaviour
{
}
