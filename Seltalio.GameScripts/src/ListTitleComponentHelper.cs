/*
 * A Unity component declaring no members; it adds no behaviour to its object.
 */
using UnityEngine;

public class ListTitleComponentHelper : MonoBehaviour
{
}
