/*
 * A Unity component with no members; attaching it runs no code of its own.
 */
using UnityEngine;

public class UISlideIn : MonoBehaviour
{
}
