// Stand-in for NGUI, the UI kit of the game's scenes: its roots, the scroll view's move and the
// widget types that the scripts name. The host makes the roots and sets their height.
using System.Collections.Generic;
using UnityEngine;

public class UIRoot : MonoBehaviour
{
	/// <summary>
	/// The roots that exist.
	/// </summary>
	public static List<UIRoot> list = new List<UIRoot>();

	public int activeHeight { get; set; }
}

public class UIScrollView : MonoBehaviour
{
	/// <summary>
	/// Moves the panel's transform by the offset.
	/// </summary>
	public void MoveRelative(Vector3 relative)
	{
		transform.localPosition = transform.localPosition + relative;
	}
}

public class UISprite : MonoBehaviour
{
}

public class UILabel : MonoBehaviour
{
}

public class UIInput : MonoBehaviour
{
}
