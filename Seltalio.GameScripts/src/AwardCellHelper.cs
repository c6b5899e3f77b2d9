/*
 * A Unity component with no members; attached, it runs no code of its own.
 */
using UnityEngine;

public class AwardCellHelper : MonoBehaviour
{
}
