using System;
using UnityEngine;

public class ScrollPanelPixelPerfect : MonoBehaviour, UnityEngine.IUnitySerializable
{
	private Transform _transform;

	private UIScrollView dragPanel;

	/// <summary>
	/// Ratio of the UI root's active height to the screen height, set once in Start; it stays 1 if
	/// Start has not run.
	/// </summary>
	private float _pixelFactor = 1;

	public ScrollPanelPixelPerfect()
	{
	}

	private void Start()
	{
		_transform = transform;

		// Only the first registered UIRoot is read, so one must exist before Start runs.
		var rootHeight = UIRoot.list[0].activeHeight;
		var screenHeight = Screen.height;

		// The float casts keep the division from truncating: 720 / 1440 gives 0.5, so Update snaps
		// y to multiples of 2.
		_pixelFactor = (float)rootHeight / (float)screenHeight;

		dragPanel = GetComponent<UIScrollView>();
	}

	private void Update()
	{
		var y = _transform.localPosition.y;

		// Snaps y to the nearest multiple of 1/_pixelFactor. With _pixelFactor 0.5, y = 10.3 gives
		// Round(5.15) = 5, so 10 and a delta of -0.3.
		var delta = Mathf.Round(y * _pixelFactor)/_pixelFactor;
		delta = delta - y;

		// Shifting the panel by the rounding remainder leaves y on the snapped value, and it runs
		// every frame even when delta is zero.
		dragPanel.MoveRelative(new Vector3(0, delta, 0));
	}

	/// <summary>
	/// These serialization hooks are empty, so no field is written or read.
	/// </summary>
	public override void Unity_Serialize(int depth)
	{
	}

	public override void Unity_Deserialize(int depth)
	{
	}

	public override void Unity_RemapPPtrs(int depth)
	{
	}

	protected internal ScrollPanelPixelPerfect(UIntPtr dummy) : base(dummy)
	{
	}
	/// <summary>
	/// Each helper turns the handle back into the instance, calls the matching method and returns
	/// -1.
	/// </summary>
	public static unsafe long InvokeStart(long instance, long* args)
	{
		((ScrollPanelPixelPerfect)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
		return -1;
	}
	public static unsafe long InvokeDeserialize(long instance, long* args)
	{
		((ScrollPanelPixelPerfect)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
		return -1;
	}
	public static unsafe long InvokeRemapPPtrs(long instance, long* args)
	{
		((ScrollPanelPixelPerfect)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
		return -1;
	}
	public static unsafe long InvokeSerialize(long instance, long* args)
	{
		((ScrollPanelPixelPerfect)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
		return -1;
	}
	public static unsafe long InvokeUpdate(long instance, long* args)
	{
		((ScrollPanelPixelPerfect)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update();
		return -1;
	}
}
