/*
 * Holds no logic itself; its attribute makes Unity add a UIInput to the same GameObject whenever
 * this component is added.
 */
using UnityEngine;

[RequireComponent(typeof(UIInput))]
public class UIInputOnGUI : MonoBehaviour
{
}
