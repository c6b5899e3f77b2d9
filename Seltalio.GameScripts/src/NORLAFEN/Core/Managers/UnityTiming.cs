/*
 * Editor and runtime moments are numbered by position, from None (0) to
 * EditorAfterRuntimeOnDestroy (15), so inserting a member renumbers every later one.
 */
namespace NORLAFEN.Core.Managers
{
	public enum UnityTiming
	{
		None,
		EditorAfterCompilation,
		EditorInitializeOnLoad,
		EditorUTMEConstructor,
		EditorEnabled,
		EditorDisable,
		EditorBeforeChangeToRuntime,
		RuntimeEnabled,
		RuntimeAwake,
		RuntimeStart,
		RuntimeTBD_SeemsToBeAfter2UpdateCalls,
		RuntimeUpdate,
		RuntimeBeforeDisable,
		RuntimeDisable,
		RuntimeOnDestroy,
		EditorAfterRuntimeOnDestroy
	}
}
